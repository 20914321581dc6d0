namespace BelvoLin
{
    partial class FormDeviceCalibration
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Drawing.Printing.PrintDocument _printDocument = new System.Drawing.Printing.PrintDocument();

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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.PB_deviceCalib_pattern = new System.Windows.Forms.PictureBox();
            this.DGV_deviceCalib_lbl_numX = new System.Windows.Forms.Label();
            this.DGV_deviceCalib_lbl_numY = new System.Windows.Forms.Label();
            this.DGV_deviceCalib_lbl_sizeWidth = new System.Windows.Forms.Label();
            this.DGV_deviceCalib_lbl_sizeHeight = new System.Windows.Forms.Label();
            this.GB_deviceCalib_pattern = new System.Windows.Forms.GroupBox();
            this.CMB_deviceCalib_layout = new System.Windows.Forms.ComboBox();
            this.LBL_deviceCalib_layout = new System.Windows.Forms.Label();
            this.LBL_deviceCalib_paperSize = new System.Windows.Forms.Label();
            this.CMB_deviceCalib_paperSize = new System.Windows.Forms.ComboBox();
            this.LBL_deviceCalib_dpi = new System.Windows.Forms.Label();
            this.NUD_deviceCalib_dpi = new System.Windows.Forms.NumericUpDown();
            this.NUD_deviceCalib_padding = new System.Windows.Forms.NumericUpDown();
            this.NUD_deviceCalib_sizeHeight = new System.Windows.Forms.NumericUpDown();
            this.NUD_deviceCalib_sizeWidth = new System.Windows.Forms.NumericUpDown();
            this.LBL_deviceCalib_padding = new System.Windows.Forms.Label();
            this.BTN_deviceCalib_print = new System.Windows.Forms.Button();
            this.DGV_deviceCalib_tf_numY = new System.Windows.Forms.NumericUpDown();
            this.DGV_deviceCalib_tf_numX = new System.Windows.Forms.NumericUpDown();
            this.GB_deviceCalib_calibImages = new System.Windows.Forms.GroupBox();
            this.FLP_deviceCalib_calibImages = new System.Windows.Forms.FlowLayoutPanel();
            this.BTN_deviceCalib_removeImages = new System.Windows.Forms.Button();
            this.BTN_deviceCalib_loadCalibImages = new System.Windows.Forms.Button();
            this.FD_deviceCalib_loadCalibImages = new System.Windows.Forms.OpenFileDialog();
            this.GB_deviceCalib_calibration = new System.Windows.Forms.GroupBox();
            this.LBL_deviceCalib_error = new System.Windows.Forms.Label();
            this.BTN_deviceCalib_save = new System.Windows.Forms.Button();
            this.PB_deviceCalib_cover = new System.Windows.Forms.PictureBox();
            this.GB_deviceCalib_device = new System.Windows.Forms.GroupBox();
            this.BTN_deviceCalib_capture = new System.Windows.Forms.Button();
            this.PB_deviceCalib_device = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.PB_deviceCalib_pattern)).BeginInit();
            this.GB_deviceCalib_pattern.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_deviceCalib_dpi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_deviceCalib_padding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_deviceCalib_sizeHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_deviceCalib_sizeWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_deviceCalib_tf_numY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_deviceCalib_tf_numX)).BeginInit();
            this.GB_deviceCalib_calibImages.SuspendLayout();
            this.GB_deviceCalib_calibration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_deviceCalib_cover)).BeginInit();
            this.GB_deviceCalib_device.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_deviceCalib_device)).BeginInit();
            this.SuspendLayout();
            // 
            // PB_deviceCalib_pattern
            // 
            this.PB_deviceCalib_pattern.Location = new System.Drawing.Point(191, 19);
            this.PB_deviceCalib_pattern.Name = "PB_deviceCalib_pattern";
            this.PB_deviceCalib_pattern.Size = new System.Drawing.Size(204, 287);
            this.PB_deviceCalib_pattern.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB_deviceCalib_pattern.TabIndex = 0;
            this.PB_deviceCalib_pattern.TabStop = false;
            // 
            // DGV_deviceCalib_lbl_numX
            // 
            this.DGV_deviceCalib_lbl_numX.AutoSize = true;
            this.DGV_deviceCalib_lbl_numX.Location = new System.Drawing.Point(18, 27);
            this.DGV_deviceCalib_lbl_numX.Name = "DGV_deviceCalib_lbl_numX";
            this.DGV_deviceCalib_lbl_numX.Size = new System.Drawing.Size(45, 13);
            this.DGV_deviceCalib_lbl_numX.TabIndex = 1;
            this.DGV_deviceCalib_lbl_numX.Text = "Count X";
            // 
            // DGV_deviceCalib_lbl_numY
            // 
            this.DGV_deviceCalib_lbl_numY.AutoSize = true;
            this.DGV_deviceCalib_lbl_numY.Location = new System.Drawing.Point(18, 50);
            this.DGV_deviceCalib_lbl_numY.Name = "DGV_deviceCalib_lbl_numY";
            this.DGV_deviceCalib_lbl_numY.Size = new System.Drawing.Size(45, 13);
            this.DGV_deviceCalib_lbl_numY.TabIndex = 2;
            this.DGV_deviceCalib_lbl_numY.Text = "Count Y";
            // 
            // DGV_deviceCalib_lbl_sizeWidth
            // 
            this.DGV_deviceCalib_lbl_sizeWidth.AutoSize = true;
            this.DGV_deviceCalib_lbl_sizeWidth.Location = new System.Drawing.Point(18, 76);
            this.DGV_deviceCalib_lbl_sizeWidth.Name = "DGV_deviceCalib_lbl_sizeWidth";
            this.DGV_deviceCalib_lbl_sizeWidth.Size = new System.Drawing.Size(58, 13);
            this.DGV_deviceCalib_lbl_sizeWidth.TabIndex = 3;
            this.DGV_deviceCalib_lbl_sizeWidth.Text = "Size Width";
            // 
            // DGV_deviceCalib_lbl_sizeHeight
            // 
            this.DGV_deviceCalib_lbl_sizeHeight.AutoSize = true;
            this.DGV_deviceCalib_lbl_sizeHeight.Location = new System.Drawing.Point(18, 100);
            this.DGV_deviceCalib_lbl_sizeHeight.Name = "DGV_deviceCalib_lbl_sizeHeight";
            this.DGV_deviceCalib_lbl_sizeHeight.Size = new System.Drawing.Size(61, 13);
            this.DGV_deviceCalib_lbl_sizeHeight.TabIndex = 4;
            this.DGV_deviceCalib_lbl_sizeHeight.Text = "Size Height";
            // 
            // GB_deviceCalib_pattern
            // 
            this.GB_deviceCalib_pattern.Controls.Add(this.CMB_deviceCalib_layout);
            this.GB_deviceCalib_pattern.Controls.Add(this.LBL_deviceCalib_layout);
            this.GB_deviceCalib_pattern.Controls.Add(this.LBL_deviceCalib_paperSize);
            this.GB_deviceCalib_pattern.Controls.Add(this.CMB_deviceCalib_paperSize);
            this.GB_deviceCalib_pattern.Controls.Add(this.LBL_deviceCalib_dpi);
            this.GB_deviceCalib_pattern.Controls.Add(this.NUD_deviceCalib_dpi);
            this.GB_deviceCalib_pattern.Controls.Add(this.NUD_deviceCalib_padding);
            this.GB_deviceCalib_pattern.Controls.Add(this.NUD_deviceCalib_sizeHeight);
            this.GB_deviceCalib_pattern.Controls.Add(this.NUD_deviceCalib_sizeWidth);
            this.GB_deviceCalib_pattern.Controls.Add(this.LBL_deviceCalib_padding);
            this.GB_deviceCalib_pattern.Controls.Add(this.BTN_deviceCalib_print);
            this.GB_deviceCalib_pattern.Controls.Add(this.DGV_deviceCalib_tf_numY);
            this.GB_deviceCalib_pattern.Controls.Add(this.DGV_deviceCalib_tf_numX);
            this.GB_deviceCalib_pattern.Controls.Add(this.DGV_deviceCalib_lbl_numX);
            this.GB_deviceCalib_pattern.Controls.Add(this.PB_deviceCalib_pattern);
            this.GB_deviceCalib_pattern.Controls.Add(this.DGV_deviceCalib_lbl_sizeHeight);
            this.GB_deviceCalib_pattern.Controls.Add(this.DGV_deviceCalib_lbl_numY);
            this.GB_deviceCalib_pattern.Controls.Add(this.DGV_deviceCalib_lbl_sizeWidth);
            this.GB_deviceCalib_pattern.Location = new System.Drawing.Point(12, 12);
            this.GB_deviceCalib_pattern.Name = "GB_deviceCalib_pattern";
            this.GB_deviceCalib_pattern.Size = new System.Drawing.Size(401, 312);
            this.GB_deviceCalib_pattern.TabIndex = 5;
            this.GB_deviceCalib_pattern.TabStop = false;
            this.GB_deviceCalib_pattern.Text = "Calibration Pattern";
            // 
            // CMB_deviceCalib_layout
            // 
            this.CMB_deviceCalib_layout.FormattingEnabled = true;
            this.CMB_deviceCalib_layout.Location = new System.Drawing.Point(85, 213);
            this.CMB_deviceCalib_layout.Name = "CMB_deviceCalib_layout";
            this.CMB_deviceCalib_layout.Size = new System.Drawing.Size(100, 21);
            this.CMB_deviceCalib_layout.TabIndex = 20;
            this.CMB_deviceCalib_layout.SelectedIndexChanged += new System.EventHandler(this.CMB_deviceCalib_layout_SelectedIndexChanged);
            // 
            // LBL_deviceCalib_layout
            // 
            this.LBL_deviceCalib_layout.AutoSize = true;
            this.LBL_deviceCalib_layout.Location = new System.Drawing.Point(18, 216);
            this.LBL_deviceCalib_layout.Name = "LBL_deviceCalib_layout";
            this.LBL_deviceCalib_layout.Size = new System.Drawing.Size(39, 13);
            this.LBL_deviceCalib_layout.TabIndex = 19;
            this.LBL_deviceCalib_layout.Text = "Layout";
            // 
            // LBL_deviceCalib_paperSize
            // 
            this.LBL_deviceCalib_paperSize.AutoSize = true;
            this.LBL_deviceCalib_paperSize.Location = new System.Drawing.Point(18, 189);
            this.LBL_deviceCalib_paperSize.Name = "LBL_deviceCalib_paperSize";
            this.LBL_deviceCalib_paperSize.Size = new System.Drawing.Size(55, 13);
            this.LBL_deviceCalib_paperSize.TabIndex = 18;
            this.LBL_deviceCalib_paperSize.Text = "PaperSize";
            // 
            // CMB_deviceCalib_paperSize
            // 
            this.CMB_deviceCalib_paperSize.FormattingEnabled = true;
            this.CMB_deviceCalib_paperSize.Location = new System.Drawing.Point(85, 186);
            this.CMB_deviceCalib_paperSize.Name = "CMB_deviceCalib_paperSize";
            this.CMB_deviceCalib_paperSize.Size = new System.Drawing.Size(100, 21);
            this.CMB_deviceCalib_paperSize.TabIndex = 17;
            this.CMB_deviceCalib_paperSize.SelectedIndexChanged += new System.EventHandler(this.CMB_deviceCalib_paperSize_SelectedIndexChanged);
            // 
            // LBL_deviceCalib_dpi
            // 
            this.LBL_deviceCalib_dpi.AutoSize = true;
            this.LBL_deviceCalib_dpi.Location = new System.Drawing.Point(18, 152);
            this.LBL_deviceCalib_dpi.Name = "LBL_deviceCalib_dpi";
            this.LBL_deviceCalib_dpi.Size = new System.Drawing.Size(25, 13);
            this.LBL_deviceCalib_dpi.TabIndex = 16;
            this.LBL_deviceCalib_dpi.Text = "DPI";
            // 
            // NUD_deviceCalib_dpi
            // 
            this.NUD_deviceCalib_dpi.Location = new System.Drawing.Point(85, 150);
            this.NUD_deviceCalib_dpi.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.NUD_deviceCalib_dpi.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_deviceCalib_dpi.Name = "NUD_deviceCalib_dpi";
            this.NUD_deviceCalib_dpi.Size = new System.Drawing.Size(100, 20);
            this.NUD_deviceCalib_dpi.TabIndex = 15;
            this.NUD_deviceCalib_dpi.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.NUD_deviceCalib_dpi.ValueChanged += new System.EventHandler(this.NUD_deviceCalib_dpi_ValueChanged);
            // 
            // NUD_deviceCalib_padding
            // 
            this.NUD_deviceCalib_padding.DecimalPlaces = 2;
            this.NUD_deviceCalib_padding.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.NUD_deviceCalib_padding.Location = new System.Drawing.Point(85, 124);
            this.NUD_deviceCalib_padding.Name = "NUD_deviceCalib_padding";
            this.NUD_deviceCalib_padding.Size = new System.Drawing.Size(100, 20);
            this.NUD_deviceCalib_padding.TabIndex = 14;
            this.NUD_deviceCalib_padding.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.NUD_deviceCalib_padding.ValueChanged += new System.EventHandler(this.NUD_deviceCalib_padding_ValueChanged);
            // 
            // NUD_deviceCalib_sizeHeight
            // 
            this.NUD_deviceCalib_sizeHeight.DecimalPlaces = 2;
            this.NUD_deviceCalib_sizeHeight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.NUD_deviceCalib_sizeHeight.Location = new System.Drawing.Point(85, 98);
            this.NUD_deviceCalib_sizeHeight.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.NUD_deviceCalib_sizeHeight.Name = "NUD_deviceCalib_sizeHeight";
            this.NUD_deviceCalib_sizeHeight.Size = new System.Drawing.Size(100, 20);
            this.NUD_deviceCalib_sizeHeight.TabIndex = 13;
            this.NUD_deviceCalib_sizeHeight.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.NUD_deviceCalib_sizeHeight.ValueChanged += new System.EventHandler(this.NUD_deviceCalib_sizeHeight_ValueChanged);
            // 
            // NUD_deviceCalib_sizeWidth
            // 
            this.NUD_deviceCalib_sizeWidth.DecimalPlaces = 2;
            this.NUD_deviceCalib_sizeWidth.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.NUD_deviceCalib_sizeWidth.Location = new System.Drawing.Point(85, 74);
            this.NUD_deviceCalib_sizeWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.NUD_deviceCalib_sizeWidth.Name = "NUD_deviceCalib_sizeWidth";
            this.NUD_deviceCalib_sizeWidth.Size = new System.Drawing.Size(100, 20);
            this.NUD_deviceCalib_sizeWidth.TabIndex = 12;
            this.NUD_deviceCalib_sizeWidth.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.NUD_deviceCalib_sizeWidth.ValueChanged += new System.EventHandler(this.NUD_deviceCalib_sizeWidth_ValueChanged);
            // 
            // LBL_deviceCalib_padding
            // 
            this.LBL_deviceCalib_padding.AutoSize = true;
            this.LBL_deviceCalib_padding.Location = new System.Drawing.Point(18, 126);
            this.LBL_deviceCalib_padding.Name = "LBL_deviceCalib_padding";
            this.LBL_deviceCalib_padding.Size = new System.Drawing.Size(46, 13);
            this.LBL_deviceCalib_padding.TabIndex = 11;
            this.LBL_deviceCalib_padding.Text = "Padding";
            // 
            // BTN_deviceCalib_print
            // 
            this.BTN_deviceCalib_print.Location = new System.Drawing.Point(110, 283);
            this.BTN_deviceCalib_print.Name = "BTN_deviceCalib_print";
            this.BTN_deviceCalib_print.Size = new System.Drawing.Size(75, 23);
            this.BTN_deviceCalib_print.TabIndex = 9;
            this.BTN_deviceCalib_print.Text = "Print";
            this.BTN_deviceCalib_print.UseVisualStyleBackColor = true;
            this.BTN_deviceCalib_print.Click += new System.EventHandler(this.BTN_deviceCalib_print_Click);
            // 
            // DGV_deviceCalib_tf_numY
            // 
            this.DGV_deviceCalib_tf_numY.Location = new System.Drawing.Point(85, 48);
            this.DGV_deviceCalib_tf_numY.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.DGV_deviceCalib_tf_numY.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.DGV_deviceCalib_tf_numY.Name = "DGV_deviceCalib_tf_numY";
            this.DGV_deviceCalib_tf_numY.Size = new System.Drawing.Size(100, 20);
            this.DGV_deviceCalib_tf_numY.TabIndex = 8;
            this.DGV_deviceCalib_tf_numY.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.DGV_deviceCalib_tf_numY.ValueChanged += new System.EventHandler(this.DGV_deviceCalib_tf_numY_ValueChanged);
            // 
            // DGV_deviceCalib_tf_numX
            // 
            this.DGV_deviceCalib_tf_numX.Location = new System.Drawing.Point(85, 25);
            this.DGV_deviceCalib_tf_numX.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.DGV_deviceCalib_tf_numX.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.DGV_deviceCalib_tf_numX.Name = "DGV_deviceCalib_tf_numX";
            this.DGV_deviceCalib_tf_numX.Size = new System.Drawing.Size(100, 20);
            this.DGV_deviceCalib_tf_numX.TabIndex = 7;
            this.DGV_deviceCalib_tf_numX.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.DGV_deviceCalib_tf_numX.ValueChanged += new System.EventHandler(this.DGV_deviceCalib_tf_numX_ValueChanged);
            // 
            // GB_deviceCalib_calibImages
            // 
            this.GB_deviceCalib_calibImages.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GB_deviceCalib_calibImages.Controls.Add(this.FLP_deviceCalib_calibImages);
            this.GB_deviceCalib_calibImages.Controls.Add(this.BTN_deviceCalib_removeImages);
            this.GB_deviceCalib_calibImages.Controls.Add(this.BTN_deviceCalib_loadCalibImages);
            this.GB_deviceCalib_calibImages.Location = new System.Drawing.Point(418, 12);
            this.GB_deviceCalib_calibImages.Margin = new System.Windows.Forms.Padding(2);
            this.GB_deviceCalib_calibImages.Name = "GB_deviceCalib_calibImages";
            this.GB_deviceCalib_calibImages.Padding = new System.Windows.Forms.Padding(2);
            this.GB_deviceCalib_calibImages.Size = new System.Drawing.Size(462, 312);
            this.GB_deviceCalib_calibImages.TabIndex = 6;
            this.GB_deviceCalib_calibImages.TabStop = false;
            this.GB_deviceCalib_calibImages.Text = "Calibration Images";
            // 
            // FLP_deviceCalib_calibImages
            // 
            this.FLP_deviceCalib_calibImages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FLP_deviceCalib_calibImages.AutoScroll = true;
            this.FLP_deviceCalib_calibImages.Location = new System.Drawing.Point(4, 17);
            this.FLP_deviceCalib_calibImages.Margin = new System.Windows.Forms.Padding(2);
            this.FLP_deviceCalib_calibImages.Name = "FLP_deviceCalib_calibImages";
            this.FLP_deviceCalib_calibImages.Size = new System.Drawing.Size(453, 261);
            this.FLP_deviceCalib_calibImages.TabIndex = 0;
            // 
            // BTN_deviceCalib_removeImages
            // 
            this.BTN_deviceCalib_removeImages.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_deviceCalib_removeImages.Location = new System.Drawing.Point(221, 283);
            this.BTN_deviceCalib_removeImages.Name = "BTN_deviceCalib_removeImages";
            this.BTN_deviceCalib_removeImages.Size = new System.Drawing.Size(149, 23);
            this.BTN_deviceCalib_removeImages.TabIndex = 11;
            this.BTN_deviceCalib_removeImages.Text = "Remove All Images";
            this.BTN_deviceCalib_removeImages.UseVisualStyleBackColor = true;
            this.BTN_deviceCalib_removeImages.Click += new System.EventHandler(this.BTN_deviceCalib_removeImages_Click);
            // 
            // BTN_deviceCalib_loadCalibImages
            // 
            this.BTN_deviceCalib_loadCalibImages.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_deviceCalib_loadCalibImages.Location = new System.Drawing.Point(5, 283);
            this.BTN_deviceCalib_loadCalibImages.Name = "BTN_deviceCalib_loadCalibImages";
            this.BTN_deviceCalib_loadCalibImages.Size = new System.Drawing.Size(149, 23);
            this.BTN_deviceCalib_loadCalibImages.TabIndex = 10;
            this.BTN_deviceCalib_loadCalibImages.Text = "Load Calibration Images";
            this.BTN_deviceCalib_loadCalibImages.UseVisualStyleBackColor = true;
            this.BTN_deviceCalib_loadCalibImages.Click += new System.EventHandler(this.BTN_deviceCalib_loadCalibImages_Click);
            // 
            // FD_deviceCalib_loadCalibImages
            // 
            this.FD_deviceCalib_loadCalibImages.Filter = "Image Files|*.jpg;*.jpeg;*.png;";
            this.FD_deviceCalib_loadCalibImages.Multiselect = true;
            this.FD_deviceCalib_loadCalibImages.Title = "Open image files";
            // 
            // GB_deviceCalib_calibration
            // 
            this.GB_deviceCalib_calibration.Controls.Add(this.LBL_deviceCalib_error);
            this.GB_deviceCalib_calibration.Controls.Add(this.BTN_deviceCalib_save);
            this.GB_deviceCalib_calibration.Controls.Add(this.PB_deviceCalib_cover);
            this.GB_deviceCalib_calibration.Location = new System.Drawing.Point(418, 330);
            this.GB_deviceCalib_calibration.Name = "GB_deviceCalib_calibration";
            this.GB_deviceCalib_calibration.Size = new System.Drawing.Size(376, 206);
            this.GB_deviceCalib_calibration.TabIndex = 13;
            this.GB_deviceCalib_calibration.TabStop = false;
            this.GB_deviceCalib_calibration.Text = "Calibration";
            // 
            // LBL_deviceCalib_error
            // 
            this.LBL_deviceCalib_error.AutoSize = true;
            this.LBL_deviceCalib_error.Location = new System.Drawing.Point(221, 19);
            this.LBL_deviceCalib_error.Name = "LBL_deviceCalib_error";
            this.LBL_deviceCalib_error.Size = new System.Drawing.Size(50, 13);
            this.LBL_deviceCalib_error.TabIndex = 21;
            this.LBL_deviceCalib_error.Text = "Error: 0.0";
            // 
            // BTN_deviceCalib_save
            // 
            this.BTN_deviceCalib_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_deviceCalib_save.Location = new System.Drawing.Point(221, 177);
            this.BTN_deviceCalib_save.Name = "BTN_deviceCalib_save";
            this.BTN_deviceCalib_save.Size = new System.Drawing.Size(149, 23);
            this.BTN_deviceCalib_save.TabIndex = 14;
            this.BTN_deviceCalib_save.Text = "Save calibration";
            this.BTN_deviceCalib_save.UseVisualStyleBackColor = true;
            this.BTN_deviceCalib_save.Click += new System.EventHandler(this.BTN_deviceCalib_save_Click);
            // 
            // PB_deviceCalib_cover
            // 
            this.PB_deviceCalib_cover.Location = new System.Drawing.Point(6, 19);
            this.PB_deviceCalib_cover.Name = "PB_deviceCalib_cover";
            this.PB_deviceCalib_cover.Size = new System.Drawing.Size(209, 181);
            this.PB_deviceCalib_cover.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB_deviceCalib_cover.TabIndex = 13;
            this.PB_deviceCalib_cover.TabStop = false;
            // 
            // GB_deviceCalib_device
            // 
            this.GB_deviceCalib_device.Controls.Add(this.BTN_deviceCalib_capture);
            this.GB_deviceCalib_device.Controls.Add(this.PB_deviceCalib_device);
            this.GB_deviceCalib_device.Location = new System.Drawing.Point(12, 330);
            this.GB_deviceCalib_device.Name = "GB_deviceCalib_device";
            this.GB_deviceCalib_device.Size = new System.Drawing.Size(401, 245);
            this.GB_deviceCalib_device.TabIndex = 14;
            this.GB_deviceCalib_device.TabStop = false;
            this.GB_deviceCalib_device.Text = "Device";
            // 
            // BTN_deviceCalib_capture
            // 
            this.BTN_deviceCalib_capture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_deviceCalib_capture.Location = new System.Drawing.Point(6, 216);
            this.BTN_deviceCalib_capture.Name = "BTN_deviceCalib_capture";
            this.BTN_deviceCalib_capture.Size = new System.Drawing.Size(389, 23);
            this.BTN_deviceCalib_capture.TabIndex = 22;
            this.BTN_deviceCalib_capture.Text = "Capture Calibration Image";
            this.BTN_deviceCalib_capture.UseVisualStyleBackColor = true;
            this.BTN_deviceCalib_capture.Click += new System.EventHandler(this.BTN_deviceCalib_capture_Click);
            // 
            // PB_deviceCalib_device
            // 
            this.PB_deviceCalib_device.Location = new System.Drawing.Point(6, 19);
            this.PB_deviceCalib_device.Name = "PB_deviceCalib_device";
            this.PB_deviceCalib_device.Size = new System.Drawing.Size(389, 191);
            this.PB_deviceCalib_device.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB_deviceCalib_device.TabIndex = 14;
            this.PB_deviceCalib_device.TabStop = false;
            // 
            // FormDeviceCalibration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(886, 587);
            this.Controls.Add(this.GB_deviceCalib_device);
            this.Controls.Add(this.GB_deviceCalib_calibration);
            this.Controls.Add(this.GB_deviceCalib_calibImages);
            this.Controls.Add(this.GB_deviceCalib_pattern);
            this.Name = "FormDeviceCalibration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormDeviceCalibration";
            ((System.ComponentModel.ISupportInitialize)(this.PB_deviceCalib_pattern)).EndInit();
            this.GB_deviceCalib_pattern.ResumeLayout(false);
            this.GB_deviceCalib_pattern.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_deviceCalib_dpi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_deviceCalib_padding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_deviceCalib_sizeHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_deviceCalib_sizeWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_deviceCalib_tf_numY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_deviceCalib_tf_numX)).EndInit();
            this.GB_deviceCalib_calibImages.ResumeLayout(false);
            this.GB_deviceCalib_calibration.ResumeLayout(false);
            this.GB_deviceCalib_calibration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_deviceCalib_cover)).EndInit();
            this.GB_deviceCalib_device.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PB_deviceCalib_device)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox GB_deviceCalib_calibImages;
        private System.Windows.Forms.GroupBox GB_deviceCalib_pattern;
        private System.Windows.Forms.PictureBox PB_deviceCalib_pattern;
        private System.Windows.Forms.Label DGV_deviceCalib_lbl_numX;
        private System.Windows.Forms.Label DGV_deviceCalib_lbl_numY;
        private System.Windows.Forms.Label DGV_deviceCalib_lbl_sizeWidth;
        private System.Windows.Forms.Label DGV_deviceCalib_lbl_sizeHeight;
        private System.Windows.Forms.Button BTN_deviceCalib_print;
        private System.Windows.Forms.NumericUpDown DGV_deviceCalib_tf_numY;
        private System.Windows.Forms.NumericUpDown DGV_deviceCalib_tf_numX;
        private System.Windows.Forms.Label LBL_deviceCalib_padding;
        private System.Windows.Forms.NumericUpDown NUD_deviceCalib_sizeWidth;
        private System.Windows.Forms.NumericUpDown NUD_deviceCalib_sizeHeight;
        private System.Windows.Forms.NumericUpDown NUD_deviceCalib_padding;
        private System.Windows.Forms.Label LBL_deviceCalib_dpi;
        private System.Windows.Forms.NumericUpDown NUD_deviceCalib_dpi;
        private System.Windows.Forms.ComboBox CMB_deviceCalib_layout;
        private System.Windows.Forms.Label LBL_deviceCalib_layout;
        private System.Windows.Forms.Label LBL_deviceCalib_paperSize;
        private System.Windows.Forms.ComboBox CMB_deviceCalib_paperSize;
        private System.Windows.Forms.FlowLayoutPanel FLP_deviceCalib_calibImages;
        private System.Windows.Forms.Button BTN_deviceCalib_loadCalibImages;
        private System.Windows.Forms.OpenFileDialog FD_deviceCalib_loadCalibImages;
        private System.Windows.Forms.Button BTN_deviceCalib_removeImages;
        private System.Windows.Forms.GroupBox GB_deviceCalib_calibration;
        private System.Windows.Forms.GroupBox GB_deviceCalib_device;
        private System.Windows.Forms.PictureBox PB_deviceCalib_cover;
        private System.Windows.Forms.Button BTN_deviceCalib_save;
        private System.Windows.Forms.Label LBL_deviceCalib_error;
        private System.Windows.Forms.PictureBox PB_deviceCalib_device;
        private System.Windows.Forms.Button BTN_deviceCalib_capture;
    }
}
