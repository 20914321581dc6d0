namespace BelvoLin
{
    partial class FormActivateLicence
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
            this.GB_licenceDetails = new System.Windows.Forms.GroupBox();
            this.LBL_activationResult = new System.Windows.Forms.Label();
            this.BTN_activeLicence = new System.Windows.Forms.Button();
            this.TB_licenceKey = new System.Windows.Forms.TextBox();
            this.LBL_licenceKey = new System.Windows.Forms.Label();
            this.GB_licenceDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // GB_licenceDetails
            // 
            this.GB_licenceDetails.Controls.Add(this.LBL_activationResult);
            this.GB_licenceDetails.Controls.Add(this.BTN_activeLicence);
            this.GB_licenceDetails.Controls.Add(this.TB_licenceKey);
            this.GB_licenceDetails.Controls.Add(this.LBL_licenceKey);
            this.GB_licenceDetails.Location = new System.Drawing.Point(12, 12);
            this.GB_licenceDetails.Name = "GB_licenceDetails";
            this.GB_licenceDetails.Size = new System.Drawing.Size(304, 145);
            this.GB_licenceDetails.TabIndex = 0;
            this.GB_licenceDetails.TabStop = false;
            this.GB_licenceDetails.Text = "Licence Details";
            // 
            // LBL_activationResult
            // 
            this.LBL_activationResult.Location = new System.Drawing.Point(9, 87);
            this.LBL_activationResult.Name = "LBL_activationResult";
            this.LBL_activationResult.Size = new System.Drawing.Size(177, 23);
            this.LBL_activationResult.TabIndex = 3;
            this.LBL_activationResult.Text = "TODO: RESULT";
            // 
            // BTN_activeLicence
            // 
            this.BTN_activeLicence.Location = new System.Drawing.Point(205, 47);
            this.BTN_activeLicence.Name = "BTN_activeLicence";
            this.BTN_activeLicence.Size = new System.Drawing.Size(75, 23);
            this.BTN_activeLicence.TabIndex = 2;
            this.BTN_activeLicence.Text = "Activate";
            this.BTN_activeLicence.UseVisualStyleBackColor = true;
            this.BTN_activeLicence.Click += new System.EventHandler(this.BTN_activeLicence_Click);
            // 
            // TB_licenceKey
            // 
            this.TB_licenceKey.Location = new System.Drawing.Point(9, 49);
            this.TB_licenceKey.Name = "TB_licenceKey";
            this.TB_licenceKey.Size = new System.Drawing.Size(177, 20);
            this.TB_licenceKey.TabIndex = 1;
            // 
            // LBL_licenceKey
            // 
            this.LBL_licenceKey.AutoSize = true;
            this.LBL_licenceKey.Location = new System.Drawing.Point(6, 33);
            this.LBL_licenceKey.Name = "LBL_licenceKey";
            this.LBL_licenceKey.Size = new System.Drawing.Size(66, 13);
            this.LBL_licenceKey.TabIndex = 0;
            this.LBL_licenceKey.Text = "Licence Key";
            // 
            // FormActivateLicence
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(328, 169);
            this.Controls.Add(this.GB_licenceDetails);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormActivateLicence";
            this.ShowIcon = false;
            this.Text = "Activate Licence";
            this.Load += new System.EventHandler(this.FormActivateLicence_Load);
            this.GB_licenceDetails.ResumeLayout(false);
            this.GB_licenceDetails.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox GB_licenceDetails;
        private System.Windows.Forms.Label LBL_activationResult;
        private System.Windows.Forms.Button BTN_activeLicence;
        private System.Windows.Forms.TextBox TB_licenceKey;
        private System.Windows.Forms.Label LBL_licenceKey;
    }
}
