/*
 * Keeps the image view's drawing settings in step with the combo boxes and check boxes on this
 * settings panel. setMainProcess stores the main process, registers the control as an observer of
 * its train-set and image-view handlers, and calls initUserControl. initUserControl fills the
 * combos from the handler's lists and then sends the current choices back to the handler. The
 * initDone flag is set during that init and cleared by clear; the combo handlers check it so
 * values are not forwarded while the lists are being bound.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BelvoLin
{
    public partial class UserControlImageView : UserControl
    {
        public UserControlImageView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Unregisters from the same two handlers that setMainProcess registers with, then nulls
        /// the process and clears initDone, so every later control event is ignored until a process
        /// is set again.
        /// </summary>
        public void clear()
        {
            if (_mainProcess != null)
            {
                _mainProcess.getHndTrainSet().unregisterObserver(this);
                _mainProcess.getHndImageView().unregisterObserver (this);
            }

            _mainProcess = null;
            initDone = false;
        }

        /// <summary>
        /// Passing null only replaces the reference; it neither unregisters from an earlier process
        /// nor resets initDone, which is what clear does.
        /// </summary>
        public void setMainProcess(ObviFen.DRAVIVIOMainProcessCLI MainProcess)
        {
            _mainProcess = MainProcess;

            if(_mainProcess != null)
            {
                _mainProcess.getHndTrainSet().registerObserver(this);
                _mainProcess.getHndImageView().registerObserver(this);
                initUserControl();
            }
        }

        private void initUserControl()
        {
            if (_mainProcess != null)
            {
                CB_imageView_drawInfo.DataSource = _mainProcess.getHndImageView().getAvailableMarkDrawInfos();
                // Items[1] is the second entry, so the draw-info list must hold at least two
                // items, or this throws ArgumentOutOfRangeException.
                CB_imageView_drawInfo.SelectedItem = CB_imageView_drawInfo.Items[1];

                CB_imageView_markStyle.DataSource = _mainProcess.getHndImageView().getAvailableMarkStyles();
                CB_imageView_crossStyle.DataSource = _mainProcess.getHndImageView().getAvailableCrossStyles();

                // Set only after all three lists are bound, so TextChanged events raised by
                // binding are not forwarded; the four setters below then push each current
                // selection once, including the check box state.
                initDone = true;

                _mainProcess.getHndImageView().setCrossStyle(CB_imageView_crossStyle.Text);
                _mainProcess.getHndImageView().setMarkStyle(CB_imageView_markStyle.Text);
                _mainProcess.getHndImageView().setMarkDrawInfo(CB_imageView_drawInfo.Text);
                _mainProcess.getHndImageView().setDrawMarkFilled(CHB_imageView_showFilled.Checked);
            }
        }

        /// <summary>
        /// Forwards the text the combo shows, not a bound object, so the handler receives the
        /// display string of the chosen entry.
        /// </summary>
        private void CB_imageView_crossStyle_TextChanged(object sender, EventArgs e)
        {
            if (initDone && (_mainProcess != null))
            {
                _mainProcess.getHndImageView().setCrossStyle(CB_imageView_crossStyle.Text);
            }
        }

        private void CB_imageView_markStyle_TextChanged(object sender, EventArgs e)
        {
            if (initDone && (_mainProcess != null))
            {
                _mainProcess.getHndImageView().setMarkStyle(CB_imageView_markStyle.Text);
            }
        }

        private void CB_imageView_drawInfo_TextChanged(object sender, EventArgs e)
        {
            if (initDone && (_mainProcess != null))
            {
                _mainProcess.getHndImageView().setMarkDrawInfo(CB_imageView_drawInfo.Text);
            }
        }

        private void UserControlImageView_EnabledChanged(object sender, EventArgs e)
        {
            // The header's SteelBlue matches its designer colour, so a disabled control shows a
            // grey header and an enabled one is restored.
            if (Enabled)
                LBL_imageView_header.BackColor = Color.SteelBlue;
            else
                LBL_imageView_header.BackColor = Color.DarkGray;
        }

        private void CHB_imageView_showFilled_CheckedChanged(object sender, EventArgs e)
        {
            if(CHB_imageView_showFilled.Checked && (_mainProcess != null))
            {
                _mainProcess.getHndImageView().setDrawMarkFilled(true);
            }
            else if (_mainProcess != null)
            {
                _mainProcess.getHndImageView().setDrawMarkFilled(false);
            }
        }

        /// <summary>
        /// The selected class is read only at the moment the box is checked, and initUserControl
        /// does not push this box's state; unchecking sends null in place of a class.
        /// </summary>
        private void CHB_imageView_onlyShowSelectedClass_CheckedChanged(object sender, EventArgs e)
        {
            if (CHB_imageView_onlyShowSelectedClass.Checked && (_mainProcess != null))
            {
                var selectedClass = _mainProcess.getHndMark().getDNNClassSelected();

                _mainProcess.getHndImageView().setDrawOnlyDNNs(selectedClass);
            }
            else if (_mainProcess != null)
            {
                _mainProcess.getHndImageView().setDrawOnlyDNNs(null);
            }
        }
    }
}
