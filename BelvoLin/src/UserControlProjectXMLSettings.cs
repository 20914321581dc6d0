/*
 * Binds a panel of export options to the current project's generation object. setMainProcess must
 * be called before initUserControl, which reads the generation's values into the controls. After
 * that, the structure, coordinate-mode, file-type and CSV handlers write each change straight back
 * to the generation. The sample path, save-preview, package and extension fields are not written
 * back here; callers read them through the getters.
 */
using ObviFen;
using System;
using System.Windows.Forms;

namespace BelvoLin
{
    public partial class UserControlProjectXMLSettings : UserControl
    {
        DRAVIVIOMainProcessCLI _mainProcess = null;
        bool isInited = false;
        /// <summary>
        /// Stays null until initUserControl finds a generation, so events raised during
        /// InitializeComponent or before init change nothing.
        /// </summary>
        DRAVIVIOGenerationFileCLI generation = null;


        public UserControlProjectXMLSettings()
        {
            InitializeComponent();
        }

        public void setMainProcess(DRAVIVIOMainProcessCLI MainProcess)
        {
            _mainProcess = MainProcess;
        }

        /// <summary>
        /// Returns early, leaving designer defaults, when there is no main process, no open project
        /// or no generation.
        /// </summary>
        public void initUserControl()
        {
            if (_mainProcess == null || _mainProcess.getHndProject().getProject() == null)
            {
                return;
            }

            // The explicit cast throws if the project's generation is not a
            // DRAVIVIOGenerationFileCLI.
            generation = (DRAVIVIOGenerationFileCLI)_mainProcess.getHndProject().getProject().getGeneration();
            if (generation == null)
            {
                return;
            }

            this.TB_editXML_samplePath.Text = generation.getSampleDirectory();
            this.CB_editXML_roisamples.Checked = generation.getSavePreview();
            this.CB_editXML_package.Checked = generation.getCreatePackage();
            this.TB_editXML_packetext.Text = generation.getPackageExtension();
            isInited = true;

            // Because generation is already assigned, setting Checked here raises the change
            // handlers, which write the same value back.
            this.CB_createBoundingBox.Checked = generation.getCreateBoundingBox();
            this.CB_createPolygon.Checked = generation.getCreatePolygone();
            this.CB_createCenter.Checked = generation.getCreateCenter();

            // A mode matching neither constant leaves both radio buttons in their designer state.
            int createMode = generation.getCreateMode();
            if (createMode == (int)ObviFen.DRAVIVIOGenerationFileCLI.CreateMode.UseRelCords)
            {
                RB_useRelCords.Checked = true;
            }
            else if (createMode == (int)ObviFen.DRAVIVIOGenerationFileCLI.CreateMode.UseAbsCords)
            {
                RB_useAbsCords.Checked = true;
            }


            // Only the CSV branch enables the separator and newline boxes; for XML or JSON they
            // stay disabled.
            int filetype = generation.getFileType();

            if (filetype == (int)DRAVIVIOGenerationFileXMLBased.GenerationFileTypes.XML)
            {
                RB_typeXML.Checked = true;
            }
            if (filetype == (int)DRAVIVIOGenerationFileXMLBased.GenerationFileTypes.JSON)
            {
                RB_typeJSON.Checked = true;
            }
            if (filetype == (int)DRAVIVIOGenerationFileXMLBased.GenerationFileTypes.CSV)
            {
                RB_typeCSV.Checked = true;
                TB_csvNewLine.Enabled = true;
                TB_csvSeperator.Enabled = true;
            }

            // The CSV texts are loaded whatever the file type, so the disabled boxes still hold
            // the stored values; each assignment also raises TextChanged and writes the value
            // back.
            TB_csvNewLine.Text = generation.getCSVNewLine();
            TB_csvSeperator.Text = generation.getCSVSeperator();
        }


        /// <summary>
        /// These getters read the live control state, not the generation.
        /// </summary>
        public string getSamplePath()
        {
            return this.TB_editXML_samplePath.Text;
        }
        public bool getSavePreview()
        {
            return this.CB_editXML_roisamples.Checked;
        }
        public bool getCreatePackage()
        {
            return this.CB_editXML_package.Checked;
        }
        public string getPackageExtension()
        {
            return this.TB_editXML_packetext.Text;
        }


        private void BTN_editXML_editSample_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlgFolder = new FolderBrowserDialog();
            string path = this.TB_editXML_samplePath.Text;
            // An empty path starts the dialog at the application's base directory; any other path
            // is resolved to absolute first. Cancelling leaves the text unchanged.
            dlgFolder.SelectedPath = path.Length == 0 ? AppDomain.CurrentDomain.BaseDirectory : Support.getAbsolutePath(path);
            if (dlgFolder.ShowDialog() == DialogResult.OK)
            {
                this.TB_editXML_samplePath.Text = dlgFolder.SelectedPath;
            }
            dlgFolder.Dispose();
        }
        /// <summary>
        /// Toggles the path form: a relative path becomes absolute, an absolute one becomes
        /// relative to the application. An empty path is left alone.
        /// </summary>
        private void BTN_editXML_editSample_rel_Click(object sender, EventArgs e)
        {

            string path = this.TB_editXML_samplePath.Text;
            if (path.Length > 0)
            {
                if (Support.isRelativePath(path))
                {
                    this.TB_editXML_samplePath.Text = Support.getAbsolutePath(this.TB_editXML_samplePath.Text);
                }
                else
                {
                    this.TB_editXML_samplePath.Text = Support.getRealtivePathFromApp(this.TB_editXML_samplePath.Text);
                }
            }
        }

        private void CB_createBoundingBox_CheckedChanged(object sender, EventArgs e)
        {
            if (generation != null)
            {
                generation.setCreateBoundingBox(CB_createBoundingBox.Checked);
            }
        }

        private void CB_createPolygon_CheckedChanged(object sender, EventArgs e)
        {
            if (generation != null)
            {
                generation.setCreatePolygone(CB_createPolygon.Checked);
            }
        }

        /// <summary>
        /// When the selection moves, both radio buttons raise CheckedChanged, so the Checked test
        /// lets only the newly selected one write the mode.
        /// </summary>
        private void RB_useAbsCords_CheckedChanged(object sender, EventArgs e)
        {
            if (generation != null)
            {
                if (RB_useAbsCords.Checked)
                {
                    generation.setCreateMode((int)ObviFen.DRAVIVIOGenerationFileCLI.CreateMode.UseAbsCords);
                }
            }
        }

        private void RB_useRelCords_CheckedChanged(object sender, EventArgs e)
        {
            if (generation != null)
            {
                if (RB_useRelCords.Checked)
                {
                    generation.setCreateMode((int)ObviFen.DRAVIVIOGenerationFileCLI.CreateMode.UseRelCords);
                }
            }
        }

        private void CB_createCenter_CheckedChanged(object sender, EventArgs e)
        {
            if (generation != null)
            {
                generation.setCreateCenter(CB_createCenter.Checked);
            }
        }


        private void RB_typeXML_CheckedChanged(object sender, EventArgs e)
        {
            if (RB_typeXML.Checked && generation != null)
            {
                generation.setFileType((int)DRAVIVIOGenerationFileXMLBased.GenerationFileTypes.XML);
            }
        }

        private void RB_typeJSON_CheckedChanged(object sender, EventArgs e)
        {
            if (RB_typeJSON.Checked && generation != null)
            {
                generation.setFileType((int)DRAVIVIOGenerationFileXMLBased.GenerationFileTypes.JSON);
            }
        }

        /// <summary>
        /// This also runs on deselection and toggles the CSV boxes even when generation is null.
        /// </summary>
        private void RB_typeCSV_CheckedChanged(object sender, EventArgs e)
        {
            if (RB_typeCSV.Checked)
            {

                if (generation != null)
                {
                    generation.setFileType((int)DRAVIVIOGenerationFileXMLBased.GenerationFileTypes.CSV);
                }
                TB_csvSeperator.Enabled = true;
                TB_csvNewLine.Enabled = true;
            }
            else
            {
                TB_csvSeperator.Enabled = false;
                TB_csvNewLine.Enabled = false;
            }
        }

        /// <summary>
        /// Every keystroke is written through, including an empty text.
        /// </summary>
        private void TB_csvSeperator_TextChanged(object sender, EventArgs e)
        {
            if (generation != null)
            {
                generation.setCSVSeperator(TB_csvSeperator.Text);
            }
        }

        private void TB_csvNewLine_TextChanged(object sender, EventArgs e)
        {
            if (generation != null)
            {
                generation.setCSVNewLine(TB_csvNewLine.Text);
            }
        }
    }
}
