namespace BelvoLin
{
    partial class FormProjectEditDataGenerationPlatform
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
            this.PNL_editPlatform_panel = new System.Windows.Forms.Panel();
            this.BTN_editPlatform_save = new System.Windows.Forms.Button();
            this.BTN_editPlatform_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // PNL_editPlatform_panel
            // 
            this.PNL_editPlatform_panel.AutoScroll = true;
            this.PNL_editPlatform_panel.Location = new System.Drawing.Point(8, 8);
            this.PNL_editPlatform_panel.Name = "PNL_editPlatform_panel";
            this.PNL_editPlatform_panel.Size = new System.Drawing.Size(483, 561);
            this.PNL_editPlatform_panel.TabIndex = 0;
            // 
            // BTN_editPlatform_save
            // 
            this.BTN_editPlatform_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_editPlatform_save.Location = new System.Drawing.Point(416, 575);
            this.BTN_editPlatform_save.Name = "BTN_editPlatform_save";
            this.BTN_editPlatform_save.Size = new System.Drawing.Size(75, 23);
            this.BTN_editPlatform_save.TabIndex = 1;
            this.BTN_editPlatform_save.Text = "Update";
            this.BTN_editPlatform_save.UseVisualStyleBackColor = true;
            this.BTN_editPlatform_save.Click += new System.EventHandler(this.BTN_editPlatform_save_Click);
            // 
            // BTN_editPlatform_cancel
            // 
            this.BTN_editPlatform_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_editPlatform_cancel.Location = new System.Drawing.Point(8, 575);
            this.BTN_editPlatform_cancel.Name = "BTN_editPlatform_cancel";
            this.BTN_editPlatform_cancel.Size = new System.Drawing.Size(75, 23);
            this.BTN_editPlatform_cancel.TabIndex = 2;
            this.BTN_editPlatform_cancel.Text = "Cancel";
            this.BTN_editPlatform_cancel.UseVisualStyleBackColor = true;
            this.BTN_editPlatform_cancel.Click += new System.EventHandler(this.BTN_editPlatform_cancel_Click);
            // 
            // FormProjectEditDataGenerationPlatform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(503, 606);
            this.Controls.Add(this.BTN_editPlatform_cancel);
            this.Controls.Add(this.BTN_editPlatform_save);
            this.Controls.Add(this.PNL_editPlatform_panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormProjectEditDataGenerationPlatform";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Data Generation Platform";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel PNL_editPlatform_panel;
        private System.Windows.Forms.Button BTN_editPlatform_save;
        private System.Windows.Forms.Button BTN_editPlatform_cancel;
    }
}
