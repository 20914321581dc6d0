namespace BelvoLin
{
    partial class FormClassDescription
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.TB_classDesc_description = new System.Windows.Forms.TextBox();
            this.PB_classDesc_sampleImage = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.PB_classDesc_sampleImage)).BeginInit();
            this.SuspendLayout();
            // 
            // TB_classDesc_description
            // 
            this.TB_classDesc_description.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TB_classDesc_description.Location = new System.Drawing.Point(13, 133);
            this.TB_classDesc_description.Multiline = true;
            this.TB_classDesc_description.Name = "TB_classDesc_description";
            this.TB_classDesc_description.ReadOnly = true;
            this.TB_classDesc_description.Size = new System.Drawing.Size(376, 214);
            this.TB_classDesc_description.TabIndex = 0;
            // 
            // PB_classDesc_sampleImage
            // 
            this.PB_classDesc_sampleImage.Location = new System.Drawing.Point(13, 12);
            this.PB_classDesc_sampleImage.Name = "PB_classDesc_sampleImage";
            this.PB_classDesc_sampleImage.Size = new System.Drawing.Size(376, 115);
            this.PB_classDesc_sampleImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB_classDesc_sampleImage.TabIndex = 1;
            this.PB_classDesc_sampleImage.TabStop = false;
            // 
            // FormClassDescription
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(401, 358);
            this.Controls.Add(this.PB_classDesc_sampleImage);
            this.Controls.Add(this.TB_classDesc_description);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormClassDescription";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Class";
            ((System.ComponentModel.ISupportInitialize)(this.PB_classDesc_sampleImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox TB_classDesc_description;
        private System.Windows.Forms.PictureBox PB_classDesc_sampleImage;
    }
}
