namespace BelvoLin
{
    partial class FormStartGeneration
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
            this.FLP_imageSets = new System.Windows.Forms.FlowLayoutPanel();
            this.LBL_status = new System.Windows.Forms.Label();
            this.BTN_start = new System.Windows.Forms.Button();
            this.BTN_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // FLP_imageSets
            // 
            this.FLP_imageSets.AutoScroll = true;
            this.FLP_imageSets.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.FLP_imageSets.Location = new System.Drawing.Point(12, 12);
            this.FLP_imageSets.Name = "FLP_imageSets";
            this.FLP_imageSets.Size = new System.Drawing.Size(410, 330);
            this.FLP_imageSets.WrapContents = false;
            // 
            // LBL_status
            // 
            this.LBL_status.Location = new System.Drawing.Point(12, 348);
            this.LBL_status.Name = "LBL_status";
            this.LBL_status.Size = new System.Drawing.Size(410, 20);
            this.LBL_status.Text = "Choose the image sets and start.";
            // 
            // BTN_start
            // 
            this.BTN_start.Location = new System.Drawing.Point(347, 374);
            this.BTN_start.Name = "BTN_start";
            this.BTN_start.Size = new System.Drawing.Size(75, 23);
            this.BTN_start.Text = "Start";
            this.BTN_start.Click += new System.EventHandler(this.BTN_start_Click);
            // 
            // BTN_cancel
            // 
            this.BTN_cancel.Location = new System.Drawing.Point(12, 374);
            this.BTN_cancel.Name = "BTN_cancel";
            this.BTN_cancel.Size = new System.Drawing.Size(75, 23);
            this.BTN_cancel.Text = "Cancel";
            this.BTN_cancel.Click += new System.EventHandler(this.BTN_cancel_Click);
            // 
            // FormStartGeneration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 409);
            this.Controls.Add(this.FLP_imageSets);
            this.Controls.Add(this.LBL_status);
            this.Controls.Add(this.BTN_start);
            this.Controls.Add(this.BTN_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormStartGeneration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Generate Training Data";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormStartGeneration_FormClosing);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel FLP_imageSets;
        private System.Windows.Forms.Label LBL_status;
        private System.Windows.Forms.Button BTN_start;
        private System.Windows.Forms.Button BTN_cancel;
    }
}
