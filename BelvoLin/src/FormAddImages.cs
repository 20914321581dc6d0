/*
 * Dialog that lists the images found in a directory and lets the user choose which ones to add to
 * an item set of the project. The caller sets the project, path, item set and subdirectory flag
 * before the form loads, because the Load handler reads them. Load fills the list and checks every
 * entry. Add then passes the full path list, with a parallel array of checked flags, to the
 * project.
 */
using System;
using System.Windows.Forms;
using ObviFen;

namespace BelvoLin
{
    public partial class FormAddImages : Form
    {
        public DRAVIVIOProjectCLI activeProject;

        public string imagesPath;
        public string itemSet;
        public bool searchInSubDirs;
        /// <summary>
        /// These are the paths the project returned on load. The list entries are added in the same
        /// order, so index i in the list matches index i here.
        /// </summary>
        string[] _readImages;

        public FormAddImages()
        {
            InitializeComponent();
        }

        public void setActiveProject(DRAVIVIOProjectCLI project)
        {
            this.activeProject = project;
        }

        public void setImagesPath(string imagesPath)
        {
            this.imagesPath = imagesPath;
        }

        public void setItemSet(string itemSet)
        {
            this.itemSet = itemSet;
        }

        public void setSearchInSubDirs(bool Value)
        {
            this.searchInSubDirs = Value;
        }

        private void FormAddImages_Load(object sender, EventArgs e)
        {
            // The wait cursor is shown only while the directory read call runs.
            Cursor.Current = Cursors.WaitCursor;
            _readImages = this.activeProject.readImagesFromDirectory(imagesPath, searchInSubDirs);
            Cursor.Current = Cursors.Default;
            for (int i = 0; i < _readImages.Length; i++)
            {
                CLB_addImages_images.Items.Add(_readImages[i].ToString());
            }
            // All entries start checked, so pressing Add at once adds every image found.
            for (int i = 0; i < CLB_addImages_images.Items.Count; i++)
            {
                CLB_addImages_images.SetItemChecked(i, true);
            }
        }

        private void BTN_addImages_add_Click(object sender, EventArgs e)
        {
            // The array is sized from _readImages rather than from the list; both have the same
            // length because Load added one entry per path.
            bool[] itemCheckStates = new bool[_readImages.Length];
            for (int i = 0; i < CLB_addImages_images.Items.Count; i++)
            {
                if (CLB_addImages_images.GetItemCheckState(i) == CheckState.Checked)
                {
                    itemCheckStates[i] = true;
                }
                else
                {
                    itemCheckStates[i] = false;
                }
            }

            Cursor.Current = Cursors.WaitCursor;
            // The last argument is the inverse of the subdirectory search flag.
            activeProject.addImagesToImageSet(_readImages, itemCheckStates, itemSet, !searchInSubDirs);
            Cursor.Current = Cursors.Default;

            Close();
        }

        private void BTN_addImages_checkAll_Click(object sender, EventArgs e)
        {
            for(int i = 0; i < CLB_addImages_images.Items.Count; i++)
            {
                CLB_addImages_images.SetItemChecked(i, true);
            }
        }

        private void BTN_addImages_uncheckAll_Click(object sender, EventArgs e)
        {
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
