namespace BelvoLin
{
    partial class FormEditClass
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.GB_editClass_editClass = new System.Windows.Forms.GroupBox();
            this.BTN_editClass_changeExamplePath_rel = new System.Windows.Forms.Button();
            this.TB_editClass_classDescription = new System.Windows.Forms.TextBox();
            this.LBL_editClass_classDescription = new System.Windows.Forms.Label();
            this.BTN_editClass_changeExamplePath = new System.Windows.Forms.Button();
            this.TB_editClass_exampleImagePath = new System.Windows.Forms.TextBox();
            this.LBL_editClass_exampleImagePath = new System.Windows.Forms.Label();
            this.TB_editClass_className = new System.Windows.Forms.TextBox();
            this.LBL_editClass_className = new System.Windows.Forms.Label();
            this.NUD_editClass_classID = new System.Windows.Forms.NumericUpDown();
            this.LBL_editClass_classID = new System.Windows.Forms.Label();
            this.BTN_editClass_apply = new System.Windows.Forms.Button();
            this.BTN_editClass_cancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.BTN_editClass_selectColor = new System.Windows.Forms.Button();
            this.LBL_editClass_color = new System.Windows.Forms.Label();
            this.LBL_editClass_colorField = new System.Windows.Forms.Label();
            this.GB_editClass_editClass.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_editClass_classID)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GB_editClass_editClass
            // 
            this.GB_editClass_editClass.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GB_editClass_editClass.Controls.Add(this.LBL_editClass_colorField);
            this.GB_editClass_editClass.Controls.Add(this.LBL_editClass_color);
            this.GB_editClass_editClass.Controls.Add(this.BTN_editClass_selectColor);
            this.GB_editClass_editClass.Controls.Add(this.BTN_editClass_changeExamplePath_rel);
            this.GB_editClass_editClass.Controls.Add(this.TB_editClass_classDescription);
            this.GB_editClass_editClass.Controls.Add(this.LBL_editClass_classDescription);
            this.GB_editClass_editClass.Controls.Add(this.BTN_editClass_changeExamplePath);
            this.GB_editClass_editClass.Controls.Add(this.TB_editClass_exampleImagePath);
            this.GB_editClass_editClass.Controls.Add(this.LBL_editClass_exampleImagePath);
            this.GB_editClass_editClass.Controls.Add(this.TB_editClass_className);
            this.GB_editClass_editClass.Controls.Add(this.LBL_editClass_className);
            this.GB_editClass_editClass.Location = new System.Drawing.Point(8, 8);
            this.GB_editClass_editClass.Name = "GB_editClass_editClass";
            this.GB_editClass_editClass.Size = new System.Drawing.Size(433, 177);
            this.GB_editClass_editClass.TabIndex = 0;
            this.GB_editClass_editClass.TabStop = false;
            this.GB_editClass_editClass.Text = "Class Information";
            // 
            // BTN_editClass_changeExamplePath_rel
            // 
            this.BTN_editClass_changeExamplePath_rel.BackgroundImage = global::BelvoLin.Properties.Resources.RelPath;
            this.BTN_editClass_changeExamplePath_rel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_editClass_changeExamplePath_rel.Location = new System.Drawing.Point(352, 42);
            this.BTN_editClass_changeExamplePath_rel.Name = "BTN_editClass_changeExamplePath_rel";
            this.BTN_editClass_changeExamplePath_rel.Size = new System.Drawing.Size(23, 23);
            this.BTN_editClass_changeExamplePath_rel.TabIndex = 18;
            this.BTN_editClass_changeExamplePath_rel.UseVisualStyleBackColor = true;
            this.BTN_editClass_changeExamplePath_rel.Click += new System.EventHandler(this.BTN_editClass_changeExamplePath_rel_Click);
            // 
            // TB_editClass_classDescription
            // 
            this.TB_editClass_classDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TB_editClass_classDescription.Location = new System.Drawing.Point(118, 72);
            this.TB_editClass_classDescription.Multiline = true;
            this.TB_editClass_classDescription.Name = "TB_editClass_classDescription";
            this.TB_editClass_classDescription.Size = new System.Drawing.Size(306, 68);
            this.TB_editClass_classDescription.TabIndex = 8;
            // 
            // LBL_editClass_classDescription
            // 
            this.LBL_editClass_classDescription.AutoSize = true;
            this.LBL_editClass_classDescription.Location = new System.Drawing.Point(8, 74);
            this.LBL_editClass_classDescription.Name = "LBL_editClass_classDescription";
            this.LBL_editClass_classDescription.Size = new System.Drawing.Size(88, 13);
            this.LBL_editClass_classDescription.TabIndex = 7;
            this.LBL_editClass_classDescription.Text = "Class Description";
            // 
            // BTN_editClass_changeExamplePath
            // 
            this.BTN_editClass_changeExamplePath.Location = new System.Drawing.Point(271, 42);
            this.BTN_editClass_changeExamplePath.Name = "BTN_editClass_changeExamplePath";
            this.BTN_editClass_changeExamplePath.Size = new System.Drawing.Size(75, 23);
            this.BTN_editClass_changeExamplePath.TabIndex = 4;
            this.BTN_editClass_changeExamplePath.Text = "Browse";
            this.BTN_editClass_changeExamplePath.UseVisualStyleBackColor = true;
            this.BTN_editClass_changeExamplePath.Click += new System.EventHandler(this.BTN_editClass_changeExamplePath_Click);
            // 
            // TB_editClass_exampleImagePath
            // 
            this.TB_editClass_exampleImagePath.Location = new System.Drawing.Point(118, 45);
            this.TB_editClass_exampleImagePath.Name = "TB_editClass_exampleImagePath";
            this.TB_editClass_exampleImagePath.Size = new System.Drawing.Size(149, 20);
            this.TB_editClass_exampleImagePath.TabIndex = 3;
            // 
            // LBL_editClass_exampleImagePath
            // 
            this.LBL_editClass_exampleImagePath.AutoSize = true;
            this.LBL_editClass_exampleImagePath.Location = new System.Drawing.Point(8, 48);
            this.LBL_editClass_exampleImagePath.Name = "LBL_editClass_exampleImagePath";
            this.LBL_editClass_exampleImagePath.Size = new System.Drawing.Size(104, 13);
            this.LBL_editClass_exampleImagePath.TabIndex = 2;
            this.LBL_editClass_exampleImagePath.Text = "Example Image Path";
            // 
            // TB_editClass_className
            // 
            this.TB_editClass_className.Location = new System.Drawing.Point(118, 19);
            this.TB_editClass_className.Name = "TB_editClass_className";
            this.TB_editClass_className.Size = new System.Drawing.Size(149, 20);
            this.TB_editClass_className.TabIndex = 1;
            // 
            // LBL_editClass_className
            // 
            this.LBL_editClass_className.AutoSize = true;
            this.LBL_editClass_className.Location = new System.Drawing.Point(8, 22);
            this.LBL_editClass_className.Name = "LBL_editClass_className";
            this.LBL_editClass_className.Size = new System.Drawing.Size(63, 13);
            this.LBL_editClass_className.TabIndex = 0;
            this.LBL_editClass_className.Text = "Class Name";
            // 
            // NUD_editClass_classID
            // 
            this.NUD_editClass_classID.Location = new System.Drawing.Point(118, 54);
            this.NUD_editClass_classID.Name = "NUD_editClass_classID";
            this.NUD_editClass_classID.Size = new System.Drawing.Size(149, 20);
            this.NUD_editClass_classID.TabIndex = 6;
            // 
            // LBL_editClass_classID
            // 
            this.LBL_editClass_classID.AutoSize = true;
            this.LBL_editClass_classID.Location = new System.Drawing.Point(8, 57);
            this.LBL_editClass_classID.Name = "LBL_editClass_classID";
            this.LBL_editClass_classID.Size = new System.Drawing.Size(46, 13);
            this.LBL_editClass_classID.TabIndex = 5;
            this.LBL_editClass_classID.Text = "Class ID";
            // 
            // BTN_editClass_apply
            // 
            this.BTN_editClass_apply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_editClass_apply.Location = new System.Drawing.Point(366, 279);
            this.BTN_editClass_apply.Name = "BTN_editClass_apply";
            this.BTN_editClass_apply.Size = new System.Drawing.Size(75, 23);
            this.BTN_editClass_apply.TabIndex = 1;
            this.BTN_editClass_apply.Text = "Apply";
            this.BTN_editClass_apply.UseVisualStyleBackColor = true;
            this.BTN_editClass_apply.Click += new System.EventHandler(this.BTN_editClass_apply_Click);
            // 
            // BTN_editClass_cancel
            // 
            this.BTN_editClass_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_editClass_cancel.Location = new System.Drawing.Point(8, 279);
            this.BTN_editClass_cancel.Name = "BTN_editClass_cancel";
            this.BTN_editClass_cancel.Size = new System.Drawing.Size(75, 23);
            this.BTN_editClass_cancel.TabIndex = 2;
            this.BTN_editClass_cancel.Text = "Cancel";
            this.BTN_editClass_cancel.UseVisualStyleBackColor = true;
            this.BTN_editClass_cancel.Click += new System.EventHandler(this.BTN_editClass_cancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.LBL_editClass_classID);
            this.groupBox1.Controls.Add(this.NUD_editClass_classID);
            this.groupBox1.Location = new System.Drawing.Point(8, 190);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(434, 83);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Train Data";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(425, 27);
            this.label1.TabIndex = 7;
            this.label1.Text = "Be careful when chaing the Class ID of a DNN class. The settet class ids in the i" +
    "mages whil no be updated! ";
            // 
            // BTN_editClass_selectColor
            // 
            this.BTN_editClass_selectColor.Location = new System.Drawing.Point(192, 146);
            this.BTN_editClass_selectColor.Name = "BTN_editClass_selectColor";
            this.BTN_editClass_selectColor.Size = new System.Drawing.Size(75, 23);
            this.BTN_editClass_selectColor.TabIndex = 19;
            this.BTN_editClass_selectColor.Text = "Browse";
            this.BTN_editClass_selectColor.UseVisualStyleBackColor = true;
            this.BTN_editClass_selectColor.Click += new System.EventHandler(this.BTN_editClass_selectColor_Click);
            // 
            // LBL_editClass_color
            // 
            this.LBL_editClass_color.AutoSize = true;
            this.LBL_editClass_color.Location = new System.Drawing.Point(8, 151);
            this.LBL_editClass_color.Name = "LBL_editClass_color";
            this.LBL_editClass_color.Size = new System.Drawing.Size(31, 13);
            this.LBL_editClass_color.TabIndex = 20;
            this.LBL_editClass_color.Text = "Color";
            // 
            // LBL_editClass_colorField
            // 
            this.LBL_editClass_colorField.BackColor = System.Drawing.Color.Black;
            this.LBL_editClass_colorField.Location = new System.Drawing.Point(118, 146);
            this.LBL_editClass_colorField.Name = "LBL_editClass_colorField";
            this.LBL_editClass_colorField.Size = new System.Drawing.Size(68, 23);
            this.LBL_editClass_colorField.TabIndex = 21;
            // 
            // FormEditClass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(447, 310);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.BTN_editClass_cancel);
            this.Controls.Add(this.BTN_editClass_apply);
            this.Controls.Add(this.GB_editClass_editClass);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEditClass";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Class";
            this.Load += new System.EventHandler(this.FormEditClass_Load);
            this.GB_editClass_editClass.ResumeLayout(false);
            this.GB_editClass_editClass.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_editClass_classID)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox GB_editClass_editClass;
        private System.Windows.Forms.Button BTN_editClass_apply;
        private System.Windows.Forms.Button BTN_editClass_cancel;
        private System.Windows.Forms.TextBox TB_editClass_className;
        private System.Windows.Forms.Label LBL_editClass_className;
        private System.Windows.Forms.TextBox TB_editClass_exampleImagePath;
        private System.Windows.Forms.Label LBL_editClass_exampleImagePath;
        private System.Windows.Forms.Button BTN_editClass_changeExamplePath;
        private System.Windows.Forms.NumericUpDown NUD_editClass_classID;
        private System.Windows.Forms.Label LBL_editClass_classID;
        private System.Windows.Forms.TextBox TB_editClass_classDescription;
        private System.Windows.Forms.Label LBL_editClass_classDescription;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button BTN_editClass_changeExamplePath_rel;
        private System.Windows.Forms.Button BTN_editClass_selectColor;
        private System.Windows.Forms.Label LBL_editClass_colorField;
        private System.Windows.Forms.Label LBL_editClass_color;
    }
}
