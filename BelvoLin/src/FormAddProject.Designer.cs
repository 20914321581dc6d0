namespace BelvoLin
{
    partial class FormAddProject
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
            this.BTN_addProject_addProject = new System.Windows.Forms.Button();
            this.BTN_addProject_cancel = new System.Windows.Forms.Button();
            this.TB_addProject_projectName = new System.Windows.Forms.TextBox();
            this.LBL_addProject_projectName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // BTN_addProject_addProject
            // 
            this.BTN_addProject_addProject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_addProject_addProject.Location = new System.Drawing.Point(573, 205);
            this.BTN_addProject_addProject.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.BTN_addProject_addProject.Name = "BTN_addProject_addProject";
            this.BTN_addProject_addProject.Size = new System.Drawing.Size(200, 44);
            this.BTN_addProject_addProject.TabIndex = 1;
            this.BTN_addProject_addProject.Text = "Add project";
            this.BTN_addProject_addProject.UseVisualStyleBackColor = true;
            this.BTN_addProject_addProject.Click += new System.EventHandler(this.BTN_addProject_addProject_Click);
            // 
            // BTN_addProject_cancel
            // 
            this.BTN_addProject_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_addProject_cancel.Location = new System.Drawing.Point(18, 205);
            this.BTN_addProject_cancel.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.BTN_addProject_cancel.Name = "BTN_addProject_cancel";
            this.BTN_addProject_cancel.Size = new System.Drawing.Size(150, 44);
            this.BTN_addProject_cancel.TabIndex = 2;
            this.BTN_addProject_cancel.Text = "Cancel";
            this.BTN_addProject_cancel.UseVisualStyleBackColor = true;
            this.BTN_addProject_cancel.Click += new System.EventHandler(this.BTN_addProject_cancel_Click);
            // 
            // TB_addProject_projectName
            // 
            this.TB_addProject_projectName.Location = new System.Drawing.Point(180, 111);
            this.TB_addProject_projectName.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.TB_addProject_projectName.Name = "TB_addProject_projectName";
            this.TB_addProject_projectName.Size = new System.Drawing.Size(577, 31);
            this.TB_addProject_projectName.TabIndex = 4;
            // 
            // LBL_addProject_projectName
            // 
            this.LBL_addProject_projectName.AutoSize = true;
            this.LBL_addProject_projectName.Location = new System.Drawing.Point(27, 114);
            this.LBL_addProject_projectName.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.LBL_addProject_projectName.Name = "LBL_addProject_projectName";
            this.LBL_addProject_projectName.Size = new System.Drawing.Size(138, 25);
            this.LBL_addProject_projectName.TabIndex = 3;
            this.LBL_addProject_projectName.Text = "Project name";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(13, 14);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(762, 91);
            this.label1.TabIndex = 7;
            this.label1.Text = "Enter a simple name for your new project. After creating you can setup specific project settings.";
            // 
            // FormAddProject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 264);
            this.Controls.Add(this.BTN_addProject_addProject);
            this.Controls.Add(this.TB_addProject_projectName);
            this.Controls.Add(this.LBL_addProject_projectName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BTN_addProject_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAddProject";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add new project";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button BTN_addProject_addProject;
        private System.Windows.Forms.Button BTN_addProject_cancel;
        private System.Windows.Forms.TextBox TB_addProject_projectName;
        private System.Windows.Forms.Label LBL_addProject_projectName;
        private System.Windows.Forms.Label label1;
    }
}
