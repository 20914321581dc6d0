/*
 * Lets the user pick an image by its one-based number and hands it back zero-based in newIndex.
 * The caller must call setMaxCount and setCurrentIndex before showing the form, because the Load
 * handler reads both fields. Ok sets DialogResult to OK, while Cancel closes without setting
 * newIndex.
 */
using System;
using System.Windows.Forms;

namespace BelvoLin
{
    public partial class FormJumpToImage : Form
    {
        public uint maxCount;
        public uint newIndex;
        public uint currentIndex;

        public FormJumpToImage()
        {
            InitializeComponent();
        }

        private void BTN_jumpToImage_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BTN_jumpToImage_jump_Click(object sender, EventArgs e)
        {
            // The spinner counts from 1, so subtracting 1 restores the zero-based index; for
            // example, 5 becomes 4.
            this.newIndex = (uint)NUD_jumpToImage_imageNbr.Value - 1;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// sets field variable: maxCount
        /// defines the maxnumber of selectable images  
        /// </summary>
        /// <param name="maxCount"></param>
        public void setMaxCount(uint maxCount)
        {
            this.maxCount = maxCount;
        }

        /// <summary>
        /// sets field variable: currentIndex
        /// </summary>
        /// <param name="currentIndex"></param>
        public void setCurrentIndex(uint currentIndex)
        {
            this.currentIndex = currentIndex;
        }

        private void FormJumpToImage_Load(object sender, EventArgs e)
        {
            LBL_jumpToImage_from.Text = "from " + maxCount.ToString() + " Images";
            NUD_jumpToImage_imageNbr.Minimum = 1;
            NUD_jumpToImage_imageNbr.Maximum = maxCount;
            // This shows the zero-based currentIndex one-based, so index 0 appears as 1.
            NUD_jumpToImage_imageNbr.Value = currentIndex + 1;
        }
    }
}
