/*
 * A WinForms user control that shows and edits the Darknet generation settings of the loaded
 * project. setMainProcess has to be called before initUserControl, which takes the Darknet
 * generation object from the project, fills the path, file name, template, weights and option
 * controls from it, and only then sets isInited. Weights, pretrained use, copy, clear, mAP, exe
 * path and template choices are written back into the generation object from event handlers as the
 * user changes them. The sample, darknet, backup and file name boxes are not written back here and
 * are only read through the public getters. isInited stops the weights and template handlers from
 * writing while data sources are bound, and _tmpTBDarknetPathBuffer lets a darknet path edit be
 * detected on Leave or Return.
 */
using BelvoLin.Properties;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using ObviFen;

namespace BelvoLin
{
    /// <summary>
    /// User Control for darknet training User Input
    /// </summary>
    public partial class UserControlProjectDarknetSettings : UserControl
    {
        /// <summary>
        /// Creates an instance of the form
        /// </summary>
        public UserControlProjectDarknetSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set through setMainProcess; every handler that reaches the project goes through it, so
        /// it must be set before initUserControl is called.
        /// </summary>
        private DRAVIVIOMainProcessCLI _mainProcess;

        /// <summary>
        /// Descriptor keys for the darknet config template and the net template, read from the
        /// generation in initUserControl; all template lookups and writes in this control are keyed
        /// by them.
        /// </summary>
        private string configDesc;
        private string netDesc;
        private string tempName;
        /// <summary>
        /// False until initUserControl has filled the controls; the weights and template selection
        /// handlers and _updateDarknetPath do nothing while it is false, so binding lists and
        /// loading values does not write back or prompt.
        /// </summary>
        private bool isInited = false;
        
        // Local generation object
        private DRAVIVIOGenerationDarknetCLI generation;
        // Last known content of the darknet path text box
        private string _tmpTBDarknetPathBuffer;
        #region FORM INFORMATION
        /// <summary>
        /// Sets the Dravivio MainProcess
        /// </summary>
        /// <param name="MainProcess"> main process </param>
        public void setMainProcess(DRAVIVIOMainProcessCLI MainProcess)
        {
            // Only stores the reference; no control is filled until initUserControl runs.
            _mainProcess = MainProcess;
        }

        /// <summary>
        /// Initializes the form and sets all defaults for the darknet generator
        /// </summary>
        public void initUserControl()
        {
            // Without a main process or a loaded project, the method returns early, so the
            // controls keep their designer defaults and isInited stays false.
            if (_mainProcess == null || _mainProcess.getHndProject().getProject() == null)
                return;
            // A direct cast, so the project's generation must be the Darknet generator or null;
            // any other generation type throws InvalidCastException here.
            generation = (DRAVIVIOGenerationDarknetCLI)_mainProcess.getHndProject().getProject().getGeneration();

            // A null generation also leaves isInited false, and the handlers that check the
            // generation field keep ignoring edits.
            if (generation == null)
                return;
            this.TB_editDarknet_samplePath.Text = generation.getSampleDirectory();
            this.TB_editDarknet_darknetPath.Text = generation.getDarknetDataDirectory();
            this.TB_editDarknet_trainfile.Text = generation.getTrainFileName();
            this.TB_editDarknet_testfile.Text = generation.getTestFileName();
            this.TB_darknet_classNames.Text = generation.getClassesFileName();
            this.TB_darknet_weightsBackup.Text = generation.getWeightsBackupDirectory();
            // The generation stores the test share as a fraction and the box shows a percent, e.g.
            // 0.05 becomes 5.0. The box has the default 0 to 100 range, so a stored ratio above
            // 1.0 would make this assignment throw.
            this.NUD_editDarknet_testDataPercent.Value = (decimal)(generation.getTestRatio() * 100);
            this.CB_editDarknet_testDataSpecial.Checked = generation.getUseSpecialTest();
            this.CB_editDarknet_absPathInFile.Checked = generation.getAbsolutePathInFiles();
            // These two descriptors pick which template set each combo box lists and which
            // template data the edit buttons and selection handlers read and write.
            this.configDesc = generation.wGetConfigDescriptor();
            this.netDesc = generation.wGetNetDescriptor();

            string[] darknettemps = _mainProcess.getHndProject().getProject().getGeneration().getAvailableTemplateNames(configDesc);
            string[] nettemps = _mainProcess.getHndProject().getProject().getGeneration().getAvailableTemplateNames(netDesc);

            // Any SelectedIndexChanged raised while these lists are bound or selected below is
            // ignored by the template handlers, because isInited is still false.
            this.CB_editDarknet_darknetTemp.DataSource = darknettemps;
            this.CB_editDarknet_netTemp.DataSource = nettemps;

            // Set Selected
            string darknettemp = _mainProcess.getHndProject().getProject().getGeneration().getTemplateName(configDesc);
            string nettemp = _mainProcess.getHndProject().getProject().getGeneration().getTemplateName(netDesc);

            // The loop does not break, so if a name appears twice the last match is selected. If
            // the stored name is not in the list, the selection left by the data binding stays.
            for (int i = 0; i < darknettemps.Length; i++)
            {
                if (darknettemps[i] == darknettemp)
                    this.CB_editDarknet_darknetTemp.SelectedIndex = i;
            }

            for (int i = 0; i < nettemps.Length; i++)
            {
                if (nettemps[i] == nettemp)
                    this.CB_editDarknet_netTemp.SelectedIndex = i;
            }

            // Weights and pretrained data
            string[] weights = generation.getAvailableWeights();
            // Binding the weights list during init does not call setWeights, because the weights
            // handler checks isInited.
            this.CB_editDarknet_weights.DataSource = weights;

            string weightsSel = generation.getWeights();

            // Unlike the template loops, this search breaks on the first match. If the stored
            // weights name is missing, the combo box keeps the selection the binding gave it.
            int n = 0;
            foreach (string item in weights)
            {
                if (item == weightsSel)
                {
                    CB_editDarknet_weights.SelectedIndex = n;
                    break;
                }
                n++;
            }

            // The checkbox handler does the same enabling, but CheckedChanged only runs when the
            // value differs from the current state (checked by default). The explicit branch below
            // therefore sets the three weight controls in both cases.
            bool pretrain = generation.getWeightsUse();
            this.CB_usePretrainedData.Checked = pretrain;
            if (pretrain)
            {
                CB_editDarknet_weights.Enabled = true;
                BTN_editDarknet_downloadWeights.Enabled = true;
                CB_editDarknet_weightscopy.Enabled = true;
            }
            else
            {
                CB_editDarknet_weights.Enabled = false;
                BTN_editDarknet_downloadWeights.Enabled = false;
                CB_editDarknet_weightscopy.Enabled = false;
            }


            // This checkbox handler does not check isInited, so the loaded value is written back
            // into the generation unchanged.
            this.CB_editDarknet_weightscopy.Checked = generation.getWeightsCopy();

            // Records the loaded darknet path so that _updateDarknetPath only prompts after the
            // user has really changed the text.
            _tmpTBDarknetPathBuffer = TB_editDarknet_darknetPath.Text;
            // Set before the exe path and the mAP and clear checkboxes are loaded. Their handlers
            // check the generation field rather than isInited, so they write the loaded values
            // straight back.
            isInited = true;

            this.TB_darknetExe.Text = generation.getDarknetExecFilePath();

            this.CB_createMAP.Checked = generation.getDarknetExecMAP();
            this.CB_clearWeights.Checked = generation.getWeightsClear();
        }
        #endregion

        #region BUTTONCLICKED
        /// <summary>
        /// Button Edit Darknet Template Clicked
        /// </summary>
        /// <param name="sender">Generator Parameter</param>
        /// <param name="e">Eventhandler Parameter</param>
        private void BTN_editDarknet_editTemp_Click(object sender, EventArgs e)
        {
            
            // Without a project the button does nothing.
            if(_mainProcess != null && _mainProcess.getHndProject().getProject() != null)
            {

                // Edit the current List of the Project
                FormProjectEditDarknetKeywords formEditTemp = new FormProjectEditDarknetKeywords();
                // Keyword map stored for the darknet config descriptor. When it is empty, the
                // defaults of the template currently shown in the combo box are used instead.
                Dictionary<string, string> kewwords = _mainProcess.getHndProject().getProject().getGeneration().getTemplateKaV(this.configDesc);
                if (kewwords.Count == 0)
                {
                    // No Keywords, load default Value
                    kewwords = _mainProcess.getHndProject().getProject().getGeneration().getTemplateDataDefault(this.configDesc, this.CB_editDarknet_darknetTemp.Text);
                    tempName = this.CB_editDarknet_darknetTemp.Text;
                }

                formEditTemp.setMainProcess(_mainProcess);
                formEditTemp.setMap(kewwords);
                formEditTemp.setTemplateName(CB_editDarknet_darknetTemp.Text);
                formEditTemp.setDescriptor(this.configDesc);
                formEditTemp.initForm();
                // Builds the suggested save path from the darknet directory and the selected
                // template name. For example "data\dn" becomes "data/dn/" plus the name, and an
                // empty directory gives just the name. A combo box with no selected item would
                // throw at the SelectedItem call.
                string docpath = TB_editDarknet_darknetPath.Text;
                docpath = docpath.Replace('\\','/');
                if (docpath.Length > 0 && docpath[docpath.Length - 1] != '/')
                    docpath += "/";
                docpath += this.CB_editDarknet_darknetTemp.SelectedItem.ToString();
                formEditTemp.setDefaultPath(docpath);
                // The dialog is modal and edits the template data through the main process. A form
                // shown with ShowDialog is not disposed when it closes, so it is disposed
                // explicitly after it returns.
                formEditTemp.ShowDialog();
                formEditTemp.Dispose();

            }
        }


        /// <summary>
        /// Button Edit Net Template Clicked
        /// </summary>
        /// <param name="sender">Generator Parameter</param>
        /// <param name="e">Eventhandler Parameter</param>
        private void BTN_editDarknet_editNet_Click(object sender, EventArgs e)
        {

            // Same flow as the darknet template button, but keyed by the net descriptor and the
            // net template combo box.
            if (_mainProcess != null && _mainProcess.getHndProject().getProject() != null)
            {

                // Edit the current List of the Project
                FormProjectEditDarknetKeywords formEditTemp = new FormProjectEditDarknetKeywords();
                // An empty map falls back to the defaults of the net template shown in the combo
                // box.
                Dictionary<string, string> kewwords = _mainProcess.getHndProject().getProject().getGeneration().getTemplateKaV(this.netDesc);
                if (kewwords.Count == 0)
                {
                    // No Keywords, load default Value
                    kewwords = _mainProcess.getHndProject().getProject().getGeneration().getTemplateDataDefault(this.netDesc, this.CB_editDarknet_netTemp.Text);
                    tempName = this.CB_editDarknet_darknetTemp.Text;
                }

                formEditTemp.setMainProcess(_mainProcess);
                formEditTemp.setMap(kewwords);
                formEditTemp.setTemplateName(CB_editDarknet_netTemp.Text);
                formEditTemp.setDescriptor(this.netDesc);
                formEditTemp.initForm();
                // Same path building as above: backslashes become slashes, a slash is added if
                // missing, then the net template name is appended.
                string docpath = TB_editDarknet_darknetPath.Text;
                docpath = docpath.Replace('\\', '/');
                if (docpath.Length > 0 && docpath[docpath.Length - 1] != '/')
                    docpath += "/";
                docpath += this.CB_editDarknet_netTemp.SelectedItem.ToString();
                formEditTemp.setDefaultPath(docpath);
                formEditTemp.ShowDialog();
                formEditTemp.Dispose();

            }
        }

        #endregion

        #region GETTER
        /// <summary>
        /// Returns the Sample Path
        /// </summary>
        /// <returns>sample path</returns>
        public string getSamplePath()
        {
            // The path, file name and option getters read the controls directly. Values typed into
            // these boxes reach the rest of the program only through these calls.
            return this.TB_editDarknet_samplePath.Text;
        }


        /// <summary>
        /// Return the Darknet Path
        /// </summary>
        /// <returns>dark net path</returns>
        public string getDarknetPath()
        {
            return this.TB_editDarknet_darknetPath.Text;
        }


        /// <summary>
        /// Train File Name
        /// </summary>
        /// <returns>train file name</returns>
        public string getTrainFileName()
        {
            return this.TB_editDarknet_trainfile.Text;
        }


        /// <summary>
        /// Test FIle Name
        /// </summary>
        /// 
        /// <returns>Test File Name</returns>
        public string getTestFileName()
        {
            return this.TB_editDarknet_testfile.Text;
        }


        /// <summary>
        /// Returns the Classes File Name
        /// </summary>
        /// <returns>classes file name</returns>
        public string getClassFileName()
        {
            return this.TB_darknet_classNames.Text;
        }

        /// <summary>
        /// Returns the Weights Backup Path
        /// </summary>
        /// <returns>weights backup path</returns>
        public string getWeightsBackupFilePath()
        {
            return this.TB_darknet_weightsBackup.Text;
        }

        /// <summary>
        /// Returns the Test DAta Percentage in floating Point
        /// </summary>
        /// <returns>Percentage of Test</returns>
        public double getTestDataPercentage()
        {
            // Returns the percent as shown, e.g. 5.0 for five percent, not the 0.05 fraction
            // stored in the generation.
            return (double) NUD_editDarknet_testDataPercent.Value;
        }


        /// <summary>
        /// Returns if Special Data for Testing is enabled
        /// </summary>
        /// <returns>Enabled or not</returns>
        public bool getUseSpecialTestData()
        {
            return CB_editDarknet_testDataSpecial.Checked;
        }                    


        /// <summary>
        /// Returns the percent of testdata in float
        /// </summary>
        /// <returns>Percent of test in float</returns>
        public float getTestDataPercent()
        {
            // Same percent value as getTestDataPercentage, narrowed to float.
            return (float)this.NUD_editDarknet_testDataPercent.Value;
        }

        /// <summary>
        /// Returns if absolute path names are used in the files
        /// </summary>
        /// <returns>Absolute path names or not</returns>
        public bool getAbsPathInFile()
        {
            return CB_editDarknet_absPathInFile.Checked;
        }

        #endregion

        #region EVENTS
        /// <summary>
        /// Switches the edit sample path to relative or absolute path
        /// </summary>
        /// <param name="sender">Generator Parameter</param>
        /// <param name="e">Eventhandler Parameter</param>
        private void BTN_editDarknet_editSample_rel_Click(object sender, EventArgs e)
        {
            // An empty box is left unchanged. Otherwise each click converts the path the opposite
            // way from what Support.isRelativePath reports, so repeated clicks switch back and
            // forth.
            String path = TB_editDarknet_samplePath.Text;

            if (path.Length > 0)
            {
                if (Support.isRelativePath(path))
                {
                    TB_editDarknet_samplePath.Text = Support.getAbsolutePath(TB_editDarknet_samplePath.Text);
                }
                else
                {
                    TB_editDarknet_samplePath.Text = Support.getRealtivePathFromApp(TB_editDarknet_samplePath.Text);
                }
            }

        }

        /// <summary>
        /// Switches the darknet path to relative or absolute path
        /// </summary>
        /// <param name="sender">Generator Parameter</param>
        /// <param name="e">Eventhandler Parameter</param>
        private void BTN_editDarknet_darknet_rel_Click(object sender, EventArgs e)
        {
            // Same relative and absolute switch for the darknet path. Changing the text here does
            // not raise Leave, so the update prompt only comes when the box itself is later left
            // or gets Return.
            String path = TB_editDarknet_darknetPath.Text;

            if (path.Length > 0)
            {
                if (Support.isRelativePath(path))
                {
                    TB_editDarknet_darknetPath.Text = Support.getAbsolutePath(TB_editDarknet_darknetPath.Text);
                }
                else
                {
                    TB_editDarknet_darknetPath.Text = Support.getRealtivePathFromApp(TB_editDarknet_darknetPath.Text);
                }

            }
        }

        /// <summary>
        /// Open Folder Dialog
        /// </summary>
        /// <param name="sender">Generator Parameter</param>
        /// <param name="e">Eventhandler Parameter</param>
        private void BTN_editDarknet_editSample_Click(object sender, EventArgs e)
        {
            // The dialog opens at the application base directory when the box is empty, and
            // otherwise at the absolute form of the current text. Cancel leaves the box unchanged.
            FolderBrowserDialog dlg = new FolderBrowserDialog();

            // Set default path if empty
            string pathDefault = this.TB_editDarknet_samplePath.Text;
            dlg.SelectedPath = pathDefault.Length == 0? AppDomain.CurrentDomain.BaseDirectory :Support.getAbsolutePath( pathDefault);

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.TB_editDarknet_samplePath.Text = dlg.SelectedPath;
            }
        }

        /// <summary>
        /// Open Folder Dialog
        /// </summary>
        /// <param name="sender">Generator Parameter</param>
        /// <param name="e">Eventhandler Parameter</param>
        private void BTN_editDarknet_darknet_Click(object sender, EventArgs e)
        {
            // Same browse flow for the darknet directory. A newly chosen folder is compared with
            // the buffered path only when the text box raises Leave or gets Return.
            FolderBrowserDialog dlg = new FolderBrowserDialog();

            // Set default path if empty
            string pathDefault = this.TB_editDarknet_darknetPath.Text;
            dlg.SelectedPath = pathDefault.Length == 0 ? AppDomain.CurrentDomain.BaseDirectory : Support.getAbsolutePath(pathDefault);

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.TB_editDarknet_darknetPath.Text = dlg.SelectedPath;
            }
        }

        /// <summary>
        /// Copy Weights into destination
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CB_editDarknet_weightscopy_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on every check change, including the one raised during initUserControl, and
            // stores the flag straight into the generation.
            if (this._mainProcess != null && _mainProcess.getHndProject().getProject() != null)
            {
                DRAVIVIOGenerationDarknetCLI gen = (DRAVIVIOGenerationDarknetCLI)_mainProcess.getHndProject().getProject().getGeneration();

                if (gen == null)
                    return;

                gen.setWeightsCopy(this.CB_editDarknet_weightscopy.Checked);

            }
        }

        /// <summary>
        /// Only writes after init, so binding the list in initUserControl or rebinding it after a
        /// download does not overwrite the stored weights name.
        /// </summary>
        private void CB_editDarknet_weights_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.isInited && _mainProcess != null && _mainProcess.getHndProject().getProject() != null)
            {
                DRAVIVIOGenerationDarknetCLI gen = (DRAVIVIOGenerationDarknetCLI)_mainProcess.getHndProject().getProject().getGeneration();

                if (gen == null)
                    return;

                gen.setWeights(this.CB_editDarknet_weights.SelectedItem.ToString());

            }
        }
        /// <summary>
        /// Download Weights
        /// </summary>
        /// <param name="sender">Generator Parameter</param>
        /// <param name="e">Eventhandler Parameter</param>
        private void BTN_editDarknet_downloadWeights_Click(object sender, EventArgs e)
        {
            // Get Generator
            if (this._mainProcess != null && _mainProcess.getHndProject().getProject() != null && _mainProcess.getHndProject().getProject().getGeneration().getName() == "Darknet")
            {
                // Reached only when the project's generation reports the name "Darknet". The
                // downloader is given the generator's local weights directory and server address
                // and runs as a modal dialog.
                DRAVIVIOGenerationDarknetCLI gen = (DRAVIVIOGenerationDarknetCLI)_mainProcess.getHndProject().getProject().getGeneration();

                FormProjectFileDownloader formFtp = new FormProjectFileDownloader();

                formFtp.setMainProcess(_mainProcess);
                formFtp.setDescription("Here you can select the Weight Files for your Darknet Configuration");
                formFtp.setGenerationName("Darknet");
                formFtp.setLocalDirectory(gen.getWeightsDownloadDirectory());
                formFtp.setServerAdress(gen.getWeightsDownloadAdress());
                formFtp.initForm();

                formFtp.ShowDialog();
                formFtp.Dispose();

                // Update ComboBox
                this.isInited = false;
                // isInited was cleared just before, so this rebinding does not call setWeights.
                // The data source is set to null before Items.Clear because the item list cannot
                // be changed while it is bound.
                CB_editDarknet_weights.DataSource = null;
                CB_editDarknet_weights.Items.Clear();

                CB_editDarknet_weights.DataSource = gen.getAvailableWeights();

                // If no weights name was stored yet, the first available entry is written into the
                // generation. With an empty list, nothing is set.
                if(gen.getWeights().Length == 0)
                {
                    if(CB_editDarknet_weights.Items.Count > 0)
                        gen.setWeights(CB_editDarknet_weights.Items[0].ToString());
                }

                // Switched back on so that later user selections are stored again.
                this.isInited = true;

            }
        }
        
        /// <summary>
        /// Event Button Browse Weights clicked
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void BTN_browseWeights_Click(object sender, EventArgs e)
        {
            // Same browse flow as the sample path: base directory when empty, otherwise the
            // absolute form of the text. The result is not written to the generation here.
            FolderBrowserDialog dlg = new FolderBrowserDialog();

            // Set default path if empty
            string pathDefault = this.TB_darknet_weightsBackup.Text;
            dlg.SelectedPath = pathDefault.Length == 0 ? AppDomain.CurrentDomain.BaseDirectory : Support.getAbsolutePath(pathDefault);

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.TB_darknet_weightsBackup.Text = dlg.SelectedPath;
            }
        }

        /// <summary>
        /// Switches relative and absolute path
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void BTN_weightsSwapPathAbsRel_Click(object sender, EventArgs e)
        {
            // Same relative and absolute switch, applied to the weights backup path.
            String path = TB_darknet_weightsBackup.Text;

            if (path.Length > 0)
            {
                if (Support.isRelativePath(path))
                {
                    TB_darknet_weightsBackup.Text = Support.getAbsolutePath(TB_darknet_weightsBackup.Text);
                }
                else
                {
                    TB_darknet_weightsBackup.Text = Support.getRealtivePathFromApp(TB_darknet_weightsBackup.Text);
                }

            }
        }

        /// <summary>
        /// Browse Darknet .exe file
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void BTN_browseDarknetExe_Click(object sender, EventArgs e)
        {
            // The dialog starts with the current text as file name and lists only .exe files.
            // Accepting it sets the text, and TextChanged then stores the path.
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.FileName = TB_darknetExe.Text;
            dlg.Filter = "Exe files (*.exe)|*.exe";
            

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.TB_darknetExe.Text = dlg.FileName;
            }
        }

        /// <summary>
        /// Switch relative absolute path
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void BTN_browseDarknetExeSwitchPath_Click(object sender, EventArgs e)
        {
            // Switching the path form changes the text, so TB_darknetExe_TextChanged writes the
            // converted path into the generation.
            String path = TB_darknetExe.Text;

            if (path.Length > 0)
            {
                if (Support.isRelativePath(path))
                {
                    TB_darknetExe.Text = Support.getAbsolutePath(TB_darknetExe.Text);
                }
                else
                {
                    TB_darknetExe.Text = Support.getRealtivePathFromApp(TB_darknetExe.Text);
                }

            }
        }

        /// <summary>
        /// Event for darknet exe text changed
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void TB_darknetExe_TextChanged(object sender, EventArgs e)
        {
            // Before init the generation field is null, so the designer's default text and earlier
            // edits are not stored.
            if(generation != null)
            {
                generation.setDarknetExecFilePath(TB_darknetExe.Text);
            }
        }

        /// <summary>
        /// Event for darknet path text changed
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void TB_editDarknet_darknetPath_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Event for darknet path text field keydown
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void TB_editDarknet_darknetPath_KeyDown(object sender, KeyEventArgs e)
        {
            // Return confirms the path like leaving the box does. Both go through the same buffer
            // check, so one edit prompts only once.
            if (e.KeyCode == Keys.Return)
            {
                _updateDarknetPath();
            }
        }

        /// <summary>
        /// Event for darknet path text field leave
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void TB_editDarknet_darknetPath_Leave(object sender, EventArgs e)
        {
            _updateDarknetPath();
        }

        /// <summary>
        /// Check for changes in the darknet path
        /// Update samples and weights path by the user option
        /// </summary>
        private void _updateDarknetPath()
        {
            // Compares against the last confirmed text, so Leave after an unchanged value does
            // nothing.
            if (isInited && _tmpTBDarknetPathBuffer != TB_editDarknet_darknetPath.Text)
            {
                if (MessageBox.Show("You changed the darknet directory. Do you want to update the samples and weights paths?", "Update directories", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    string path = TB_editDarknet_darknetPath.Text;
                    // Adds a slash only when neither separator ends the path. For example "D:\dn"
                    // gives "D:\dn/weights/" and "D:\dn/images/", while an empty path gives the
                    // bare "weights/" and "images/".
                    if (path.Length > 0 && path.Last() != '/' && path.Last() != '\\')
                    {
                        path += "/";
                    }
                    // set backup path
                    TB_darknet_weightsBackup.Text = path + "weights/";
                    // set samples path
                    TB_editDarknet_samplePath.Text = path + "images/";

                }
                // Updated for both Yes and No, so declining does not make the same edit prompt
                // again on the next Leave.
                _tmpTBDarknetPathBuffer = TB_editDarknet_darknetPath.Text;
            }
        }
        /// <summary>
        /// Stores the flag when a generation is loaded, and always enables or disables the weights
        /// list, download button and copy checkbox to match.
        /// </summary>
        private void CB_usePretrainedData_CheckedChanged(object sender, EventArgs e)
        {
            if(generation != null)
            {
                generation.setWeightsUse(CB_usePretrainedData.Checked);
            }

            if(CB_usePretrainedData.Checked)
            {
                CB_editDarknet_weights.Enabled = true;
                BTN_editDarknet_downloadWeights.Enabled = true;
                CB_editDarknet_weightscopy.Enabled = true;
            }
            else
            {
                CB_editDarknet_weights.Enabled = false;
                BTN_editDarknet_downloadWeights.Enabled = false;
                CB_editDarknet_weightscopy.Enabled = false;
            }

            
        }
        /// <summary>
        /// When the darknet template changes after init, the current keyword map and save path for
        /// the config descriptor are stored again under the newly selected template name. The map
        /// is not reset to that template's defaults.
        /// </summary>
        private void CB_editDarknet_darknetTemp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isInited)
            {
                // Only the isInited check guards this line; it assumes initUserControl completed
                // with a main process and project.
                DRAVIVIOGenerationDarknetCLI gen = (DRAVIVIOGenerationDarknetCLI)_mainProcess.getHndProject().getProject().getGeneration();

                if (gen != null )
                {
                    if(this.configDesc != null)
                    {
                        // Add new TemplateData
                        gen.setTemplateData(this.configDesc, this.CB_editDarknet_darknetTemp.Text, this.generation.getTemplateKaV(this.configDesc), this.generation.getTemplateSavePath(this.configDesc));
                    }
                }
            }
        }

        private void CB_editDarknet_netTemp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isInited)
            {
                DRAVIVIOGenerationDarknetCLI gen = (DRAVIVIOGenerationDarknetCLI)_mainProcess.getHndProject().getProject().getGeneration();

                if (gen != null )
                {
                    if(this.netDesc != null)
                    {
                        String templateName = this.CB_editDarknet_netTemp.Text;

                        Dictionary<string, string> tmpltKaV = null;
                        string savePath = null;

                        // Yes replaces the keyword map with the new template's defaults. No keeps
                        // the current keywords and save path and only changes the template name.
                        if (MessageBox.Show("Do you want to restore the default template values?", "Restore default values", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            tmpltKaV = this.generation.getTemplateDataDefault(this.netDesc, templateName);
                            // The default save path is named after the template, so the new name
                            // is set first.
                            gen.setTemplateData(this.netDesc, templateName, tmpltKaV, null);
                            savePath = this.generation.getTemplateDefaultSavePath(this.netDesc);
                        }
                        else
                        {
                            // Current keywords and save path are carried over unchanged to the
                            // newly selected template name.
                            tmpltKaV = this.generation.getTemplateKaV(this.netDesc);
                            savePath = this.generation.getTemplateSavePath(this.netDesc);
                        }

                        // Add new TemplateData
                        gen.setTemplateData(this.netDesc, templateName , tmpltKaV, savePath);
                    }
                }
            }
        }

        /// <summary>
        /// Event for checkmark clear weights
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void CB_clearWeights_CheckedChanged(object sender, EventArgs e)
        {
            // Ignored until initUserControl has set the generation; after that, every toggle is
            // stored at once.
            if(this.generation != null)
            {
                this.generation.setWeightsClear(CB_clearWeights.Checked);
            }
        }

        /// <summary>
        /// Event for checkmark create mAP
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void CB_createMAP_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the clear weights option: stored at once once a generation is
            // loaded.
            if(this.generation != null)
            {
                this.generation.setDarknetExecMAP(CB_createMAP.Checked);
            }
        }
        #endregion
    }
}
