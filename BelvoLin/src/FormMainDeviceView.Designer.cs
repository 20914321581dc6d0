namespace BelvoLin
{
    partial class FormMainDeviceView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMainDeviceView));
            this.PB_deviceview_image = new System.Windows.Forms.PictureBox();
            this.LBL_MainDevice_Status = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.PB_deviceview_image)).BeginInit();
            this.SuspendLayout();
            // 
            // PB_deviceview_image
            // 
            this.PB_deviceview_image.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PB_deviceview_image.Location = new System.Drawing.Point(0, 0);
            this.PB_deviceview_image.Name = "PB_deviceview_image";
            this.PB_deviceview_image.Size = new System.Drawing.Size(800, 450);
            this.PB_deviceview_image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB_deviceview_image.TabIndex = 0;
            this.PB_deviceview_image.TabStop = false;
            // 
            // LBL_MainDevice_Status
            // 
            this.LBL_MainDevice_Status.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LBL_MainDevice_Status.Location = new System.Drawing.Point(12, 9);
            this.LBL_MainDevice_Status.Name = "LBL_MainDevice_Status";
            this.LBL_MainDevice_Status.Size = new System.Drawing.Size(776, 432);
            this.LBL_MainDevice_Status.TabIndex = 1;
            this.LBL_MainDevice_Status.Text = "Loading image...";
            this.LBL_MainDevice_Status.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormMainDeviceView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.ControlBox = false;
            this.Controls.Add(this.LBL_MainDevice_Status);
            this.Controls.Add(this.PB_deviceview_image);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMainDeviceView";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form Device";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMainDeviceView_FormClosing);
            this.Shown += new System.EventHandler(this.FormMainDeviceView_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PB_deviceview_image)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox PB_deviceview_image;
        private System.Windows.Forms.Label LBL_MainDevice_Status;
    }
}
