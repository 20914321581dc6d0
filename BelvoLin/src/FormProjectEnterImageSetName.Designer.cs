namespace BelvoLin
{
    partial class FormProjectEnterImageSetName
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
            this.BTN_enterImageSetName_continue = new System.Windows.Forms.Button();
            this.BTN_enterImageSetName_cancel = new System.Windows.Forms.Button();
            this.GB_enterImageSetName_name = new System.Windows.Forms.GroupBox();
            this.CB_enterImageSetName_subdirs = new System.Windows.Forms.CheckBox();
            this.BTN_enterImageSetName_rel = new System.Windows.Forms.Button();
            this.BTN_enterImageSetName_selectpath = new System.Windows.Forms.Button();
            this.LBL_newImageSet_path = new System.Windows.Forms.Label();
            this.TB_newImageSet_path = new System.Windows.Forms.TextBox();
            this.LBL_newImageSet_name = new System.Windows.Forms.Label();
            this.TB_enterImageSetName_name = new System.Windows.Forms.TextBox();
            this.LBL_addImageSet_augmentation = new System.Windows.Forms.Label();
            this.CB_addImageSet_augmentations = new System.Windows.Forms.ComboBox();
            this.GB_enterImageSetName_name.SuspendLayout();
            this.SuspendLayout();
            // 
            // BTN_enterImageSetName_continue
            // 
            this.BTN_enterImageSetName_continue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_enterImageSetName_continue.Location = new System.Drawing.Point(322, 192);
            this.BTN_enterImageSetName_continue.Name = "BTN_enterImageSetName_continue";
            this.BTN_enterImageSetName_continue.Size = new System.Drawing.Size(75, 23);
            this.BTN_enterImageSetName_continue.TabIndex = 0;
            this.BTN_enterImageSetName_continue.Text = "Continue";
            this.BTN_enterImageSetName_continue.UseVisualStyleBackColor = true;
            this.BTN_enterImageSetName_continue.Click += new System.EventHandler(this.BTN_enterImageSetName_continue_Click);
            // 
            // BTN_enterImageSetName_cancel
            // 
            this.BTN_enterImageSetName_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_enterImageSetName_cancel.Location = new System.Drawing.Point(12, 192);
            this.BTN_enterImageSetName_cancel.Name = "BTN_enterImageSetName_cancel";
            this.BTN_enterImageSetName_cancel.Size = new System.Drawing.Size(75, 23);
            this.BTN_enterImageSetName_cancel.TabIndex = 1;
            this.BTN_enterImageSetName_cancel.Text = "Cancel";
            this.BTN_enterImageSetName_cancel.UseVisualStyleBackColor = true;
            this.BTN_enterImageSetName_cancel.Click += new System.EventHandler(this.BTN_enterImageSetName_cancel_Click);
            // 
            // GB_enterImageSetName_name
            // 
            this.GB_enterImageSetName_name.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GB_enterImageSetName_name.Controls.Add(this.CB_addImageSet_augmentations);
            this.GB_enterImageSetName_name.Controls.Add(this.LBL_addImageSet_augmentation);
            this.GB_enterImageSetName_name.Controls.Add(this.CB_enterImageSetName_subdirs);
            this.GB_enterImageSetName_name.Controls.Add(this.BTN_enterImageSetName_rel);
            this.GB_enterImageSetName_name.Controls.Add(this.BTN_enterImageSetName_selectpath);
            this.GB_enterImageSetName_name.Controls.Add(this.LBL_newImageSet_path);
            this.GB_enterImageSetName_name.Controls.Add(this.TB_newImageSet_path);
            this.GB_enterImageSetName_name.Controls.Add(this.LBL_newImageSet_name);
            this.GB_enterImageSetName_name.Controls.Add(this.TB_enterImageSetName_name);
            this.GB_enterImageSetName_name.Location = new System.Drawing.Point(13, 13);
            this.GB_enterImageSetName_name.Name = "GB_enterImageSetName_name";
            this.GB_enterImageSetName_name.Size = new System.Drawing.Size(394, 173);
            this.GB_enterImageSetName_name.TabIndex = 2;
            this.GB_enterImageSetName_name.TabStop = false;
            this.GB_enterImageSetName_name.Text = "Informations";
            // 
            // CB_enterImageSetName_subdirs
            // 
            this.CB_enterImageSetName_subdirs.AutoSize = true;
            this.CB_enterImageSetName_subdirs.Location = new System.Drawing.Point(98, 55);
            this.CB_enterImageSetName_subdirs.Name = "CB_enterImageSetName_subdirs";
            this.CB_enterImageSetName_subdirs.Size = new System.Drawing.Size(139, 17);
            this.CB_enterImageSetName_subdirs.TabIndex = 6;
            this.CB_enterImageSetName_subdirs.Text = "Search in subdirectories";
            this.CB_enterImageSetName_subdirs.UseVisualStyleBackColor = true;
            // 
            // BTN_enterImageSetName_rel
            // 
            this.BTN_enterImageSetName_rel.BackgroundImage = global::BelvoLin.Properties.Resources.RelPath;
            this.BTN_enterImageSetName_rel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_enterImageSetName_rel.Location = new System.Drawing.Point(361, 27);
            this.BTN_enterImageSetName_rel.Name = "BTN_enterImageSetName_rel";
            this.BTN_enterImageSetName_rel.Size = new System.Drawing.Size(23, 23);
            this.BTN_enterImageSetName_rel.TabIndex = 5;
            this.BTN_enterImageSetName_rel.UseVisualStyleBackColor = true;
            this.BTN_enterImageSetName_rel.Click += new System.EventHandler(this.BTN_enterImageSetName_rel_Click);
            // 
            // BTN_enterImageSetName_selectpath
            // 
            this.BTN_enterImageSetName_selectpath.Location = new System.Drawing.Point(280, 27);
            this.BTN_enterImageSetName_selectpath.Name = "BTN_enterImageSetName_selectpath";
            this.BTN_enterImageSetName_selectpath.Size = new System.Drawing.Size(75, 23);
            this.BTN_enterImageSetName_selectpath.TabIndex = 4;
            this.BTN_enterImageSetName_selectpath.Text = "Browse";
            this.BTN_enterImageSetName_selectpath.UseVisualStyleBackColor = true;
            this.BTN_enterImageSetName_selectpath.Click += new System.EventHandler(this.BTN_enterImageSetName_selectpath_Click);
            // 
            // LBL_newImageSet_path
            // 
            this.LBL_newImageSet_path.AutoSize = true;
            this.LBL_newImageSet_path.Location = new System.Drawing.Point(6, 32);
            this.LBL_newImageSet_path.Name = "LBL_newImageSet_path";
            this.LBL_newImageSet_path.Size = new System.Drawing.Size(80, 13);
            this.LBL_newImageSet_path.TabIndex = 3;
            this.LBL_newImageSet_path.Text = "Image Set Path";
            // 
            // TB_newImageSet_path
            // 
            this.TB_newImageSet_path.Location = new System.Drawing.Point(98, 29);
            this.TB_newImageSet_path.Name = "TB_newImageSet_path";
            this.TB_newImageSet_path.Size = new System.Drawing.Size(176, 20);
            this.TB_newImageSet_path.TabIndex = 2;
            // 
            // LBL_newImageSet_name
            // 
            this.LBL_newImageSet_name.AutoSize = true;
            this.LBL_newImageSet_name.Location = new System.Drawing.Point(6, 81);
            this.LBL_newImageSet_name.Name = "LBL_newImageSet_name";
            this.LBL_newImageSet_name.Size = new System.Drawing.Size(86, 13);
            this.LBL_newImageSet_name.TabIndex = 1;
            this.LBL_newImageSet_name.Text = "Image Set Name";
            // 
            // TB_enterImageSetName_name
            // 
            this.TB_enterImageSetName_name.Location = new System.Drawing.Point(98, 78);
            this.TB_enterImageSetName_name.Name = "TB_enterImageSetName_name";
            this.TB_enterImageSetName_name.Size = new System.Drawing.Size(176, 20);
            this.TB_enterImageSetName_name.TabIndex = 0;
            // 
            // LBL_addImageSet_augmentation
            // 
            this.LBL_addImageSet_augmentation.AutoSize = true;
            this.LBL_addImageSet_augmentation.Location = new System.Drawing.Point(6, 128);
            this.LBL_addImageSet_augmentation.Name = "LBL_addImageSet_augmentation";
            this.LBL_addImageSet_augmentation.Size = new System.Drawing.Size(72, 13);
            this.LBL_addImageSet_augmentation.TabIndex = 7;
            this.LBL_addImageSet_augmentation.Text = "Augmentation";
            // 
            // CB_addImageSet_augmentations
            // 
            this.CB_addImageSet_augmentations.FormattingEnabled = true;
            this.CB_addImageSet_augmentations.Location = new System.Drawing.Point(98, 125);
            this.CB_addImageSet_augmentations.Name = "CB_addImageSet_augmentations";
            this.CB_addImageSet_augmentations.Size = new System.Drawing.Size(176, 21);
            this.CB_addImageSet_augmentations.TabIndex = 8;
            // 
            // FormProjectEnterImageSetName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(421, 227);
            this.Controls.Add(this.GB_enterImageSetName_name);
            this.Controls.Add(this.BTN_enterImageSetName_cancel);
            this.Controls.Add(this.BTN_enterImageSetName_continue);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormProjectEnterImageSetName";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "New Image Set";
            this.GB_enterImageSetName_name.ResumeLayout(false);
            this.GB_enterImageSetName_name.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button BTN_enterImageSetName_continue;
        private System.Windows.Forms.Button BTN_enterImageSetName_cancel;
        private System.Windows.Forms.GroupBox GB_enterImageSetName_name;
        private System.Windows.Forms.TextBox TB_enterImageSetName_name;
        private System.Windows.Forms.Label LBL_newImageSet_path;
        private System.Windows.Forms.TextBox TB_newImageSet_path;
        private System.Windows.Forms.Label LBL_newImageSet_name;
        private System.Windows.Forms.Button BTN_enterImageSetName_selectpath;
        private System.Windows.Forms.Button BTN_enterImageSetName_rel;
        private System.Windows.Forms.CheckBox CB_enterImageSetName_subdirs;
        private System.Windows.Forms.ComboBox CB_addImageSet_augmentations;
        private System.Windows.Forms.Label LBL_addImageSet_augmentation;
    }
}
