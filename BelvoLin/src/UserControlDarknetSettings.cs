/*
 * Edits a project's Darknet generation settings in a WinForms user control. initUserControl copies
 * the generation's values into the controls and fills the template and weights combo boxes. The
 * get* methods then hand the current control values back to the caller, while the weights combo
 * and the copy checkbox write each change straight to the generation. The two Edit buttons open a
 * keyword editor seeded with stored or default key/value pairs for the chosen template. isInited
 * keeps the weights handler from writing back while the combo's data source is being bound.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ObviFen;

namespace BelvoLin
{
    public partial class UserControlDarknetSettings : UserControl
    {
        /// <summary>
        /// Set by initUserControl; the edit and download handlers read it without a null check, so
        /// initUserControl must have run with a project before those buttons are used.
        /// </summary>
        private DRAVIVIOProjectCLI _activeProject;
        /// <summary>
        /// Descriptor strings from the generation, used as keys to query template names and
        /// key/value data for the config template (configDesc) and the net template (netDesc).
        /// </summary>
        private string configDesc;
        private string netDesc;
        private string tempName;
        /// <summary>
        /// False while the weights combo is being bound, so the SelectedIndexChanged that binding
        /// raises does not overwrite the generation's stored weights.
        /// </summary>
        private Boolean isInited = false;

        public UserControlDarknetSettings() {
            InitializeComponent();
        }

        /// <summary>
        /// A null project or generation returns early and leaves the designer defaults in the
        /// controls.
        /// </summary>
        public void initUserControl(DRAVIVIOProjectCLI project) {
            if (project == null) {
                return;
            }
            _activeProject = project;
            // The cast throws if the project's generation is not a DRAVIVIOGenerationDarknetCLI.
            DRAVIVIOGenerationDarknetCLI generation = (DRAVIVIOGenerationDarknetCLI)_activeProject.getGeneration();
            if (generation == null) {
                return;
            }
            this.TB_editDarknet_samplePath.Text = generation.getSampleDirectory();
            this.TB_editDarknet_darknetPath.Text = generation.getDarknetDataDirectory();
            this.TB_editDarknet_trainfile.Text = generation.getTrainFileName();
            this.TB_editDarknet_testfile.Text = generation.getTestFileName();
            TB_darknet_classNames.Text = generation.getClassesFileName();
            TB_darknet_weightsBackup.Text = generation.getWeightsBackupDirectory();
            // The generation stores a ratio and the control shows a percentage, so 0.05 becomes
            // 5.0; a ratio outside 0..1 falls outside the control's default 0–100 range, and
            // NumericUpDown rejects such a value with an exception.
            this.NUD_editDarknet_testDataPercent.Value = (decimal)(generation.getTestRatio() * 100);
            this.CB_editDarknet_testDataSpecial.Checked = generation.getUseSpecialTest();
            this.CB_editDarknet_absPathInFile.Checked = generation.getAbsolutePathInFiles();

            this.configDesc = generation.wGetConfigDescriptor();
            this.netDesc = generation.wGetNetDescriptor();

            // Both combo boxes take their lists from the generation, keyed by the two descriptors
            // read above.
            string[] temps = _activeProject.getGeneration().getAvailableTemplateNames(this.configDesc);
            string[] nets = _activeProject.getGeneration().getAvailableTemplateNames(this.netDesc);
            this.CB_editDarknet_darknetTemp.DataSource = temps;
            this.CB_editDarknet_netTemp.DataSource = nets;
            string curTemp = _activeProject.getGeneration().getTemplateName(this.configDesc);
            string curNet = _activeProject.getGeneration().getTemplateName(this.netDesc);
            // Selects the entry equal to the stored template name; with no match the combo keeps
            // the index set by binding, and with duplicates the last match wins.
            for (int i = 0; i < temps.Length; i++) {
                if (temps[i] == curTemp) {
                    this.CB_editDarknet_darknetTemp.SelectedIndex = i;
                }
            }
            for (int i = 0; i < nets.Length; i++) {
                if (nets[i] == curNet) {
                    this.CB_editDarknet_netTemp.SelectedIndex = i;
                }
            }

           
            // Binding happens while isInited is still false, so the handler stores nothing; if the
            // generation has no weights yet, the first listed file is stored as the default
            // instead.
            this.CB_editDarknet_weights.DataSource = generation.getAvailableWeights();
            if (generation.getWeights().Length == 0 && this.CB_editDarknet_weights.Items.Count > 0) {
                generation.setWeights(this.CB_editDarknet_weights.Items[0].ToString());
            }
            this.CB_editDarknet_weightscopy.Checked = generation.getWeightsCopy();
            // Set only after all binding, so later user selections reach the generation.
            isInited = true;
            
        }

        /// <summary>
        /// Uses the stored key/value pairs for the config template; when there are none, it loads
        /// the defaults of the template currently chosen in the combo. The editor is shown modally
        /// and disposed once it closes.
        /// </summary>
        private void BTN_editDarknet_editTemp_Click(object sender, EventArgs e) {
            FormEditDarknetKeywords formEdit = new FormEditDarknetKeywords();
            Dictionary<string, string> keyAndValues = _activeProject.getGeneration().getTemplateKaV(configDesc);
            if (keyAndValues.Count == 0) {
                keyAndValues = _activeProject.getGeneration().getTemplateDataDefault(this.configDesc, this.CB_editDarknet_darknetTemp.Text);
                this.tempName = this.CB_editDarknet_darknetTemp.Text;
            }
            formEdit.setFormValues(keyAndValues, _activeProject, CB_editDarknet_darknetTemp.Text, this.configDesc);
            formEdit.initForm();
            string path = this.TB_editDarknet_darknetPath.Text;
            // The path is normalized to forward slashes with one trailing slash, so "C:\data" and
            // template "a.cfg" give "C:/data/a.cfg". An empty path gives "a.cfg".
            path = path.Replace('\\', '/');
            if (path.Length > 0 && path[path.Length - 1] != '/') {
                path = path + "/";
            }
            path += this.CB_editDarknet_darknetTemp.SelectedItem.ToString();
            formEdit.setDefaultPath(path);
            formEdit.ShowDialog();
            formEdit.Dispose();
        }

        /// <summary>
        /// Same flow as the config template editor, but keyed by netDesc. The default path joins
        /// the darknet data directory with the net template's name.
        /// </summary>
        private void BTN_editDarknet_editNet_Click(object sender, EventArgs e) {
            FormEditDarknetKeywords formEdit = new FormEditDarknetKeywords();
            Dictionary<string, string> keyAndValues = _activeProject.getGeneration().getTemplateKaV(netDesc);
            if (keyAndValues.Count == 0) {
                keyAndValues = _activeProject.getGeneration().getTemplateDataDefault(this.netDesc, this.CB_editDarknet_netTemp.Text);
                this.tempName = this.CB_editDarknet_darknetTemp.Text;
            }
            formEdit.setFormValues(keyAndValues, _activeProject, CB_editDarknet_netTemp.Text, this.netDesc);
            formEdit.initForm();
            string path = this.TB_editDarknet_darknetPath.Text;
            path = path.Replace('\\', '/');
            if (path.Length > 0 && path[path.Length - 1] != '/') {
                path = path + "/";
            }
            path += this.CB_editDarknet_netTemp.SelectedItem.ToString();
            formEdit.setDefaultPath(path);
            formEdit.ShowDialog();
            formEdit.Dispose();
           
        }

        public string getSamplePath() {
            return this.TB_editDarknet_samplePath.Text;
        }

        public string getDarknetPath() {
            return this.TB_editDarknet_darknetPath.Text;
        }

        public string getTrainFileName()
        {
            return this.TB_editDarknet_trainfile.Text;
        }


        public string getTestFileName()
        {
            return this.TB_editDarknet_testfile.Text;
        }

        public string getClassFileName() {
            return TB_darknet_classNames.Text;
        }

        public string getWeightsBackupFilePath() {
            return TB_darknet_weightsBackup.Text;
        }

        /// <summary>
        /// Returns the percentage as shown (5.0 for 5%), not the 0..1 ratio that initUserControl
        /// read from the generation.
        /// </summary>
        public Double getTestDataPercentage()
        {
            return (Double)this.NUD_editDarknet_testDataPercent.Value;
        }

        public Boolean getUseSpecialTestData()
        {
            return this.CB_editDarknet_testDataSpecial.Checked;
        }

        /// <summary>
        /// Same value as getTestDataPercentage, returned as a float.
        /// </summary>
        public float getTestDataPercent()
        {
            return (float)this.NUD_editDarknet_testDataPercent.Value;
        }

        public Boolean getAbsPathInFile()
        {
            return this.CB_editDarknet_absPathInFile.Checked;
        }

        /// <summary>
        /// Toggles the sample path between relative and absolute form on each click; an empty path
        /// is left unchanged.
        /// </summary>
        private void BTN_editDarknet_editSample_rel_Click(object sender, EventArgs e)
        {
            string path = this.TB_editDarknet_samplePath.Text;
            if (path.Length > 0)
            {
                if (Support.isRelativePath(path))
                {
                    this.TB_editDarknet_samplePath.Text = Support.getAbsolutePath(this.TB_editDarknet_samplePath.Text);
                }
                else
                {
                    this.TB_editDarknet_samplePath.Text = Support.getRealtivePathFromApp(this.TB_editDarknet_samplePath.Text);
                }
            }
        }

        /// <summary>
        /// Same toggle as for the sample path, applied to the darknet data path.
        /// </summary>
        private void BTN_editDarknet_darknet_rel_Click(object sender, EventArgs e) {
            string path = this.TB_editDarknet_darknetPath.Text;
            if (path.Length > 0) {
                if (Support.isRelativePath(path)) {
                    this.TB_editDarknet_darknetPath.Text = Support.getAbsolutePath(this.TB_editDarknet_darknetPath.Text);
                } else {
                    this.TB_editDarknet_darknetPath.Text = Support.getRealtivePathFromApp(this.TB_editDarknet_darknetPath.Text);
                }
            }
        }

        /// <summary>
        /// The dialog starts at the application's base directory when the box is empty, or else at
        /// the absolute form of the typed path. Cancelling leaves the text unchanged.
        /// </summary>
        private void BTN_editDarknet_editSample_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            string path = this.TB_editDarknet_samplePath.Text;
            dialog.SelectedPath = (path.Length == 0) ? AppDomain.CurrentDomain.BaseDirectory : Support.getAbsolutePath(path);
            DialogResult result = dialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.TB_editDarknet_samplePath.Text = dialog.SelectedPath;
            }
        }

        /// <summary>
        /// Same browse flow as for the sample path, writing to the darknet path box.
        /// </summary>
        private void BTN_editDarknet_darknet_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            string path = this.TB_editDarknet_darknetPath.Text;
            dialog.SelectedPath = (path.Length == 0) ? AppDomain.CurrentDomain.BaseDirectory : Support.getAbsolutePath(path);
            DialogResult result = dialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.TB_editDarknet_darknetPath.Text = dialog.SelectedPath;
            }
        }

        /// <summary>
        /// Writes straight to the generation rather than waiting for a get* call. Because
        /// initUserControl sets _activeProject before it assigns Checked, a change there writes the
        /// loaded value back.
        /// </summary>
        private void CB_editDarknet_weightscopy_CheckedChanged(object sender, EventArgs e) {
            if (_activeProject == null) {
                return;
            }
            DRAVIVIOGenerationDarknetCLI generation = (DRAVIVIOGenerationDarknetCLI)_activeProject.getGeneration();
            if (generation == null) {
                return;
            }
            generation.setWeightsCopy(CB_editDarknet_weightscopy.Checked);
        }

        /// <summary>
        /// Ignored until initUserControl or the download rebind finishes, so automatic selection
        /// during binding does not replace the stored weights.
        /// </summary>
        private void CB_editDarknet_weights_SelectedIndexChanged(object sender, EventArgs e) {
            if (isInited) {
                if (_activeProject == null) {
                    return;
                }
                DRAVIVIOGenerationDarknetCLI generation = (DRAVIVIOGenerationDarknetCLI)_activeProject.getGeneration();
                if (generation == null) {
                    return;
                }
                generation.setWeights(CB_editDarknet_weights.SelectedItem.ToString());
            }
        }

        /// <summary>
        /// Runs only when the generation's name is "Darknet". Once the modal downloader closes, the
        /// weights list is rebuilt so that newly downloaded files appear.
        /// </summary>
        private void BTN_editDarknet_downloadWeights_Click(object sender, EventArgs e) {
            if (_activeProject.getGeneration().getName() == "Darknet") {
              
                DRAVIVIOGenerationDarknetCLI generation = (DRAVIVIOGenerationDarknetCLI)_activeProject.getGeneration();
                FormProjectFileDownloader formDownloads = new FormProjectFileDownloader();
                formDownloads.setActiveProject( _activeProject);
                formDownloads.setDescription("Here you can select the Weight Files for your Darknet Configuration");
                formDownloads.setGenerationName("Darknet");
                formDownloads.setLocalDirectory(generation.getWeightsDownloadDirectory());
                formDownloads.setServerAdress(generation.getWeightsDownloadAdress());
                formDownloads.initForm();
                formDownloads.ShowDialog();
                
                // Cleared so the rebinding below does not write its automatic selection to the
                // generation.
                isInited = false;
                // The data source is detached first because a bound ComboBox does not allow Items
                // to be modified.
                CB_editDarknet_weights.DataSource = null;
                CB_editDarknet_weights.Items.Clear();
                CB_editDarknet_weights.DataSource = generation.getAvailableWeights();
                // Repeats the default-weights rule from initUserControl on the refreshed list.
                if (generation.getWeights().Length == 0 && this.CB_editDarknet_weights.Items.Count > 0) {
                    generation.setWeights(this.CB_editDarknet_weights.Items[0].ToString());
                }
                isInited = true;
                
            }
        }
    }
}
