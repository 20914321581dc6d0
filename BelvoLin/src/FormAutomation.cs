/*
 * Menu window of large tool buttons laid out in a flow panel. The Rotation button opens the
 * rotation dialog and hands on this window's main process; this window is hidden while that dialog
 * runs and is closed once it returns.
 */
using ObviFen;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BelvoLin
{
    public class FormAutomation : System.Windows.Forms.Form
    {
        /// <summary>
        /// Passed unchanged to the rotation dialog, which checks it for null itself.
        /// </summary>
        private ObviFen.DRAVIVIOMainProcessCLI _mainProcess = null;
        private IContainer components;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button BTN_Automation_Cancle;
        private Button BTN_Automation_Shift;
        private Button BTN_Automation_Rotation;
        private Button BTN_Automation_Tracking;
        private Button BTN_Automation_Predict;

        public FormAutomation()
        {
            this.InitializeComponent();
        }

        public void setMainProcess(DRAVIVIOMainProcessCLI process) 
        {
            _mainProcess = process;
        }

        public bool init()
        {
            return true;
        }

        /// <summary>
        /// ShowDialog blocks until the rotation dialog closes, so the dialog is disposed and this
        /// menu closed only after the user is done with it.
        /// </summary>
        private void BTN_Automation_Rotation_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            FormAutomationRotation form = new FormAutomationRotation();
            form.setMainProcess(_mainProcess);
            form.init();
            this.Cursor = Cursors.Default;
            this.Hide();
            form.ShowDialog();
            form.Dispose();
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.BTN_Automation_Cancle = new System.Windows.Forms.Button();
            this.BTN_Automation_Shift = new System.Windows.Forms.Button();
            this.BTN_Automation_Rotation = new System.Windows.Forms.Button();
            this.BTN_Automation_Predict = new System.Windows.Forms.Button();
            this.BTN_Automation_Tracking = new System.Windows.Forms.Button();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.BTN_Automation_Shift);
            this.flowLayoutPanel1.Controls.Add(this.BTN_Automation_Rotation);
            this.flowLayoutPanel1.Controls.Add(this.BTN_Automation_Tracking);
            this.flowLayoutPanel1.Controls.Add(this.BTN_Automation_Predict);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 12);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(776, 397);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // BTN_Automation_Cancle
            // 
            this.BTN_Automation_Cancle.Location = new System.Drawing.Point(12, 415);
            this.BTN_Automation_Cancle.Name = "BTN_Automation_Cancle";
            this.BTN_Automation_Cancle.Size = new System.Drawing.Size(75, 23);
            this.BTN_Automation_Cancle.TabIndex = 1;
            this.BTN_Automation_Cancle.Text = "Cancle";
            this.BTN_Automation_Cancle.UseVisualStyleBackColor = true;
            this.BTN_Automation_Cancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // BTN_Automation_Shift
            // 
            this.BTN_Automation_Shift.Location = new System.Drawing.Point(3, 3);
            this.BTN_Automation_Shift.Name = "BTN_Automation_Shift";
            this.BTN_Automation_Shift.Size = new System.Drawing.Size(100, 100);
            this.BTN_Automation_Shift.TabIndex = 0;
            this.BTN_Automation_Shift.Text = "Shift";
            this.BTN_Automation_Shift.UseVisualStyleBackColor = true;
            // 
            // BTN_Automation_Rotation
            // 
            this.BTN_Automation_Rotation.Location = new System.Drawing.Point(109, 3);
            this.BTN_Automation_Rotation.Name = "BTN_Automation_Rotation";
            this.BTN_Automation_Rotation.Size = new System.Drawing.Size(100, 100);
            this.BTN_Automation_Rotation.TabIndex = 1;
            this.BTN_Automation_Rotation.Text = "Rotation";
            this.BTN_Automation_Rotation.UseVisualStyleBackColor = true;
            this.BTN_Automation_Rotation.Click += new System.EventHandler(this.BTN_Automation_Rotation_Click);
            // 
            // BTN_Automation_Predict
            // 
            this.BTN_Automation_Predict.Location = new System.Drawing.Point(321, 3);
            this.BTN_Automation_Predict.Name = "BTN_Automation_Predict";
            this.BTN_Automation_Predict.Size = new System.Drawing.Size(100, 100);
            this.BTN_Automation_Predict.TabIndex = 2;
            this.BTN_Automation_Predict.Text = "Predict Darknet Model";
            this.BTN_Automation_Predict.UseVisualStyleBackColor = true;
            // 
            // BTN_Automation_Tracking
            // 
            this.BTN_Automation_Tracking.Location = new System.Drawing.Point(215, 3);
            this.BTN_Automation_Tracking.Name = "BTN_Automation_Tracking";
            this.BTN_Automation_Tracking.Size = new System.Drawing.Size(100, 100);
            this.BTN_Automation_Tracking.TabIndex = 3;
            this.BTN_Automation_Tracking.Text = "Tracking";
            this.BTN_Automation_Tracking.UseVisualStyleBackColor = true;
            // 
            // FormAutomation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.BTN_Automation_Cancle);
            this.Controls.Add(this.flowLayoutPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAutomation";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "FormAutomation";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
