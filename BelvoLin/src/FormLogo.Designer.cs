namespace BelvoLin
{
    partial class FormLogo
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
            this.PB_logo = new System.Windows.Forms.PictureBox();
            this.LBL_logo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.PB_logo)).BeginInit();
            this.SuspendLayout();
            // 
            // PB_logo
            // 
            this.PB_logo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PB_logo.Image = global::BelvoLin.Properties.Resources.obvifen;
            this.PB_logo.Name = "PB_logo";
            this.PB_logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // LBL_logo
            // 
            this.LBL_logo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LBL_logo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.LBL_logo.ForeColor = System.Drawing.Color.White;
            this.LBL_logo.Name = "LBL_logo";
            this.LBL_logo.Size = new System.Drawing.Size(400, 30);
            this.LBL_logo.Text = "Loading ...";
            this.LBL_logo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormLogo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.ClientSize = new System.Drawing.Size(400, 230);
            this.Controls.Add(this.PB_logo);
            this.Controls.Add(this.LBL_logo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormLogo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.PB_logo)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox PB_logo;
        private System.Windows.Forms.Label LBL_logo;
    }
}
