namespace BelvoLin
{
    partial class UserControlImage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.PB_image_image = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.TS_userControlImage_toolstrip = new System.Windows.Forms.StatusStrip();
            this.TS_userControlImageView_absolute = new System.Windows.Forms.ToolStripStatusLabel();
            this.TS_userControlImageView_X_absolute = new System.Windows.Forms.ToolStripStatusLabel();
            this.TS_userControlImageView_Y_absolute = new System.Windows.Forms.ToolStripStatusLabel();
            this.TS_userControlImageView_relpx = new System.Windows.Forms.ToolStripStatusLabel();
            this.TS_userControlImageView_X_relpx = new System.Windows.Forms.ToolStripStatusLabel();
            this.TS_userControlImageView_Y_relpx = new System.Windows.Forms.ToolStripStatusLabel();
            this.TS_userControlImageView_rel = new System.Windows.Forms.ToolStripStatusLabel();
            this.TS_userControlImageView_X_rel = new System.Windows.Forms.ToolStripStatusLabel();
            this.TS_userControlImageView_Y_rel = new System.Windows.Forms.ToolStripStatusLabel();
            this.TS_userControlImageView_imageName = new System.Windows.Forms.ToolStripStatusLabel();
            this.PNL_imageParameters = new System.Windows.Forms.Panel();
            this.BTN_brightnessDefault = new System.Windows.Forms.Button();
            this.BTN_contrastDefault = new System.Windows.Forms.Button();
            this.LBL_imageResValue = new System.Windows.Forms.Label();
            this.LBL_imageRes = new System.Windows.Forms.Label();
            this.TB_brightness = new System.Windows.Forms.TextBox();
            this.TB_contrast = new System.Windows.Forms.TextBox();
            this.LBL_brightness = new System.Windows.Forms.Label();
            this.TRB_brightness = new System.Windows.Forms.TrackBar();
            this.LBL_contrast = new System.Windows.Forms.Label();
            this.TRB_contrast = new System.Windows.Forms.TrackBar();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.PB_image_image)).BeginInit();
            this.panel1.SuspendLayout();
            this.TS_userControlImage_toolstrip.SuspendLayout();
            this.PNL_imageParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TRB_brightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TRB_contrast)).BeginInit();
            this.SuspendLayout();
            // 
            // PB_image_image
            // 
            this.PB_image_image.BackColor = System.Drawing.Color.White;
            this.PB_image_image.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PB_image_image.Location = new System.Drawing.Point(0, 0);
            this.PB_image_image.Name = "PB_image_image";
            this.PB_image_image.Size = new System.Drawing.Size(622, 339);
            this.PB_image_image.TabIndex = 1;
            this.PB_image_image.TabStop = false;
            this.PB_image_image.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PB_image_image_MouseDown);
            this.PB_image_image.MouseLeave += new System.EventHandler(this.PB_image_image_MouseLeave);
            this.PB_image_image.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PB_image_image_MouseMove);
            this.PB_image_image.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PB_image_image_MouseUp);
            this.PB_image_image.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.OnEventMouseWheel);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.PB_image_image);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(622, 339);
            this.panel1.TabIndex = 2;
            // 
            // TS_userControlImage_toolstrip
            // 
            this.TS_userControlImage_toolstrip.BackColor = System.Drawing.Color.LightGray;
            this.TS_userControlImage_toolstrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.TS_userControlImage_toolstrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TS_userControlImageView_absolute,
            this.TS_userControlImageView_X_absolute,
            this.TS_userControlImageView_Y_absolute,
            this.TS_userControlImageView_relpx,
            this.TS_userControlImageView_X_relpx,
            this.TS_userControlImageView_Y_relpx,
            this.TS_userControlImageView_rel,
            this.TS_userControlImageView_X_rel,
            this.TS_userControlImageView_Y_rel,
            this.TS_userControlImageView_imageName});
            this.TS_userControlImage_toolstrip.Location = new System.Drawing.Point(0, 439);
            this.TS_userControlImage_toolstrip.MaximumSize = new System.Drawing.Size(0, 26);
            this.TS_userControlImage_toolstrip.Name = "TS_userControlImage_toolstrip";
            this.TS_userControlImage_toolstrip.Padding = new System.Windows.Forms.Padding(0, 0, 7, 0);
            this.TS_userControlImage_toolstrip.Size = new System.Drawing.Size(622, 26);
            this.TS_userControlImage_toolstrip.TabIndex = 3;
            this.TS_userControlImage_toolstrip.Text = "statusStrip1";
            // 
            // TS_userControlImageView_absolute
            // 
            this.TS_userControlImageView_absolute.Name = "TS_userControlImageView_absolute";
            this.TS_userControlImageView_absolute.Size = new System.Drawing.Size(78, 21);
            this.TS_userControlImageView_absolute.Text = "Absolute (Px)";
            this.TS_userControlImageView_absolute.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TS_userControlImageView_X_absolute
            // 
            this.TS_userControlImageView_X_absolute.AutoSize = false;
            this.TS_userControlImageView_X_absolute.Name = "TS_userControlImageView_X_absolute";
            this.TS_userControlImageView_X_absolute.Size = new System.Drawing.Size(50, 21);
            this.TS_userControlImageView_X_absolute.Text = "X: 0";
            this.TS_userControlImageView_X_absolute.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TS_userControlImageView_Y_absolute
            // 
            this.TS_userControlImageView_Y_absolute.AutoSize = false;
            this.TS_userControlImageView_Y_absolute.Name = "TS_userControlImageView_Y_absolute";
            this.TS_userControlImageView_Y_absolute.Size = new System.Drawing.Size(100, 21);
            this.TS_userControlImageView_Y_absolute.Text = "Y: 0";
            this.TS_userControlImageView_Y_absolute.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TS_userControlImageView_relpx
            // 
            this.TS_userControlImageView_relpx.Name = "TS_userControlImageView_relpx";
            this.TS_userControlImageView_relpx.Size = new System.Drawing.Size(72, 21);
            this.TS_userControlImageView_relpx.Text = "Relative (Px)";
            this.TS_userControlImageView_relpx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TS_userControlImageView_X_relpx
            // 
            this.TS_userControlImageView_X_relpx.AutoSize = false;
            this.TS_userControlImageView_X_relpx.Name = "TS_userControlImageView_X_relpx";
            this.TS_userControlImageView_X_relpx.Size = new System.Drawing.Size(50, 21);
            this.TS_userControlImageView_X_relpx.Text = "X: 0";
            this.TS_userControlImageView_X_relpx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TS_userControlImageView_Y_relpx
            // 
            this.TS_userControlImageView_Y_relpx.AutoSize = false;
            this.TS_userControlImageView_Y_relpx.Name = "TS_userControlImageView_Y_relpx";
            this.TS_userControlImageView_Y_relpx.Size = new System.Drawing.Size(100, 21);
            this.TS_userControlImageView_Y_relpx.Text = "Y: 0";
            this.TS_userControlImageView_Y_relpx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TS_userControlImageView_rel
            // 
            this.TS_userControlImageView_rel.Name = "TS_userControlImageView_rel";
            this.TS_userControlImageView_rel.Size = new System.Drawing.Size(48, 21);
            this.TS_userControlImageView_rel.Text = "Relative";
            this.TS_userControlImageView_rel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TS_userControlImageView_X_rel
            // 
            this.TS_userControlImageView_X_rel.AutoSize = false;
            this.TS_userControlImageView_X_rel.Name = "TS_userControlImageView_X_rel";
            this.TS_userControlImageView_X_rel.Size = new System.Drawing.Size(70, 21);
            this.TS_userControlImageView_X_rel.Text = "X: 0";
            this.TS_userControlImageView_X_rel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TS_userControlImageView_Y_rel
            // 
            this.TS_userControlImageView_Y_rel.AutoSize = false;
            this.TS_userControlImageView_Y_rel.Name = "TS_userControlImageView_Y_rel";
            this.TS_userControlImageView_Y_rel.Size = new System.Drawing.Size(100, 21);
            this.TS_userControlImageView_Y_rel.Text = "Y: 0";
            this.TS_userControlImageView_Y_rel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TS_userControlImageView_imageName
            // 
            this.TS_userControlImageView_imageName.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TS_userControlImageView_imageName.Name = "TS_userControlImageView_imageName";
            this.TS_userControlImageView_imageName.Padding = new System.Windows.Forms.Padding(200, 0, 0, 0);
            this.TS_userControlImageView_imageName.Size = new System.Drawing.Size(272, 15);
            this.TS_userControlImageView_imageName.Text = "ImageName";
            this.TS_userControlImageView_imageName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PNL_imageParameters
            // 
            this.PNL_imageParameters.BackColor = System.Drawing.Color.Gainsboro;
            this.PNL_imageParameters.Controls.Add(this.label1);
            this.PNL_imageParameters.Controls.Add(this.BTN_brightnessDefault);
            this.PNL_imageParameters.Controls.Add(this.BTN_contrastDefault);
            this.PNL_imageParameters.Controls.Add(this.LBL_imageResValue);
            this.PNL_imageParameters.Controls.Add(this.LBL_imageRes);
            this.PNL_imageParameters.Controls.Add(this.TB_brightness);
            this.PNL_imageParameters.Controls.Add(this.TB_contrast);
            this.PNL_imageParameters.Controls.Add(this.LBL_brightness);
            this.PNL_imageParameters.Controls.Add(this.TRB_brightness);
            this.PNL_imageParameters.Controls.Add(this.LBL_contrast);
            this.PNL_imageParameters.Controls.Add(this.TRB_contrast);
            this.PNL_imageParameters.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PNL_imageParameters.Location = new System.Drawing.Point(0, 339);
            this.PNL_imageParameters.Name = "PNL_imageParameters";
            this.PNL_imageParameters.Size = new System.Drawing.Size(622, 100);
            this.PNL_imageParameters.TabIndex = 4;
            // 
            // BTN_brightnessDefault
            // 
            this.BTN_brightnessDefault.Location = new System.Drawing.Point(330, 50);
            this.BTN_brightnessDefault.Name = "BTN_brightnessDefault";
            this.BTN_brightnessDefault.Size = new System.Drawing.Size(75, 23);
            this.BTN_brightnessDefault.TabIndex = 9;
            this.BTN_brightnessDefault.Text = "Default";
            this.BTN_brightnessDefault.UseVisualStyleBackColor = true;
            this.BTN_brightnessDefault.Click += new System.EventHandler(this.BTN_brightnessDefault_Click);
            // 
            // BTN_contrastDefault
            // 
            this.BTN_contrastDefault.Location = new System.Drawing.Point(330, 11);
            this.BTN_contrastDefault.Name = "BTN_contrastDefault";
            this.BTN_contrastDefault.Size = new System.Drawing.Size(75, 23);
            this.BTN_contrastDefault.TabIndex = 8;
            this.BTN_contrastDefault.Text = "Default";
            this.BTN_contrastDefault.UseVisualStyleBackColor = true;
            this.BTN_contrastDefault.Click += new System.EventHandler(this.BTN_contrastDefault_Click);
            // 
            // LBL_imageResValue
            // 
            this.LBL_imageResValue.AutoSize = true;
            this.LBL_imageResValue.Location = new System.Drawing.Point(558, 16);
            this.LBL_imageResValue.Name = "LBL_imageResValue";
            this.LBL_imageResValue.Size = new System.Drawing.Size(51, 13);
            this.LBL_imageResValue.TabIndex = 7;
            this.LBL_imageResValue.Text = "0 x 0 (Px)";
            // 
            // LBL_imageRes
            // 
            this.LBL_imageRes.AutoSize = true;
            this.LBL_imageRes.Location = new System.Drawing.Point(463, 16);
            this.LBL_imageRes.Name = "LBL_imageRes";
            this.LBL_imageRes.Size = new System.Drawing.Size(89, 13);
            this.LBL_imageRes.TabIndex = 6;
            this.LBL_imageRes.Text = "Image Resolution";
            // 
            // TB_brightness
            // 
            this.TB_brightness.Location = new System.Drawing.Point(279, 52);
            this.TB_brightness.Name = "TB_brightness";
            this.TB_brightness.Size = new System.Drawing.Size(47, 20);
            this.TB_brightness.TabIndex = 5;
            this.TB_brightness.Text = "0";
            this.TB_brightness.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TB_brightness_KeyDown);
            this.TB_brightness.Leave += new System.EventHandler(this.TB_brightness_Leave);
            // 
            // TB_contrast
            // 
            this.TB_contrast.Location = new System.Drawing.Point(279, 13);
            this.TB_contrast.Name = "TB_contrast";
            this.TB_contrast.Size = new System.Drawing.Size(47, 20);
            this.TB_contrast.TabIndex = 4;
            this.TB_contrast.Text = "0";
            this.TB_contrast.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TB_contrast_KeyDown);
            this.TB_contrast.Leave += new System.EventHandler(this.TB_contrast_Leave);
            // 
            // LBL_brightness
            // 
            this.LBL_brightness.AutoSize = true;
            this.LBL_brightness.Location = new System.Drawing.Point(2, 55);
            this.LBL_brightness.Name = "LBL_brightness";
            this.LBL_brightness.Size = new System.Drawing.Size(56, 13);
            this.LBL_brightness.TabIndex = 3;
            this.LBL_brightness.Text = "Brightness";
            // 
            // TRB_brightness
            // 
            this.TRB_brightness.Location = new System.Drawing.Point(55, 52);
            this.TRB_brightness.Maximum = 100;
            this.TRB_brightness.Minimum = -100;
            this.TRB_brightness.Name = "TRB_brightness";
            this.TRB_brightness.Size = new System.Drawing.Size(218, 45);
            this.TRB_brightness.TabIndex = 2;
            this.TRB_brightness.TickFrequency = 5;
            this.TRB_brightness.Scroll += new System.EventHandler(this.TRB_brightness_Scroll);
            // 
            // LBL_contrast
            // 
            this.LBL_contrast.AutoSize = true;
            this.LBL_contrast.Location = new System.Drawing.Point(3, 16);
            this.LBL_contrast.Name = "LBL_contrast";
            this.LBL_contrast.Size = new System.Drawing.Size(46, 13);
            this.LBL_contrast.TabIndex = 1;
            this.LBL_contrast.Text = "Contrast";
            // 
            // TRB_contrast
            // 
            this.TRB_contrast.Location = new System.Drawing.Point(55, 13);
            this.TRB_contrast.Maximum = 200;
            this.TRB_contrast.Name = "TRB_contrast";
            this.TRB_contrast.Size = new System.Drawing.Size(218, 45);
            this.TRB_contrast.TabIndex = 0;
            this.TRB_contrast.TickFrequency = 5;
            this.TRB_contrast.Value = 100;
            this.TRB_contrast.Scroll += new System.EventHandler(this.TRB_contrast_Scroll);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Gray;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(622, 4);
            this.label1.TabIndex = 10;
            // 
            // UserControlImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.PNL_imageParameters);
            this.Controls.Add(this.TS_userControlImage_toolstrip);
            this.Name = "UserControlImage";
            this.Size = new System.Drawing.Size(622, 465);
            this.Resize += new System.EventHandler(this.UserControlImage_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.PB_image_image)).EndInit();
            this.panel1.ResumeLayout(false);
            this.TS_userControlImage_toolstrip.ResumeLayout(false);
            this.TS_userControlImage_toolstrip.PerformLayout();
            this.PNL_imageParameters.ResumeLayout(false);
            this.PNL_imageParameters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TRB_brightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TRB_contrast)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox PB_image_image;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.StatusStrip TS_userControlImage_toolstrip;
        private System.Windows.Forms.ToolStripStatusLabel TS_userControlImageView_X_absolute;
        private System.Windows.Forms.ToolStripStatusLabel TS_userControlImageView_Y_absolute;
        private System.Windows.Forms.ToolStripStatusLabel TS_userControlImageView_X_relpx;
        private System.Windows.Forms.ToolStripStatusLabel TS_userControlImageView_Y_relpx;
        private System.Windows.Forms.ToolStripStatusLabel TS_userControlImageView_absolute;
        private System.Windows.Forms.ToolStripStatusLabel TS_userControlImageView_relpx;
        private System.Windows.Forms.ToolStripStatusLabel TS_userControlImageView_rel;
        private System.Windows.Forms.ToolStripStatusLabel TS_userControlImageView_X_rel;
        private System.Windows.Forms.ToolStripStatusLabel TS_userControlImageView_Y_rel;
        private System.Windows.Forms.ToolStripStatusLabel TS_userControlImageView_imageName;
        private System.Windows.Forms.Panel PNL_imageParameters;
        private System.Windows.Forms.Label LBL_imageResValue;
        private System.Windows.Forms.Label LBL_imageRes;
        private System.Windows.Forms.TextBox TB_brightness;
        private System.Windows.Forms.TextBox TB_contrast;
        private System.Windows.Forms.Label LBL_brightness;
        private System.Windows.Forms.TrackBar TRB_brightness;
        private System.Windows.Forms.Label LBL_contrast;
        private System.Windows.Forms.TrackBar TRB_contrast;
        private System.Windows.Forms.Button BTN_brightnessDefault;
        private System.Windows.Forms.Button BTN_contrastDefault;
        private System.Windows.Forms.Label label1;
    }
}
