/*
 * Shows the images of one DNN class as a paged grid of thumbnails, 50 per page. After the prepare
 * dialog returns OK, the classes from the validation handle fill the list, and selecting a class
 * computes its page count and loads page 1. Every page load goes through loadNewPage, which turns
 * a page number into an index range, and then createFlowLayoutPanel, which disposes the previous
 * thumbnails and builds new ones at the chosen size. Scroll, wheel and resize events then load
 * images only for thumbnails inside the panel's visible area and unload the rest.
 */
using ObviFen;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BelvoLin
{
    public partial class FormCheckImages : Form
    {
        /// <summary>
        /// Set by setMainProcess. While it is null, the prepare button, class selection and page
        /// building do nothing.
        /// </summary>
        private DRAVIVIOMainProcessCLI _mainProcess = null;
        private List<string> filePaths = new List<string>();
        /// <summary>
        /// Thumbnails of the page on screen, kept so the next rebuild can unload their images and
        /// dispose them.
        /// </summary>
        private List<PB_ImageHelper> imageObjects = new List<PB_ImageHelper>();
        private FormPrepareImages prepImagesForm = null;
        /// <summary>
        /// Class whose pages are shown. It is compared with the list selection so that selecting
        /// the same class again does not reload.
        /// </summary>
        private CVTDNNClassCLI choosenClass = null;
        /// <summary>
        /// Page size in thumbnails, and also the divisor for maxPages and for the index ranges in
        /// loadNewPage.
        /// </summary>
        private int stepSize = 50;
        private int classImagesCount = 0;
        private int currentStep = 0;
        /// <summary>
        /// The 1-based page on screen. The Next and Previous handlers keep it between 1 and
        /// maxPages by disabling their buttons at the ends.
        /// </summary>
        private int currentPage = 0;
        private int maxPages = 0;
        /// <summary>
        /// True only while createFlowLayoutPanel rebuilds the panel, so _checkImageLayout ignores
        /// the events raised in the meantime.
        /// </summary>
        private bool _initData = false;
        public FormCheckImages()
        {
            InitializeComponent();
        }

        public void setMainProcess(DRAVIVIOMainProcessCLI process)
        {
            _mainProcess = process;
        }
        public void initForm()
        {
        }

        /// <summary>
        /// Closes the prepare dialog if one exists. A close by the user becomes a hide, so this
        /// instance and its paging state can be shown again, while other close reasons let the form
        /// close.
        /// </summary>
        private void FormCheckImages_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (prepImagesForm != null)
            {
                prepImagesForm.Close();
                prepImagesForm = null;
            }
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
        private void updateToolbarLabel()
        {
            CVTDNNClassCLI choosenClass = (CVTDNNClassCLI)LB_checkImages_list.SelectedItem;
            // getCntForImages returns -1 when there is no selected class or no process, so the
            // label can read "ROI Count: -1".
            int imageCount = getCntForImages(choosenClass);

            TSLBL_checkImage_imageCount.Text = "ROI Count: " + imageCount;
        }
        /// <summary>
        /// One FormPrepareImages is reused across clicks and gets the current process before it is
        /// shown modally. Only an OK result refreshes the class list.
        /// </summary>
        private void BTN_checkImages_selectPath_Click(object sender, EventArgs e)
        {
            if (_mainProcess != null)
            {
                if (prepImagesForm == null)
                {
                    prepImagesForm = new FormPrepareImages();
                }
                prepImagesForm.setMainProcess(_mainProcess);
                if (prepImagesForm.ShowDialog() == DialogResult.OK)
                {
                    List<CVTDNNClassCLI> classes = new List<CVTDNNClassCLI>();
                    classes.AddRange(_mainProcess.getHndValidation().getDNNClasses());
                    LB_checkImages_list.DataSource = classes;

                    // Only Next is enabled here, when the first class has a second page. Previous
                    // stays disabled until the page moves past 1.
                    this.TSBTN_nextImages.Enabled = maxPages > 1;
                }
            }
        }
        /// <summary>
        /// Counts all images of the class through getDNNImageIndices called without a range. A
        /// return of -1 marks a missing class or process.
        /// </summary>
        private int getCntForImages(CVTDNNClassCLI dnnClass)
        {
            if (dnnClass != null && _mainProcess != null)
            {
                return _mainProcess.getHndValidation().getDNNImageIndices(dnnClass).Length;
            }
            else
            {
                return -1;
            }
        }

        private void LB_checkImages_list_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The zoom buttons are enabled on every selection change, even when the same class
            // stays selected.
            this.TSBTN_checkImages_decreaseZoom.Enabled = true;
            this.TSBTN_checkImages_increaseZoom.Enabled = true;
            this.TSBTN_checkImages_resetZoom.Enabled = true;
            if (choosenClass == (CVTDNNClassCLI)LB_checkImages_list.SelectedItem) return;
            if (_mainProcess != null)
            {
                choosenClass = (CVTDNNClassCLI)LB_checkImages_list.SelectedItem;
                classImagesCount = _mainProcess.getHndValidation().getDNNImageCount(choosenClass);
                // initial
                currentPage = 1;
                // maxPages is the ceiling of count / 50. 120 images give 2 + 1 = 3 pages and 100
                // give 2. 0 images give 0 pages, so the label reads "1 / 0" and Next stays off.
                if (classImagesCount % stepSize != 0)
                {
                    maxPages = classImagesCount / stepSize + 1;
                }
                else
                {
                    maxPages = classImagesCount / stepSize;
                }
                TSLBL_imagePages.Text = string.Format("{0} / {1}", currentPage, maxPages);
                this.TSBTN_prevImages.Enabled = false;
                this.TSBTN_nextImages.Enabled = maxPages > 1;
                // loadNewPage maps page 1 to indices 0..49.
                loadNewPage(1);
            }
        }

        private void FLP_checkImages_layout_MouseWheel(object sender, MouseEventArgs e)
        {
            _checkImageLayout();
        }

        private void FLP_checkImages_layout_Scroll(object sender, ScrollEventArgs e)
        {
            _checkImageLayout();
        }

        private void FLP_checkImages_layout_Resize(object sender, EventArgs e)
        {
            _checkImageLayout();
        }

        /// <summary>
        /// Thumbnails that overlap the panel's client rectangle load their image and the rest
        /// unload theirs, so only images that can be seen stay loaded. This runs after each rebuild
        /// and on scroll, wheel and resize.
        /// </summary>
        private void _checkImageLayout()
        {
            if (_initData)
            {
                return;
            }
            else
            {
                foreach (PB_ImageHelper thumbnail in FLP_checkImages_layout.Controls)
                {
                    // Auto-scrolling moves the child controls, so a thumbnail scrolled out of view
                    // falls outside the client rectangle.
                    bool visible = FLP_checkImages_layout.ClientRectangle.IntersectsWith(thumbnail.Bounds);
                    thumbnail.isCompleteVisible(visible);
                }
            }
        }

        /// <summary>
        /// Zoom only changes the size. The current page is rebuilt with 150x150 thumbnails, and the
        /// enabled buttons reflect which of the fixed sizes 150, 200 and 250 is active.
        /// </summary>
        private void TSBTN_checkImages_decreaseZoom_Click(object sender, EventArgs e)
        {
            this.TSBTN_checkImages_decreaseZoom.Enabled = false;
            this.TSBTN_checkImages_increaseZoom.Enabled = true;
            loadNewPage(currentPage, 150, 150);
        }

        private void TSBTN_checkImages_increaseZoom_Click(object sender, EventArgs e)
        {
            this.TSBTN_checkImages_decreaseZoom.Enabled = true;
            this.TSBTN_checkImages_increaseZoom.Enabled = false;
            loadNewPage(currentPage,250,250);
        }

        /// <summary>
        /// Reset rebuilds the current page at the default 200x200 size.
        /// </summary>
        private void TSBTN_checkImages_resetZoom_Click(object sender, EventArgs e)
        {
            this.TSBTN_checkImages_increaseZoom.Enabled = true;
            this.TSBTN_checkImages_decreaseZoom.Enabled = true;
            loadNewPage(currentPage);
        }
        /// <summary>
        /// from and to are inclusive image positions within the class and are passed to
        /// getDNNImageIndices. width and height replace the 200x200 each thumbnail's constructor
        /// sets.
        /// </summary>
        private void createFlowLayoutPanel(int from, int to, int width = 200, int height = 200)
        {
            if (_mainProcess != null)
            {
                _initData = true;
                // The thumbnails of the last page release their images and handles.
                foreach (PB_ImageHelper thumbnail in imageObjects)
                {
                    // Unloading before Dispose hands each cached image back to the validation
                    // handle through unloadImage.
                    thumbnail.loadImage(false);
                    thumbnail.Dispose();
                }
                imageObjects.Clear();
                FLP_checkImages_layout.Controls.Clear();
                CVTDNNClassCLI choosenClass = (CVTDNNClassCLI)LB_checkImages_list.SelectedItem;
                int[] curClassImageIndices = _mainProcess.getHndValidation().getDNNImageIndices(choosenClass, from, to);
                PB_ImageHelper[] controlsToAdd = new PB_ImageHelper[50];
                for (int i = 0; i < curClassImageIndices.Length; ++i)
                {
                    // Each thumbnail gets the mark's unique id for its label and the image index
                    // as its cache id. Its constructor already loads the image.
                    PB_ImageHelper item = new PB_ImageHelper(_mainProcess, _mainProcess.getHndValidation().getMarkUniqueId(curClassImageIndices[i]), curClassImageIndices[i]);

                    item.Width = width;
                    item.Height = height;
                    imageObjects.Add(item);
                    controlsToAdd[i] = item;
                }
                this.FLP_checkImages_layout.Controls.AddRange(controlsToAdd);
                FLP_checkImages_layout.Padding = Padding.Empty;
                FLP_checkImages_layout.Margin = new Padding(3);
                FLP_checkImages_layout.Refresh();
                _initData = false;
                // Once _initData is cleared, the visibility pass unloads the images of thumbnails
                // that were built outside the visible area.
                updateToolbarLabel();
                _checkImageLayout();
            }
        }
        /// <summary>
        /// Pages are 1-based, and page 0 is treated as the first page. With 120 images, page 3
        /// requests 100..119 (from = 120 - 100 - 1 = 19). With 100 images, page 2 requests 50..99.
        /// Earlier pages request (p-1)*50..p*50-1, for example 0..49.
        /// </summary>
        private void loadNewPage(int pageNbr,int width = 200, int height = 200)
        {
            if (pageNbr == 0) //initial
            {
                createFlowLayoutPanel(0, this.stepSize - 1, width, height);
            }
            else if (pageNbr == maxPages && classImagesCount % stepSize != 0)
            {
                int from = classImagesCount - (pageNbr - 1) * stepSize;
                from--;
                createFlowLayoutPanel((pageNbr - 1) * stepSize, (pageNbr - 1) * stepSize + from,width,height);
            }
            else if (pageNbr == maxPages && classImagesCount % stepSize == 0)
            {
                createFlowLayoutPanel((pageNbr - 1) * stepSize, (pageNbr * stepSize) - 1,width,height);
            }
            else
            {
                createFlowLayoutPanel((pageNbr - 1) * stepSize, pageNbr * stepSize - 1,width,height);
            }
        }

        /// <summary>
        /// Next and Previous reload the page at 200x200 whatever zoom was active, and they update
        /// the page label after loading.
        /// </summary>
        private void TSBTN_nextImages_Click(object sender, EventArgs e)
        {
            this.TSBTN_prevImages.Enabled = true;
            currentPage++;
            loadNewPage(currentPage,200,200);
            TSLBL_imagePages.Text = string.Format("{0} / {1}", currentPage, maxPages);
            if (currentPage == maxPages)
            {
                this.TSBTN_nextImages.Enabled = false;
            }
        }

        /// <summary>
        /// Leaving the last page re-enables Next, and reaching page 1 disables Previous.
        /// </summary>
        private void TSBTN_prevImages_Click(object sender, EventArgs e)
        {
            this.TSBTN_nextImages.Enabled = true;
            currentPage--;
            loadNewPage(currentPage,200,200);
            TSLBL_imagePages.Text = string.Format("{0} / {1}", currentPage, maxPages);
            if (currentPage == 1)
            {
                this.TSBTN_prevImages.Enabled = false;
            }
        }
    }
}
