namespace BelvoLin
{
    partial class FormLicense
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
            this.LBL_formLicense_licenseFilePath = new System.Windows.Forms.Label();
            this.TB_formLicense_licenseContent = new System.Windows.Forms.TextBox();
            this.BTN_formLicense_close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LBL_formLicense_licenseFilePath
            // 
            this.LBL_formLicense_licenseFilePath.AutoSize = true;
            this.LBL_formLicense_licenseFilePath.Location = new System.Drawing.Point(12, 11);
            this.LBL_formLicense_licenseFilePath.Name = "LBL_formLicense_licenseFilePath";
            this.LBL_formLicense_licenseFilePath.Size = new System.Drawing.Size(49, 13);
            this.LBL_formLicense_licenseFilePath.TabIndex = 0;
            this.LBL_formLicense_licenseFilePath.Text = "./filepath";
            // 
            // TB_formLicense_licenseContent
            // 
            this.TB_formLicense_licenseContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TB_formLicense_licenseContent.Location = new System.Drawing.Point(15, 35);
            this.TB_formLicense_licenseContent.Multiline = true;
            this.TB_formLicense_licenseContent.Name = "TB_formLicense_licenseContent";
            this.TB_formLicense_licenseContent.ReadOnly = true;
            this.TB_formLicense_licenseContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TB_formLicense_licenseContent.Size = new System.Drawing.Size(773, 374);
            this.TB_formLicense_licenseContent.TabIndex = 1;
            // 
            // BTN_formLicense_close
            // 
            this.BTN_formLicense_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_formLicense_close.Location = new System.Drawing.Point(713, 415);
            this.BTN_formLicense_close.Name = "BTN_formLicense_close";
            this.BTN_formLicense_close.Size = new System.Drawing.Size(75, 23);
            this.BTN_formLicense_close.TabIndex = 2;
            this.BTN_formLicense_close.Text = "Close";
            this.BTN_formLicense_close.UseVisualStyleBackColor = true;
            this.BTN_formLicense_close.Click += new System.EventHandler(this.BTN_formLicense_close_Click);
            // 
            // FormLicense
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.BTN_formLicense_close);
            this.Controls.Add(this.TB_formLicense_licenseContent);
            this.Controls.Add(this.LBL_formLicense_licenseFilePath);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLicense";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "License";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LBL_formLicense_licenseFilePath;
        private System.Windows.Forms.TextBox TB_formLicense_licenseContent;
        private System.Windows.Forms.Button BTN_formLicense_close;
    }
}
