/*
 * Dialog that lists the image files found in a directory, all checked by default, and adds the
 * checked ones to an image set. The caller must set the main process, directory path, subdirectory
 * flag and image set before the form loads. The Load handler scans the directory at that point,
 * and the Add handler later passes the selection to the image set. Without a main process or
 * project, the list stays empty and Add leaves the form open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ObviFen;

namespace BelvoLin
{
    public partial class FormProjectAddImagesToImageSet : Form
    {
        public DRAVIVIOMainProcessCLI _mainProcess;
        public string imagesPath;
        public DRAVIVIOImageSetCLI imageSet;
        public bool searchInSubDirs;

        /// <summary>
        /// Holds the paths returned by the directory scan; it is used only to fill the list box
        /// during Load.
        /// </summary>
        private string[] _readImages;

        public FormProjectAddImagesToImageSet()
        {
            InitializeComponent();
        }

        public void setMainProcess(DRAVIVIOMainProcessCLI MainProcess)
        {
            _mainProcess = MainProcess;

        }

        public void setImagesPath(string imagesPath)
        {
            this.imagesPath = imagesPath;
        }

        public void setItemSet(DRAVIVIOImageSetCLI imageSet)
        {
            this.imageSet = imageSet;
        }

        public void setSearchInSubDirs(bool Value)
        {
            searchInSubDirs = Value;
        }

        private void FormAddImages_Load(object sender, EventArgs e)
        {
            if (_mainProcess != null && _mainProcess.getHndProject().getProject() != null)
            {
                //read images and add to list box
                Cursor.Current = Cursors.WaitCursor;
                // The scan runs synchronously on the UI thread, so the wait cursor stays visible
                // until it returns.
                _readImages = DRAVIVIOImageSetCLI.readImagesFromDirectory(imagesPath, searchInSubDirs);
                Cursor.Current = Cursors.Default;
                for (int i = 0; i < _readImages.Length; i++)
                {
                    CLB_addImages_images.Items.Add(_readImages[i].ToString());
                }

                //set all images checked
                for (int i = 0; i < CLB_addImages_images.Items.Count; i++)
                {
                    // Every entry starts checked, so pressing Add without changes passes all found
                    // images.
                    CLB_addImages_images.SetItemChecked(i, true);
                }
            }
        }

        private void BTN_addImages_add_Click(object sender, EventArgs e)
        {
            if (_mainProcess != null && _mainProcess.getHndProject().getProject() != null)
            {
                //add checked images to list
                List<String> temp = new List<string>();
                for (int i = 0; i < CLB_addImages_images.Items.Count; i++)
                {
                    // Only entries in the Checked state are taken, and each one's list text is
                    // passed on as it was read from the scan. If nothing is checked, an empty
                    // array is still passed to the image set.
                    if (CLB_addImages_images.GetItemCheckState(i) == CheckState.Checked)
                    {
                        temp.Add(CLB_addImages_images.Items[i].ToString());
                    }
                }

                Cursor.Current = Cursors.WaitCursor;
                // The second argument is the inverse of the subdirectory flag, so it is true when
                // only the top directory was scanned.
                imageSet.addTrainSets(temp.ToArray(), !searchInSubDirs);
                Cursor.Current = Cursors.Default;

                Close();
            }
        }

        private void BTN_addImages_checkAll_Click(object sender, EventArgs e)
        {
            //Check all images in List
            for (int i = 0; i < CLB_addImages_images.Items.Count; i++)
            {
                CLB_addImages_images.SetItemChecked(i, true);
            }
        }

        private void BTN_addImages_uncheckAll_Click(object sender, EventArgs e)
        {
            //Uncheck all images in List
            for (int i = 0; i < CLB_addImages_images.Items.Count; i++)
            {
                CLB_addImages_images.SetItemChecked(i, false);
            }
        }

        private void BTN_addImages_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
