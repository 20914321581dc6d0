/*
 * Dialog that adds one DNN class, with a name and numeric ID, to the project held by the main
 * process. The caller passes in the main process with setMainProcess and then calls initForm
 * before showing the form. Without a main process or project, initForm and the Add button both do
 * nothing.
 */
using System;
using System.Windows.Forms;
using ObviFen;

namespace BelvoLin
{
    public partial class FormProjectAddDNNClass : Form
    {
        ObviFen.CVTDNNClassCLI[] currentDNNClasses;
        ObviFen.DRAVIVIOMainProcessCLI _mainProcess;

        public FormProjectAddDNNClass()
        {
            InitializeComponent();
        }

        public void initForm()
        {
            if (_mainProcess != null && _mainProcess.getHndProject().getProject() != null)
            {
                NUD_addDNNClass_classID.Increment = 1;
                NUD_addDNNClass_classID.Minimum = 0;
                // Maximum is set before Value because NumericUpDown rejects a Value above its
                // Maximum. If the largest existing ID is 4, the allowed range becomes 0 to 5 and 5
                // is preselected.
                NUD_addDNNClass_classID.Maximum = _mainProcess.getHndProject().getProject().getMaxDNNClassId()+1;
                NUD_addDNNClass_classID.Value = _mainProcess.getHndProject().getProject().getMaxDNNClassId()+1;
            }

        }

        public void setMainProcess(DRAVIVIOMainProcessCLI MainProcess)
        {
            _mainProcess = MainProcess;

        }

        public void setCurrentDNNClasses(CVTDNNClassCLI[] currentDNNClasses)
        {
            this.currentDNNClasses =  currentDNNClasses;
        }

        private void BTN_addDNNClass_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BTN_addDNNClasses_add_Click(object sender, EventArgs e)
        {
            if (_mainProcess != null && _mainProcess.getHndProject().getProject() != null)
            {
                // A null result from addDNNClass counts as failure. The form then stays open so
                // the user can change the name and try again, and it closes only on success.
                if (_mainProcess.getHndProject().getProject().addDNNClass(TB_addDNNClass_name.Text, -1, (int)NUD_addDNNClass_classID.Value) == null)
                {
                    MessageBox.Show("Could not add DNN class. Name already exists or name contains wrong characters. Choose an other name.", "DNN class not added!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                Close();
            }
        }
    }
}
