using System.Windows.Forms;

namespace BelvoLin.Device
{
    partial class FormSequenceProgress
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            GB_progress = new System.Windows.Forms.GroupBox();
            PB_progress = new System.Windows.Forms.ProgressBar();
            LBL_imageCount = new System.Windows.Forms.Label();
            BTN_cancel = new System.Windows.Forms.Button();
            GB_progress.SuspendLayout();
            SuspendLayout();
            // 
            // GB_progress
            // 
            GB_progress.Controls.Add(PB_progress);
            GB_progress.Controls.Add(LBL_imageCount);
            GB_progress.Location = new System.Drawing.Point(12, 12);
            GB_progress.Name = "GB_progress";
            GB_progress.Size = new System.Drawing.Size(512, 91);
            GB_progress.TabIndex = 0;
            GB_progress.TabStop = false;
            GB_progress.Text = "Progress";
            // 
            // PB_progress
            // 
            PB_progress.Location = new System.Drawing.Point(6, 56);
            PB_progress.Name = "PB_progress";
            PB_progress.Size = new System.Drawing.Size(500, 23);
            PB_progress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            PB_progress.TabIndex = 1;
            // 
            // LBL_imageCount
            // 
            LBL_imageCount.AutoSize = true;
            LBL_imageCount.Location = new System.Drawing.Point(6, 28);
            LBL_imageCount.Name = "LBL_imageCount";
            LBL_imageCount.Size = new System.Drawing.Size(67, 13);
            LBL_imageCount.TabIndex = 0;
            LBL_imageCount.Text = "Image Count";
            // 
            // BTN_cancel
            // 
            BTN_cancel.Location = new System.Drawing.Point(12, 110);
            BTN_cancel.Name = "BTN_cancel";
            BTN_cancel.Size = new System.Drawing.Size(75, 23);
            BTN_cancel.TabIndex = 1;
            BTN_cancel.Text = "Cancel";
            BTN_cancel.UseVisualStyleBackColor = true;
            BTN_cancel.Click += BTN_cancel_Click;
            // 
            // FormSeriesProgress
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(536, 145);
            ControlBox = false;
            Controls.Add(BTN_cancel);
            Controls.Add(GB_progress);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormSeriesProgress";
            ShowIcon = false;
            Text = "Series Progress";
            GB_progress.ResumeLayout(false);
            GB_progress.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox GB_progress;
        private System.Windows.Forms.ProgressBar PB_progress;
        private System.Windows.Forms.Label LBL_imageCount;
        private Button BTN_cancel;
    }
}
