using System.Drawing;
using System.Windows.Forms;

namespace BelvoLin.LicenceForms
{
    partial class FormUserHasNoKey
    {
        private System.ComponentModel.IContainer components;
        private GroupBox GB_information;
        private Button BTN_continueWithoutLicence;
        private Button BTN_openActivation;
        private Button BTN_openWebsite;
        private Label LBL_infoText;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUserHasNoKey));
            this.GB_information = new GroupBox();
            this.BTN_continueWithoutLicence = new Button();
            this.BTN_openActivation = new Button();
            this.BTN_openWebsite = new Button();
            this.LBL_infoText = new Label();
            this.GB_information.SuspendLayout();
            this.SuspendLayout();
            // 
            // GB_information
            // 
            this.GB_information.Controls.Add(this.BTN_continueWithoutLicence);
            this.GB_information.Controls.Add(this.BTN_openActivation);
            this.GB_information.Controls.Add(this.BTN_openWebsite);
            this.GB_information.Controls.Add(this.LBL_infoText);
            this.GB_information.Location = new Point(12, 12);
            this.GB_information.Name = "GB_information";
            this.GB_information.Size = new Size(509, 169);
            this.GB_information.TabIndex = 0;
            this.GB_information.TabStop = false;
            this.GB_information.Text = "Warning";
            // 
            // BTN_continueWithoutLicence
            // 
            this.BTN_continueWithoutLicence.Location = new Point(301, 127);
            this.BTN_continueWithoutLicence.Name = "BTN_continueWithoutLicence";
            this.BTN_continueWithoutLicence.Size = new Size(140, 23);
            this.BTN_continueWithoutLicence.TabIndex = 3;
            this.BTN_continueWithoutLicence.Text = "Continue without Licence";
            this.BTN_continueWithoutLicence.UseVisualStyleBackColor = true;
            // 
            // BTN_openActivation
            // 
            this.BTN_openActivation.Location = new Point(155, 127);
            this.BTN_openActivation.Name = "BTN_openActivation";
            this.BTN_openActivation.Size = new Size(140, 23);
            this.BTN_openActivation.TabIndex = 2;
            this.BTN_openActivation.Text = "Activate Licence";
            this.BTN_openActivation.UseVisualStyleBackColor = true;
            // 
            // BTN_openWebsite
            // 
            this.BTN_openWebsite.Location = new Point(9, 127);
            this.BTN_openWebsite.Name = "BTN_openWebsite";
            this.BTN_openWebsite.Size = new Size(140, 23);
            this.BTN_openWebsite.TabIndex = 1;
            this.BTN_openWebsite.Text = "Get Licence";
            this.BTN_openWebsite.UseVisualStyleBackColor = true;
            // 
            // LBL_infoText
            // 
            this.LBL_infoText.Location = new Point(6, 25);
            this.LBL_infoText.Name = "LBL_infoText";
            this.LBL_infoText.Size = new Size(497, 99);
            this.LBL_infoText.TabIndex = 0;
            this.LBL_infoText.Text = resources.GetString("LBL_infoText.Text");
            // 
            // FormUserHasNoKey
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(533, 195);
            this.Controls.Add(this.GB_information);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUserHasNoKey";
            this.ShowIcon = false;
            this.Text = "No Licence Found";
            this.GB_information.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
