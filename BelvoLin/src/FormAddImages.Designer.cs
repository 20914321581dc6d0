namespace BelvoLin
{
    partial class FormAddImages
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
            this.GB_addImages_images = new System.Windows.Forms.GroupBox();
            this.BTN_addImages_uncheckAll = new System.Windows.Forms.Button();
            this.BTN_addImages_checkAll = new System.Windows.Forms.Button();
            this.CLB_addImages_images = new System.Windows.Forms.CheckedListBox();
            this.BTN_addImages_add = new System.Windows.Forms.Button();
            this.BTN_addImages_cancel = new System.Windows.Forms.Button();
            this.GB_addImages_images.SuspendLayout();
            this.SuspendLayout();
            // 
            // GB_addImages_images
            // 
            this.GB_addImages_images.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GB_addImages_images.Controls.Add(this.BTN_addImages_uncheckAll);
            this.GB_addImages_images.Controls.Add(this.BTN_addImages_checkAll);
            this.GB_addImages_images.Controls.Add(this.CLB_addImages_images);
            this.GB_addImages_images.Location = new System.Drawing.Point(12, 12);
            this.GB_addImages_images.Name = "GB_addImages_images";
            this.GB_addImages_images.Size = new System.Drawing.Size(362, 499);
            this.GB_addImages_images.TabIndex = 0;
            this.GB_addImages_images.TabStop = false;
            this.GB_addImages_images.Text = "Images to Add";
            // 
            // BTN_addImages_uncheckAll
            // 
            this.BTN_addImages_uncheckAll.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BTN_addImages_uncheckAll.Location = new System.Drawing.Point(113, 449);
            this.BTN_addImages_uncheckAll.Name = "BTN_addImages_uncheckAll";
            this.BTN_addImages_uncheckAll.Size = new System.Drawing.Size(75, 23);
            this.BTN_addImages_uncheckAll.TabIndex = 8;
            this.BTN_addImages_uncheckAll.Text = "Uncheck All";
            this.BTN_addImages_uncheckAll.UseVisualStyleBackColor = true;
            this.BTN_addImages_uncheckAll.Click += new System.EventHandler(this.BTN_addImages_uncheckAll_Click);
            // 
            // BTN_addImages_checkAll
            // 
            this.BTN_addImages_checkAll.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BTN_addImages_checkAll.Location = new System.Drawing.Point(16, 449);
            this.BTN_addImages_checkAll.Name = "BTN_addImages_checkAll";
            this.BTN_addImages_checkAll.Size = new System.Drawing.Size(75, 23);
            this.BTN_addImages_checkAll.TabIndex = 7;
            this.BTN_addImages_checkAll.Text = "Check All";
            this.BTN_addImages_checkAll.UseVisualStyleBackColor = true;
            this.BTN_addImages_checkAll.Click += new System.EventHandler(this.BTN_addImages_checkAll_Click);
            // 
            // CLB_addImages_images
            // 
            this.CLB_addImages_images.FormattingEnabled = true;
            this.CLB_addImages_images.Location = new System.Drawing.Point(16, 19);
            this.CLB_addImages_images.Name = "CLB_addImages_images";
            this.CLB_addImages_images.Size = new System.Drawing.Size(326, 424);
            this.CLB_addImages_images.TabIndex = 0;
            // 
            // BTN_addImages_add
            // 
            this.BTN_addImages_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_addImages_add.Location = new System.Drawing.Point(279, 546);
            this.BTN_addImages_add.Name = "BTN_addImages_add";
            this.BTN_addImages_add.Size = new System.Drawing.Size(75, 23);
            this.BTN_addImages_add.TabIndex = 1;
            this.BTN_addImages_add.Text = "Add";
            this.BTN_addImages_add.UseVisualStyleBackColor = true;
            this.BTN_addImages_add.Click += new System.EventHandler(this.BTN_addImages_add_Click);
            // 
            // BTN_addImages_cancel
            // 
            this.BTN_addImages_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_addImages_cancel.Location = new System.Drawing.Point(12, 546);
            this.BTN_addImages_cancel.Name = "BTN_addImages_cancel";
            this.BTN_addImages_cancel.Size = new System.Drawing.Size(75, 23);
            this.BTN_addImages_cancel.TabIndex = 2;
            this.BTN_addImages_cancel.Text = "Cancel";
            this.BTN_addImages_cancel.UseVisualStyleBackColor = true;
            this.BTN_addImages_cancel.Click += new System.EventHandler(this.BTN_addImages_cancel_Click);
            // 
            // FormAddImages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(389, 582);
            this.Controls.Add(this.BTN_addImages_cancel);
            this.Controls.Add(this.BTN_addImages_add);
            this.Controls.Add(this.GB_addImages_images);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAddImages";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add Images";
            this.Load += new System.EventHandler(this.FormAddImages_Load);
            this.GB_addImages_images.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox GB_addImages_images;
        private System.Windows.Forms.CheckedListBox CLB_addImages_images;
        private System.Windows.Forms.Button BTN_addImages_add;
        private System.Windows.Forms.Button BTN_addImages_cancel;
        private System.Windows.Forms.Button BTN_addImages_uncheckAll;
        private System.Windows.Forms.Button BTN_addImages_checkAll;
    }
}
