/*
 * Shows one image set's name, augmentation, train set count and active state beside a progress
 * bar, and reports checkbox changes to the parent form. Call setImageSet, and setParentForm if
 * changes should be reported, before init.
 */
using ObviFen;
using System;
using System.Windows.Forms;

namespace BelvoLin
{
    public partial class UserControlGenerationImageSet : UserControl
    {
        private bool _isInited;

        private FormStartGeneration _parent;
        private DRAVIVIOImageSetCLI _imageSet;

        public UserControlGenerationImageSet()
        {
            InitializeComponent();
        }

        public void setImageSet(DRAVIVIOImageSetCLI ImageSet)
        {
            _imageSet = ImageSet;
        }

        public void setParentForm(FormStartGeneration Parent)
        {
            _parent = Parent;
        }

        public bool init()
        {
            if(_imageSet is not null)
            {
                GB_generationImageSet_name.Text = _imageSet.getName();
                LBL_generationImageSet_augmentValue.Text = _imageSet.getAugmentation();
                LBL_generationImageSet_trainsetsCnt.Text = _imageSet.getTrainSetCount().ToString();

                CB_generationImageSet_use.Checked = _imageSet.getActive();

                // _isInited is set only after Checked is assigned, so a CheckedChanged raised by
                // init is not reported to the parent.
                _isInited = true;
                return true;
            }
            return false;
        }

        public DRAVIVIOImageSetCLI getImageSet()
        {
            return _imageSet;
        }

        public void updateProgressbar(int Percentage)
        {
            // Invoke lets worker threads report progress. The bar keeps its default range of 0 to
            // 100, and a value outside it throws.
            this.Invoke((MethodInvoker)delegate
            {
                PB_generationImageSet_progress.Value = Percentage;
            });
        }

        private void CB_generationImageSet_use_CheckedChanged(object sender, EventArgs e)
        {
            if (_isInited && _parent is not null && _imageSet is not null)
            {
                _parent.updateImageSet(_imageSet.getName(), CB_generationImageSet_use.Checked);
            }
        }
    }
}
