/*
 * Dialog that adds one DNN class to a project. The caller passes the project through
 * setActiveProject and then calls initForm, which presets the ID spinner. The Add button hands the
 * typed name and the chosen ID to the project, and the dialog closes only when the project accepts
 * the class.
 */
using System;
using System.Windows.Forms;
using ObviFen;

namespace BelvoLin
{
    public partial class FormAddDNNClass : Form
    {
        public FormAddDNNClass()
        {
            InitializeComponent();
        }

        CVTDNNClassCLI[] currentDNNClasses;
        DRAVIVIOProjectCLI _activeProject;

        public void initForm()
        {
            NUD_addDNNClass_classID.Increment = 1;
            NUD_addDNNClass_classID.Minimum = 0;
            // The range tops out one above the project's highest class ID and the spinner starts
            // there, so a highest ID of 4 gives a range of 0..5 preset to 5; _activeProject must
            // already be set.
            NUD_addDNNClass_classID.Maximum = _activeProject.getMaxDNNClassId()+1;
            NUD_addDNNClass_classID.Value = _activeProject.getMaxDNNClassId()+1;
        }
        public void setActiveProject(DRAVIVIOProjectCLI project)
        {
            _activeProject = project;
        }

        public void setCurrentDNNClasses(CVTDNNClassCLI[] currentDNNClasses)
        {
            this.currentDNNClasses=currentDNNClasses;
        }

        private void BTN_addDNNClass_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BTN_addDNNClasses_add_Click(object sender, EventArgs e)
        {
            // A null return means the project refused the class, so the dialog stays open and the
            // name can be changed.
            if (_activeProject.addDNNClass(TB_addDNNClass_name.Text,-1,(int)NUD_addDNNClass_classID.Value) == null)
            {
                MessageBox.Show("Could not add DNN class. Name already exists or name contains wrong characters. Choose an other name.", "DNN class not added!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                Close();
            }
        }
    }
}
