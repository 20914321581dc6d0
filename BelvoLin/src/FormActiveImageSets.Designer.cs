namespace BelvoLin
{
    partial class FormActiveImageSets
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.GB_filterImageSets_allImageSets = new System.Windows.Forms.GroupBox();
            this.ChLB_filterImageSets_allImageSets = new System.Windows.Forms.CheckedListBox();
            this.BTN_filterImageSets_save = new System.Windows.Forms.Button();
            this.BTN_filterImageSets_cancel = new System.Windows.Forms.Button();
            this.GB_filterImageSets_allImageSets.SuspendLayout();
            this.SuspendLayout();
            // 
            // GB_filterImageSets_allImageSets
            // 
            this.GB_filterImageSets_allImageSets.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GB_filterImageSets_allImageSets.Controls.Add(this.ChLB_filterImageSets_allImageSets);
            this.GB_filterImageSets_allImageSets.Location = new System.Drawing.Point(12, 12);
            this.GB_filterImageSets_allImageSets.Name = "GB_filterImageSets_allImageSets";
            this.GB_filterImageSets_allImageSets.Size = new System.Drawing.Size(358, 349);
            this.GB_filterImageSets_allImageSets.TabIndex = 0;
            this.GB_filterImageSets_allImageSets.TabStop = false;
            this.GB_filterImageSets_allImageSets.Text = "Image Sets active";
            // 
            // ChLB_filterImageSets_allImageSets
            // 
            this.ChLB_filterImageSets_allImageSets.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ChLB_filterImageSets_allImageSets.FormattingEnabled = true;
            this.ChLB_filterImageSets_allImageSets.Location = new System.Drawing.Point(6, 19);
            this.ChLB_filterImageSets_allImageSets.Name = "ChLB_filterImageSets_allImageSets";
            this.ChLB_filterImageSets_allImageSets.Size = new System.Drawing.Size(346, 319);
            this.ChLB_filterImageSets_allImageSets.TabIndex = 0;
            // 
            // BTN_filterImageSets_save
            // 
            this.BTN_filterImageSets_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_filterImageSets_save.Location = new System.Drawing.Point(295, 382);
            this.BTN_filterImageSets_save.Name = "BTN_filterImageSets_save";
            this.BTN_filterImageSets_save.Size = new System.Drawing.Size(75, 23);
            this.BTN_filterImageSets_save.TabIndex = 1;
            this.BTN_filterImageSets_save.Text = "Save";
            this.BTN_filterImageSets_save.UseVisualStyleBackColor = true;
            this.BTN_filterImageSets_save.Click += new System.EventHandler(this.BTN_filterImageSets_save_Click);
            // 
            // BTN_filterImageSets_cancel
            // 
            this.BTN_filterImageSets_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_filterImageSets_cancel.Location = new System.Drawing.Point(18, 382);
            this.BTN_filterImageSets_cancel.Name = "BTN_filterImageSets_cancel";
            this.BTN_filterImageSets_cancel.Size = new System.Drawing.Size(75, 23);
            this.BTN_filterImageSets_cancel.TabIndex = 2;
            this.BTN_filterImageSets_cancel.Text = "Cancel";
            this.BTN_filterImageSets_cancel.UseVisualStyleBackColor = true;
            this.BTN_filterImageSets_cancel.Click += new System.EventHandler(this.BTN_filterImageSets_cancel_Click);
            // 
            // FormActiveImageSets
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(382, 417);
            this.ControlBox = false;
            this.Controls.Add(this.BTN_filterImageSets_cancel);
            this.Controls.Add(this.BTN_filterImageSets_save);
            this.Controls.Add(this.GB_filterImageSets_allImageSets);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormActiveImageSets";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Filter Image Sets";
            this.GB_filterImageSets_allImageSets.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox GB_filterImageSets_allImageSets;
        private System.Windows.Forms.CheckedListBox ChLB_filterImageSets_allImageSets;
        private System.Windows.Forms.Button BTN_filterImageSets_save;
        private System.Windows.Forms.Button BTN_filterImageSets_cancel;
    }
}
