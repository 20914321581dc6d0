namespace BelvoLin.ProjectSetup
{
    partial class Classes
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.GB_projectPref_classes = new System.Windows.Forms.GroupBox();
            this.BTN_addDNNClass = new System.Windows.Forms.Button();
            this.BTN_projectPref_removeClass = new System.Windows.Forms.Button();
            this.LB_projectPref_classes = new System.Windows.Forms.ListBox();
            this.GB_editClass = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.BTN_applyChanges = new System.Windows.Forms.Button();
            this.LBL_editClass_colorField = new System.Windows.Forms.Label();
            this.LBL_editClass_className = new System.Windows.Forms.Label();
            this.LBL_editClass_classID = new System.Windows.Forms.Label();
            this.TB_editClass_exampleImagePath = new System.Windows.Forms.TextBox();
            this.LBL_editClass_exampleImagePath = new System.Windows.Forms.Label();
            this.NUD_editClass_classID = new System.Windows.Forms.NumericUpDown();
            this.BTN_editClass_changeExamplePath = new System.Windows.Forms.Button();
            this.LBL_editClass_color = new System.Windows.Forms.Label();
            this.TB_editClass_className = new System.Windows.Forms.TextBox();
            this.LBL_editClass_classDescription = new System.Windows.Forms.Label();
            this.BTN_editClass_selectColor = new System.Windows.Forms.Button();
            this.TB_editClass_classDescription = new System.Windows.Forms.TextBox();
            this.BTN_editClass_changeExamplePath_rel = new System.Windows.Forms.Button();
            this.GB_projectPref_classes.SuspendLayout();
            this.GB_editClass.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_editClass_classID)).BeginInit();
            this.SuspendLayout();
            // 
            // GB_projectPref_classes
            // 
            this.GB_projectPref_classes.Controls.Add(this.BTN_addDNNClass);
            this.GB_projectPref_classes.Controls.Add(this.BTN_projectPref_removeClass);
            this.GB_projectPref_classes.Controls.Add(this.LB_projectPref_classes);
            this.GB_projectPref_classes.Location = new System.Drawing.Point(13, 13);
            this.GB_projectPref_classes.Name = "GB_projectPref_classes";
            this.GB_projectPref_classes.Size = new System.Drawing.Size(452, 125);
            this.GB_projectPref_classes.TabIndex = 1;
            this.GB_projectPref_classes.TabStop = false;
            this.GB_projectPref_classes.Text = "Classes";
            // 
            // BTN_addDNNClass
            // 
            this.BTN_addDNNClass.Location = new System.Drawing.Point(359, 18);
            this.BTN_addDNNClass.Name = "BTN_addDNNClass";
            this.BTN_addDNNClass.Size = new System.Drawing.Size(84, 23);
            this.BTN_addDNNClass.TabIndex = 4;
            this.BTN_addDNNClass.Text = "Add";
            this.BTN_addDNNClass.UseVisualStyleBackColor = true;
            this.BTN_addDNNClass.Click += new System.EventHandler(this.BTN_addDNNClass_Click);
            // 
            // BTN_projectPref_removeClass
            // 
            this.BTN_projectPref_removeClass.Location = new System.Drawing.Point(359, 47);
            this.BTN_projectPref_removeClass.Name = "BTN_projectPref_removeClass";
            this.BTN_projectPref_removeClass.Size = new System.Drawing.Size(84, 23);
            this.BTN_projectPref_removeClass.TabIndex = 6;
            this.BTN_projectPref_removeClass.Text = "Remove Class";
            this.BTN_projectPref_removeClass.UseVisualStyleBackColor = true;
            this.BTN_projectPref_removeClass.Click += new System.EventHandler(this.BTN_projectPref_removeClass_Click);
            // 
            // LB_projectPref_classes
            // 
            this.LB_projectPref_classes.FormattingEnabled = true;
            this.LB_projectPref_classes.Location = new System.Drawing.Point(10, 18);
            this.LB_projectPref_classes.Name = "LB_projectPref_classes";
            this.LB_projectPref_classes.Size = new System.Drawing.Size(332, 95);
            this.LB_projectPref_classes.TabIndex = 5;
            this.LB_projectPref_classes.SelectedIndexChanged += new System.EventHandler(this.LB_projectPref_classes_SelectedIndexChanged);
            // 
            // GB_editClass
            // 
            this.GB_editClass.Controls.Add(this.label1);
            this.GB_editClass.Controls.Add(this.BTN_applyChanges);
            this.GB_editClass.Controls.Add(this.LBL_editClass_colorField);
            this.GB_editClass.Controls.Add(this.LBL_editClass_className);
            this.GB_editClass.Controls.Add(this.LBL_editClass_classID);
            this.GB_editClass.Controls.Add(this.TB_editClass_exampleImagePath);
            this.GB_editClass.Controls.Add(this.LBL_editClass_exampleImagePath);
            this.GB_editClass.Controls.Add(this.NUD_editClass_classID);
            this.GB_editClass.Controls.Add(this.BTN_editClass_changeExamplePath);
            this.GB_editClass.Controls.Add(this.LBL_editClass_color);
            this.GB_editClass.Controls.Add(this.TB_editClass_className);
            this.GB_editClass.Controls.Add(this.LBL_editClass_classDescription);
            this.GB_editClass.Controls.Add(this.BTN_editClass_selectColor);
            this.GB_editClass.Controls.Add(this.TB_editClass_classDescription);
            this.GB_editClass.Controls.Add(this.BTN_editClass_changeExamplePath_rel);
            this.GB_editClass.Enabled = false;
            this.GB_editClass.Location = new System.Drawing.Point(13, 144);
            this.GB_editClass.Name = "GB_editClass";
            this.GB_editClass.Size = new System.Drawing.Size(452, 294);
            this.GB_editClass.TabIndex = 2;
            this.GB_editClass.TabStop = false;
            this.GB_editClass.Text = "Edit Class";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 191);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(425, 27);
            this.label1.TabIndex = 7;
            this.label1.Text = "Be careful when chaing the Class ID of a DNN class. The settet class ids in the images whil no be updated! ";
            // 
            // BTN_applyChanges
            // 
            this.BTN_applyChanges.Location = new System.Drawing.Point(368, 264);
            this.BTN_applyChanges.Name = "BTN_applyChanges";
            this.BTN_applyChanges.Size = new System.Drawing.Size(75, 23);
            this.BTN_applyChanges.TabIndex = 6;
            this.BTN_applyChanges.Text = "Apply";
            this.BTN_applyChanges.UseVisualStyleBackColor = true;
            this.BTN_applyChanges.Click += new System.EventHandler(this.BTN_applyChanges_Click);
            // 
            // LBL_editClass_colorField
            // 
            this.LBL_editClass_colorField.BackColor = System.Drawing.Color.Black;
            this.LBL_editClass_colorField.Location = new System.Drawing.Point(115, 134);
            this.LBL_editClass_colorField.Name = "LBL_editClass_colorField";
            this.LBL_editClass_colorField.Size = new System.Drawing.Size(68, 23);
            this.LBL_editClass_colorField.TabIndex = 21;
            // 
            // LBL_editClass_className
            // 
            this.LBL_editClass_className.AutoSize = true;
            this.LBL_editClass_className.Location = new System.Drawing.Point(7, 28);
            this.LBL_editClass_className.Name = "LBL_editClass_className";
            this.LBL_editClass_className.Size = new System.Drawing.Size(63, 13);
            this.LBL_editClass_className.TabIndex = 0;
            this.LBL_editClass_className.Text = "Class Name";
            // 
            // LBL_editClass_classID
            // 
            this.LBL_editClass_classID.AutoSize = true;
            this.LBL_editClass_classID.Location = new System.Drawing.Point(8, 229);
            this.LBL_editClass_classID.Name = "LBL_editClass_classID";
            this.LBL_editClass_classID.Size = new System.Drawing.Size(46, 13);
            this.LBL_editClass_classID.TabIndex = 5;
            this.LBL_editClass_classID.Text = "Class ID";
            // 
            // TB_editClass_exampleImagePath
            // 
            this.TB_editClass_exampleImagePath.Location = new System.Drawing.Point(117, 51);
            this.TB_editClass_exampleImagePath.Name = "TB_editClass_exampleImagePath";
            this.TB_editClass_exampleImagePath.Size = new System.Drawing.Size(149, 20);
            this.TB_editClass_exampleImagePath.TabIndex = 3;
            // 
            // LBL_editClass_exampleImagePath
            // 
            this.LBL_editClass_exampleImagePath.AutoSize = true;
            this.LBL_editClass_exampleImagePath.Location = new System.Drawing.Point(7, 54);
            this.LBL_editClass_exampleImagePath.Name = "LBL_editClass_exampleImagePath";
            this.LBL_editClass_exampleImagePath.Size = new System.Drawing.Size(104, 13);
            this.LBL_editClass_exampleImagePath.TabIndex = 2;
            this.LBL_editClass_exampleImagePath.Text = "Example Image Path";
            // 
            // NUD_editClass_classID
            // 
            this.NUD_editClass_classID.Location = new System.Drawing.Point(118, 226);
            this.NUD_editClass_classID.Name = "NUD_editClass_classID";
            this.NUD_editClass_classID.Size = new System.Drawing.Size(149, 20);
            this.NUD_editClass_classID.TabIndex = 6;
            // 
            // BTN_editClass_changeExamplePath
            // 
            this.BTN_editClass_changeExamplePath.Location = new System.Drawing.Point(270, 48);
            this.BTN_editClass_changeExamplePath.Name = "BTN_editClass_changeExamplePath";
            this.BTN_editClass_changeExamplePath.Size = new System.Drawing.Size(75, 23);
            this.BTN_editClass_changeExamplePath.TabIndex = 4;
            this.BTN_editClass_changeExamplePath.Text = "Browse";
            this.BTN_editClass_changeExamplePath.UseVisualStyleBackColor = true;
            this.BTN_editClass_changeExamplePath.Click += new System.EventHandler(this.BTN_editClass_changeExamplePath_Click);
            // 
            // LBL_editClass_color
            // 
            this.LBL_editClass_color.AutoSize = true;
            this.LBL_editClass_color.Location = new System.Drawing.Point(5, 139);
            this.LBL_editClass_color.Name = "LBL_editClass_color";
            this.LBL_editClass_color.Size = new System.Drawing.Size(31, 13);
            this.LBL_editClass_color.TabIndex = 20;
            this.LBL_editClass_color.Text = "Color";
            // 
            // TB_editClass_className
            // 
            this.TB_editClass_className.Location = new System.Drawing.Point(117, 25);
            this.TB_editClass_className.Name = "TB_editClass_className";
            this.TB_editClass_className.Size = new System.Drawing.Size(149, 20);
            this.TB_editClass_className.TabIndex = 1;
            // 
            // LBL_editClass_classDescription
            // 
            this.LBL_editClass_classDescription.AutoSize = true;
            this.LBL_editClass_classDescription.Location = new System.Drawing.Point(7, 80);
            this.LBL_editClass_classDescription.Name = "LBL_editClass_classDescription";
            this.LBL_editClass_classDescription.Size = new System.Drawing.Size(88, 13);
            this.LBL_editClass_classDescription.TabIndex = 7;
            this.LBL_editClass_classDescription.Text = "Class Description";
            // 
            // BTN_editClass_selectColor
            // 
            this.BTN_editClass_selectColor.Location = new System.Drawing.Point(189, 134);
            this.BTN_editClass_selectColor.Name = "BTN_editClass_selectColor";
            this.BTN_editClass_selectColor.Size = new System.Drawing.Size(75, 23);
            this.BTN_editClass_selectColor.TabIndex = 19;
            this.BTN_editClass_selectColor.Text = "Browse";
            this.BTN_editClass_selectColor.UseVisualStyleBackColor = true;
            this.BTN_editClass_selectColor.Click += new System.EventHandler(this.BTN_editClass_selectColor_Click);
            // 
            // TB_editClass_classDescription
            // 
            this.TB_editClass_classDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TB_editClass_classDescription.Location = new System.Drawing.Point(117, 78);
            this.TB_editClass_classDescription.Multiline = true;
            this.TB_editClass_classDescription.Name = "TB_editClass_classDescription";
            this.TB_editClass_classDescription.Size = new System.Drawing.Size(257, 47);
            this.TB_editClass_classDescription.TabIndex = 8;
            // 
            // BTN_editClass_changeExamplePath_rel
            // 
            this.BTN_editClass_changeExamplePath_rel.BackgroundImage = global::BelvoLin.Properties.Resources.RelPath;
            this.BTN_editClass_changeExamplePath_rel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_editClass_changeExamplePath_rel.Location = new System.Drawing.Point(351, 48);
            this.BTN_editClass_changeExamplePath_rel.Name = "BTN_editClass_changeExamplePath_rel";
            this.BTN_editClass_changeExamplePath_rel.Size = new System.Drawing.Size(23, 23);
            this.BTN_editClass_changeExamplePath_rel.TabIndex = 18;
            this.BTN_editClass_changeExamplePath_rel.UseVisualStyleBackColor = true;
            this.BTN_editClass_changeExamplePath_rel.Click += new System.EventHandler(this.BTN_editClass_changeExamplePath_rel_Click);
            // 
            // Classes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GB_editClass);
            this.Controls.Add(this.GB_projectPref_classes);
            this.Name = "Classes";
            this.Size = new System.Drawing.Size(480, 521);
            this.Load += new System.EventHandler(this.Classes_Load);
            this.GB_projectPref_classes.ResumeLayout(false);
            this.GB_editClass.ResumeLayout(false);
            this.GB_editClass.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_editClass_classID)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox GB_projectPref_classes;
        private System.Windows.Forms.Button BTN_projectPref_removeClass;
        private System.Windows.Forms.ListBox LB_projectPref_classes;
        private System.Windows.Forms.GroupBox GB_editClass;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label LBL_editClass_classID;
        private System.Windows.Forms.NumericUpDown NUD_editClass_classID;
        private System.Windows.Forms.Label LBL_editClass_colorField;
        private System.Windows.Forms.Label LBL_editClass_color;
        private System.Windows.Forms.Button BTN_editClass_selectColor;
        private System.Windows.Forms.Button BTN_editClass_changeExamplePath_rel;
        private System.Windows.Forms.TextBox TB_editClass_classDescription;
        private System.Windows.Forms.Label LBL_editClass_classDescription;
        private System.Windows.Forms.Button BTN_editClass_changeExamplePath;
        private System.Windows.Forms.TextBox TB_editClass_exampleImagePath;
        private System.Windows.Forms.Label LBL_editClass_exampleImagePath;
        private System.Windows.Forms.TextBox TB_editClass_className;
        private System.Windows.Forms.Label LBL_editClass_className;
        private System.Windows.Forms.Button BTN_addDNNClass;
        private System.Windows.Forms.Button BTN_applyChanges;
    }
}
