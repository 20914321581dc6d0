using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BelvoLin
{
    public class FormClassDescription : Form
    {
        public FormClassDescription()
        {
            InitializeComponent();
        }

        public void setDescription(String desc, String className, Bitmap DNNSampleImage)
        {
            // The category name replaces the default "Class" title.
            this.Text = className;
            TB_classDesc_description.Text = desc;
            // The bitmap is shown as passed, not copied, so it must stay undisposed while the
            // dialog is open.
            PB_classDesc_sampleImage.Image = DNNSampleImage;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox TB_classDesc_description;
        private System.Windows.Forms.PictureBox PB_classDesc_sampleImage;

        private void InitializeComponent()
        {
            this.TB_classDesc_description = new System.Windows.Forms.TextBox();
            this.PB_classDesc_sampleImage = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.PB_classDesc_sampleImage)).BeginInit();
            this.SuspendLayout();
            // 
            // TB_classDesc_description
            // 
            this.TB_classDesc_description.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TB_classDesc_description.Location = new System.Drawing.Point(26, 256);
            this.TB_classDesc_description.Margin = new System.Windows.Forms.Padding(6);
            this.TB_classDesc_description.Multiline = true;
            this.TB_classDesc_description.Name = "TB_classDesc_description";
            this.TB_classDesc_description.ReadOnly = true;
            this.TB_classDesc_description.Size = new System.Drawing.Size(748, 408);
            this.TB_classDesc_description.TabIndex = 0;
            // 
            // PB_classDesc_sampleImage
            // 
            this.PB_classDesc_sampleImage.Location = new System.Drawing.Point(26, 23);
            this.PB_classDesc_sampleImage.Margin = new System.Windows.Forms.Padding(6);
            this.PB_classDesc_sampleImage.Name = "PB_classDesc_sampleImage";
            this.PB_classDesc_sampleImage.Size = new System.Drawing.Size(752, 221);
            this.PB_classDesc_sampleImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB_classDesc_sampleImage.TabIndex = 1;
            this.PB_classDesc_sampleImage.TabStop = false;
            // 
            // FormClassDescription
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(802, 688);
            this.Controls.Add(this.PB_classDesc_sampleImage);
            this.Controls.Add(this.TB_classDesc_description);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormClassDescription";
            this.ShowIcon = false;
            this.Text = "Class";
            ((System.ComponentModel.ISupportInitialize)(this.PB_classDesc_sampleImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
