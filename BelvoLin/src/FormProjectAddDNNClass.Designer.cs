namespace BelvoLin
{
    partial class FormProjectAddDNNClass
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox TB_addDNNClass_name;
        private System.Windows.Forms.Button BTN_addDNNClasses_add;
        private System.Windows.Forms.Button BTN_addDNNClass_cancel;
        private System.Windows.Forms.GroupBox GB_addDNNClass;
        private System.Windows.Forms.NumericUpDown NUD_addDNNClass_classID;
        private System.Windows.Forms.Label LBL_addDNNClass_classID;
        private System.Windows.Forms.Label LBL_addDNNClass_className;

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
            this.TB_addDNNClass_name = new System.Windows.Forms.TextBox();
            this.BTN_addDNNClasses_add = new System.Windows.Forms.Button();
            this.BTN_addDNNClass_cancel = new System.Windows.Forms.Button();
            this.GB_addDNNClass = new System.Windows.Forms.GroupBox();
            this.NUD_addDNNClass_classID = new System.Windows.Forms.NumericUpDown();
            this.LBL_addDNNClass_classID = new System.Windows.Forms.Label();
            this.LBL_addDNNClass_className = new System.Windows.Forms.Label();
            this.GB_addDNNClass.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_addDNNClass_classID)).BeginInit();
            this.SuspendLayout();
            // 
            // TB_addDNNClass_name
            // 
            this.TB_addDNNClass_name.Location = new System.Drawing.Point(154, 37);
            this.TB_addDNNClass_name.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.TB_addDNNClass_name.Name = "TB_addDNNClass_name";
            this.TB_addDNNClass_name.Size = new System.Drawing.Size(426, 31);
            this.TB_addDNNClass_name.TabIndex = 0;
            // 
            // BTN_addDNNClasses_add
            // 
            this.BTN_addDNNClasses_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_addDNNClasses_add.Location = new System.Drawing.Point(481, 163);
            this.BTN_addDNNClasses_add.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.BTN_addDNNClasses_add.Name = "BTN_addDNNClasses_add";
            this.BTN_addDNNClasses_add.Size = new System.Drawing.Size(150, 44);
            this.BTN_addDNNClasses_add.TabIndex = 2;
            this.BTN_addDNNClasses_add.Text = "Add";
            this.BTN_addDNNClasses_add.UseVisualStyleBackColor = true;
            this.BTN_addDNNClasses_add.Click += new System.EventHandler(this.BTN_addDNNClasses_add_Click);
            // 
            // BTN_addDNNClass_cancel
            // 
            this.BTN_addDNNClass_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_addDNNClass_cancel.Location = new System.Drawing.Point(15, 163);
            this.BTN_addDNNClass_cancel.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.BTN_addDNNClass_cancel.Name = "BTN_addDNNClass_cancel";
            this.BTN_addDNNClass_cancel.Size = new System.Drawing.Size(150, 44);
            this.BTN_addDNNClass_cancel.TabIndex = 3;
            this.BTN_addDNNClass_cancel.Text = "Cancel";
            this.BTN_addDNNClass_cancel.UseVisualStyleBackColor = true;
            this.BTN_addDNNClass_cancel.Click += new System.EventHandler(this.BTN_addDNNClass_cancel_Click);
            // 
            // GB_addDNNClass
            // 
            this.GB_addDNNClass.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GB_addDNNClass.Controls.Add(this.NUD_addDNNClass_classID);
            this.GB_addDNNClass.Controls.Add(this.LBL_addDNNClass_classID);
            this.GB_addDNNClass.Controls.Add(this.LBL_addDNNClass_className);
            this.GB_addDNNClass.Controls.Add(this.TB_addDNNClass_name);
            this.GB_addDNNClass.Location = new System.Drawing.Point(14, 15);
            this.GB_addDNNClass.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.GB_addDNNClass.Name = "GB_addDNNClass";
            this.GB_addDNNClass.Padding = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.GB_addDNNClass.Size = new System.Drawing.Size(617, 134);
            this.GB_addDNNClass.TabIndex = 0;
            this.GB_addDNNClass.TabStop = false;
            this.GB_addDNNClass.Text = "Class Information";
            // 
            // NUD_addDNNClass_classID
            // 
            this.NUD_addDNNClass_classID.Location = new System.Drawing.Point(154, 80);
            this.NUD_addDNNClass_classID.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.NUD_addDNNClass_classID.Name = "NUD_addDNNClass_classID";
            this.NUD_addDNNClass_classID.Size = new System.Drawing.Size(240, 31);
            this.NUD_addDNNClass_classID.TabIndex = 3;
            // 
            // LBL_addDNNClass_classID
            // 
            this.LBL_addDNNClass_classID.AutoSize = true;
            this.LBL_addDNNClass_classID.Location = new System.Drawing.Point(12, 82);
            this.LBL_addDNNClass_classID.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.LBL_addDNNClass_classID.Name = "LBL_addDNNClass_classID";
            this.LBL_addDNNClass_classID.Size = new System.Drawing.Size(92, 25);
            this.LBL_addDNNClass_classID.TabIndex = 2;
            this.LBL_addDNNClass_classID.Text = "Class ID";
            // 
            // LBL_addDNNClass_className
            // 
            this.LBL_addDNNClass_className.AutoSize = true;
            this.LBL_addDNNClass_className.Location = new System.Drawing.Point(12, 42);
            this.LBL_addDNNClass_className.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.LBL_addDNNClass_className.Name = "LBL_addDNNClass_className";
            this.LBL_addDNNClass_className.Size = new System.Drawing.Size(128, 25);
            this.LBL_addDNNClass_className.TabIndex = 1;
            this.LBL_addDNNClass_className.Text = "Class Name";
            // 
            // FormProjectAddDNNClass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(646, 222);
            this.Controls.Add(this.BTN_addDNNClass_cancel);
            this.Controls.Add(this.BTN_addDNNClasses_add);
            this.Controls.Add(this.GB_addDNNClass);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAddDNNClass";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add DNN Class";
            this.GB_addDNNClass.ResumeLayout(false);
            this.GB_addDNNClass.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_addDNNClass_classID)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
