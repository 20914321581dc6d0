/*
 * Asks whether an image set should be merged or removed, and reports the choice only through
 * DialogResult: Yes for merge, No for remove, and Cancel when the dialog closes without a choice.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BelvoLin.ProjectFormsAndUC
{
    public class FormProjectMergeOrDeleteImageSet : Form
    {
        private System.ComponentModel.IContainer components;
        private Label LBL_general_removeImageSet;
        private Button BTN_mergeImageSet;
        private Button BTN_removeImageSet;
        private Button BTN_cancel;

        public FormProjectMergeOrDeleteImageSet()
        {
            InitializeComponent();
        }

        private void BTN_mergeImageSet_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown with ShowDialog closes it, so no explicit Close
            // call is needed.
            DialogResult = DialogResult.Yes;
        }

        private void BTN_cancel_Click(object sender, EventArgs e)
        {
            // Closing a modal form this way makes ShowDialog return DialogResult.Cancel, a third
            // outcome separate from Yes and No.
            Close();
        }

        private void BTN_removeImageSet_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }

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
            this.LBL_general_removeImageSet = new Label();
            this.BTN_mergeImageSet = new Button();
            this.BTN_removeImageSet = new Button();
            this.BTN_cancel = new Button();
            this.SuspendLayout();
            // 
            // LBL_general_removeImageSet
            // 
            this.LBL_general_removeImageSet.AutoSize = true;
            this.LBL_general_removeImageSet.Location = new Point(12, 35);
            this.LBL_general_removeImageSet.Name = "LBL_general_removeImageSet";
            this.LBL_general_removeImageSet.Size = new Size(356, 13);
            this.LBL_general_removeImageSet.TabIndex = 0;
            this.LBL_general_removeImageSet.Text = "Do you want to remove the Image Set or merge it with another Image Set?";
            // 
            // BTN_mergeImageSet
            // 
            this.BTN_mergeImageSet.Location = new Point(212, 63);
            this.BTN_mergeImageSet.Name = "BTN_mergeImageSet";
            this.BTN_mergeImageSet.Size = new Size(75, 23);
            this.BTN_mergeImageSet.TabIndex = 1;
            this.BTN_mergeImageSet.Text = "Merge";
            this.BTN_mergeImageSet.UseVisualStyleBackColor = true;
            this.BTN_mergeImageSet.Click += new EventHandler(this.BTN_mergeImageSet_Click);
            // 
            // BTN_removeImageSet
            // 
            this.BTN_removeImageSet.Location = new Point(293, 63);
            this.BTN_removeImageSet.Name = "BTN_removeImageSet";
            this.BTN_removeImageSet.Size = new Size(75, 23);
            this.BTN_removeImageSet.TabIndex = 2;
            this.BTN_removeImageSet.Text = "Remove";
            this.BTN_removeImageSet.UseVisualStyleBackColor = true;
            this.BTN_removeImageSet.Click += new EventHandler(this.BTN_removeImageSet_Click);
            // 
            // BTN_cancel
            // 
            this.BTN_cancel.Location = new Point(15, 63);
            this.BTN_cancel.Name = "BTN_cancel";
            this.BTN_cancel.Size = new Size(75, 23);
            this.BTN_cancel.TabIndex = 3;
            this.BTN_cancel.Text = "Cancel";
            this.BTN_cancel.UseVisualStyleBackColor = true;
            this.BTN_cancel.Click += new EventHandler(this.BTN_cancel_Click);
            // 
            // FormProjectMergeOrDeleteImageSet
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(381, 98);
            this.Controls.Add(this.BTN_cancel);
            this.Controls.Add(this.BTN_removeImageSet);
            this.Controls.Add(this.BTN_mergeImageSet);
            this.Controls.Add(this.LBL_general_removeImageSet);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormProjectMergeOrDeleteImageSet";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Remove Image Set";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
