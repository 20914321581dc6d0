namespace BelvoLin {
    partial class FormAbout {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.LBL_formAbout_license = new System.Windows.Forms.LinkLabel();
            this.PB_formAbout_logo = new System.Windows.Forms.PictureBox();
            this.LBL_formAbout_imprint = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.LBL_formAbout_website = new System.Windows.Forms.LinkLabel();
            this.GB_formAbout_usedSoftware = new System.Windows.Forms.GroupBox();
            this.LV_formAbout_libs = new System.Windows.Forms.ListView();
            this.GB_formAbout_softwareFolders = new System.Windows.Forms.GroupBox();
            this.BTN_formAbout_document = new System.Windows.Forms.Button();
            this.BTN_formAbout_annotation = new System.Windows.Forms.Button();
            this.BTN_formAbout_license = new System.Windows.Forms.Button();
            this.BTN_formAbout_gstreamer = new System.Windows.Forms.Button();
            this.BTN_formAbout_close = new System.Windows.Forms.Button();
            this.LBL_version = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.PB_formAbout_logo)).BeginInit();
            this.GB_formAbout_usedSoftware.SuspendLayout();
            this.GB_formAbout_softwareFolders.SuspendLayout();
            this.SuspendLayout();
            // 
            // LBL_formAbout_license
            // 
            this.LBL_formAbout_license.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LBL_formAbout_license.AutoSize = true;
            this.LBL_formAbout_license.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.LBL_formAbout_license.Location = new System.Drawing.Point(368, 12);
            this.LBL_formAbout_license.Name = "LBL_formAbout_license";
            this.LBL_formAbout_license.Size = new System.Drawing.Size(44, 13);
            this.LBL_formAbout_license.TabIndex = 0;
            this.LBL_formAbout_license.TabStop = true;
            this.LBL_formAbout_license.Text = "License";
            this.LBL_formAbout_license.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.LBL_formAbout_license.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LBL_formAbout_license_LinkClicked);
            // 
            // PB_formAbout_logo
            // 
            this.PB_formAbout_logo.BackgroundImage = global::BelvoLin.Properties.Resources.obvifen;
            this.PB_formAbout_logo.InitialImage = global::BelvoLin.Properties.Resources.obvifen;
            this.PB_formAbout_logo.Location = new System.Drawing.Point(12, 12);
            this.PB_formAbout_logo.Name = "PB_formAbout_logo";
            this.PB_formAbout_logo.Size = new System.Drawing.Size(320, 74);
            this.PB_formAbout_logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB_formAbout_logo.TabIndex = 1;
            this.PB_formAbout_logo.TabStop = false;
            // 
            // LBL_formAbout_imprint
            // 
            this.LBL_formAbout_imprint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LBL_formAbout_imprint.AutoSize = true;
            this.LBL_formAbout_imprint.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.LBL_formAbout_imprint.Location = new System.Drawing.Point(374, 35);
            this.LBL_formAbout_imprint.Name = "LBL_formAbout_imprint";
            this.LBL_formAbout_imprint.Size = new System.Drawing.Size(38, 13);
            this.LBL_formAbout_imprint.TabIndex = 2;
            this.LBL_formAbout_imprint.TabStop = true;
            this.LBL_formAbout_imprint.Text = "Imprint";
            this.LBL_formAbout_imprint.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.LBL_formAbout_imprint.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LBL_formAbout_imprint_LinkClicked);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 99);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(225, 40);
            this.label1.TabIndex = 3;
            this.label1.Text = "Product Annotation.Exemplar\r\n© 2021 Exemplar Systems GbR\r\nAll rights r" +
    "eserved\r\n";
            // 
            // LBL_formAbout_website
            // 
            this.LBL_formAbout_website.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LBL_formAbout_website.AutoSize = true;
            this.LBL_formAbout_website.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.LBL_formAbout_website.Location = new System.Drawing.Point(366, 58);
            this.LBL_formAbout_website.Name = "LBL_formAbout_website";
            this.LBL_formAbout_website.Size = new System.Drawing.Size(46, 13);
            this.LBL_formAbout_website.TabIndex = 4;
            this.LBL_formAbout_website.TabStop = true;
            this.LBL_formAbout_website.Text = "Website";
            this.LBL_formAbout_website.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.LBL_formAbout_website.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LBL_formAbout_website_LinkClicked);
            // 
            // GB_formAbout_usedSoftware
            // 
            this.GB_formAbout_usedSoftware.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.GB_formAbout_usedSoftware.Controls.Add(this.LV_formAbout_libs);
            this.GB_formAbout_usedSoftware.Location = new System.Drawing.Point(12, 152);
            this.GB_formAbout_usedSoftware.Name = "GB_formAbout_usedSoftware";
            this.GB_formAbout_usedSoftware.Size = new System.Drawing.Size(400, 178);
            this.GB_formAbout_usedSoftware.TabIndex = 5;
            this.GB_formAbout_usedSoftware.TabStop = false;
            this.GB_formAbout_usedSoftware.Text = "Used libraries and frameworks";
            // 
            // LV_formAbout_libs
            // 
            this.LV_formAbout_libs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LV_formAbout_libs.HideSelection = false;
            this.LV_formAbout_libs.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            new System.Windows.Forms.ListViewItem(".NET Framework 4.7.2"),
            new System.Windows.Forms.ListViewItem("OpenCV 4.5.0"),
            new System.Windows.Forms.ListViewItem("GStreamer 0.17.0"),
            new System.Windows.Forms.ListViewItem("curl 7.78.0"),
            new System.Windows.Forms.ListViewItem("JSON CPP 1.9.3"),
            new System.Windows.Forms.ListViewItem("openSSL 1.1.11"),
            new System.Windows.Forms.ListViewItem("Intel RealSense SDK 2.0"),
            new System.Windows.Forms.ListViewItem("sqlite 3")});
            this.LV_formAbout_libs.Location = new System.Drawing.Point(6, 19);
            this.LV_formAbout_libs.Name = "LV_formAbout_libs";
            this.LV_formAbout_libs.Size = new System.Drawing.Size(388, 153);
            this.LV_formAbout_libs.TabIndex = 0;
            this.LV_formAbout_libs.UseCompatibleStateImageBehavior = false;
            this.LV_formAbout_libs.View = System.Windows.Forms.View.List;
            // 
            // GB_formAbout_softwareFolders
            // 
            this.GB_formAbout_softwareFolders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GB_formAbout_softwareFolders.Controls.Add(this.BTN_formAbout_document);
            this.GB_formAbout_softwareFolders.Controls.Add(this.BTN_formAbout_annotation);
            this.GB_formAbout_softwareFolders.Controls.Add(this.BTN_formAbout_license);
            this.GB_formAbout_softwareFolders.Controls.Add(this.BTN_formAbout_gstreamer);
            this.GB_formAbout_softwareFolders.Location = new System.Drawing.Point(12, 336);
            this.GB_formAbout_softwareFolders.Name = "GB_formAbout_softwareFolders";
            this.GB_formAbout_softwareFolders.Size = new System.Drawing.Size(400, 138);
            this.GB_formAbout_softwareFolders.TabIndex = 6;
            this.GB_formAbout_softwareFolders.TabStop = false;
            this.GB_formAbout_softwareFolders.Text = "Software directories";
            // 
            // BTN_formAbout_document
            // 
            this.BTN_formAbout_document.Location = new System.Drawing.Point(6, 48);
            this.BTN_formAbout_document.Name = "BTN_formAbout_document";
            this.BTN_formAbout_document.Size = new System.Drawing.Size(139, 23);
            this.BTN_formAbout_document.TabIndex = 3;
            this.BTN_formAbout_document.Text = "Document directory";
            this.BTN_formAbout_document.UseVisualStyleBackColor = true;
            this.BTN_formAbout_document.Click += new System.EventHandler(this.BTN_formAbout_document_Click);
            // 
            // BTN_formAbout_annotation
            // 
            this.BTN_formAbout_annotation.Location = new System.Drawing.Point(6, 19);
            this.BTN_formAbout_annotation.Name = "BTN_formAbout_annotation";
            this.BTN_formAbout_annotation.Size = new System.Drawing.Size(139, 23);
            this.BTN_formAbout_annotation.TabIndex = 2;
            this.BTN_formAbout_annotation.Text = "Annotation software";
            this.BTN_formAbout_annotation.UseVisualStyleBackColor = true;
            this.BTN_formAbout_annotation.Click += new System.EventHandler(this.BTN_formAbout_annotation_Click);
            // 
            // BTN_formAbout_license
            // 
            this.BTN_formAbout_license.Location = new System.Drawing.Point(6, 106);
            this.BTN_formAbout_license.Name = "BTN_formAbout_license";
            this.BTN_formAbout_license.Size = new System.Drawing.Size(139, 23);
            this.BTN_formAbout_license.TabIndex = 1;
            this.BTN_formAbout_license.Text = "License file";
            this.BTN_formAbout_license.UseVisualStyleBackColor = true;
            this.BTN_formAbout_license.Click += new System.EventHandler(this.BTN_formAbout_license_Click);
            // 
            // BTN_formAbout_gstreamer
            // 
            this.BTN_formAbout_gstreamer.Location = new System.Drawing.Point(6, 77);
            this.BTN_formAbout_gstreamer.Name = "BTN_formAbout_gstreamer";
            this.BTN_formAbout_gstreamer.Size = new System.Drawing.Size(139, 23);
            this.BTN_formAbout_gstreamer.TabIndex = 0;
            this.BTN_formAbout_gstreamer.Text = "GStreamer directory";
            this.BTN_formAbout_gstreamer.UseVisualStyleBackColor = true;
            this.BTN_formAbout_gstreamer.Click += new System.EventHandler(this.BTN_formAbout_gstreamer_Click);
            // 
            // BTN_formAbout_close
            // 
            this.BTN_formAbout_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_formAbout_close.Location = new System.Drawing.Point(338, 480);
            this.BTN_formAbout_close.Name = "BTN_formAbout_close";
            this.BTN_formAbout_close.Size = new System.Drawing.Size(74, 23);
            this.BTN_formAbout_close.TabIndex = 4;
            this.BTN_formAbout_close.Text = "Close";
            this.BTN_formAbout_close.UseVisualStyleBackColor = true;
            this.BTN_formAbout_close.Click += new System.EventHandler(this.BTN_formAbout_close_Click);
            // 
            // LBL_version
            // 
            this.LBL_version.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LBL_version.Location = new System.Drawing.Point(243, 99);
            this.LBL_version.Name = "LBL_version";
            this.LBL_version.Size = new System.Drawing.Size(169, 40);
            this.LBL_version.TabIndex = 7;
            this.LBL_version.Text = "Version:";
            this.LBL_version.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FormAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 511);
            this.Controls.Add(this.LBL_version);
            this.Controls.Add(this.BTN_formAbout_close);
            this.Controls.Add(this.GB_formAbout_softwareFolders);
            this.Controls.Add(this.GB_formAbout_usedSoftware);
            this.Controls.Add(this.LBL_formAbout_website);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LBL_formAbout_imprint);
            this.Controls.Add(this.PB_formAbout_logo);
            this.Controls.Add(this.LBL_formAbout_license);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(700, 550);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(440, 550);
            this.Name = "FormAbout";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About";
            ((System.ComponentModel.ISupportInitialize)(this.PB_formAbout_logo)).EndInit();
            this.GB_formAbout_usedSoftware.ResumeLayout(false);
            this.GB_formAbout_softwareFolders.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.LinkLabel LBL_formAbout_license;
        private System.Windows.Forms.PictureBox PB_formAbout_logo;
        private System.Windows.Forms.LinkLabel LBL_formAbout_imprint;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel LBL_formAbout_website;
        private System.Windows.Forms.GroupBox GB_formAbout_usedSoftware;
        private System.Windows.Forms.ListView LV_formAbout_libs;
        private System.Windows.Forms.GroupBox GB_formAbout_softwareFolders;
        private System.Windows.Forms.Button BTN_formAbout_document;
        private System.Windows.Forms.Button BTN_formAbout_annotation;
        private System.Windows.Forms.Button BTN_formAbout_license;
        private System.Windows.Forms.Button BTN_formAbout_gstreamer;
        private System.Windows.Forms.Button BTN_formAbout_close;
        private System.Windows.Forms.Label LBL_version;
    }
}
