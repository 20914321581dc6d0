namespace BelvoLin
{
    partial class FormPrepareImages
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.LBL_prepareImages_status = new System.Windows.Forms.Label();
            this.PB_prepareImages_bar = new System.Windows.Forms.ProgressBar();
            this.BTN_prepareImages_cancle = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LBL_prepareImages_status
            // 
            this.LBL_prepareImages_status.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LBL_prepareImages_status.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LBL_prepareImages_status.Location = new System.Drawing.Point(11, 9);
            this.LBL_prepareImages_status.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LBL_prepareImages_status.Name = "LBL_prepareImages_status";
            this.LBL_prepareImages_status.Size = new System.Drawing.Size(542, 47);
            this.LBL_prepareImages_status.TabIndex = 4;
            this.LBL_prepareImages_status.Text = "Wait for start...";
            this.LBL_prepareImages_status.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PB_prepareImages_bar
            // 
            this.PB_prepareImages_bar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PB_prepareImages_bar.Location = new System.Drawing.Point(11, 58);
            this.PB_prepareImages_bar.Margin = new System.Windows.Forms.Padding(2);
            this.PB_prepareImages_bar.Name = "PB_prepareImages_bar";
            this.PB_prepareImages_bar.Size = new System.Drawing.Size(542, 23);
            this.PB_prepareImages_bar.TabIndex = 3;
            // 
            // BTN_prepareImages_cancle
            // 
            this.BTN_prepareImages_cancle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_prepareImages_cancle.Location = new System.Drawing.Point(478, 86);
            this.BTN_prepareImages_cancle.Name = "BTN_prepareImages_cancle";
            this.BTN_prepareImages_cancle.Size = new System.Drawing.Size(75, 23);
            this.BTN_prepareImages_cancle.TabIndex = 5;
            this.BTN_prepareImages_cancle.Text = "Cancle";
            this.BTN_prepareImages_cancle.UseVisualStyleBackColor = true;
            this.BTN_prepareImages_cancle.Click += new System.EventHandler(this.BTN_prepareImages_cancle_Click);
            // 
            // FormPrepareImages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 118);
            this.ControlBox = false;
            this.Controls.Add(this.BTN_prepareImages_cancle);
            this.Controls.Add(this.LBL_prepareImages_status);
            this.Controls.Add(this.PB_prepareImages_bar);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPrepareImages";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Prepare Images";
            this.Shown += new System.EventHandler(this.FormPrepareImages_Shown);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label LBL_prepareImages_status;
        private System.Windows.Forms.ProgressBar PB_prepareImages_bar;
        private System.Windows.Forms.Button BTN_prepareImages_cancle;
    }
}
