/*
 * Dialog that creates a new project from a typed name, using the projects, platforms and augments
 * paths from the application configuration. A default DNN class with ID 0 is added before create.
 * On success, the project preferences dialog is shown modally. The caller reads the resulting name
 * through getNewProjectName after this dialog closes.
 */
using System;
using System.Windows.Forms;
using ObviFen;

namespace BelvoLin
{
    public partial class FormAddProject : Form
    {
        /// <summary>
        /// This stays null when the dialog is cancelled or creation fails.
        /// </summary>
        private string newProjectName;

        public FormAddProject()
        {
            InitializeComponent();
        }

        public string getNewProjectName()
        {
            return newProjectName;
        }

        private void BTN_addProject_addProject_Click(object sender, EventArgs e)
        {
            string projectsPath = DRAVIVIOAppConfigCLI.getInstance(DRAVIVIOAppConfigCLI.getDefaultPath()).getProjectsPath();
            string platformsPath = DRAVIVIOAppConfigCLI.getInstance(DRAVIVIOAppConfigCLI.getDefaultPath()).getPlatformsPath();
            string augmentsPath = DRAVIVIOAppConfigCLI.getInstance(DRAVIVIOAppConfigCLI.getDefaultPath()).getAugmentsPath();
            DRAVIVIOProjectCLI newProject = new DRAVIVIOProjectCLI(TB_addProject_projectName.Text, projectsPath, platformsPath, augmentsPath);
            newProject.addDNNClass("Default DNN Class", -1, 0);
            if (newProject.create())
            {
                FormCreateProject formProjectPreferences = new FormCreateProject(newProject);
                formProjectPreferences.ShowDialog();

                newProjectName = newProject.getProjectName();
                newProject.destroy();
                Close();
            }
            else
            {
                // destroy is called on both paths; on success it runs after the name has been
                // read.
                newProject.destroy();
                MessageBox.Show("Could not add project. Project already exists or name contains wrong characters. Choose an other name.", "Project not added!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BTN_addProject_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
