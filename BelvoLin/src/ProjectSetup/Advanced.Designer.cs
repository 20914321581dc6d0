namespace BelvoLin.ProjectSetup
{
    partial class Advanced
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
            this.PNL_mainContent = new System.Windows.Forms.Panel();
            this.TC_advancedTabs = new System.Windows.Forms.TabControl();
            this.TC_POI = new System.Windows.Forms.TabPage();
            this.GB_poiSettings = new System.Windows.Forms.GroupBox();
            this.RB_poiSettings_useAbs = new System.Windows.Forms.RadioButton();
            this.RB_poiSettings_useRel = new System.Windows.Forms.RadioButton();
            this.TB_poiSettings_absYValue = new System.Windows.Forms.TextBox();
            this.TB_poiSettings_absXValue = new System.Windows.Forms.TextBox();
            this.TB_poiSettings_relYValue = new System.Windows.Forms.TextBox();
            this.TB_poiSettings_relXValue = new System.Windows.Forms.TextBox();
            this.LBL_poiSettings_absY = new System.Windows.Forms.Label();
            this.LBL_poiSettings_absX = new System.Windows.Forms.Label();
            this.LBL_poiSettings_relY = new System.Windows.Forms.Label();
            this.LBL_poiSettings_relX = new System.Windows.Forms.Label();
            this.TC_cache = new System.Windows.Forms.TabPage();
            this.GB_renderCache = new System.Windows.Forms.GroupBox();
            this.CB_useRenderCache = new System.Windows.Forms.CheckBox();
            this.GB_cacheSettings_imageCache = new System.Windows.Forms.GroupBox();
            this.BTN_imgCache_clear = new System.Windows.Forms.Button();
            this.NUD_imgCache_bufferSize = new System.Windows.Forms.NumericUpDown();
            this.CB_imgCache_imgQuality = new System.Windows.Forms.ComboBox();
            this.CB_imgCache_imgSize = new System.Windows.Forms.ComboBox();
            this.LBL_imgCache_bufferSize = new System.Windows.Forms.Label();
            this.LBL_imgCache_imgQuality = new System.Windows.Forms.Label();
            this.LBL_imgCache_imgSize = new System.Windows.Forms.Label();
            this.CB_useImageCache = new System.Windows.Forms.CheckBox();
            this.TC_saveSettings = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.BTN_SaveSettings_DeviceDir_rel = new System.Windows.Forms.Button();
            this.BTN_SaveSettings_DeviceDir = new System.Windows.Forms.Button();
            this.TB_SaveSettings_DeviceDir = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.GB_save_saveOptions = new System.Windows.Forms.GroupBox();
            this.ChB_basic_saveOnTrainSetChange = new System.Windows.Forms.CheckBox();
            this.ChB_basic_saveIntervall = new System.Windows.Forms.CheckBox();
            this.TC_advancedTabs.SuspendLayout();
            this.TC_POI.SuspendLayout();
            this.GB_poiSettings.SuspendLayout();
            this.TC_cache.SuspendLayout();
            this.GB_renderCache.SuspendLayout();
            this.GB_cacheSettings_imageCache.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_imgCache_bufferSize)).BeginInit();
            this.TC_saveSettings.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.GB_save_saveOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // PNL_mainContent
            // 
            this.PNL_mainContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_mainContent.Location = new System.Drawing.Point(0, 0);
            this.PNL_mainContent.Name = "PNL_mainContent";
            this.PNL_mainContent.Size = new System.Drawing.Size(516, 568);
            this.PNL_mainContent.TabIndex = 2;
            // 
            // TC_advancedTabs
            // 
            this.TC_advancedTabs.Controls.Add(this.TC_POI);
            this.TC_advancedTabs.Controls.Add(this.TC_cache);
            this.TC_advancedTabs.Controls.Add(this.TC_saveSettings);
            this.TC_advancedTabs.Location = new System.Drawing.Point(3, 3);
            this.TC_advancedTabs.Name = "TC_advancedTabs";
            this.TC_advancedTabs.SelectedIndex = 0;
            this.TC_advancedTabs.Size = new System.Drawing.Size(510, 562);
            this.TC_advancedTabs.TabIndex = 3;
            this.TC_advancedTabs.SelectedIndexChanged += new System.EventHandler(this.TC_advancedTabs_SelectedIndexChanged);
            // 
            // TC_POI
            // 
            this.TC_POI.BackColor = System.Drawing.SystemColors.Control;
            this.TC_POI.Controls.Add(this.GB_poiSettings);
            this.TC_POI.Location = new System.Drawing.Point(4, 22);
            this.TC_POI.Name = "TC_POI";
            this.TC_POI.Padding = new System.Windows.Forms.Padding(3);
            this.TC_POI.Size = new System.Drawing.Size(502, 536);
            this.TC_POI.TabIndex = 0;
            this.TC_POI.Text = "POI";
            // 
            // GB_poiSettings
            // 
            this.GB_poiSettings.Controls.Add(this.RB_poiSettings_useAbs);
            this.GB_poiSettings.Controls.Add(this.RB_poiSettings_useRel);
            this.GB_poiSettings.Controls.Add(this.TB_poiSettings_absYValue);
            this.GB_poiSettings.Controls.Add(this.TB_poiSettings_absXValue);
            this.GB_poiSettings.Controls.Add(this.TB_poiSettings_relYValue);
            this.GB_poiSettings.Controls.Add(this.TB_poiSettings_relXValue);
            this.GB_poiSettings.Controls.Add(this.LBL_poiSettings_absY);
            this.GB_poiSettings.Controls.Add(this.LBL_poiSettings_absX);
            this.GB_poiSettings.Controls.Add(this.LBL_poiSettings_relY);
            this.GB_poiSettings.Controls.Add(this.LBL_poiSettings_relX);
            this.GB_poiSettings.Location = new System.Drawing.Point(6, 6);
            this.GB_poiSettings.Name = "GB_poiSettings";
            this.GB_poiSettings.Size = new System.Drawing.Size(490, 241);
            this.GB_poiSettings.TabIndex = 14;
            this.GB_poiSettings.TabStop = false;
            this.GB_poiSettings.Text = "Default Values";
            // 
            // RB_poiSettings_useAbs
            // 
            this.RB_poiSettings_useAbs.AutoSize = true;
            this.RB_poiSettings_useAbs.Location = new System.Drawing.Point(248, 138);
            this.RB_poiSettings_useAbs.Name = "RB_poiSettings_useAbs";
            this.RB_poiSettings_useAbs.Size = new System.Drawing.Size(93, 17);
            this.RB_poiSettings_useAbs.TabIndex = 9;
            this.RB_poiSettings_useAbs.Text = "Use Absolutes";
            this.RB_poiSettings_useAbs.UseVisualStyleBackColor = true;
            // 
            // RB_poiSettings_useRel
            // 
            this.RB_poiSettings_useRel.AutoSize = true;
            this.RB_poiSettings_useRel.Checked = true;
            this.RB_poiSettings_useRel.Location = new System.Drawing.Point(248, 52);
            this.RB_poiSettings_useRel.Name = "RB_poiSettings_useRel";
            this.RB_poiSettings_useRel.Size = new System.Drawing.Size(91, 17);
            this.RB_poiSettings_useRel.TabIndex = 8;
            this.RB_poiSettings_useRel.TabStop = true;
            this.RB_poiSettings_useRel.Text = "Use Relatives";
            this.RB_poiSettings_useRel.UseVisualStyleBackColor = true;
            this.RB_poiSettings_useRel.CheckedChanged += new System.EventHandler(this.RB_poiSettings_useRel_CheckedChanged);
            // 
            // TB_poiSettings_absYValue
            // 
            this.TB_poiSettings_absYValue.Location = new System.Drawing.Point(84, 167);
            this.TB_poiSettings_absYValue.Name = "TB_poiSettings_absYValue";
            this.TB_poiSettings_absYValue.Size = new System.Drawing.Size(100, 20);
            this.TB_poiSettings_absYValue.TabIndex = 7;
            this.TB_poiSettings_absYValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_poiSettings_absYValue_KeyPress);
            // 
            // TB_poiSettings_absXValue
            // 
            this.TB_poiSettings_absXValue.Location = new System.Drawing.Point(84, 138);
            this.TB_poiSettings_absXValue.Name = "TB_poiSettings_absXValue";
            this.TB_poiSettings_absXValue.Size = new System.Drawing.Size(100, 20);
            this.TB_poiSettings_absXValue.TabIndex = 6;
            this.TB_poiSettings_absXValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_poiSettings_absXValue_KeyPress);
            // 
            // TB_poiSettings_relYValue
            // 
            this.TB_poiSettings_relYValue.Location = new System.Drawing.Point(84, 81);
            this.TB_poiSettings_relYValue.Name = "TB_poiSettings_relYValue";
            this.TB_poiSettings_relYValue.Size = new System.Drawing.Size(100, 20);
            this.TB_poiSettings_relYValue.TabIndex = 5;
            this.TB_poiSettings_relYValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_poiSettings_relYValue_KeyPress);
            // 
            // TB_poiSettings_relXValue
            // 
            this.TB_poiSettings_relXValue.Location = new System.Drawing.Point(84, 52);
            this.TB_poiSettings_relXValue.Name = "TB_poiSettings_relXValue";
            this.TB_poiSettings_relXValue.Size = new System.Drawing.Size(100, 20);
            this.TB_poiSettings_relXValue.TabIndex = 4;
            this.TB_poiSettings_relXValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_poiSettings_relXValue_KeyPress);
            // 
            // LBL_poiSettings_absY
            // 
            this.LBL_poiSettings_absY.AutoSize = true;
            this.LBL_poiSettings_absY.Location = new System.Drawing.Point(6, 158);
            this.LBL_poiSettings_absY.Name = "LBL_poiSettings_absY";
            this.LBL_poiSettings_absY.Padding = new System.Windows.Forms.Padding(8);
            this.LBL_poiSettings_absY.Size = new System.Drawing.Size(74, 29);
            this.LBL_poiSettings_absY.TabIndex = 3;
            this.LBL_poiSettings_absY.Text = "Absolute Y";
            // 
            // LBL_poiSettings_absX
            // 
            this.LBL_poiSettings_absX.AutoSize = true;
            this.LBL_poiSettings_absX.Location = new System.Drawing.Point(6, 129);
            this.LBL_poiSettings_absX.Name = "LBL_poiSettings_absX";
            this.LBL_poiSettings_absX.Padding = new System.Windows.Forms.Padding(8);
            this.LBL_poiSettings_absX.Size = new System.Drawing.Size(74, 29);
            this.LBL_poiSettings_absX.TabIndex = 2;
            this.LBL_poiSettings_absX.Text = "Absolute X";
            // 
            // LBL_poiSettings_relY
            // 
            this.LBL_poiSettings_relY.AutoSize = true;
            this.LBL_poiSettings_relY.Location = new System.Drawing.Point(6, 72);
            this.LBL_poiSettings_relY.Name = "LBL_poiSettings_relY";
            this.LBL_poiSettings_relY.Padding = new System.Windows.Forms.Padding(8);
            this.LBL_poiSettings_relY.Size = new System.Drawing.Size(72, 29);
            this.LBL_poiSettings_relY.TabIndex = 1;
            this.LBL_poiSettings_relY.Text = "Relative Y";
            // 
            // LBL_poiSettings_relX
            // 
            this.LBL_poiSettings_relX.AutoSize = true;
            this.LBL_poiSettings_relX.Location = new System.Drawing.Point(6, 43);
            this.LBL_poiSettings_relX.Name = "LBL_poiSettings_relX";
            this.LBL_poiSettings_relX.Padding = new System.Windows.Forms.Padding(8);
            this.LBL_poiSettings_relX.Size = new System.Drawing.Size(72, 29);
            this.LBL_poiSettings_relX.TabIndex = 0;
            this.LBL_poiSettings_relX.Text = "Relative X";
            // 
            // TC_cache
            // 
            this.TC_cache.BackColor = System.Drawing.SystemColors.Control;
            this.TC_cache.Controls.Add(this.GB_renderCache);
            this.TC_cache.Controls.Add(this.GB_cacheSettings_imageCache);
            this.TC_cache.Location = new System.Drawing.Point(4, 22);
            this.TC_cache.Name = "TC_cache";
            this.TC_cache.Padding = new System.Windows.Forms.Padding(3);
            this.TC_cache.Size = new System.Drawing.Size(502, 536);
            this.TC_cache.TabIndex = 1;
            this.TC_cache.Text = "Cache";
            // 
            // GB_renderCache
            // 
            this.GB_renderCache.Controls.Add(this.CB_useRenderCache);
            this.GB_renderCache.Location = new System.Drawing.Point(6, 184);
            this.GB_renderCache.Name = "GB_renderCache";
            this.GB_renderCache.Size = new System.Drawing.Size(490, 60);
            this.GB_renderCache.TabIndex = 3;
            this.GB_renderCache.TabStop = false;
            this.GB_renderCache.Text = "Render Cache";
            // 
            // CB_useRenderCache
            // 
            this.CB_useRenderCache.AutoSize = true;
            this.CB_useRenderCache.Checked = true;
            this.CB_useRenderCache.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_useRenderCache.Location = new System.Drawing.Point(13, 26);
            this.CB_useRenderCache.Name = "CB_useRenderCache";
            this.CB_useRenderCache.Size = new System.Drawing.Size(117, 17);
            this.CB_useRenderCache.TabIndex = 0;
            this.CB_useRenderCache.Text = "Use Render Cache";
            this.CB_useRenderCache.UseVisualStyleBackColor = true;
            this.CB_useRenderCache.CheckedChanged += new System.EventHandler(this.CB_useRenderCache_CheckedChanged);
            // 
            // GB_cacheSettings_imageCache
            // 
            this.GB_cacheSettings_imageCache.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GB_cacheSettings_imageCache.Controls.Add(this.BTN_imgCache_clear);
            this.GB_cacheSettings_imageCache.Controls.Add(this.NUD_imgCache_bufferSize);
            this.GB_cacheSettings_imageCache.Controls.Add(this.CB_imgCache_imgQuality);
            this.GB_cacheSettings_imageCache.Controls.Add(this.CB_imgCache_imgSize);
            this.GB_cacheSettings_imageCache.Controls.Add(this.LBL_imgCache_bufferSize);
            this.GB_cacheSettings_imageCache.Controls.Add(this.LBL_imgCache_imgQuality);
            this.GB_cacheSettings_imageCache.Controls.Add(this.LBL_imgCache_imgSize);
            this.GB_cacheSettings_imageCache.Controls.Add(this.CB_useImageCache);
            this.GB_cacheSettings_imageCache.Location = new System.Drawing.Point(6, 6);
            this.GB_cacheSettings_imageCache.Name = "GB_cacheSettings_imageCache";
            this.GB_cacheSettings_imageCache.Size = new System.Drawing.Size(490, 172);
            this.GB_cacheSettings_imageCache.TabIndex = 2;
            this.GB_cacheSettings_imageCache.TabStop = false;
            this.GB_cacheSettings_imageCache.Text = "Image Cache";
            // 
            // BTN_imgCache_clear
            // 
            this.BTN_imgCache_clear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_imgCache_clear.Location = new System.Drawing.Point(156, 25);
            this.BTN_imgCache_clear.Name = "BTN_imgCache_clear";
            this.BTN_imgCache_clear.Size = new System.Drawing.Size(120, 23);
            this.BTN_imgCache_clear.TabIndex = 7;
            this.BTN_imgCache_clear.Text = "Clear Cache";
            this.BTN_imgCache_clear.UseVisualStyleBackColor = true;
            this.BTN_imgCache_clear.Click += new System.EventHandler(this.BTN_imgCache_clear_Click);
            // 
            // NUD_imgCache_bufferSize
            // 
            this.NUD_imgCache_bufferSize.Location = new System.Drawing.Point(156, 118);
            this.NUD_imgCache_bufferSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_imgCache_bufferSize.Name = "NUD_imgCache_bufferSize";
            this.NUD_imgCache_bufferSize.Size = new System.Drawing.Size(120, 20);
            this.NUD_imgCache_bufferSize.TabIndex = 6;
            this.NUD_imgCache_bufferSize.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_imgCache_bufferSize.ValueChanged += new System.EventHandler(this.NUD_imgCache_bufferSize_ValueChanged);
            // 
            // CB_imgCache_imgQuality
            // 
            this.CB_imgCache_imgQuality.FormattingEnabled = true;
            this.CB_imgCache_imgQuality.Items.AddRange(new object[] {
            "25%",
            "50%",
            "75%",
            "100%"});
            this.CB_imgCache_imgQuality.Location = new System.Drawing.Point(155, 88);
            this.CB_imgCache_imgQuality.Name = "CB_imgCache_imgQuality";
            this.CB_imgCache_imgQuality.Size = new System.Drawing.Size(121, 21);
            this.CB_imgCache_imgQuality.TabIndex = 5;
            this.CB_imgCache_imgQuality.SelectedIndexChanged += new System.EventHandler(this.CB_imgCache_imgQuality_SelectedIndexChanged);
            // 
            // CB_imgCache_imgSize
            // 
            this.CB_imgCache_imgSize.FormattingEnabled = true;
            this.CB_imgCache_imgSize.Items.AddRange(new object[] {
            "400 px",
            "512 px",
            "1024 px",
            "1536 px",
            "1920 px"});
            this.CB_imgCache_imgSize.Location = new System.Drawing.Point(155, 58);
            this.CB_imgCache_imgSize.Name = "CB_imgCache_imgSize";
            this.CB_imgCache_imgSize.Size = new System.Drawing.Size(121, 21);
            this.CB_imgCache_imgSize.TabIndex = 4;
            this.CB_imgCache_imgSize.SelectedValueChanged += new System.EventHandler(this.CB_imgCache_imgSize_SelectedValueChanged);
            // 
            // LBL_imgCache_bufferSize
            // 
            this.LBL_imgCache_bufferSize.AutoSize = true;
            this.LBL_imgCache_bufferSize.Location = new System.Drawing.Point(3, 112);
            this.LBL_imgCache_bufferSize.Name = "LBL_imgCache_bufferSize";
            this.LBL_imgCache_bufferSize.Padding = new System.Windows.Forms.Padding(8);
            this.LBL_imgCache_bufferSize.Size = new System.Drawing.Size(74, 29);
            this.LBL_imgCache_bufferSize.TabIndex = 3;
            this.LBL_imgCache_bufferSize.Text = "Buffer Size";
            // 
            // LBL_imgCache_imgQuality
            // 
            this.LBL_imgCache_imgQuality.AutoSize = true;
            this.LBL_imgCache_imgQuality.Location = new System.Drawing.Point(3, 83);
            this.LBL_imgCache_imgQuality.Name = "LBL_imgCache_imgQuality";
            this.LBL_imgCache_imgQuality.Padding = new System.Windows.Forms.Padding(8);
            this.LBL_imgCache_imgQuality.Size = new System.Drawing.Size(121, 29);
            this.LBL_imgCache_imgQuality.TabIndex = 2;
            this.LBL_imgCache_imgQuality.Text = "Cache Image Quality";
            // 
            // LBL_imgCache_imgSize
            // 
            this.LBL_imgCache_imgSize.AutoSize = true;
            this.LBL_imgCache_imgSize.Location = new System.Drawing.Point(3, 54);
            this.LBL_imgCache_imgSize.Name = "LBL_imgCache_imgSize";
            this.LBL_imgCache_imgSize.Padding = new System.Windows.Forms.Padding(8);
            this.LBL_imgCache_imgSize.Size = new System.Drawing.Size(109, 29);
            this.LBL_imgCache_imgSize.TabIndex = 1;
            this.LBL_imgCache_imgSize.Text = "Cache Image Size";
            // 
            // CB_useImageCache
            // 
            this.CB_useImageCache.AutoSize = true;
            this.CB_useImageCache.Location = new System.Drawing.Point(13, 29);
            this.CB_useImageCache.Name = "CB_useImageCache";
            this.CB_useImageCache.Size = new System.Drawing.Size(111, 17);
            this.CB_useImageCache.TabIndex = 0;
            this.CB_useImageCache.Text = "Use Image Cache";
            this.CB_useImageCache.UseVisualStyleBackColor = true;
            this.CB_useImageCache.CheckedChanged += new System.EventHandler(this.CB_useImageCache_CheckedChanged);
            // 
            // TC_saveSettings
            // 
            this.TC_saveSettings.BackColor = System.Drawing.SystemColors.Control;
            this.TC_saveSettings.Controls.Add(this.groupBox1);
            this.TC_saveSettings.Controls.Add(this.GB_save_saveOptions);
            this.TC_saveSettings.Location = new System.Drawing.Point(4, 22);
            this.TC_saveSettings.Name = "TC_saveSettings";
            this.TC_saveSettings.Padding = new System.Windows.Forms.Padding(3);
            this.TC_saveSettings.Size = new System.Drawing.Size(502, 536);
            this.TC_saveSettings.TabIndex = 2;
            this.TC_saveSettings.Text = "Save Settings";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.BTN_SaveSettings_DeviceDir_rel);
            this.groupBox1.Controls.Add(this.BTN_SaveSettings_DeviceDir);
            this.groupBox1.Controls.Add(this.TB_SaveSettings_DeviceDir);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(6, 95);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(490, 66);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Device Save Settings";
            // 
            // BTN_SaveSettings_DeviceDir_rel
            // 
            this.BTN_SaveSettings_DeviceDir_rel.BackgroundImage = global::BelvoLin.Properties.Resources.RelPath;
            this.BTN_SaveSettings_DeviceDir_rel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_SaveSettings_DeviceDir_rel.Location = new System.Drawing.Point(450, 26);
            this.BTN_SaveSettings_DeviceDir_rel.Name = "BTN_SaveSettings_DeviceDir_rel";
            this.BTN_SaveSettings_DeviceDir_rel.Size = new System.Drawing.Size(23, 23);
            this.BTN_SaveSettings_DeviceDir_rel.TabIndex = 19;
            this.BTN_SaveSettings_DeviceDir_rel.UseVisualStyleBackColor = true;
            this.BTN_SaveSettings_DeviceDir_rel.Click += new System.EventHandler(this.BTN_SaveSettings_DeviceDir_rel_Click);
            // 
            // BTN_SaveSettings_DeviceDir
            // 
            this.BTN_SaveSettings_DeviceDir.Location = new System.Drawing.Point(369, 26);
            this.BTN_SaveSettings_DeviceDir.Name = "BTN_SaveSettings_DeviceDir";
            this.BTN_SaveSettings_DeviceDir.Size = new System.Drawing.Size(75, 23);
            this.BTN_SaveSettings_DeviceDir.TabIndex = 18;
            this.BTN_SaveSettings_DeviceDir.Text = "Browse";
            this.BTN_SaveSettings_DeviceDir.UseVisualStyleBackColor = true;
            this.BTN_SaveSettings_DeviceDir.Click += new System.EventHandler(this.BTN_SaveSettings_DeviceDir_Click);
            // 
            // TB_SaveSettings_DeviceDir
            // 
            this.TB_SaveSettings_DeviceDir.Location = new System.Drawing.Point(112, 29);
            this.TB_SaveSettings_DeviceDir.Name = "TB_SaveSettings_DeviceDir";
            this.TB_SaveSettings_DeviceDir.Size = new System.Drawing.Size(251, 20);
            this.TB_SaveSettings_DeviceDir.TabIndex = 6;
            this.TB_SaveSettings_DeviceDir.TextChanged += new System.EventHandler(this.TB_SaveSettings_DeviceDir_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 25);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(8);
            this.label1.Size = new System.Drawing.Size(93, 29);
            this.label1.TabIndex = 5;
            this.label1.Text = "Save Directory";
            // 
            // GB_save_saveOptions
            // 
            this.GB_save_saveOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GB_save_saveOptions.Controls.Add(this.ChB_basic_saveOnTrainSetChange);
            this.GB_save_saveOptions.Controls.Add(this.ChB_basic_saveIntervall);
            this.GB_save_saveOptions.Location = new System.Drawing.Point(6, 6);
            this.GB_save_saveOptions.Name = "GB_save_saveOptions";
            this.GB_save_saveOptions.Size = new System.Drawing.Size(490, 83);
            this.GB_save_saveOptions.TabIndex = 10;
            this.GB_save_saveOptions.TabStop = false;
            this.GB_save_saveOptions.Text = "Save Settings";
            // 
            // ChB_basic_saveOnTrainSetChange
            // 
            this.ChB_basic_saveOnTrainSetChange.AutoSize = true;
            this.ChB_basic_saveOnTrainSetChange.Location = new System.Drawing.Point(16, 52);
            this.ChB_basic_saveOnTrainSetChange.Name = "ChB_basic_saveOnTrainSetChange";
            this.ChB_basic_saveOnTrainSetChange.Size = new System.Drawing.Size(167, 17);
            this.ChB_basic_saveOnTrainSetChange.TabIndex = 1;
            this.ChB_basic_saveOnTrainSetChange.Text = "Save after Train Set Changed";
            this.ChB_basic_saveOnTrainSetChange.UseVisualStyleBackColor = true;
            this.ChB_basic_saveOnTrainSetChange.CheckedChanged += new System.EventHandler(this.ChB_basic_saveOnTrainSetChange_CheckedChanged);
            // 
            // ChB_basic_saveIntervall
            // 
            this.ChB_basic_saveIntervall.AutoSize = true;
            this.ChB_basic_saveIntervall.Location = new System.Drawing.Point(16, 29);
            this.ChB_basic_saveIntervall.Name = "ChB_basic_saveIntervall";
            this.ChB_basic_saveIntervall.Size = new System.Drawing.Size(167, 17);
            this.ChB_basic_saveIntervall.TabIndex = 0;
            this.ChB_basic_saveIntervall.Text = "Auto Save once every Minute";
            this.ChB_basic_saveIntervall.UseVisualStyleBackColor = true;
            this.ChB_basic_saveIntervall.CheckedChanged += new System.EventHandler(this.ChB_basic_saveIntervall_CheckedChanged);
            // 
            // Advanced
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TC_advancedTabs);
            this.Controls.Add(this.PNL_mainContent);
            this.Name = "Advanced";
            this.Size = new System.Drawing.Size(516, 568);
            this.TC_advancedTabs.ResumeLayout(false);
            this.TC_POI.ResumeLayout(false);
            this.GB_poiSettings.ResumeLayout(false);
            this.GB_poiSettings.PerformLayout();
            this.TC_cache.ResumeLayout(false);
            this.GB_renderCache.ResumeLayout(false);
            this.GB_renderCache.PerformLayout();
            this.GB_cacheSettings_imageCache.ResumeLayout(false);
            this.GB_cacheSettings_imageCache.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_imgCache_bufferSize)).EndInit();
            this.TC_saveSettings.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.GB_save_saveOptions.ResumeLayout(false);
            this.GB_save_saveOptions.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel PNL_mainContent;
        private System.Windows.Forms.TabControl TC_advancedTabs;
        private System.Windows.Forms.TabPage TC_POI;
        private System.Windows.Forms.GroupBox GB_poiSettings;
        private System.Windows.Forms.RadioButton RB_poiSettings_useAbs;
        private System.Windows.Forms.RadioButton RB_poiSettings_useRel;
        private System.Windows.Forms.TextBox TB_poiSettings_absYValue;
        private System.Windows.Forms.TextBox TB_poiSettings_absXValue;
        private System.Windows.Forms.TextBox TB_poiSettings_relYValue;
        private System.Windows.Forms.TextBox TB_poiSettings_relXValue;
        private System.Windows.Forms.Label LBL_poiSettings_absY;
        private System.Windows.Forms.Label LBL_poiSettings_absX;
        private System.Windows.Forms.Label LBL_poiSettings_relY;
        private System.Windows.Forms.Label LBL_poiSettings_relX;
        private System.Windows.Forms.TabPage TC_cache;
        private System.Windows.Forms.GroupBox GB_renderCache;
        private System.Windows.Forms.CheckBox CB_useRenderCache;
        private System.Windows.Forms.GroupBox GB_cacheSettings_imageCache;
        private System.Windows.Forms.Button BTN_imgCache_clear;
        private System.Windows.Forms.NumericUpDown NUD_imgCache_bufferSize;
        private System.Windows.Forms.ComboBox CB_imgCache_imgQuality;
        private System.Windows.Forms.ComboBox CB_imgCache_imgSize;
        private System.Windows.Forms.Label LBL_imgCache_bufferSize;
        private System.Windows.Forms.Label LBL_imgCache_imgQuality;
        private System.Windows.Forms.Label LBL_imgCache_imgSize;
        private System.Windows.Forms.CheckBox CB_useImageCache;
        private System.Windows.Forms.TabPage TC_saveSettings;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button BTN_SaveSettings_DeviceDir_rel;
        private System.Windows.Forms.Button BTN_SaveSettings_DeviceDir;
        private System.Windows.Forms.TextBox TB_SaveSettings_DeviceDir;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox GB_save_saveOptions;
        private System.Windows.Forms.CheckBox ChB_basic_saveOnTrainSetChange;
        private System.Windows.Forms.CheckBox ChB_basic_saveIntervall;
    }
}
