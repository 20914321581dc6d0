namespace BelvoLin
{
    partial class FormDeviceAddImageSet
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
            this.LBL_deviceAddImageSet_name = new System.Windows.Forms.Label();
            this.TB_deviceAddImageSet_name = new System.Windows.Forms.TextBox();
            this.BTN_deviceAddImageSet_Add = new System.Windows.Forms.Button();
            this.BTN_deviceAddImageSet_Cancle = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LBL_deviceAddImageSet_name
            // 
            this.LBL_deviceAddImageSet_name.AutoSize = true;
            this.LBL_deviceAddImageSet_name.Location = new System.Drawing.Point(12, 19);
            this.LBL_deviceAddImageSet_name.Name = "LBL_deviceAddImageSet_name";
            this.LBL_deviceAddImageSet_name.Size = new System.Drawing.Size(106, 13);
            this.LBL_deviceAddImageSet_name.TabIndex = 0;
            this.LBL_deviceAddImageSet_name.Text = "New ImageSet name";
            // 
            // TB_deviceAddImageSet_name
            // 
            this.TB_deviceAddImageSet_name.Location = new System.Drawing.Point(124, 16);
            this.TB_deviceAddImageSet_name.Name = "TB_deviceAddImageSet_name";
            this.TB_deviceAddImageSet_name.Size = new System.Drawing.Size(226, 20);
            this.TB_deviceAddImageSet_name.TabIndex = 1;
            // 
            // BTN_deviceAddImageSet_Add
            // 
            this.BTN_deviceAddImageSet_Add.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTN_deviceAddImageSet_Add.Location = new System.Drawing.Point(275, 56);
            this.BTN_deviceAddImageSet_Add.Name = "BTN_deviceAddImageSet_Add";
            this.BTN_deviceAddImageSet_Add.Size = new System.Drawing.Size(75, 23);
            this.BTN_deviceAddImageSet_Add.TabIndex = 2;
            this.BTN_deviceAddImageSet_Add.Text = "Add";
            this.BTN_deviceAddImageSet_Add.UseVisualStyleBackColor = true;
            // 
            // BTN_deviceAddImageSet_Cancle
            // 
            this.BTN_deviceAddImageSet_Cancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTN_deviceAddImageSet_Cancle.Location = new System.Drawing.Point(12, 56);
            this.BTN_deviceAddImageSet_Cancle.Name = "BTN_deviceAddImageSet_Cancle";
            this.BTN_deviceAddImageSet_Cancle.Size = new System.Drawing.Size(75, 23);
            this.BTN_deviceAddImageSet_Cancle.TabIndex = 3;
            this.BTN_deviceAddImageSet_Cancle.Text = "Cancle";
            this.BTN_deviceAddImageSet_Cancle.UseVisualStyleBackColor = true;
            // 
            // FormDeviceAddImageSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(362, 91);
            this.ControlBox = false;
            this.Controls.Add(this.BTN_deviceAddImageSet_Cancle);
            this.Controls.Add(this.BTN_deviceAddImageSet_Add);
            this.Controls.Add(this.TB_deviceAddImageSet_name);
            this.Controls.Add(this.LBL_deviceAddImageSet_name);
            this.Name = "FormDeviceAddImageSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add new ImageSet";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label LBL_deviceAddImageSet_name;
        private System.Windows.Forms.TextBox TB_deviceAddImageSet_name;
        private System.Windows.Forms.Button BTN_deviceAddImageSet_Add;
        private System.Windows.Forms.Button BTN_deviceAddImageSet_Cancle;
    }
}
