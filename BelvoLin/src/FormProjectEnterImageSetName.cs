namespace BelvoLin
{
    using ObviFen;
    using System;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// This Form is for asking the user for the path, the name and the augmentation of a new image set.
    /// </summary>
    public partial class FormProjectEnterImageSetName : Form
    {
        /// <summary>
        /// Main process for handling and processing the requests to the project
        /// </summary>
        private DRAVIVIOMainProcessCLI _mainProcess;

        /// <summary>
        /// These are filled only when Continue is accepted, which also sets DialogResult to OK.
        /// Read them only after ShowDialog returns OK.
        /// </summary>
        public string input;
        public string imageSetPath;
        public bool searchInSubdirs;
        public string augmentationName;

        /// <summary>
        /// The constructor of this class.
        /// </summary>
        public FormProjectEnterImageSetName()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// To set the Image Set Name preset
        /// </summary>
        /// <param name="Name">the image set name</param>
        public void setImageSetName(String Name)
        {
            this.TB_enterImageSetName_name.Text = Name;
        }

        /// <summary>
        /// Set the main process for this form.
        /// </summary>
        /// <param name="process">set the process for this form.</param>
        public void setMainProcess(DRAVIVIOMainProcessCLI process)
        {
            _mainProcess = process;
        }

        /// <summary>
        /// Lists the augmentations found in the folder named by the app config. Does nothing until
        /// setMainProcess has been called, and Continue relies on this list having a selection.
        /// </summary>
        public void setAugmentations()
        {
            if (_mainProcess != null)
            {
                this.CB_addImageSet_augmentations.DataSource = DRAVIVIOHandlerAugmentCLI.getAvailableAugmentations(
                    DRAVIVIOAppConfigCLI.getInstance().getAugmentsPath());
            }
        }

        /// <summary>
        /// Gets called, when the continue button was hit.
        /// Checks if the image set name input field is empty, shows error message in that case,
        /// otherwise saves input locally and closes the form.
        /// </summary>
        /// <param name="sender">the object which called this method.</param>
        /// <param name="e">provides additional informaion.</param>
        private void BTN_enterImageSetName_continue_Click(object sender, EventArgs e)
        {
            // Only an empty name is rejected. The path is not checked and may stay empty.
            if (this.TB_enterImageSetName_name.Text == "")
            {
                MessageBox.Show("Please enter an Image Set Name", "Error", MessageBoxButtons.OK);
            }
            else
            {
                imageSetPath = this.TB_newImageSet_path.Text;
                input = this.TB_enterImageSetName_name.Text;
                searchInSubdirs = this.CB_enterImageSetName_subdirs.Checked;
                // An empty combo box gives "", the set's default of no augmentation.
                augmentationName = this.CB_addImageSet_augmentations.Text;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Gets called, when the cancel button was hit. Closes the form.
        /// </summary>
        /// <param name="sender">the object which called this method.</param>
        /// <param name="e">provides additional informaion.</param>
        private void BTN_enterImageSetName_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BTN_enterImageSetName_selectpath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();

            var path = this.TB_newImageSet_path.Text;
            // An empty path starts the browser in the application folder. A relative path is
            // resolved to an absolute one first.
            fbd.SelectedPath = path.Length == 0 ? AppDomain.CurrentDomain.BaseDirectory : Support.getAbsolutePath(path);

            if (fbd.ShowDialog() == DialogResult.OK)
            {
                var selectedPath = fbd.SelectedPath;
                // The folder's last segment becomes the name and replaces any typed name:
                // "C:\data\cars" gives "cars". A drive root gives an empty name, which Continue
                // rejects.
                var imageSetName = Path.GetFileName(selectedPath);

                this.TB_newImageSet_path.Text = selectedPath;
                this.TB_enterImageSetName_name.Text = imageSetName;
            }
        }

        /// <summary>
        /// Toggles the path between its relative and absolute forms. An empty path is left as it
        /// is.
        /// </summary>
        private void BTN_enterImageSetName_rel_Click(object sender, EventArgs e)
        {
            var path = this.TB_newImageSet_path.Text;
            if (path.Length > 0)
            {
                if (Support.isRelativePath(path))
                {
                    this.TB_newImageSet_path.Text = Support.getAbsolutePath(this.TB_newImageSet_path.Text);
                }
                else
                {
                    this.TB_newImageSet_path.Text = Support.getRealtivePathFromApp(this.TB_newImageSet_path.Text);
                }
            }
        }
    }
}
