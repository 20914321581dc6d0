using System;
using System.Drawing;
using System.Windows.Forms;
using ObviFen;

namespace BelvoLin.ProjectSetup
{
    public partial class Platforms : UserControl
    {
        private DRAVIVIOMainProcessCLI _mainProcess;
        private UserControlProjectDarknetSettings darknetUC;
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
                        string tmp = generation.getName();
                        int indx;
                        // FindString returns the first entry that starts with the name, ignoring
                        // case, or -1 if none does.
                        indx = CB_projectPref_dataGenerationPlatforms.FindString(@tmp);
                        CB_projectPref_dataGenerationPlatforms.SelectedIndex = indx;
                    }

                }
                catch (Exception ex)
                {
                    Console.WriteLine("FormProjectPreferences::FormProjectPreferences_Load: Error while loading Data Generation" + ex);
                }
            }
        }
        public void setMainProcess(DRAVIVIOMainProcessCLI process)
        {
            if (process != null)
                _mainProcess = process;
        }

        private void setGeneration(string Platform)
        {
            if (_mainProcess != null && _mainProcess.getHndProject().getProject() != null)
            {
                _mainProcess.getHndProject().getProject().setGeneration(Platform);
            }
        }

        private void CB_projectPref_dataGenerationPlatforms_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The displayed text is passed on as the platform name.
            this.setGeneration(CB_projectPref_dataGenerationPlatforms.Text);

            // Two controls means the header panel plus one settings panel added below. Removing
            // index 1 keeps at most one settings panel at a time.
            if (Controls.Count == 2)
            {
                Controls.RemoveAt(1);
            }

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
                DRAVIVIOGenerationCLI generation = _mainProcess.getHndProject().getProject().getGeneration();

                if (CB_projectPref_dataGenerationPlatforms.Text == "Darknet")
                {
                    // The cast throws if the current generation is a different type. Only a null
                    // generation leads to the early return.
                    var tmp = (DRAVIVIOGenerationDarknetCLI)generation;
                    if (tmp == null)
                        return;
                    // These values are read from the settings panel created by the most recent
                    // selection change.
                    tmp.setDarknetDataDirectory(darknetUC.getDarknetPath());
                    tmp.setSampleDirectory(darknetUC.getSamplePath());
                    tmp.setTrainFileName(darknetUC.getTrainFileName());
                    tmp.setTestFileName(darknetUC.getTestFileName());
                    tmp.setClassesFileName(darknetUC.getClassFileName());
                    tmp.setWeightsBackupDirectory(darknetUC.getWeightsBackupFilePath());
                    // The panel gives a percentage, while the generation stores a fraction: 20
                    // becomes 0.2.
                    tmp.setTestRatio(darknetUC.getTestDataPercentage() / 100.0);
                    tmp.setUseSpecialTest(darknetUC.getUseSpecialTestData());
                    tmp.setAbsolutePathInFiles(darknetUC.getAbsPathInFile());
                }
                else if (CB_projectPref_dataGenerationPlatforms.Text == "File")
                {
                    var tmp = (DRAVIVIOGenerationFileCLI)generation;
                    if (tmp == null)
                        return;
                    tmp.setSampleDirectory(xmlUC.getSamplePath());
                    tmp.setSavePreview(xmlUC.getSavePreview());
                    tmp.setPackageExtension(xmlUC.getPackageExtension());
                    tmp.setCreatePackage(xmlUC.getCreatePackage());
                }
            }
        }
    }
}
