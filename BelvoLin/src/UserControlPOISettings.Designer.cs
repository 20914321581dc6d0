namespace BelvoLin
{
    partial class UserControlPOISettings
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
            this.LBL_poiSettings_header = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.CB_poiTab_keepDimension = new System.Windows.Forms.CheckBox();
            this.BTN_poiTab_optimize = new System.Windows.Forms.Button();
            this.BTN_poiTab_generate = new System.Windows.Forms.Button();
            this.NUD_poiTab_poiHeight = new System.Windows.Forms.NumericUpDown();
            this.LBL_poiTab_poiHeight = new System.Windows.Forms.Label();
            this.NUD_poiTab_poiWidth = new System.Windows.Forms.NumericUpDown();
            this.LBL_poiTab_poiWidth = new System.Windows.Forms.Label();
            this.NUD_poiTab_poiValue = new System.Windows.Forms.NumericUpDown();
            this.LBL_poiTab_poiValue = new System.Windows.Forms.Label();
            this.CB_poiTaB_poiMode = new System.Windows.Forms.ComboBox();
            this.LBL_poiTab_poiMode = new System.Windows.Forms.Label();
            this.BTN_poiTab_clearPOIs = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_poiTab_poiHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_poiTab_poiWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_poiTab_poiValue)).BeginInit();
            this.SuspendLayout();
            // 
            // LBL_poiSettings_header
            // 
            this.LBL_poiSettings_header.BackColor = System.Drawing.Color.SteelBlue;
            this.LBL_poiSettings_header.Dock = System.Windows.Forms.DockStyle.Top;
            this.LBL_poiSettings_header.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_poiSettings_header.ForeColor = System.Drawing.Color.White;
            this.LBL_poiSettings_header.Location = new System.Drawing.Point(0, 0);
            this.LBL_poiSettings_header.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LBL_poiSettings_header.Name = "LBL_poiSettings_header";
            this.LBL_poiSettings_header.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.LBL_poiSettings_header.Size = new System.Drawing.Size(315, 26);
            this.LBL_poiSettings_header.TabIndex = 8;
            this.LBL_poiSettings_header.Text = "POI Settings";
            this.LBL_poiSettings_header.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.Controls.Add(this.BTN_poiTab_clearPOIs);
            this.panel1.Controls.Add(this.CB_poiTab_keepDimension);
            this.panel1.Controls.Add(this.BTN_poiTab_optimize);
            this.panel1.Controls.Add(this.BTN_poiTab_generate);
            this.panel1.Controls.Add(this.NUD_poiTab_poiHeight);
            this.panel1.Controls.Add(this.LBL_poiTab_poiHeight);
            this.panel1.Controls.Add(this.NUD_poiTab_poiWidth);
            this.panel1.Controls.Add(this.LBL_poiTab_poiWidth);
            this.panel1.Controls.Add(this.NUD_poiTab_poiValue);
            this.panel1.Controls.Add(this.LBL_poiTab_poiValue);
            this.panel1.Controls.Add(this.CB_poiTaB_poiMode);
            this.panel1.Controls.Add(this.LBL_poiTab_poiMode);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 26);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(315, 170);
            this.panel1.TabIndex = 9;
            // 
            // CB_poiTab_keepDimension
            // 
            this.CB_poiTab_keepDimension.AutoSize = true;
            this.CB_poiTab_keepDimension.Location = new System.Drawing.Point(3, 128);
            this.CB_poiTab_keepDimension.Name = "CB_poiTab_keepDimension";
            this.CB_poiTab_keepDimension.Padding = new System.Windows.Forms.Padding(1);
            this.CB_poiTab_keepDimension.Size = new System.Drawing.Size(105, 19);
            this.CB_poiTab_keepDimension.TabIndex = 21;
            this.CB_poiTab_keepDimension.Text = "Keep Dimension";
            this.CB_poiTab_keepDimension.UseVisualStyleBackColor = true;
            this.CB_poiTab_keepDimension.CheckedChanged += new System.EventHandler(this.CB_poiTab_keepDimension_CheckedChanged);
            // 
            // BTN_poiTab_optimize
            // 
            this.BTN_poiTab_optimize.Location = new System.Drawing.Point(209, 28);
            this.BTN_poiTab_optimize.Name = "BTN_poiTab_optimize";
            this.BTN_poiTab_optimize.Padding = new System.Windows.Forms.Padding(1);
            this.BTN_poiTab_optimize.Size = new System.Drawing.Size(75, 24);
            this.BTN_poiTab_optimize.TabIndex = 20;
            this.BTN_poiTab_optimize.Text = "Optimize";
            this.BTN_poiTab_optimize.UseVisualStyleBackColor = true;
            this.BTN_poiTab_optimize.Click += new System.EventHandler(this.BTN_poiTab_optimize_Click);
            // 
            // BTN_poiTab_generate
            // 
            this.BTN_poiTab_generate.Location = new System.Drawing.Point(209, 4);
            this.BTN_poiTab_generate.Name = "BTN_poiTab_generate";
            this.BTN_poiTab_generate.Padding = new System.Windows.Forms.Padding(1);
            this.BTN_poiTab_generate.Size = new System.Drawing.Size(75, 24);
            this.BTN_poiTab_generate.TabIndex = 19;
            this.BTN_poiTab_generate.Text = "Generate";
            this.BTN_poiTab_generate.UseVisualStyleBackColor = true;
            this.BTN_poiTab_generate.Click += new System.EventHandler(this.BTN_poiTab_generate_Click);
            // 
            // NUD_poiTab_poiHeight
            // 
            this.NUD_poiTab_poiHeight.DecimalPlaces = 5;
            this.NUD_poiTab_poiHeight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.NUD_poiTab_poiHeight.Location = new System.Drawing.Point(84, 86);
            this.NUD_poiTab_poiHeight.Name = "NUD_poiTab_poiHeight";
            this.NUD_poiTab_poiHeight.Size = new System.Drawing.Size(121, 20);
            this.NUD_poiTab_poiHeight.TabIndex = 18;
            this.NUD_poiTab_poiHeight.ValueChanged += new System.EventHandler(this.NUD_poiTab_poiHeight_ValueChanged);
            // 
            // LBL_poiTab_poiHeight
            // 
            this.LBL_poiTab_poiHeight.AutoSize = true;
            this.LBL_poiTab_poiHeight.Location = new System.Drawing.Point(0, 80);
            this.LBL_poiTab_poiHeight.Name = "LBL_poiTab_poiHeight";
            this.LBL_poiTab_poiHeight.Padding = new System.Windows.Forms.Padding(8);
            this.LBL_poiTab_poiHeight.Size = new System.Drawing.Size(75, 29);
            this.LBL_poiTab_poiHeight.TabIndex = 17;
            this.LBL_poiTab_poiHeight.Text = "POI Height";
            // 
            // NUD_poiTab_poiWidth
            // 
            this.NUD_poiTab_poiWidth.DecimalPlaces = 5;
            this.NUD_poiTab_poiWidth.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.NUD_poiTab_poiWidth.Location = new System.Drawing.Point(84, 60);
            this.NUD_poiTab_poiWidth.Name = "NUD_poiTab_poiWidth";
            this.NUD_poiTab_poiWidth.Size = new System.Drawing.Size(121, 20);
            this.NUD_poiTab_poiWidth.TabIndex = 16;
            this.NUD_poiTab_poiWidth.ValueChanged += new System.EventHandler(this.NUD_poiTab_poiWidth_ValueChanged);
            // 
            // LBL_poiTab_poiWidth
            // 
            this.LBL_poiTab_poiWidth.AutoSize = true;
            this.LBL_poiTab_poiWidth.Location = new System.Drawing.Point(0, 54);
            this.LBL_poiTab_poiWidth.Name = "LBL_poiTab_poiWidth";
            this.LBL_poiTab_poiWidth.Padding = new System.Windows.Forms.Padding(8);
            this.LBL_poiTab_poiWidth.Size = new System.Drawing.Size(72, 29);
            this.LBL_poiTab_poiWidth.TabIndex = 15;
            this.LBL_poiTab_poiWidth.Text = "POI Width";
            // 
            // NUD_poiTab_poiValue
            // 
            this.NUD_poiTab_poiValue.Location = new System.Drawing.Point(84, 33);
            this.NUD_poiTab_poiValue.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.NUD_poiTab_poiValue.Name = "NUD_poiTab_poiValue";
            this.NUD_poiTab_poiValue.Size = new System.Drawing.Size(121, 20);
            this.NUD_poiTab_poiValue.TabIndex = 14;
            // 
            // LBL_poiTab_poiValue
            // 
            this.LBL_poiTab_poiValue.AutoSize = true;
            this.LBL_poiTab_poiValue.Location = new System.Drawing.Point(0, 25);
            this.LBL_poiTab_poiValue.Name = "LBL_poiTab_poiValue";
            this.LBL_poiTab_poiValue.Padding = new System.Windows.Forms.Padding(8);
            this.LBL_poiTab_poiValue.Size = new System.Drawing.Size(71, 29);
            this.LBL_poiTab_poiValue.TabIndex = 13;
            this.LBL_poiTab_poiValue.Text = "POI Value";
            // 
            // CB_poiTaB_poiMode
            // 
            this.CB_poiTaB_poiMode.FormattingEnabled = true;
            this.CB_poiTaB_poiMode.Location = new System.Drawing.Point(84, 8);
            this.CB_poiTaB_poiMode.Name = "CB_poiTaB_poiMode";
            this.CB_poiTaB_poiMode.Size = new System.Drawing.Size(121, 21);
            this.CB_poiTaB_poiMode.TabIndex = 12;
            this.CB_poiTaB_poiMode.TextChanged += new System.EventHandler(this.CB_poiTaB_poiMode_TextChanged);
            // 
            // LBL_poiTab_poiMode
            // 
            this.LBL_poiTab_poiMode.AutoSize = true;
            this.LBL_poiTab_poiMode.Location = new System.Drawing.Point(0, 0);
            this.LBL_poiTab_poiMode.Name = "LBL_poiTab_poiMode";
            this.LBL_poiTab_poiMode.Padding = new System.Windows.Forms.Padding(8);
            this.LBL_poiTab_poiMode.Size = new System.Drawing.Size(71, 29);
            this.LBL_poiTab_poiMode.TabIndex = 11;
            this.LBL_poiTab_poiMode.Text = "POI Mode";
            // 
            // BTN_poiTab_clearPOIs
            // 
            this.BTN_poiTab_clearPOIs.Location = new System.Drawing.Point(209, 54);
            this.BTN_poiTab_clearPOIs.Name = "BTN_poiTab_clearPOIs";
            this.BTN_poiTab_clearPOIs.Padding = new System.Windows.Forms.Padding(1);
            this.BTN_poiTab_clearPOIs.Size = new System.Drawing.Size(75, 24);
            this.BTN_poiTab_clearPOIs.TabIndex = 22;
            this.BTN_poiTab_clearPOIs.Text = "Clear POIs";
            this.BTN_poiTab_clearPOIs.UseVisualStyleBackColor = true;
            this.BTN_poiTab_clearPOIs.Click += new System.EventHandler(this.BTN_poiTab_clearPOIs_Click);
            // 
            // UserControlPOISettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.LBL_poiSettings_header);
            this.Name = "UserControlPOISettings";
            this.Size = new System.Drawing.Size(315, 199);
            this.EnabledChanged += new System.EventHandler(this.UserControlPOISettings_EnabledChanged);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_poiTab_poiHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_poiTab_poiWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_poiTab_poiValue)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label LBL_poiSettings_header;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox CB_poiTab_keepDimension;
        private System.Windows.Forms.Button BTN_poiTab_optimize;
        private System.Windows.Forms.Button BTN_poiTab_generate;
        private System.Windows.Forms.NumericUpDown NUD_poiTab_poiHeight;
        private System.Windows.Forms.Label LBL_poiTab_poiHeight;
        private System.Windows.Forms.NumericUpDown NUD_poiTab_poiWidth;
        private System.Windows.Forms.Label LBL_poiTab_poiWidth;
        private System.Windows.Forms.NumericUpDown NUD_poiTab_poiValue;
        private System.Windows.Forms.Label LBL_poiTab_poiValue;
        private System.Windows.Forms.ComboBox CB_poiTaB_poiMode;
        private System.Windows.Forms.Label LBL_poiTab_poiMode;
        private System.Windows.Forms.Button BTN_poiTab_clearPOIs;
    }
}
