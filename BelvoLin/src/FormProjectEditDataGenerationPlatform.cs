namespace BelvoLin
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// This class is for setting the configuration of one platform for generating the dataset after preparing it.
    /// </summary>
    public partial class FormProjectEditDataGenerationPlatform : Form
    {
        /// <summary>
        /// Main process for handling and processing the requests to the project
        /// </summary>
        private ObviFen.DRAVIVIOMainProcessCLI _mainProcess;


        /// <summary>
        /// To store the platform you want to edit
        /// </summary>
        private string _platform;

        /// <summary>
        /// An own UserControl Item is used, to display the project specifically.
        /// </summary>
        private UserControlProjectDarknetSettings userControlDarknetSettings;

        /// <summary>
        /// An own UserControl Item is used, to display the project specifically.
        /// </summary>
        private UserControlProjectXMLSettings userControlXMLSettings;

        /// <summary>
        /// The constructor of this class.
        /// </summary>
        public FormProjectEditDataGenerationPlatform()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// To set the platform you want to edit
        /// </summary>
        /// <param name="Platform"></param>
        public void setPlattform(string Platform)
        {
            // Expected values are "Darknet" or "File", matched case-sensitively. Any other value
            // makes initForm and the save handler do nothing. Set this before initForm.
            _platform = Platform;
        }

        /// <summary>
        /// Description: To set the process which is displayed in this form.
        /// </summary>
        /// <param name="MainProcess">set the process for this form.</param>
        public void setMainProcess(ObviFen.DRAVIVIOMainProcessCLI MainProcess)
        {
            _mainProcess = MainProcess;
        }

        /// <summary>
        /// Init this form, if the platform was set by the mainForm.
        /// </summary>
        public void initForm()
        {
            // setPlattform and setMainProcess must be called first. Without a main process the
            // panel stays empty and no settings control is created.
            if (_mainProcess != null)
            {
                if (_platform == "Darknet")
                {
                    userControlDarknetSettings = new UserControlProjectDarknetSettings();
                    userControlDarknetSettings.setMainProcess(_mainProcess);
                    userControlDarknetSettings.initUserControl();

                    // set User Control properties
                    userControlDarknetSettings.Dock = DockStyle.Fill;
                    // Dock is set before the control has a parent, so Size here is still the
                    // control's own design size, not the panel's.
                    Size UCSize = userControlDarknetSettings.Size;

                    // set Panel properties
                    Size panelSize = new Size(UCSize.Width + 20, UCSize.Height + 5);

                    // set the Application Size
                    Size AppSize = new Size(panelSize.Width + 5, panelSize.Height + 100);
                    // Size includes the title bar and border, and the extra 100 leaves room for
                    // them and the bottom-anchored buttons. For example, a 460x540 control gives a
                    // 480x545 panel and a 485x645 window. MinimumSize is set equal so the window
                    // never shrinks below the panel.
                    this.Size = AppSize;
                    this.MinimumSize = AppSize;

                    // set the Panel
                    this.PNL_editPlatform_panel.Size = panelSize;

                    // add user Control to the panel
                    PNL_editPlatform_panel.Controls.Clear();
                    PNL_editPlatform_panel.Controls.Add(userControlDarknetSettings);
                    this.Text = "Darknet";

                }
                else if (_platform == "File")
                {
                    // This control is not docked and keeps its own size inside the auto-scrolling
                    // panel.
                    userControlXMLSettings = new UserControlProjectXMLSettings();
                    userControlXMLSettings.setMainProcess(_mainProcess);
                    userControlXMLSettings.initUserControl();

                    // set User Control properties
                    Size UCSize = userControlXMLSettings.Size;

                    // set Panel properties
                    Size panelSize = new Size(UCSize.Width + 20, UCSize.Height + 5);

                    // set the Application Size
                    Size AppSize = new Size(panelSize.Width + 5, panelSize.Height + 100);
                    this.Size = AppSize;
                    this.MinimumSize = AppSize;

                    // set the Panel
                    this.PNL_editPlatform_panel.Size = panelSize;

                    // add user Control to the panel
                    PNL_editPlatform_panel.Controls.Clear();
                    PNL_editPlatform_panel.Controls.Add(userControlXMLSettings);
                    this.Text = "File";
                }
            }
        }

        #region eventmethods

        /// <summary>
        /// Gets called, when the cancel button was hit. Closes the form.
        /// </summary>
        /// <param name="sender">the object which called this method.</param>
        /// <param name="e">provides additional informaion.</param>
        private void BTN_editPlatform_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Gets called, when the save button was hit.
        /// Saves the changed data in the model and closes the form.
        /// </summary>
        /// <param name="sender">the object which called this method.</param>
        /// <param name="e">provides additional informaion.</param>
        private void BTN_editPlatform_save_Click(object sender, EventArgs e)
        {
            // With no main process or no open project, nothing is saved and the form stays open.
            if (_mainProcess != null)
            {
                if (_mainProcess.getHndProject().getProject() != null)
                {
                    var generation = _mainProcess.getHndProject().getProject().getGeneration();
                    if (_platform == "Darknet")
                    {
                        // When the platform is "Darknet", the project's generation must be the
                        // Darknet type, since the cast accepts no other type.
                        // userControlDarknetSettings exists only if initForm ran with the same
                        // platform.
                        var generationDarknet = (ObviFen.DRAVIVIOGenerationDarknetCLI)generation;
                        if(generationDarknet != null)
                        {
                            generationDarknet.setDarknetDataDirectory(userControlDarknetSettings.getDarknetPath());
                            generationDarknet.setSampleDirectory(userControlDarknetSettings.getSamplePath());
                            generationDarknet.setTrainFileName(userControlDarknetSettings.getTrainFileName());
                            generationDarknet.setTestFileName(userControlDarknetSettings.getTestFileName());
                            generationDarknet.setClassesFileName(userControlDarknetSettings.getClassFileName());
                            generationDarknet.setWeightsBackupDirectory(userControlDarknetSettings.getWeightsBackupFilePath());
                            // The control gives a percentage and the generation takes a fraction,
                            // so 20 becomes 0.2. Dividing by 100.0 keeps the result fractional
                            // even for an integer percentage.
                            generationDarknet.setTestRatio(userControlDarknetSettings.getTestDataPercentage() / 100.0);
                            generationDarknet.setUseSpecialTest(userControlDarknetSettings.getUseSpecialTestData());
                            generationDarknet.setAbsolutePathInFiles(userControlDarknetSettings.getAbsPathInFile());
                            this.Close();
                        }
                    }else if (_platform == "File")
                    {
                        // The same rule applies as for Darknet: the generation must be the file
                        // type, and userControlXMLSettings comes from initForm.
                        var generationFile = (ObviFen.DRAVIVIOGenerationFileCLI)generation;
                        if(generationFile != null)
                        {
                            generationFile.setSampleDirectory(userControlXMLSettings.getSamplePath());
                            generationFile.setSavePreview(userControlXMLSettings.getSavePreview());
                            generationFile.setPackageExtension(userControlXMLSettings.getPackageExtension());
                            generationFile.setCreatePackage(userControlXMLSettings.getCreatePackage());
                            this.Close();
                        }
                    }
                }

            }
        }

        #endregion

    }
}
