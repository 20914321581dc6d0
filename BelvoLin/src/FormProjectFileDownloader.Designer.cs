namespace BelvoLin
{
    partial class FormProjectFileDownloader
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
            this.LBL_description = new System.Windows.Forms.Label();
            this.CLB_files = new System.Windows.Forms.CheckedListBox();
            this.PB_progress = new System.Windows.Forms.ProgressBar();
            this.LBL_status = new System.Windows.Forms.Label();
            this.BTN_download = new System.Windows.Forms.Button();
            this.BTN_close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LBL_description
            // 
            this.LBL_description.Location = new System.Drawing.Point(12, 9);
            this.LBL_description.Name = "LBL_description";
            this.LBL_description.Size = new System.Drawing.Size(420, 30);
            // 
            // CLB_files
            // 
            this.CLB_files.CheckOnClick = true;
            this.CLB_files.Location = new System.Drawing.Point(12, 42);
            this.CLB_files.Name = "CLB_files";
            this.CLB_files.Size = new System.Drawing.Size(420, 184);
            // 
            // PB_progress
            // 
            this.PB_progress.Location = new System.Drawing.Point(12, 232);
            this.PB_progress.Name = "PB_progress";
            this.PB_progress.Size = new System.Drawing.Size(420, 20);
            // 
            // LBL_status
            // 
            this.LBL_status.Location = new System.Drawing.Point(12, 258);
            this.LBL_status.Name = "LBL_status";
            this.LBL_status.Size = new System.Drawing.Size(420, 30);
            // 
            // BTN_download
            // 
            this.BTN_download.Location = new System.Drawing.Point(357, 292);
            this.BTN_download.Name = "BTN_download";
            this.BTN_download.Size = new System.Drawing.Size(75, 23);
            this.BTN_download.Text = "Download";
            this.BTN_download.Click += new System.EventHandler(this.BTN_download_Click);
            // 
            // BTN_close
            // 
            this.BTN_close.Location = new System.Drawing.Point(12, 292);
            this.BTN_close.Name = "BTN_close";
            this.BTN_close.Size = new System.Drawing.Size(75, 23);
            this.BTN_close.Text = "Close";
            this.BTN_close.Click += new System.EventHandler(this.BTN_close_Click);
            // 
            // FormProjectFileDownloader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 327);
            this.Controls.Add(this.LBL_description);
            this.Controls.Add(this.CLB_files);
            this.Controls.Add(this.PB_progress);
            this.Controls.Add(this.LBL_status);
            this.Controls.Add(this.BTN_download);
            this.Controls.Add(this.BTN_close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormProjectFileDownloader";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Downloads";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormProjectFileDownloader_FormClosing);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label LBL_description;
        private System.Windows.Forms.CheckedListBox CLB_files;
        private System.Windows.Forms.ProgressBar PB_progress;
        private System.Windows.Forms.Label LBL_status;
        private System.Windows.Forms.Button BTN_download;
        private System.Windows.Forms.Button BTN_close;
    }
}
