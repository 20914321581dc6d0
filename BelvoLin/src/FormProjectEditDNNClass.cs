/*
 * Edits one DNN class of the open project. The caller must call setMainProcess and
 * setSelectedClass before the form loads. On Load the form reads the project's DNN class array and
 * copies name, sample path, comment, color and ID of the class whose name equals selectedClass
 * into the controls. Apply searches that same cached array again by name and hands the edited
 * values to updateDNNClass. The form closes with DialogResult.OK only if that call returns true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ObviFen;
using System.IO;

namespace BelvoLin
{
    public partial class FormProjectEditDNNClass : Form
    {
        /// <summary>
        /// Set through setMainProcess; while it is null, Load fills nothing and Apply neither saves
        /// nor closes.
        /// </summary>
        private DRAVIVIOMainProcessCLI _mainProcess;
        /// <summary>
        /// Lookup key compared with getName() on both Load and Apply. If no class matches, the
        /// controls keep their designer defaults and Apply reports failure.
        /// </summary>
        public string selectedClass;
        /// <summary>
        /// Snapshot taken on Load; Apply searches this array, not a freshly fetched one.
        /// </summary>
        private CVTDNNClassCLI[] _classes;

        public FormProjectEditDNNClass()
        {
            InitializeComponent();
        }

        public void setSelectedClass(string ClassToEdit)
        {
            selectedClass = ClassToEdit;
        }

        public void setMainProcess(DRAVIVIOMainProcessCLI MainProcess)
        {
            _mainProcess = MainProcess;
        }

        private void BTN_editClass_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormEditClass_Load(object sender, EventArgs e)
        {
            if (_mainProcess != null)
            {
                if(_mainProcess.getHndProject().getProject() != null)
                {
                    _classes = _mainProcess.getHndProject().getProject().getDNNClasses();
                    TB_editClass_className.Text = selectedClass;
                    TB_editClass_className.Text = selectedClass;
                    // The loop does not stop at the first match, so with duplicate names the last
                    // matching class fills the controls.
                    for(int i = 0;i< _classes.Length;i++)
                    {
                        if (_classes[i].getName() == selectedClass)
                        {
                            TB_editClass_exampleImagePath.Text = _classes[i].getSamplePath();
                            TB_editClass_classDescription.Text = _classes[i].getComment();
                            LBL_editClass_colorField.BackColor = _classes[i].getColor();
                            NUD_editClass_classID.Value = _classes[i].getDNNId();

                        }
                    }
                    NUD_editClass_classID.Minimum = 0;
                    // The upper bound is one past the highest ID in the project. For example, a
                    // highest ID of 4 allows values from 0 to 5, so one unused ID above the
                    // existing ones can be picked.
                    NUD_editClass_classID.Maximum = _mainProcess.getHndProject().getProject().getMaxDNNClassId() + 1;
                }
            }
        }

        private void BTN_editClass_changeExamplePath_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            String path = TB_editClass_exampleImagePath.Text;
            // An empty box starts the dialog in the application's base directory. Otherwise it
            // starts in the folder of the path resolved by Support.getAbsolutePath, so a relative
            // entry also works.
            ofd.InitialDirectory = path.Length == 0 ? AppDomain.CurrentDomain.BaseDirectory : Path.GetDirectoryName(Support.getAbsolutePath(path));
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                TB_editClass_exampleImagePath.Text = ofd.FileName;
            }
            ofd.Dispose();
        }

        private void BTN_editClass_apply_Click(object sender, EventArgs e)
        {
            if (_mainProcess != null)
            {
                if (_mainProcess.getHndProject().getProject() != null)
                {
                    // Starts false so that a name with no match counts as a failed update.
                    Boolean success = false;
                    for (int i = 0; i < _classes.Length; i++)
                    {
                        if (_classes[i].getName() == selectedClass)
                        {
                            // Passes the original class object together with the new name, ID,
                            // path, comment and color; the returned bool alone decides whether the
                            // form closes.
                            success = _mainProcess.getHndProject().getProject().updateDNNClass(_classes[i], TB_editClass_className.Text, (int)NUD_editClass_classID.Value, TB_editClass_exampleImagePath.Text, TB_editClass_classDescription.Text, LBL_editClass_colorField.BackColor);
                        }
                    }
                    if (!success)
                    {

                        MessageBox.Show("Could not update DNN class. Name already exists or name contains wrong characters. Choose an other name.", "DNN class not updated!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Lets a caller of ShowDialog tell a successful apply from Cancel, which only
                    // calls Close.
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }

        private void BTN_editClass_changeExamplePath_rel_Click(object sender, EventArgs e)
        {
            String path = TB_editClass_exampleImagePath.Text;
            // An empty path is left unchanged.
            if (path.Length > 0)
            {
                // Toggles the form: a relative path is made absolute, any other path is made
                // relative to the application.
                if (Support.isRelativePath(path))
                {
                    TB_editClass_exampleImagePath.Text = Support.getAbsolutePath(TB_editClass_exampleImagePath.Text);
                }
                else
                {
                    TB_editClass_exampleImagePath.Text = Support.getRealtivePathFromApp(TB_editClass_exampleImagePath.Text);
                }
            }
        }

        private void BTN_editClass_selectColor_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog1 = new ColorDialog();

            // Disables the custom color definition part of the dialog.
            colorDialog1.AllowFullOpen = false;
            colorDialog1.ShowHelp = true;
            // Preselects the color currently shown.
            colorDialog1.Color = LBL_editClass_colorField.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                // The label's BackColor is the only place the chosen color is kept; Apply reads it
                // from there.
                LBL_editClass_colorField.BackColor = colorDialog1.Color;
            }
            colorDialog1.Dispose();
        }
    }
}
