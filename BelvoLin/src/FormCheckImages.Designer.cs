namespace BelvoLin
{
    partial class FormCheckImages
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
            this.LB_checkImages_list = new System.Windows.Forms.ListBox();
            this.BTN_checkImages_prepareImages = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.TS_checkImages_toolbar = new System.Windows.Forms.ToolStrip();
            this.TSBTN_checkImages_decreaseZoom = new System.Windows.Forms.ToolStripButton();
            this.TSBTN_checkImages_increaseZoom = new System.Windows.Forms.ToolStripButton();
            this.TSBTN_checkImages_resetZoom = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TSLBL_checkImage_imageCount = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.TSBTN_prevImages = new System.Windows.Forms.ToolStripButton();
            this.TSLBL_imagePages = new System.Windows.Forms.ToolStripLabel();
            this.TSBTN_nextImages = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.FLP_checkImages_layout = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.TS_checkImages_toolbar.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_checkImages_list
            // 
            this.LB_checkImages_list.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LB_checkImages_list.FormattingEnabled = true;
            this.LB_checkImages_list.Location = new System.Drawing.Point(12, 41);
            this.LB_checkImages_list.Name = "LB_checkImages_list";
            this.LB_checkImages_list.Size = new System.Drawing.Size(262, 420);
            this.LB_checkImages_list.TabIndex = 1;
            this.LB_checkImages_list.SelectedIndexChanged += new System.EventHandler(this.LB_checkImages_list_SelectedIndexChanged);
            // 
            // BTN_checkImages_prepareImages
            // 
            this.BTN_checkImages_prepareImages.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_checkImages_prepareImages.Location = new System.Drawing.Point(12, 12);
            this.BTN_checkImages_prepareImages.Name = "BTN_checkImages_prepareImages";
            this.BTN_checkImages_prepareImages.Size = new System.Drawing.Size(262, 23);
            this.BTN_checkImages_prepareImages.TabIndex = 0;
            this.BTN_checkImages_prepareImages.Text = "Prepare Images";
            this.BTN_checkImages_prepareImages.UseVisualStyleBackColor = true;
            this.BTN_checkImages_prepareImages.Click += new System.EventHandler(this.BTN_checkImages_selectPath_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.LB_checkImages_list);
            this.splitContainer1.Panel1.Controls.Add(this.BTN_checkImages_prepareImages);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.TS_checkImages_toolbar);
            this.splitContainer1.Panel2.Controls.Add(this.FLP_checkImages_layout);
            this.splitContainer1.Size = new System.Drawing.Size(969, 479);
            this.splitContainer1.SplitterDistance = 289;
            this.splitContainer1.TabIndex = 2;
            // 
            // TS_checkImages_toolbar
            // 
            this.TS_checkImages_toolbar.AutoSize = false;
            this.TS_checkImages_toolbar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.TS_checkImages_toolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSBTN_checkImages_decreaseZoom,
            this.TSBTN_checkImages_resetZoom,
            this.TSBTN_checkImages_increaseZoom,
            this.toolStripSeparator1,
            this.TSLBL_checkImage_imageCount,
            this.toolStripSeparator2,
            this.TSBTN_prevImages,
            this.TSLBL_imagePages,
            this.TSBTN_nextImages,
            this.toolStripSeparator3});
            this.TS_checkImages_toolbar.Location = new System.Drawing.Point(0, 0);
            this.TS_checkImages_toolbar.Name = "TS_checkImages_toolbar";
            this.TS_checkImages_toolbar.Size = new System.Drawing.Size(676, 40);
            this.TS_checkImages_toolbar.TabIndex = 1;
            this.TS_checkImages_toolbar.Text = "Toolbar";
            // 
            // TSBTN_checkImages_decreaseZoom
            // 
            this.TSBTN_checkImages_decreaseZoom.AutoSize = false;
            this.TSBTN_checkImages_decreaseZoom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSBTN_checkImages_decreaseZoom.Enabled = false;
            this.TSBTN_checkImages_decreaseZoom.Image = global::BelvoLin.Properties.Resources.minuszoom;
            this.TSBTN_checkImages_decreaseZoom.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TSBTN_checkImages_decreaseZoom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBTN_checkImages_decreaseZoom.Name = "TSBTN_checkImages_decreaseZoom";
            this.TSBTN_checkImages_decreaseZoom.Size = new System.Drawing.Size(39, 37);
            this.TSBTN_checkImages_decreaseZoom.Text = "Decrease Zoom";
            this.TSBTN_checkImages_decreaseZoom.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.TSBTN_checkImages_decreaseZoom.Click += new System.EventHandler(this.TSBTN_checkImages_decreaseZoom_Click);
            // 
            // TSBTN_checkImages_increaseZoom
            // 
            this.TSBTN_checkImages_increaseZoom.AutoSize = false;
            this.TSBTN_checkImages_increaseZoom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSBTN_checkImages_increaseZoom.Enabled = false;
            this.TSBTN_checkImages_increaseZoom.Image = global::BelvoLin.Properties.Resources.pluszoom;
            this.TSBTN_checkImages_increaseZoom.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TSBTN_checkImages_increaseZoom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBTN_checkImages_increaseZoom.Name = "TSBTN_checkImages_increaseZoom";
            this.TSBTN_checkImages_increaseZoom.Size = new System.Drawing.Size(39, 37);
            this.TSBTN_checkImages_increaseZoom.Text = "Increase Zoom";
            this.TSBTN_checkImages_increaseZoom.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.TSBTN_checkImages_increaseZoom.Click += new System.EventHandler(this.TSBTN_checkImages_increaseZoom_Click);
            // 
            // TSBTN_checkImages_resetZoom
            // 
            this.TSBTN_checkImages_resetZoom.AutoSize = false;
            this.TSBTN_checkImages_resetZoom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSBTN_checkImages_resetZoom.Enabled = false;
            this.TSBTN_checkImages_resetZoom.Image = global::BelvoLin.Properties.Resources.resetzoom;
            this.TSBTN_checkImages_resetZoom.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TSBTN_checkImages_resetZoom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBTN_checkImages_resetZoom.Name = "TSBTN_checkImages_resetZoom";
            this.TSBTN_checkImages_resetZoom.Size = new System.Drawing.Size(39, 37);
            this.TSBTN_checkImages_resetZoom.Text = "Reset Zoom";
            this.TSBTN_checkImages_resetZoom.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.TSBTN_checkImages_resetZoom.Click += new System.EventHandler(this.TSBTN_checkImages_resetZoom_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 40);
            // 
            // TSLBL_checkImage_imageCount
            // 
            this.TSLBL_checkImage_imageCount.Name = "TSLBL_checkImage_imageCount";
            this.TSLBL_checkImage_imageCount.Size = new System.Drawing.Size(74, 37);
            this.TSLBL_checkImage_imageCount.Text = "ROI Count: 0";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 40);
            // 
            // TSBTN_prevImages
            // 
            this.TSBTN_prevImages.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSBTN_prevImages.Enabled = false;
            this.TSBTN_prevImages.Image = global::BelvoLin.Properties.Resources.oneImageBack;
            this.TSBTN_prevImages.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TSBTN_prevImages.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBTN_prevImages.Name = "TSBTN_prevImages";
            this.TSBTN_prevImages.Size = new System.Drawing.Size(39, 37);
            this.TSBTN_prevImages.Click += new System.EventHandler(this.TSBTN_prevImages_Click);
            // 
            // TSLBL_imagePages
            // 
            this.TSLBL_imagePages.Name = "TSLBL_imagePages";
            this.TSLBL_imagePages.Size = new System.Drawing.Size(30, 37);
            this.TSLBL_imagePages.Text = "0 / 0";
            // 
            // TSBTN_nextImages
            // 
            this.TSBTN_nextImages.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSBTN_nextImages.Enabled = false;
            this.TSBTN_nextImages.Image = global::BelvoLin.Properties.Resources.oneImageForward;
            this.TSBTN_nextImages.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TSBTN_nextImages.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBTN_nextImages.Name = "TSBTN_nextImages";
            this.TSBTN_nextImages.Size = new System.Drawing.Size(39, 37);
            this.TSBTN_nextImages.Text = "toolStripButton1";
            this.TSBTN_nextImages.Click += new System.EventHandler(this.TSBTN_nextImages_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 40);
            // 
            // FLP_checkImages_layout
            // 
            this.FLP_checkImages_layout.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FLP_checkImages_layout.AutoScroll = true;
            this.FLP_checkImages_layout.Location = new System.Drawing.Point(13, 41);
            this.FLP_checkImages_layout.Name = "FLP_checkImages_layout";
            this.FLP_checkImages_layout.Size = new System.Drawing.Size(649, 426);
            this.FLP_checkImages_layout.TabIndex = 0;
            this.FLP_checkImages_layout.Scroll += new System.Windows.Forms.ScrollEventHandler(this.FLP_checkImages_layout_Scroll);
            this.FLP_checkImages_layout.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.FLP_checkImages_layout_MouseWheel);
            this.FLP_checkImages_layout.Resize += new System.EventHandler(this.FLP_checkImages_layout_Resize);
            // 
            // FormCheckImages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(969, 479);
            this.Controls.Add(this.splitContainer1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCheckImages";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Check Images";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCheckImages_FormClosing);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.TS_checkImages_toolbar.ResumeLayout(false);
            this.TS_checkImages_toolbar.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListBox LB_checkImages_list;
        private System.Windows.Forms.Button BTN_checkImages_prepareImages;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.FlowLayoutPanel FLP_checkImages_layout;
        private System.Windows.Forms.ToolStrip TS_checkImages_toolbar;
        private System.Windows.Forms.ToolStripButton TSBTN_checkImages_decreaseZoom;
        private System.Windows.Forms.ToolStripButton TSBTN_checkImages_increaseZoom;
        private System.Windows.Forms.ToolStripButton TSBTN_checkImages_resetZoom;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel TSLBL_checkImage_imageCount;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton TSBTN_prevImages;
        private System.Windows.Forms.ToolStripLabel TSLBL_imagePages;
        private System.Windows.Forms.ToolStripButton TSBTN_nextImages;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    }
}
