namespace BelvoLin
{
    partial class UserControlProjectDarknetSettings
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.GB_editDarknet_info = new System.Windows.Forms.GroupBox();
            this.GB_darknetFileNames = new System.Windows.Forms.GroupBox();
            this.LBL_editDarknet_trainfile = new System.Windows.Forms.Label();
            this.LBL_useAbsPathNames = new System.Windows.Forms.Label();
            this.CB_editDarknet_absPathInFile = new System.Windows.Forms.CheckBox();
            this.TB_darknet_classNames = new System.Windows.Forms.TextBox();
            this.TB_editDarknet_trainfile = new System.Windows.Forms.TextBox();
            this.LBL_darknet_classNameFile = new System.Windows.Forms.Label();
            this.LBL_editDarknet_testfile = new System.Windows.Forms.Label();
            this.TB_editDarknet_testfile = new System.Windows.Forms.TextBox();
            this.BTN_editDarknet_darknet_rel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CB_usePretrainedData = new System.Windows.Forms.CheckBox();
            this.CB_editDarknet_weightscopy = new System.Windows.Forms.CheckBox();
            this.BTN_editDarknet_downloadWeights = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.CB_editDarknet_weights = new System.Windows.Forms.ComboBox();
            this.BTN_editDarknet_darknet = new System.Windows.Forms.Button();
            this.TB_editDarknet_darknetPath = new System.Windows.Forms.TextBox();
            this.GB_editDarknet_templates = new System.Windows.Forms.GroupBox();
            this.LBL_editDarknet_net = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.BTN_editDarknet_editTemp = new System.Windows.Forms.Button();
            this.CB_editDarknet_darknetTemp = new System.Windows.Forms.ComboBox();
            this.CB_editDarknet_netTemp = new System.Windows.Forms.ComboBox();
            this.BTN_editDarknet_editNet = new System.Windows.Forms.Button();
            this.LBL_editDarknet_darknetPath = new System.Windows.Forms.Label();
            this.BTN_browseWeights = new System.Windows.Forms.Button();
            this.BTN_weightsSwapPathAbsRel = new System.Windows.Forms.Button();
            this.TB_darknet_weightsBackup = new System.Windows.Forms.TextBox();
            this.LBL_darknet_weightsBackup = new System.Windows.Forms.Label();
            this.LBL_editDarknet_samplePath = new System.Windows.Forms.Label();
            this.TB_editDarknet_samplePath = new System.Windows.Forms.TextBox();
            this.BTN_editDarknet_editSample = new System.Windows.Forms.Button();
            this.BTN_editDarknet_editSample_rel = new System.Windows.Forms.Button();
            this.NUD_editDarknet_testDataPercent = new System.Windows.Forms.NumericUpDown();
            this.LBL_editDarknet_testDataPercent = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.GB_editDarknet_testdata = new System.Windows.Forms.GroupBox();
            this.LBL_editDarknet_testDataSpecial = new System.Windows.Forms.Label();
            this.CB_editDarknet_testDataSpecial = new System.Windows.Forms.CheckBox();
            this.GB_training = new System.Windows.Forms.GroupBox();
            this.BTN_browseDarknetExe = new System.Windows.Forms.Button();
            this.BTN_browseDarknetExeSwitchPath = new System.Windows.Forms.Button();
            this.TB_darknetExe = new System.Windows.Forms.TextBox();
            this.LBL_browseDarknetExe = new System.Windows.Forms.Label();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.GB_darknetPaths = new System.Windows.Forms.GroupBox();
            this.CB_clearWeights = new System.Windows.Forms.CheckBox();
            this.CB_createMAP = new System.Windows.Forms.CheckBox();
            this.LBL_clearWeights = new System.Windows.Forms.Label();
            this.LBL_createMAP = new System.Windows.Forms.Label();
            this.GB_editDarknet_info.SuspendLayout();
            this.GB_darknetFileNames.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.GB_editDarknet_templates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_editDarknet_testDataPercent)).BeginInit();
            this.GB_editDarknet_testdata.SuspendLayout();
            this.GB_training.SuspendLayout();
            this.GB_darknetPaths.SuspendLayout();
            this.SuspendLayout();
            // 
            // GB_editDarknet_info
            // 
            this.GB_editDarknet_info.Controls.Add(this.GB_darknetFileNames);
            this.GB_editDarknet_info.Controls.Add(this.BTN_editDarknet_darknet_rel);
            this.GB_editDarknet_info.Controls.Add(this.groupBox1);
            this.GB_editDarknet_info.Controls.Add(this.BTN_editDarknet_darknet);
            this.GB_editDarknet_info.Controls.Add(this.TB_editDarknet_darknetPath);
            this.GB_editDarknet_info.Controls.Add(this.GB_editDarknet_templates);
            this.GB_editDarknet_info.Controls.Add(this.LBL_editDarknet_darknetPath);
            this.GB_editDarknet_info.Location = new System.Drawing.Point(4, 4);
            this.GB_editDarknet_info.Name = "GB_editDarknet_info";
            this.GB_editDarknet_info.Size = new System.Drawing.Size(396, 412);
            this.GB_editDarknet_info.TabIndex = 0;
            this.GB_editDarknet_info.TabStop = false;
            this.GB_editDarknet_info.Text = "Darknet Information";
            // 
            // GB_darknetFileNames
            // 
            this.GB_darknetFileNames.Controls.Add(this.LBL_editDarknet_trainfile);
            this.GB_darknetFileNames.Controls.Add(this.LBL_useAbsPathNames);
            this.GB_darknetFileNames.Controls.Add(this.CB_editDarknet_absPathInFile);
            this.GB_darknetFileNames.Controls.Add(this.TB_darknet_classNames);
            this.GB_darknetFileNames.Controls.Add(this.TB_editDarknet_trainfile);
            this.GB_darknetFileNames.Controls.Add(this.LBL_darknet_classNameFile);
            this.GB_darknetFileNames.Controls.Add(this.LBL_editDarknet_testfile);
            this.GB_darknetFileNames.Controls.Add(this.TB_editDarknet_testfile);
            this.GB_darknetFileNames.Location = new System.Drawing.Point(10, 57);
            this.GB_darknetFileNames.Name = "GB_darknetFileNames";
            this.GB_darknetFileNames.Size = new System.Drawing.Size(362, 136);
            this.GB_darknetFileNames.TabIndex = 28;
            this.GB_darknetFileNames.TabStop = false;
            this.GB_darknetFileNames.Text = "Filenames";
            // 
            // LBL_editDarknet_trainfile
            // 
            this.LBL_editDarknet_trainfile.AutoSize = true;
            this.LBL_editDarknet_trainfile.Location = new System.Drawing.Point(8, 27);
            this.LBL_editDarknet_trainfile.Name = "LBL_editDarknet_trainfile";
            this.LBL_editDarknet_trainfile.Size = new System.Drawing.Size(44, 13);
            this.LBL_editDarknet_trainfile.TabIndex = 20;
            this.LBL_editDarknet_trainfile.Text = "Trainfile";
            // 
            // LBL_useAbsPathNames
            // 
            this.LBL_useAbsPathNames.AutoSize = true;
            this.LBL_useAbsPathNames.Location = new System.Drawing.Point(8, 111);
            this.LBL_useAbsPathNames.Name = "LBL_useAbsPathNames";
            this.LBL_useAbsPathNames.Size = new System.Drawing.Size(109, 13);
            this.LBL_useAbsPathNames.TabIndex = 25;
            this.LBL_useAbsPathNames.Text = "Absolute Path Names";
            // 
            // CB_editDarknet_absPathInFile
            // 
            this.CB_editDarknet_absPathInFile.AutoSize = true;
            this.CB_editDarknet_absPathInFile.Location = new System.Drawing.Point(123, 110);
            this.CB_editDarknet_absPathInFile.Name = "CB_editDarknet_absPathInFile";
            this.CB_editDarknet_absPathInFile.Size = new System.Drawing.Size(44, 17);
            this.CB_editDarknet_absPathInFile.TabIndex = 24;
            this.CB_editDarknet_absPathInFile.Text = "Yes";
            this.CB_editDarknet_absPathInFile.UseVisualStyleBackColor = true;
            // 
            // TB_darknet_classNames
            // 
            this.TB_darknet_classNames.Location = new System.Drawing.Point(97, 77);
            this.TB_darknet_classNames.Name = "TB_darknet_classNames";
            this.TB_darknet_classNames.Size = new System.Drawing.Size(138, 20);
            this.TB_darknet_classNames.TabIndex = 27;
            // 
            // TB_editDarknet_trainfile
            // 
            this.TB_editDarknet_trainfile.Location = new System.Drawing.Point(97, 24);
            this.TB_editDarknet_trainfile.Name = "TB_editDarknet_trainfile";
            this.TB_editDarknet_trainfile.Size = new System.Drawing.Size(138, 20);
            this.TB_editDarknet_trainfile.TabIndex = 21;
            // 
            // LBL_darknet_classNameFile
            // 
            this.LBL_darknet_classNameFile.AutoSize = true;
            this.LBL_darknet_classNameFile.Location = new System.Drawing.Point(8, 80);
            this.LBL_darknet_classNameFile.Name = "LBL_darknet_classNameFile";
            this.LBL_darknet_classNameFile.Size = new System.Drawing.Size(62, 13);
            this.LBL_darknet_classNameFile.TabIndex = 26;
            this.LBL_darknet_classNameFile.Text = "Classes File";
            // 
            // LBL_editDarknet_testfile
            // 
            this.LBL_editDarknet_testfile.AutoSize = true;
            this.LBL_editDarknet_testfile.Location = new System.Drawing.Point(8, 53);
            this.LBL_editDarknet_testfile.Name = "LBL_editDarknet_testfile";
            this.LBL_editDarknet_testfile.Size = new System.Drawing.Size(41, 13);
            this.LBL_editDarknet_testfile.TabIndex = 22;
            this.LBL_editDarknet_testfile.Text = "Testfile";
            // 
            // TB_editDarknet_testfile
            // 
            this.TB_editDarknet_testfile.Location = new System.Drawing.Point(97, 50);
            this.TB_editDarknet_testfile.Name = "TB_editDarknet_testfile";
            this.TB_editDarknet_testfile.Size = new System.Drawing.Size(138, 20);
            this.TB_editDarknet_testfile.TabIndex = 23;
            // 
            // BTN_editDarknet_darknet_rel
            // 
            this.BTN_editDarknet_darknet_rel.BackgroundImage = global::BelvoLin.Properties.Resources.RelPath;
            this.BTN_editDarknet_darknet_rel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_editDarknet_darknet_rel.Location = new System.Drawing.Point(352, 28);
            this.BTN_editDarknet_darknet_rel.Name = "BTN_editDarknet_darknet_rel";
            this.BTN_editDarknet_darknet_rel.Size = new System.Drawing.Size(23, 23);
            this.BTN_editDarknet_darknet_rel.TabIndex = 18;
            this.BTN_editDarknet_darknet_rel.UseVisualStyleBackColor = true;
            this.BTN_editDarknet_darknet_rel.Click += new System.EventHandler(this.BTN_editDarknet_darknet_rel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.CB_usePretrainedData);
            this.groupBox1.Controls.Add(this.CB_editDarknet_weightscopy);
            this.groupBox1.Controls.Add(this.BTN_editDarknet_downloadWeights);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.CB_editDarknet_weights);
            this.groupBox1.Location = new System.Drawing.Point(12, 288);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(360, 111);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Pretrained Data";
            // 
            // CB_usePretrainedData
            // 
            this.CB_usePretrainedData.AutoSize = true;
            this.CB_usePretrainedData.Checked = true;
            this.CB_usePretrainedData.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_usePretrainedData.Location = new System.Drawing.Point(5, 29);
            this.CB_usePretrainedData.Name = "CB_usePretrainedData";
            this.CB_usePretrainedData.Size = new System.Drawing.Size(122, 17);
            this.CB_usePretrainedData.TabIndex = 23;
            this.CB_usePretrainedData.Text = "Use Pretrained Data";
            this.CB_usePretrainedData.UseVisualStyleBackColor = true;
            this.CB_usePretrainedData.CheckedChanged += new System.EventHandler(this.CB_usePretrainedData_CheckedChanged);
            // 
            // CB_editDarknet_weightscopy
            // 
            this.CB_editDarknet_weightscopy.AutoSize = true;
            this.CB_editDarknet_weightscopy.Location = new System.Drawing.Point(80, 75);
            this.CB_editDarknet_weightscopy.Name = "CB_editDarknet_weightscopy";
            this.CB_editDarknet_weightscopy.Size = new System.Drawing.Size(116, 17);
            this.CB_editDarknet_weightscopy.TabIndex = 22;
            this.CB_editDarknet_weightscopy.Text = "Copy to destination";
            this.CB_editDarknet_weightscopy.UseVisualStyleBackColor = true;
            this.CB_editDarknet_weightscopy.CheckedChanged += new System.EventHandler(this.CB_editDarknet_weightscopy_CheckedChanged);
            // 
            // BTN_editDarknet_downloadWeights
            // 
            this.BTN_editDarknet_downloadWeights.Location = new System.Drawing.Point(256, 50);
            this.BTN_editDarknet_downloadWeights.Name = "BTN_editDarknet_downloadWeights";
            this.BTN_editDarknet_downloadWeights.Size = new System.Drawing.Size(109, 23);
            this.BTN_editDarknet_downloadWeights.TabIndex = 16;
            this.BTN_editDarknet_downloadWeights.Text = "Download";
            this.BTN_editDarknet_downloadWeights.UseVisualStyleBackColor = true;
            this.BTN_editDarknet_downloadWeights.Click += new System.EventHandler(this.BTN_editDarknet_downloadWeights_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Weights";
            // 
            // CB_editDarknet_weights
            // 
            this.CB_editDarknet_weights.FormattingEnabled = true;
            this.CB_editDarknet_weights.Location = new System.Drawing.Point(80, 52);
            this.CB_editDarknet_weights.Name = "CB_editDarknet_weights";
            this.CB_editDarknet_weights.Size = new System.Drawing.Size(172, 21);
            this.CB_editDarknet_weights.TabIndex = 15;
            this.CB_editDarknet_weights.SelectedIndexChanged += new System.EventHandler(this.CB_editDarknet_weights_SelectedIndexChanged);
            // 
            // BTN_editDarknet_darknet
            // 
            this.BTN_editDarknet_darknet.Location = new System.Drawing.Point(271, 28);
            this.BTN_editDarknet_darknet.Name = "BTN_editDarknet_darknet";
            this.BTN_editDarknet_darknet.Size = new System.Drawing.Size(75, 23);
            this.BTN_editDarknet_darknet.TabIndex = 5;
            this.BTN_editDarknet_darknet.Text = "Browse";
            this.BTN_editDarknet_darknet.UseVisualStyleBackColor = true;
            this.BTN_editDarknet_darknet.Click += new System.EventHandler(this.BTN_editDarknet_darknet_Click);
            // 
            // TB_editDarknet_darknetPath
            // 
            this.TB_editDarknet_darknetPath.Location = new System.Drawing.Point(94, 31);
            this.TB_editDarknet_darknetPath.Name = "TB_editDarknet_darknetPath";
            this.TB_editDarknet_darknetPath.Size = new System.Drawing.Size(170, 20);
            this.TB_editDarknet_darknetPath.TabIndex = 4;
            this.TB_editDarknet_darknetPath.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TB_editDarknet_darknetPath_KeyDown);
            this.TB_editDarknet_darknetPath.Leave += new System.EventHandler(this.TB_editDarknet_darknetPath_Leave);
            // 
            // GB_editDarknet_templates
            // 
            this.GB_editDarknet_templates.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GB_editDarknet_templates.Controls.Add(this.LBL_editDarknet_net);
            this.GB_editDarknet_templates.Controls.Add(this.label1);
            this.GB_editDarknet_templates.Controls.Add(this.BTN_editDarknet_editTemp);
            this.GB_editDarknet_templates.Controls.Add(this.CB_editDarknet_darknetTemp);
            this.GB_editDarknet_templates.Controls.Add(this.CB_editDarknet_netTemp);
            this.GB_editDarknet_templates.Controls.Add(this.BTN_editDarknet_editNet);
            this.GB_editDarknet_templates.Location = new System.Drawing.Point(10, 199);
            this.GB_editDarknet_templates.Name = "GB_editDarknet_templates";
            this.GB_editDarknet_templates.Size = new System.Drawing.Size(362, 84);
            this.GB_editDarknet_templates.TabIndex = 1;
            this.GB_editDarknet_templates.TabStop = false;
            this.GB_editDarknet_templates.Text = "Templates";
            // 
            // LBL_editDarknet_net
            // 
            this.LBL_editDarknet_net.AutoSize = true;
            this.LBL_editDarknet_net.Location = new System.Drawing.Point(8, 26);
            this.LBL_editDarknet_net.Name = "LBL_editDarknet_net";
            this.LBL_editDarknet_net.Size = new System.Drawing.Size(98, 13);
            this.LBL_editDarknet_net.TabIndex = 6;
            this.LBL_editDarknet_net.Text = "DNN Net Template";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Darknet Template";
            // 
            // BTN_editDarknet_editTemp
            // 
            this.BTN_editDarknet_editTemp.Location = new System.Drawing.Point(260, 48);
            this.BTN_editDarknet_editTemp.Name = "BTN_editDarknet_editTemp";
            this.BTN_editDarknet_editTemp.Size = new System.Drawing.Size(75, 23);
            this.BTN_editDarknet_editTemp.TabIndex = 11;
            this.BTN_editDarknet_editTemp.Text = "Edit";
            this.BTN_editDarknet_editTemp.UseVisualStyleBackColor = true;
            this.BTN_editDarknet_editTemp.Click += new System.EventHandler(this.BTN_editDarknet_editTemp_Click);
            // 
            // CB_editDarknet_darknetTemp
            // 
            this.CB_editDarknet_darknetTemp.FormattingEnabled = true;
            this.CB_editDarknet_darknetTemp.Location = new System.Drawing.Point(120, 50);
            this.CB_editDarknet_darknetTemp.Name = "CB_editDarknet_darknetTemp";
            this.CB_editDarknet_darknetTemp.Size = new System.Drawing.Size(134, 21);
            this.CB_editDarknet_darknetTemp.TabIndex = 12;
            this.CB_editDarknet_darknetTemp.SelectedIndexChanged += new System.EventHandler(this.CB_editDarknet_darknetTemp_SelectedIndexChanged);
            // 
            // CB_editDarknet_netTemp
            // 
            this.CB_editDarknet_netTemp.FormattingEnabled = true;
            this.CB_editDarknet_netTemp.Location = new System.Drawing.Point(120, 23);
            this.CB_editDarknet_netTemp.Name = "CB_editDarknet_netTemp";
            this.CB_editDarknet_netTemp.Size = new System.Drawing.Size(134, 21);
            this.CB_editDarknet_netTemp.TabIndex = 13;
            this.CB_editDarknet_netTemp.SelectedIndexChanged += new System.EventHandler(this.CB_editDarknet_netTemp_SelectedIndexChanged);
            // 
            // BTN_editDarknet_editNet
            // 
            this.BTN_editDarknet_editNet.Location = new System.Drawing.Point(260, 21);
            this.BTN_editDarknet_editNet.Name = "BTN_editDarknet_editNet";
            this.BTN_editDarknet_editNet.Size = new System.Drawing.Size(75, 23);
            this.BTN_editDarknet_editNet.TabIndex = 14;
            this.BTN_editDarknet_editNet.Text = "Edit";
            this.BTN_editDarknet_editNet.UseVisualStyleBackColor = true;
            this.BTN_editDarknet_editNet.Click += new System.EventHandler(this.BTN_editDarknet_editNet_Click);
            // 
            // LBL_editDarknet_darknetPath
            // 
            this.LBL_editDarknet_darknetPath.AutoSize = true;
            this.LBL_editDarknet_darknetPath.Location = new System.Drawing.Point(6, 33);
            this.LBL_editDarknet_darknetPath.Name = "LBL_editDarknet_darknetPath";
            this.LBL_editDarknet_darknetPath.Size = new System.Drawing.Size(70, 13);
            this.LBL_editDarknet_darknetPath.TabIndex = 3;
            this.LBL_editDarknet_darknetPath.Text = "Darknet Path";
            // 
            // BTN_browseWeights
            // 
            this.BTN_browseWeights.Location = new System.Drawing.Point(272, 52);
            this.BTN_browseWeights.Name = "BTN_browseWeights";
            this.BTN_browseWeights.Size = new System.Drawing.Size(75, 23);
            this.BTN_browseWeights.TabIndex = 30;
            this.BTN_browseWeights.Text = "Browse";
            this.BTN_browseWeights.UseVisualStyleBackColor = true;
            this.BTN_browseWeights.Click += new System.EventHandler(this.BTN_browseWeights_Click);
            // 
            // BTN_weightsSwapPathAbsRel
            // 
            this.BTN_weightsSwapPathAbsRel.BackgroundImage = global::BelvoLin.Properties.Resources.RelPath;
            this.BTN_weightsSwapPathAbsRel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_weightsSwapPathAbsRel.Location = new System.Drawing.Point(353, 52);
            this.BTN_weightsSwapPathAbsRel.Name = "BTN_weightsSwapPathAbsRel";
            this.BTN_weightsSwapPathAbsRel.Size = new System.Drawing.Size(23, 23);
            this.BTN_weightsSwapPathAbsRel.TabIndex = 31;
            this.BTN_weightsSwapPathAbsRel.UseVisualStyleBackColor = true;
            this.BTN_weightsSwapPathAbsRel.Click += new System.EventHandler(this.BTN_weightsSwapPathAbsRel_Click);
            // 
            // TB_darknet_weightsBackup
            // 
            this.TB_darknet_weightsBackup.Location = new System.Drawing.Point(96, 52);
            this.TB_darknet_weightsBackup.Name = "TB_darknet_weightsBackup";
            this.TB_darknet_weightsBackup.Size = new System.Drawing.Size(169, 20);
            this.TB_darknet_weightsBackup.TabIndex = 29;
            // 
            // LBL_darknet_weightsBackup
            // 
            this.LBL_darknet_weightsBackup.AutoSize = true;
            this.LBL_darknet_weightsBackup.Location = new System.Drawing.Point(7, 55);
            this.LBL_darknet_weightsBackup.Name = "LBL_darknet_weightsBackup";
            this.LBL_darknet_weightsBackup.Size = new System.Drawing.Size(86, 13);
            this.LBL_darknet_weightsBackup.TabIndex = 28;
            this.LBL_darknet_weightsBackup.Text = "Weights Backup";
            // 
            // LBL_editDarknet_samplePath
            // 
            this.LBL_editDarknet_samplePath.AutoSize = true;
            this.LBL_editDarknet_samplePath.Location = new System.Drawing.Point(7, 27);
            this.LBL_editDarknet_samplePath.Name = "LBL_editDarknet_samplePath";
            this.LBL_editDarknet_samplePath.Size = new System.Drawing.Size(72, 13);
            this.LBL_editDarknet_samplePath.TabIndex = 0;
            this.LBL_editDarknet_samplePath.Text = "Samples Path";
            // 
            // TB_editDarknet_samplePath
            // 
            this.TB_editDarknet_samplePath.Location = new System.Drawing.Point(95, 22);
            this.TB_editDarknet_samplePath.Name = "TB_editDarknet_samplePath";
            this.TB_editDarknet_samplePath.Size = new System.Drawing.Size(170, 20);
            this.TB_editDarknet_samplePath.TabIndex = 1;
            // 
            // BTN_editDarknet_editSample
            // 
            this.BTN_editDarknet_editSample.Location = new System.Drawing.Point(272, 22);
            this.BTN_editDarknet_editSample.Name = "BTN_editDarknet_editSample";
            this.BTN_editDarknet_editSample.Size = new System.Drawing.Size(75, 23);
            this.BTN_editDarknet_editSample.TabIndex = 2;
            this.BTN_editDarknet_editSample.Text = "Browse";
            this.BTN_editDarknet_editSample.UseVisualStyleBackColor = true;
            this.BTN_editDarknet_editSample.Click += new System.EventHandler(this.BTN_editDarknet_editSample_Click);
            // 
            // BTN_editDarknet_editSample_rel
            // 
            this.BTN_editDarknet_editSample_rel.BackgroundImage = global::BelvoLin.Properties.Resources.RelPath;
            this.BTN_editDarknet_editSample_rel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_editDarknet_editSample_rel.Location = new System.Drawing.Point(352, 22);
            this.BTN_editDarknet_editSample_rel.Name = "BTN_editDarknet_editSample_rel";
            this.BTN_editDarknet_editSample_rel.Size = new System.Drawing.Size(23, 23);
            this.BTN_editDarknet_editSample_rel.TabIndex = 17;
            this.BTN_editDarknet_editSample_rel.UseVisualStyleBackColor = true;
            this.BTN_editDarknet_editSample_rel.Click += new System.EventHandler(this.BTN_editDarknet_editSample_rel_Click);
            // 
            // NUD_editDarknet_testDataPercent
            // 
            this.NUD_editDarknet_testDataPercent.DecimalPlaces = 1;
            this.NUD_editDarknet_testDataPercent.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.NUD_editDarknet_testDataPercent.Location = new System.Drawing.Point(84, 24);
            this.NUD_editDarknet_testDataPercent.Name = "NUD_editDarknet_testDataPercent";
            this.NUD_editDarknet_testDataPercent.Size = new System.Drawing.Size(53, 20);
            this.NUD_editDarknet_testDataPercent.TabIndex = 16;
            this.NUD_editDarknet_testDataPercent.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // LBL_editDarknet_testDataPercent
            // 
            this.LBL_editDarknet_testDataPercent.AutoSize = true;
            this.LBL_editDarknet_testDataPercent.Location = new System.Drawing.Point(8, 26);
            this.LBL_editDarknet_testDataPercent.Name = "LBL_editDarknet_testDataPercent";
            this.LBL_editDarknet_testDataPercent.Size = new System.Drawing.Size(62, 13);
            this.LBL_editDarknet_testDataPercent.TabIndex = 15;
            this.LBL_editDarknet_testDataPercent.Text = "Percentage";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(143, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(15, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "%";
            // 
            // GB_editDarknet_testdata
            // 
            this.GB_editDarknet_testdata.Controls.Add(this.LBL_editDarknet_testDataSpecial);
            this.GB_editDarknet_testdata.Controls.Add(this.CB_editDarknet_testDataSpecial);
            this.GB_editDarknet_testdata.Controls.Add(this.LBL_editDarknet_testDataPercent);
            this.GB_editDarknet_testdata.Controls.Add(this.NUD_editDarknet_testDataPercent);
            this.GB_editDarknet_testdata.Controls.Add(this.label2);
            this.GB_editDarknet_testdata.Location = new System.Drawing.Point(4, 684);
            this.GB_editDarknet_testdata.Name = "GB_editDarknet_testdata";
            this.GB_editDarknet_testdata.Size = new System.Drawing.Size(396, 82);
            this.GB_editDarknet_testdata.TabIndex = 2;
            this.GB_editDarknet_testdata.TabStop = false;
            this.GB_editDarknet_testdata.Text = "Testdata";
            // 
            // LBL_editDarknet_testDataSpecial
            // 
            this.LBL_editDarknet_testDataSpecial.AutoSize = true;
            this.LBL_editDarknet_testDataSpecial.Location = new System.Drawing.Point(8, 51);
            this.LBL_editDarknet_testDataSpecial.Name = "LBL_editDarknet_testDataSpecial";
            this.LBL_editDarknet_testDataSpecial.Size = new System.Drawing.Size(42, 13);
            this.LBL_editDarknet_testDataSpecial.TabIndex = 21;
            this.LBL_editDarknet_testDataSpecial.Text = "Special";
            // 
            // CB_editDarknet_testDataSpecial
            // 
            this.CB_editDarknet_testDataSpecial.AutoSize = true;
            this.CB_editDarknet_testDataSpecial.Location = new System.Drawing.Point(83, 50);
            this.CB_editDarknet_testDataSpecial.Name = "CB_editDarknet_testDataSpecial";
            this.CB_editDarknet_testDataSpecial.Size = new System.Drawing.Size(65, 17);
            this.CB_editDarknet_testDataSpecial.TabIndex = 20;
            this.CB_editDarknet_testDataSpecial.Text = "Enabled";
            this.CB_editDarknet_testDataSpecial.UseVisualStyleBackColor = true;
            // 
            // GB_training
            // 
            this.GB_training.Controls.Add(this.LBL_createMAP);
            this.GB_training.Controls.Add(this.LBL_clearWeights);
            this.GB_training.Controls.Add(this.CB_createMAP);
            this.GB_training.Controls.Add(this.CB_clearWeights);
            this.GB_training.Controls.Add(this.BTN_browseDarknetExe);
            this.GB_training.Controls.Add(this.BTN_browseDarknetExeSwitchPath);
            this.GB_training.Controls.Add(this.TB_darknetExe);
            this.GB_training.Controls.Add(this.LBL_browseDarknetExe);
            this.GB_training.Controls.Add(this.radioButton2);
            this.GB_training.Controls.Add(this.radioButton1);
            this.GB_training.Location = new System.Drawing.Point(6, 521);
            this.GB_training.Name = "GB_training";
            this.GB_training.Padding = new System.Windows.Forms.Padding(2);
            this.GB_training.Size = new System.Drawing.Size(394, 157);
            this.GB_training.TabIndex = 4;
            this.GB_training.TabStop = false;
            this.GB_training.Text = "Training";
            // 
            // BTN_browseDarknetExe
            // 
            this.BTN_browseDarknetExe.Location = new System.Drawing.Point(271, 49);
            this.BTN_browseDarknetExe.Name = "BTN_browseDarknetExe";
            this.BTN_browseDarknetExe.Size = new System.Drawing.Size(75, 23);
            this.BTN_browseDarknetExe.TabIndex = 34;
            this.BTN_browseDarknetExe.Text = "Browse";
            this.BTN_browseDarknetExe.UseVisualStyleBackColor = true;
            this.BTN_browseDarknetExe.Click += new System.EventHandler(this.BTN_browseDarknetExe_Click);
            // 
            // BTN_browseDarknetExeSwitchPath
            // 
            this.BTN_browseDarknetExeSwitchPath.BackgroundImage = global::BelvoLin.Properties.Resources.RelPath;
            this.BTN_browseDarknetExeSwitchPath.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_browseDarknetExeSwitchPath.Location = new System.Drawing.Point(352, 49);
            this.BTN_browseDarknetExeSwitchPath.Name = "BTN_browseDarknetExeSwitchPath";
            this.BTN_browseDarknetExeSwitchPath.Size = new System.Drawing.Size(23, 23);
            this.BTN_browseDarknetExeSwitchPath.TabIndex = 35;
            this.BTN_browseDarknetExeSwitchPath.UseVisualStyleBackColor = true;
            this.BTN_browseDarknetExeSwitchPath.Click += new System.EventHandler(this.BTN_browseDarknetExeSwitchPath_Click);
            // 
            // TB_darknetExe
            // 
            this.TB_darknetExe.Location = new System.Drawing.Point(96, 52);
            this.TB_darknetExe.Name = "TB_darknetExe";
            this.TB_darknetExe.Size = new System.Drawing.Size(169, 20);
            this.TB_darknetExe.TabIndex = 33;
            this.TB_darknetExe.Text = "darknet.exe";
            this.TB_darknetExe.TextChanged += new System.EventHandler(this.TB_darknetExe_TextChanged);
            // 
            // LBL_browseDarknetExe
            // 
            this.LBL_browseDarknetExe.AutoSize = true;
            this.LBL_browseDarknetExe.Location = new System.Drawing.Point(7, 55);
            this.LBL_browseDarknetExe.Name = "LBL_browseDarknetExe";
            this.LBL_browseDarknetExe.Size = new System.Drawing.Size(66, 13);
            this.LBL_browseDarknetExe.TabIndex = 32;
            this.LBL_browseDarknetExe.Text = "Darknet Exe";
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Enabled = false;
            this.radioButton2.Location = new System.Drawing.Point(60, 23);
            this.radioButton2.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(56, 17);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Server";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(10, 23);
            this.radioButton1.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(51, 17);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Local";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // GB_darknetPaths
            // 
            this.GB_darknetPaths.Controls.Add(this.BTN_browseWeights);
            this.GB_darknetPaths.Controls.Add(this.LBL_editDarknet_samplePath);
            this.GB_darknetPaths.Controls.Add(this.BTN_editDarknet_editSample_rel);
            this.GB_darknetPaths.Controls.Add(this.BTN_editDarknet_editSample);
            this.GB_darknetPaths.Controls.Add(this.BTN_weightsSwapPathAbsRel);
            this.GB_darknetPaths.Controls.Add(this.TB_editDarknet_samplePath);
            this.GB_darknetPaths.Controls.Add(this.LBL_darknet_weightsBackup);
            this.GB_darknetPaths.Controls.Add(this.TB_darknet_weightsBackup);
            this.GB_darknetPaths.Location = new System.Drawing.Point(6, 422);
            this.GB_darknetPaths.Name = "GB_darknetPaths";
            this.GB_darknetPaths.Size = new System.Drawing.Size(394, 93);
            this.GB_darknetPaths.TabIndex = 5;
            this.GB_darknetPaths.TabStop = false;
            this.GB_darknetPaths.Text = "Paths";
            // 
            // CB_clearWeights
            // 
            this.CB_clearWeights.AutoSize = true;
            this.CB_clearWeights.Location = new System.Drawing.Point(96, 83);
            this.CB_clearWeights.Name = "CB_clearWeights";
            this.CB_clearWeights.Size = new System.Drawing.Size(44, 17);
            this.CB_clearWeights.TabIndex = 36;
            this.CB_clearWeights.Text = "Yes";
            this.CB_clearWeights.UseVisualStyleBackColor = true;
            this.CB_clearWeights.CheckedChanged += new System.EventHandler(this.CB_clearWeights_CheckedChanged);
            // 
            // CB_createMAP
            // 
            this.CB_createMAP.AutoSize = true;
            this.CB_createMAP.Location = new System.Drawing.Point(96, 112);
            this.CB_createMAP.Name = "CB_createMAP";
            this.CB_createMAP.Size = new System.Drawing.Size(44, 17);
            this.CB_createMAP.TabIndex = 37;
            this.CB_createMAP.Text = "Yes";
            this.CB_createMAP.UseVisualStyleBackColor = true;
            this.CB_createMAP.CheckedChanged += new System.EventHandler(this.CB_createMAP_CheckedChanged);
            // 
            // LBL_clearWeights
            // 
            this.LBL_clearWeights.AutoSize = true;
            this.LBL_clearWeights.Location = new System.Drawing.Point(7, 83);
            this.LBL_clearWeights.Name = "LBL_clearWeights";
            this.LBL_clearWeights.Size = new System.Drawing.Size(73, 13);
            this.LBL_clearWeights.TabIndex = 38;
            this.LBL_clearWeights.Text = "Clear Weights";
            // 
            // LBL_createMAP
            // 
            this.LBL_createMAP.AutoSize = true;
            this.LBL_createMAP.Location = new System.Drawing.Point(8, 112);
            this.LBL_createMAP.Name = "LBL_createMAP";
            this.LBL_createMAP.Size = new System.Drawing.Size(63, 13);
            this.LBL_createMAP.TabIndex = 39;
            this.LBL_createMAP.Text = "Create mAP";
            // 
            // UserControlProjectDarknetSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.GB_darknetPaths);
            this.Controls.Add(this.GB_training);
            this.Controls.Add(this.GB_editDarknet_testdata);
            this.Controls.Add(this.GB_editDarknet_info);
            this.Name = "UserControlProjectDarknetSettings";
            this.Size = new System.Drawing.Size(411, 773);
            this.GB_editDarknet_info.ResumeLayout(false);
            this.GB_editDarknet_info.PerformLayout();
            this.GB_darknetFileNames.ResumeLayout(false);
            this.GB_darknetFileNames.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.GB_editDarknet_templates.ResumeLayout(false);
            this.GB_editDarknet_templates.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_editDarknet_testDataPercent)).EndInit();
            this.GB_editDarknet_testdata.ResumeLayout(false);
            this.GB_editDarknet_testdata.PerformLayout();
            this.GB_training.ResumeLayout(false);
            this.GB_training.PerformLayout();
            this.GB_darknetPaths.ResumeLayout(false);
            this.GB_darknetPaths.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox GB_editDarknet_info;
        private System.Windows.Forms.ComboBox CB_editDarknet_darknetTemp;
        private System.Windows.Forms.Button BTN_editDarknet_editTemp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label LBL_editDarknet_net;
        private System.Windows.Forms.Button BTN_editDarknet_darknet;
        private System.Windows.Forms.TextBox TB_editDarknet_darknetPath;
        private System.Windows.Forms.Label LBL_editDarknet_darknetPath;
        private System.Windows.Forms.Button BTN_editDarknet_editSample;
        private System.Windows.Forms.TextBox TB_editDarknet_samplePath;
        private System.Windows.Forms.Label LBL_editDarknet_samplePath;
        private System.Windows.Forms.Button BTN_editDarknet_editNet;
        private System.Windows.Forms.ComboBox CB_editDarknet_netTemp;
        private System.Windows.Forms.NumericUpDown NUD_editDarknet_testDataPercent;
        private System.Windows.Forms.Label LBL_editDarknet_testDataPercent;
        private System.Windows.Forms.Button BTN_editDarknet_darknet_rel;
        private System.Windows.Forms.Button BTN_editDarknet_editSample_rel;
        private System.Windows.Forms.TextBox TB_editDarknet_testfile;
        private System.Windows.Forms.Label LBL_editDarknet_testfile;
        private System.Windows.Forms.TextBox TB_editDarknet_trainfile;
        private System.Windows.Forms.Label LBL_editDarknet_trainfile;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox GB_editDarknet_templates;
        private System.Windows.Forms.GroupBox GB_editDarknet_testdata;
        private System.Windows.Forms.Label LBL_editDarknet_testDataSpecial;
        private System.Windows.Forms.CheckBox CB_editDarknet_testDataSpecial;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox CB_editDarknet_weights;
        private System.Windows.Forms.Button BTN_editDarknet_downloadWeights;
        private System.Windows.Forms.GroupBox GB_training;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.CheckBox CB_editDarknet_weightscopy;
        private System.Windows.Forms.Label LBL_useAbsPathNames;
        private System.Windows.Forms.CheckBox CB_editDarknet_absPathInFile;
        private System.Windows.Forms.TextBox TB_darknet_classNames;
        private System.Windows.Forms.Label LBL_darknet_classNameFile;
        private System.Windows.Forms.TextBox TB_darknet_weightsBackup;
        private System.Windows.Forms.Label LBL_darknet_weightsBackup;
        private System.Windows.Forms.Button BTN_browseWeights;
        private System.Windows.Forms.Button BTN_weightsSwapPathAbsRel;
        private System.Windows.Forms.Button BTN_browseDarknetExe;
        private System.Windows.Forms.Button BTN_browseDarknetExeSwitchPath;
        private System.Windows.Forms.TextBox TB_darknetExe;
        private System.Windows.Forms.Label LBL_browseDarknetExe;
        private System.Windows.Forms.GroupBox GB_darknetFileNames;
        private System.Windows.Forms.GroupBox GB_darknetPaths;
        private System.Windows.Forms.CheckBox CB_usePretrainedData;
        private System.Windows.Forms.Label LBL_createMAP;
        private System.Windows.Forms.Label LBL_clearWeights;
        private System.Windows.Forms.CheckBox CB_createMAP;
        private System.Windows.Forms.CheckBox CB_clearWeights;
    }
}
