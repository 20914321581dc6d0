/*
 * Lets the user choose the project's data generation platform and edit its settings. The combo box
 * lists the available generations. Each selection sets the project's generation by name and
 * replaces the settings control under the header with a Darknet one for "Darknet" or a file one
 * for "File". Apply copies the shown control's values into the project's current generation
 * object, cast to the type for the chosen platform. setMainProcess must be called before Load, or
 * the combo box stays empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ObviFen;

namespace BelvoLin.ProjectSetup
{
    public partial class Platforms : UserControl
    {
        /// <summary>
        /// Only setMainProcess assigns this, and only with a non-null value.
        /// </summary>
        private DRAVIVIOMainProcessCLI _mainProcess;
        /// <summary>
        /// Last Darknet settings control built by SelectedIndexChanged. Apply reads from it.
        /// </summary>
        private UserControlProjectDarknetSettings darknetUC;
        /// <summary>
        /// Last file settings control built by SelectedIndexChanged. Apply reads from it.
        /// </summary>
        private UserControlProjectXMLSettings xmlUC;
        public Platforms()
        {
            InitializeComponent();
        }

        private void Platforms_Load(object sender, EventArgs e)
        {
            if (_mainProcess != null)
            {
                try
                {
                    // Binding the data source already fires SelectedIndexChanged, which builds the
                    // settings panel for the first entry and makes it the generation, so the saved
                    // one is read before.
                    DRAVIVIOGenerationCLI generation = _mainProcess.getHndProject().getProject().getGeneration();
                    CB_projectPref_dataGenerationPlatforms.DataSource = _mainProcess.getHndProject().getProject().getAvailableGenerations();

                    if (generation != null)
                    {
                        // FindString returns the first item whose text starts with the name, or
                        // -1, which clears the selection. Changing the index fires
                        // SelectedIndexChanged again, so the saved generation and its panel are
                        // restored.
                        CB_projectPref_dataGenerationPlatforms.SelectedIndex = CB_projectPref_dataGenerationPlatforms.FindString(generation.getName());
                    }

                }
                catch (Exception ex)
                {
                    // Failures are only written to the console.
                    Console.WriteLine("FormProjectPreferences::FormProjectPreferences_Load: Error while loading Data Generation" + ex);
                }
            }
        }
        public void setMainProcess(DRAVIVIOMainProcessCLI process)
        {
            if (process != null)
                _mainProcess = process;
        }

        /// <summary>
        /// Does nothing while no project is loaded.
        /// </summary>
        private void setGeneration(string Platform)
        {
            if (_mainProcess != null && _mainProcess.getHndProject().getProject() != null)
            {
                _mainProcess.getHndProject().getProject().setGeneration(Platform);
            }
        }

        private void CB_projectPref_dataGenerationPlatforms_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switches the project's generation by the combo text before the matching panel is
            // built.
            this.setGeneration(CB_projectPref_dataGenerationPlatforms.Text);

            // The header panel is control 0. A second control is the settings panel from the
            // previous selection and is removed, so at most one settings panel is shown.
            if (Controls.Count == 2)
            {
                Controls.RemoveAt(1);
            }

            // Any other platform name adds no settings panel.
            if (CB_projectPref_dataGenerationPlatforms.SelectedItem.ToString() == "Darknet")
            {
                darknetUC = new UserControlProjectDarknetSettings();
                darknetUC.setMainProcess(_mainProcess);
                darknetUC.initUserControl();
                darknetUC.Size = new Size(this.Size.Width - 20, darknetUC.Size.Height);
                darknetUC.Dock = DockStyle.Bottom;
                Controls.Add(darknetUC);
            }
            if (CB_projectPref_dataGenerationPlatforms.SelectedItem.ToString() == "File")
            {
                xmlUC = new UserControlProjectXMLSettings();
                xmlUC.setMainProcess(_mainProcess);
                xmlUC.initUserControl();
                xmlUC.Size = new Size(this.Size.Width - 20, xmlUC.Size.Height);
                xmlUC.Dock = DockStyle.Top;
                Controls.Add(xmlUC);
            }

        }

        private void BTN_applyChanges_Click(object sender, EventArgs e)
        {
            if (_mainProcess != null && _mainProcess.getHndProject().getProject() != null)
            {
                // The current generation, which SelectedIndexChanged set to match the combo text.
                DRAVIVIOGenerationCLI generation = _mainProcess.getHndProject().getProject().getGeneration();

                if (CB_projectPref_dataGenerationPlatforms.Text == "Darknet")
                {
                    // A null generation casts to null and ends Apply without changing anything.
                    var darknet = (DRAVIVIOGenerationDarknetCLI)generation;
                    if (darknet == null)
                        return;
                    darknet.setDarknetDataDirectory(darknetUC.getDarknetPath());
                    darknet.setSampleDirectory(darknetUC.getSamplePath());
                    darknet.setTrainFileName(darknetUC.getTrainFileName());
                    darknet.setTestFileName(darknetUC.getTestFileName());
                    darknet.setClassesFileName(darknetUC.getClassFileName());
                    darknet.setWeightsBackupDirectory(darknetUC.getWeightsBackupFilePath());
                    // Converts the percentage to a fraction; for example, 25 gives 0.25.
                    darknet.setTestRatio(darknetUC.getTestDataPercentage() / 100.0);
                    darknet.setUseSpecialTest(darknetUC.getUseSpecialTestData());
                    darknet.setAbsolutePathInFiles(darknetUC.getAbsPathInFile());
                }
                else if (CB_projectPref_dataGenerationPlatforms.Text == "File")
                {
                    // As for Darknet, a null generation ends Apply here.
                    var file = (DRAVIVIOGenerationFileCLI)generation;
                    if (file == null)
                        return;
                    file.setSampleDirectory(xmlUC.getSamplePath());
                    file.setSavePreview(xmlUC.getSavePreview());
                    file.setPackageExtension(xmlUC.getPackageExtension());
                    file.setCreatePackage(xmlUC.getCreatePackage());
                }
            }
        }
    }
}
