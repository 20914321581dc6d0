/*
 * Dialog that configures and runs a rotation step through the main process's automation handler,
 * which holds the chosen image set, start train set, value train sets, angle and center between
 * calls. init fills the image-set box from the open project, and each selection change cascades:
 * the chosen image set is sent to the handler before it is asked for start train sets, and the
 * chosen start set is sent before it is asked for value train sets. Get Values writes the
 * handler's angle and center into the text boxes, and Process parses them back and runs the
 * handler.
 */
using ObviFen;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BelvoLin
{
    public class FormAutomationRotation : Form
    {
        /// <summary>
        /// Stays null until setMainProcess; every handler below does nothing while it is null.
        /// </summary>
        private ObviFen.DRAVIVIOMainProcessCLI _mainProcess = null;

        private IContainer components;
        private Button BTN_Automation_Process;
        private ComboBox CB_Automation_ImageSets;
        private ComboBox CB_Automation_StartTrainSet;
        private TextBox TB_Automation_Rotation;
        private TextBox TB_Automation_CenterX;
        private TextBox TB_Automation_CenterY;
        private Button TB_Automation_GetValues;
        private CheckedListBox CLB_Automation_ValueTrainSets;
        private Label LBL_automateImage;
        private Label LBL_trainSet;
        private Label LBL_rotation;
        private Label LBL_cordsX;
        private Label LBL_centerCords;
        private Label LBL_cordsY;

        public FormAutomationRotation()
        {
            this.InitializeComponent();
        }

        public void setMainProcess(DRAVIVIOMainProcessCLI process)
        {
            _mainProcess = process;
        }

        /// <summary>
        /// Call after setMainProcess. Returns false only when the process has no open project; with
        /// no process or no image sets it returns true and the lists stay empty. Selecting index 0
        /// raises SelectedIndexChanged, which fills the train-set lists in turn.
        /// </summary>
        public bool init()
        {
            if (_mainProcess != null)
            {
                DRAVIVIOProjectCLI project = _mainProcess.getHndProject().getProject();

                if (project == null)
                {
                    Console.WriteLine("Not project was set!");
                    return false;
                }

                DRAVIVIOImageSetCLI[] imageSets = project.getImageSets();

                if (imageSets.Length > 0)
                {
                    this.CB_Automation_ImageSets.Items.AddRange(imageSets);
                    this.CB_Automation_ImageSets.SelectedIndex = 0;
                }
            }
            return true;
        }

        private void BTN_Process_Click(object sender, EventArgs e)
        {
            if (_mainProcess != null)
            {
                Cursor.Current = Cursors.WaitCursor;
                DRAVIVIOImageSetCLI imageSet = (DRAVIVIOImageSetCLI)CB_Automation_ImageSets.SelectedItem;
                DRAVIVIOTrainSetCLI startTrainSet = (DRAVIVIOTrainSetCLI)CB_Automation_StartTrainSet.SelectedItem;
                // double.Parse uses the current culture and throws FormatException on empty or
                // non-numeric text, so the boxes must hold numbers first, for instance from Get
                // Values.
                double centerX = double.Parse(TB_Automation_CenterX.Text);
                double centerY = double.Parse(TB_Automation_CenterY.Text);
                double rotationAngle = double.Parse(TB_Automation_Rotation.Text);

                // Rounds to two decimals, e.g. 12.3456 becomes 12.35; the center is then narrowed
                // to float for PointF.
                centerX = Math.Round(centerX, 2);
                centerY = Math.Round(centerY, 2);
                rotationAngle = Math.Round(rotationAngle, 2);

                
                // All settings are sent again right before process(), so the run uses what the
                // boxes and lists show now rather than what earlier selection events set.
                if (imageSet != null && startTrainSet != null)
                {
                    _mainProcess.getHndAutomation().setRotationAngle(rotationAngle);
                    _mainProcess.getHndAutomation().setRotationCenter(new PointF((float) centerX, (float) centerY));
                    _mainProcess.getHndAutomation().setImageSet(imageSet);
                    _mainProcess.getHndAutomation().setStartTrainSet(startTrainSet);
                    _mainProcess.getHndAutomation().process();
                }
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Old start sets are cleared first so none from the previous image set remain; the handler
        /// must hold the new image set before getAvailableTrainSets is called.
        /// </summary>
        private void CB_Automation_ImageSets_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.CB_Automation_StartTrainSet.Items.Clear();
            if (_mainProcess != null)
            {
                DRAVIVIOImageSetCLI selectedImageSet = (DRAVIVIOImageSetCLI) CB_Automation_ImageSets.SelectedItem;
                if (selectedImageSet != null)
                {
                    _mainProcess.getHndAutomation().setImageSet(selectedImageSet);
                    DRAVIVIOTrainSetCLI[] startTrainSets = _mainProcess.getHndAutomation().getAvailableTrainSets();
                    if (startTrainSets.Length > 0)
                    {
                        this.CB_Automation_StartTrainSet.Items.AddRange(startTrainSets);
                        this.CB_Automation_StartTrainSet.SelectedIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// The value list is rebuilt for the chosen start set, and no entry in it is checked at
        /// first.
        /// </summary>
        private void CB_Automation_StartTrainSet_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.CLB_Automation_ValueTrainSets.Items.Clear();
            if (_mainProcess != null)
            {
                DRAVIVIOTrainSetCLI selectedTrainSet = (DRAVIVIOTrainSetCLI)CB_Automation_StartTrainSet.SelectedItem;
                if (selectedTrainSet != null)
                {
                    _mainProcess.getHndAutomation().setStartTrainSet(selectedTrainSet);
                    DRAVIVIOTrainSetCLI[] valueTrainSets = _mainProcess.getHndAutomation().getAvailableValueTrainSets();
                    if (valueTrainSets.Length > 0)
                    {
                        this.CLB_Automation_ValueTrainSets.Items.AddRange(valueTrainSets);
                    }
                }
            }
        }

        private void TB_Automation_GetValues_Click(object sender, EventArgs e)
        {
            if (_mainProcess != null)
            {
                DRAVIVIOImageSetCLI imageSet = (DRAVIVIOImageSetCLI)CB_Automation_ImageSets.SelectedItem;
                DRAVIVIOTrainSetCLI startTrainSet = (DRAVIVIOTrainSetCLI)CB_Automation_StartTrainSet.SelectedItem;
                // Only checked entries are sent; with none checked, an empty array goes to the
                // handler.
                DRAVIVIOTrainSetCLI[] valueTrainSets = this.CLB_Automation_ValueTrainSets.CheckedItems.OfType<DRAVIVIOTrainSetCLI>().ToArray();

                if (imageSet != null && startTrainSet != null && valueTrainSets != null)
                {
                    _mainProcess.getHndAutomation().setImageSet(imageSet);
                    _mainProcess.getHndAutomation().setStartTrainSet(startTrainSet);
                    _mainProcess.getHndAutomation().setValueTrainSets(valueTrainSets);
                    double degree = 0;
                    PointF cords = new PointF(0.0f, 0.0f);
                    // getValueData writes the angle and center through its ref arguments; ToString
                    // uses the current culture, as double.Parse does in Process, so the text
                    // round-trips.
                    _mainProcess.getHndAutomation().getValueData(ref degree, ref cords);
                    this.TB_Automation_CenterX.Text = cords.X.ToString();
                    this.TB_Automation_CenterY.Text = cords.Y.ToString();
                    this.TB_Automation_Rotation.Text = degree.ToString();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.BTN_Automation_Process = new System.Windows.Forms.Button();
            this.CB_Automation_ImageSets = new System.Windows.Forms.ComboBox();
            this.CB_Automation_StartTrainSet = new System.Windows.Forms.ComboBox();
            this.TB_Automation_Rotation = new System.Windows.Forms.TextBox();
            this.TB_Automation_CenterX = new System.Windows.Forms.TextBox();
            this.TB_Automation_CenterY = new System.Windows.Forms.TextBox();
            this.TB_Automation_GetValues = new System.Windows.Forms.Button();
            this.CLB_Automation_ValueTrainSets = new System.Windows.Forms.CheckedListBox();
            this.LBL_automateImage = new System.Windows.Forms.Label();
            this.LBL_trainSet = new System.Windows.Forms.Label();
            this.LBL_rotation = new System.Windows.Forms.Label();
            this.LBL_cordsX = new System.Windows.Forms.Label();
            this.LBL_centerCords = new System.Windows.Forms.Label();
            this.LBL_cordsY = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // BTN_Automation_Process
            // 
            this.BTN_Automation_Process.Location = new System.Drawing.Point(307, 267);
            this.BTN_Automation_Process.Name = "BTN_Automation_Process";
            this.BTN_Automation_Process.Size = new System.Drawing.Size(75, 23);
            this.BTN_Automation_Process.TabIndex = 0;
            this.BTN_Automation_Process.Text = "Process";
            this.BTN_Automation_Process.UseVisualStyleBackColor = true;
            this.BTN_Automation_Process.Click += new System.EventHandler(this.BTN_Process_Click);
            // 
            // CB_Automation_ImageSets
            // 
            this.CB_Automation_ImageSets.FormattingEnabled = true;
            this.CB_Automation_ImageSets.Location = new System.Drawing.Point(61, 25);
            this.CB_Automation_ImageSets.Name = "CB_Automation_ImageSets";
            this.CB_Automation_ImageSets.Size = new System.Drawing.Size(141, 21);
            this.CB_Automation_ImageSets.TabIndex = 1;
            this.CB_Automation_ImageSets.SelectedIndexChanged += new System.EventHandler(this.CB_Automation_ImageSets_SelectedIndexChanged);
            // 
            // CB_Automation_StartTrainSet
            // 
            this.CB_Automation_StartTrainSet.FormattingEnabled = true;
            this.CB_Automation_StartTrainSet.Location = new System.Drawing.Point(61, 52);
            this.CB_Automation_StartTrainSet.Name = "CB_Automation_StartTrainSet";
            this.CB_Automation_StartTrainSet.Size = new System.Drawing.Size(141, 21);
            this.CB_Automation_StartTrainSet.TabIndex = 2;
            this.CB_Automation_StartTrainSet.SelectedIndexChanged += new System.EventHandler(this.CB_Automation_StartTrainSet_SelectedIndexChanged);
            // 
            // TB_Automation_Rotation
            // 
            this.TB_Automation_Rotation.Location = new System.Drawing.Point(61, 98);
            this.TB_Automation_Rotation.Name = "TB_Automation_Rotation";
            this.TB_Automation_Rotation.Size = new System.Drawing.Size(141, 20);
            this.TB_Automation_Rotation.TabIndex = 3;
            // 
            // TB_Automation_CenterX
            // 
            this.TB_Automation_CenterX.Location = new System.Drawing.Point(81, 124);
            this.TB_Automation_CenterX.Name = "TB_Automation_CenterX";
            this.TB_Automation_CenterX.Size = new System.Drawing.Size(44, 20);
            this.TB_Automation_CenterX.TabIndex = 4;
            // 
            // TB_Automation_CenterY
            // 
            this.TB_Automation_CenterY.Location = new System.Drawing.Point(158, 124);
            this.TB_Automation_CenterY.Name = "TB_Automation_CenterY";
            this.TB_Automation_CenterY.Size = new System.Drawing.Size(44, 20);
            this.TB_Automation_CenterY.TabIndex = 5;
            // 
            // TB_Automation_GetValues
            // 
            this.TB_Automation_GetValues.Location = new System.Drawing.Point(307, 165);
            this.TB_Automation_GetValues.Name = "TB_Automation_GetValues";
            this.TB_Automation_GetValues.Size = new System.Drawing.Size(75, 23);
            this.TB_Automation_GetValues.TabIndex = 6;
            this.TB_Automation_GetValues.Text = "Get Values";
            this.TB_Automation_GetValues.UseVisualStyleBackColor = true;
            this.TB_Automation_GetValues.Click += new System.EventHandler(this.TB_Automation_GetValues_Click);
            // 
            // CLB_Automation_ValueTrainSets
            // 
            this.CLB_Automation_ValueTrainSets.FormattingEnabled = true;
            this.CLB_Automation_ValueTrainSets.Location = new System.Drawing.Point(12, 165);
            this.CLB_Automation_ValueTrainSets.Name = "CLB_Automation_ValueTrainSets";
            this.CLB_Automation_ValueTrainSets.Size = new System.Drawing.Size(289, 94);
            this.CLB_Automation_ValueTrainSets.TabIndex = 8;
            // 
            // LBL_automateImage
            // 
            this.LBL_automateImage.AutoSize = true;
            this.LBL_automateImage.Location = new System.Drawing.Point(6, 28);
            this.LBL_automateImage.Name = "LBL_automateImage";
            this.LBL_automateImage.Size = new System.Drawing.Size(36, 13);
            this.LBL_automateImage.TabIndex = 9;
            this.LBL_automateImage.Text = "Image";
            // 
            // LBL_trainSet
            // 
            this.LBL_trainSet.AutoSize = true;
            this.LBL_trainSet.Location = new System.Drawing.Point(6, 55);
            this.LBL_trainSet.Name = "LBL_trainSet";
            this.LBL_trainSet.Size = new System.Drawing.Size(47, 13);
            this.LBL_trainSet.TabIndex = 10;
            this.LBL_trainSet.Text = "TrainSet";
            // 
            // LBL_rotation
            // 
            this.LBL_rotation.AutoSize = true;
            this.LBL_rotation.Location = new System.Drawing.Point(6, 101);
            this.LBL_rotation.Name = "LBL_rotation";
            this.LBL_rotation.Size = new System.Drawing.Size(47, 13);
            this.LBL_rotation.TabIndex = 11;
            this.LBL_rotation.Text = "Rotation";
            // 
            // LBL_cordsX
            // 
            this.LBL_cordsX.AutoSize = true;
            this.LBL_cordsX.Location = new System.Drawing.Point(58, 127);
            this.LBL_cordsX.Name = "LBL_cordsX";
            this.LBL_cordsX.Size = new System.Drawing.Size(17, 13);
            this.LBL_cordsX.TabIndex = 12;
            this.LBL_cordsX.Text = "X:";
            // 
            // LBL_centerCords
            // 
            this.LBL_centerCords.AutoSize = true;
            this.LBL_centerCords.Location = new System.Drawing.Point(6, 127);
            this.LBL_centerCords.Name = "LBL_centerCords";
            this.LBL_centerCords.Size = new System.Drawing.Size(38, 13);
            this.LBL_centerCords.TabIndex = 13;
            this.LBL_centerCords.Text = "Center";
            // 
            // LBL_cordsY
            // 
            this.LBL_cordsY.AutoSize = true;
            this.LBL_cordsY.Location = new System.Drawing.Point(135, 127);
            this.LBL_cordsY.Name = "LBL_cordsY";
            this.LBL_cordsY.Size = new System.Drawing.Size(17, 13);
            this.LBL_cordsY.TabIndex = 14;
            this.LBL_cordsY.Text = "Y:";
            // 
            // FormAutomationRotation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 302);
            this.Controls.Add(this.LBL_cordsY);
            this.Controls.Add(this.LBL_centerCords);
            this.Controls.Add(this.LBL_cordsX);
            this.Controls.Add(this.LBL_rotation);
            this.Controls.Add(this.LBL_trainSet);
            this.Controls.Add(this.LBL_automateImage);
            this.Controls.Add(this.CLB_Automation_ValueTrainSets);
            this.Controls.Add(this.TB_Automation_GetValues);
            this.Controls.Add(this.TB_Automation_CenterY);
            this.Controls.Add(this.TB_Automation_CenterX);
            this.Controls.Add(this.TB_Automation_Rotation);
            this.Controls.Add(this.CB_Automation_StartTrainSet);
            this.Controls.Add(this.CB_Automation_ImageSets);
            this.Controls.Add(this.BTN_Automation_Process);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAutomation";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Automation";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
