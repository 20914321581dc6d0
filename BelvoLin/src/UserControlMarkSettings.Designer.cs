namespace BelvoLin
{
    partial class UserControlMarkSettings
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

        private void InitializeComponent()
        {
            this.LBL_markSettings_header = new System.Windows.Forms.Label();
            this.PNL_markSettings_background = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.CB_marksTab_markType = new System.Windows.Forms.ComboBox();
            this.LBL_marksTab_markForm = new System.Windows.Forms.Label();
            this.LBL_marksTab_markMode = new System.Windows.Forms.Label();
            this.CB_marksTab_dnnClass = new System.Windows.Forms.ComboBox();
            this.LBL_marksTab_dnnClass = new System.Windows.Forms.Label();
            this.CB_marksTab_markMode = new System.Windows.Forms.ComboBox();
            this.BTN_marksTab_classInfo = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.CB_marksTab_assistMode = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.CB_marksTab_addInstant = new System.Windows.Forms.CheckBox();
            this.LBL_marksTab_assistMode = new System.Windows.Forms.Label();
            this.LBL_marksTab_add = new System.Windows.Forms.Label();
            this.PNL_markSettings_background.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LBL_markSettings_header
            // 
            this.LBL_markSettings_header.BackColor = System.Drawing.Color.SteelBlue;
            this.LBL_markSettings_header.Dock = System.Windows.Forms.DockStyle.Top;
            this.LBL_markSettings_header.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_markSettings_header.ForeColor = System.Drawing.Color.White;
            this.LBL_markSettings_header.Location = new System.Drawing.Point(0, 0);
            this.LBL_markSettings_header.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LBL_markSettings_header.Name = "LBL_markSettings_header";
            this.LBL_markSettings_header.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.LBL_markSettings_header.Size = new System.Drawing.Size(624, 50);
            this.LBL_markSettings_header.TabIndex = 7;
            this.LBL_markSettings_header.Text = "Mark Settings";
            this.LBL_markSettings_header.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PNL_markSettings_background
            // 
            this.PNL_markSettings_background.BackColor = System.Drawing.Color.Gainsboro;
            this.PNL_markSettings_background.Controls.Add(this.label1);
            this.PNL_markSettings_background.Controls.Add(this.CB_marksTab_markType);
            this.PNL_markSettings_background.Controls.Add(this.LBL_marksTab_markForm);
            this.PNL_markSettings_background.Controls.Add(this.LBL_marksTab_markMode);
            this.PNL_markSettings_background.Controls.Add(this.CB_marksTab_dnnClass);
            this.PNL_markSettings_background.Controls.Add(this.LBL_marksTab_dnnClass);
            this.PNL_markSettings_background.Controls.Add(this.CB_marksTab_markMode);
            this.PNL_markSettings_background.Controls.Add(this.BTN_marksTab_classInfo);
            this.PNL_markSettings_background.Dock = System.Windows.Forms.DockStyle.Top;
            this.PNL_markSettings_background.Location = new System.Drawing.Point(0, 50);
            this.PNL_markSettings_background.Margin = new System.Windows.Forms.Padding(6);
            this.PNL_markSettings_background.Name = "PNL_markSettings_background";
            this.PNL_markSettings_background.Size = new System.Drawing.Size(624, 250);
            this.PNL_markSettings_background.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Silver;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(10, 10, 10, 10);
            this.label1.Size = new System.Drawing.Size(624, 44);
            this.label1.TabIndex = 16;
            this.label1.Text = "Basic";
            // 
            // CB_marksTab_markType
            // 
            this.CB_marksTab_markType.FormattingEnabled = true;
            this.CB_marksTab_markType.Location = new System.Drawing.Point(154, 52);
            this.CB_marksTab_markType.Margin = new System.Windows.Forms.Padding(6);
            this.CB_marksTab_markType.Name = "CB_marksTab_markType";
            this.CB_marksTab_markType.Size = new System.Drawing.Size(238, 33);
            this.CB_marksTab_markType.TabIndex = 19;
            this.CB_marksTab_markType.TextChanged += new System.EventHandler(this.CB_marksTab_markType_TextChanged);
            // 
            // LBL_marksTab_markForm
            // 
            this.LBL_marksTab_markForm.AutoSize = true;
            this.LBL_marksTab_markForm.Location = new System.Drawing.Point(0, 44);
            this.LBL_marksTab_markForm.Margin = new System.Windows.Forms.Padding(0);
            this.LBL_marksTab_markForm.Name = "LBL_marksTab_markForm";
            this.LBL_marksTab_markForm.Padding = new System.Windows.Forms.Padding(16, 15, 16, 15);
            this.LBL_marksTab_markForm.Size = new System.Drawing.Size(147, 55);
            this.LBL_marksTab_markForm.TabIndex = 14;
            this.LBL_marksTab_markForm.Text = "Mark Form";
            // 
            // LBL_marksTab_markMode
            // 
            this.LBL_marksTab_markMode.AutoSize = true;
            this.LBL_marksTab_markMode.Location = new System.Drawing.Point(0, 100);
            this.LBL_marksTab_markMode.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.LBL_marksTab_markMode.Name = "LBL_marksTab_markMode";
            this.LBL_marksTab_markMode.Padding = new System.Windows.Forms.Padding(16, 15, 16, 15);
            this.LBL_marksTab_markMode.Size = new System.Drawing.Size(152, 55);
            this.LBL_marksTab_markMode.TabIndex = 15;
            this.LBL_marksTab_markMode.Text = "Mark Mode";
            // 
            // CB_marksTab_dnnClass
            // 
            this.CB_marksTab_dnnClass.FormattingEnabled = true;
            this.CB_marksTab_dnnClass.Location = new System.Drawing.Point(154, 162);
            this.CB_marksTab_dnnClass.Margin = new System.Windows.Forms.Padding(6);
            this.CB_marksTab_dnnClass.Name = "CB_marksTab_dnnClass";
            this.CB_marksTab_dnnClass.Size = new System.Drawing.Size(370, 33);
            this.CB_marksTab_dnnClass.TabIndex = 24;
            this.CB_marksTab_dnnClass.TextChanged += new System.EventHandler(this.CB_marksTab_dnnClass_TextChanged);
            // 
            // LBL_marksTab_dnnClass
            // 
            this.LBL_marksTab_dnnClass.AutoSize = true;
            this.LBL_marksTab_dnnClass.Location = new System.Drawing.Point(0, 156);
            this.LBL_marksTab_dnnClass.Margin = new System.Windows.Forms.Padding(0);
            this.LBL_marksTab_dnnClass.Name = "LBL_marksTab_dnnClass";
            this.LBL_marksTab_dnnClass.Padding = new System.Windows.Forms.Padding(16, 15, 16, 15);
            this.LBL_marksTab_dnnClass.Size = new System.Drawing.Size(149, 55);
            this.LBL_marksTab_dnnClass.TabIndex = 17;
            this.LBL_marksTab_dnnClass.Text = "DNN Class";
            // 
            // CB_marksTab_markMode
            // 
            this.CB_marksTab_markMode.FormattingEnabled = true;
            this.CB_marksTab_markMode.Items.AddRange(new object[] {
            "Create",
            "Edit"});
            this.CB_marksTab_markMode.Location = new System.Drawing.Point(154, 108);
            this.CB_marksTab_markMode.Margin = new System.Windows.Forms.Padding(6);
            this.CB_marksTab_markMode.Name = "CB_marksTab_markMode";
            this.CB_marksTab_markMode.Size = new System.Drawing.Size(238, 33);
            this.CB_marksTab_markMode.TabIndex = 20;
            this.CB_marksTab_markMode.Text = "Create";
            this.CB_marksTab_markMode.TextChanged += new System.EventHandler(this.CB_marksTab_markMode_TextChanged);
            // 
            // BTN_marksTab_classInfo
            // 
            this.BTN_marksTab_classInfo.BackColor = System.Drawing.Color.White;
            this.BTN_marksTab_classInfo.Location = new System.Drawing.Point(540, 160);
            this.BTN_marksTab_classInfo.Margin = new System.Windows.Forms.Padding(6);
            this.BTN_marksTab_classInfo.Name = "BTN_marksTab_classInfo";
            this.BTN_marksTab_classInfo.Size = new System.Drawing.Size(44, 42);
            this.BTN_marksTab_classInfo.TabIndex = 22;
            this.BTN_marksTab_classInfo.Text = "?";
            this.BTN_marksTab_classInfo.UseVisualStyleBackColor = false;
            this.BTN_marksTab_classInfo.Click += new System.EventHandler(this.BTN_marksTab_classInfo_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.Controls.Add(this.CB_marksTab_assistMode);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.CB_marksTab_addInstant);
            this.panel1.Controls.Add(this.LBL_marksTab_assistMode);
            this.panel1.Controls.Add(this.LBL_marksTab_add);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 300);
            this.panel1.Margin = new System.Windows.Forms.Padding(6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(624, 168);
            this.panel1.TabIndex = 9;
            // 
            // CB_marksTab_assistMode
            // 
            this.CB_marksTab_assistMode.FormattingEnabled = true;
            this.CB_marksTab_assistMode.Location = new System.Drawing.Point(154, 106);
            this.CB_marksTab_assistMode.Margin = new System.Windows.Forms.Padding(6);
            this.CB_marksTab_assistMode.Name = "CB_marksTab_assistMode";
            this.CB_marksTab_assistMode.Size = new System.Drawing.Size(238, 33);
            this.CB_marksTab_assistMode.TabIndex = 30;
            this.CB_marksTab_assistMode.TextChanged += new System.EventHandler(this.CB_marksTab_assistMode_TextChanged);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Silver;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(10, 10, 10, 10);
            this.label3.Size = new System.Drawing.Size(624, 44);
            this.label3.TabIndex = 31;
            this.label3.Text = "Advance";
            // 
            // CB_marksTab_addInstant
            // 
            this.CB_marksTab_addInstant.AutoSize = true;
            this.CB_marksTab_addInstant.Location = new System.Drawing.Point(154, 60);
            this.CB_marksTab_addInstant.Margin = new System.Windows.Forms.Padding(6);
            this.CB_marksTab_addInstant.Name = "CB_marksTab_addInstant";
            this.CB_marksTab_addInstant.Size = new System.Drawing.Size(124, 29);
            this.CB_marksTab_addInstant.TabIndex = 28;
            this.CB_marksTab_addInstant.Text = "Instantly";
            this.CB_marksTab_addInstant.UseVisualStyleBackColor = true;
            this.CB_marksTab_addInstant.CheckedChanged += new System.EventHandler(this.CB_marksTab_addInstant_CheckedChanged);
            // 
            // LBL_marksTab_assistMode
            // 
            this.LBL_marksTab_assistMode.AutoSize = true;
            this.LBL_marksTab_assistMode.Location = new System.Drawing.Point(0, 100);
            this.LBL_marksTab_assistMode.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.LBL_marksTab_assistMode.Name = "LBL_marksTab_assistMode";
            this.LBL_marksTab_assistMode.Padding = new System.Windows.Forms.Padding(16, 15, 16, 15);
            this.LBL_marksTab_assistMode.Size = new System.Drawing.Size(162, 55);
            this.LBL_marksTab_assistMode.TabIndex = 29;
            this.LBL_marksTab_assistMode.Text = "Assist Mode";
            // 
            // LBL_marksTab_add
            // 
            this.LBL_marksTab_add.AutoSize = true;
            this.LBL_marksTab_add.Location = new System.Drawing.Point(0, 44);
            this.LBL_marksTab_add.Margin = new System.Windows.Forms.Padding(0);
            this.LBL_marksTab_add.Name = "LBL_marksTab_add";
            this.LBL_marksTab_add.Padding = new System.Windows.Forms.Padding(16, 15, 16, 15);
            this.LBL_marksTab_add.Size = new System.Drawing.Size(82, 55);
            this.LBL_marksTab_add.TabIndex = 27;
            this.LBL_marksTab_add.Text = "Add";
            // 
            // UserControlMarkSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.PNL_markSettings_background);
            this.Controls.Add(this.LBL_markSettings_header);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "UserControlMarkSettings";
            this.Size = new System.Drawing.Size(624, 468);
            this.EnabledChanged += new System.EventHandler(this.UserControlMarkSettings_EnabledChanged);
            this.PNL_markSettings_background.ResumeLayout(false);
            this.PNL_markSettings_background.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label LBL_markSettings_header;
        private System.Windows.Forms.Panel PNL_markSettings_background;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CB_marksTab_markType;
        private System.Windows.Forms.Label LBL_marksTab_markForm;
        private System.Windows.Forms.Label LBL_marksTab_markMode;
        private System.Windows.Forms.ComboBox CB_marksTab_dnnClass;
        private System.Windows.Forms.Label LBL_marksTab_dnnClass;
        private System.Windows.Forms.ComboBox CB_marksTab_markMode;
        private System.Windows.Forms.Button BTN_marksTab_classInfo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox CB_marksTab_assistMode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox CB_marksTab_addInstant;
        private System.Windows.Forms.Label LBL_marksTab_assistMode;
        private System.Windows.Forms.Label LBL_marksTab_add;
    }
}
