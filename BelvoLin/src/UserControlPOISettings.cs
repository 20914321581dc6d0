/*
 * Lets the user edit the point-of-interest settings of the selected mark: mode, value, width and
 * height, plus generating, optimizing and clearing its points. Nothing is wired to the application
 * until setMainProcess registers the control as an observer on the train-set and mark handlers;
 * until then most handlers return at once. Mark events enable or disable the inputs and copy the
 * mark's relative POI size into the numeric boxes, while the width and height ValueChanged
 * handlers write edits back through setPOISize. The lockValues flag is shared by both directions,
 * so values that code loads into the boxes are not sent back to the mark as if the user had typed
 * them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ObviFen;

namespace BelvoLin
{
    public partial class UserControlPOISettings : UserControl, DRAVIVIOHandlerTrainSetObserverCLI, DRAVIVIOHandlerMarkObserverCLI
    {
        /// <summary>
        /// Set only by setMainProcess and null before that call, which is why the handlers check it
        /// before use.
        /// </summary>
        private DRAVIVIOMainProcessCLI _mainProcess;
        private CVTDNNClassCLI[] _classes;
        private string[] _markTypes;

        private bool initDone;
        /// <summary>
        /// Holds the points from the last Generate click, the same array that was passed to
        /// setPOIPoints.
        /// </summary>
        private PointF[] markPoints;
        /// <summary>
        /// True while code rather than the user is changing the size boxes; the width and height
        /// handlers do nothing while it is set.
        /// </summary>
        private bool lockValues;

        public UserControlPOISettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passing null leaves the control detached, and nothing is unregistered from a process set
        /// earlier.
        /// </summary>
        public void setMainProcess(DRAVIVIOMainProcessCLI process)
        {
            _mainProcess = process;
            if (_mainProcess != null)
            {
                _mainProcess.getHndTrainSet().registerObserver(this);
                _mainProcess.getHndMark().registerObserver(this);
            }
        }

        #region event-Samples
        /// <summary>
        /// The inputs are enabled only when exactly one mark is selected; with none or several
        /// selected, every input is cleared and disabled instead.
        /// </summary>
        public void OnEventMarkStateSelected()
        {
            if (_mainProcess != null && _mainProcess.getHndMark().getMarksSelectedCnt() == 1)
            {
                CB_poiTaB_poiMode.Enabled = true;
                NUD_poiTab_poiValue.Enabled = true;
                NUD_poiTab_poiWidth.Enabled = true;
                // While Keep Dimension is checked, height is not edited directly, so its box stays
                // disabled.
                NUD_poiTab_poiHeight.Enabled = !CB_poiTab_keepDimension.Checked;
                BTN_poiTab_generate.Enabled = true;
                BTN_poiTab_optimize.Enabled = true;
                BTN_poiTab_clearPOIs.Enabled = true;
                CB_poiTab_keepDimension.Enabled = true;
                var mark = _mainProcess.getHndMark().getMarksSelected()[0];
                CB_poiTaB_poiMode.DataSource = mark.getPOIModes();
                // The step of each size box is set to the relative pixel size reported by the
                // image view, so one arrow click moves by that amount.
                PointF rel = _mainProcess.getHndImageView().getRelativePixel();
                NUD_poiTab_poiHeight.Increment = (decimal)rel.Y;
                NUD_poiTab_poiWidth.Increment = (decimal)rel.X;
                var poi = mark.getRelPOISize();
                // The boxes only show the mark's size, so the size handlers are locked out.
                lockValues = true;
                NUD_poiTab_poiWidth.Value = (decimal)poi.Width;
                NUD_poiTab_poiHeight.Value = (decimal)poi.Height;
                lockValues = false;
                // This overrides the earlier enabling: the value box stays usable only if the mode
                // now shown in the combo box accepts a value.
                if (mark.getPOIModeSupportsValue(CB_poiTaB_poiMode.Text))
                {
                    NUD_poiTab_poiValue.Enabled = true;
                }
                else
                {
                    NUD_poiTab_poiValue.Enabled = false;
                }
            }
            else
            {
                // The lock keeps the zeros written below from reaching the size handlers and being
                // stored on a mark.
                lockValues = true;
                CB_poiTaB_poiMode.DataSource = null;
                CB_poiTaB_poiMode.SelectedItem = "";
                NUD_poiTab_poiValue.Value = 0;
                NUD_poiTab_poiWidth.Value = 0;
                NUD_poiTab_poiHeight.Value = 0;
                CB_poiTaB_poiMode.Enabled = false;
                NUD_poiTab_poiValue.Enabled = false;
                NUD_poiTab_poiWidth.Enabled = false;
                NUD_poiTab_poiHeight.Enabled = false;
                BTN_poiTab_generate.Enabled = false;
                BTN_poiTab_optimize.Enabled = false;
                BTN_poiTab_clearPOIs.Enabled = false;
                CB_poiTab_keepDimension.Enabled = false;
                lockValues = false;
            }
        }
        /// <summary>
        /// The count is the value box truncated to int, so 12 gives 12 points. Only the first
        /// selected mark is used, even when several are selected, and its generated points are
        /// stored in markPoints and handed to the mark handler.
        /// </summary>
        private void BTN_poiTab_generate_Click(object sender, EventArgs e)
        {
            var iNumPOIs = (int)NUD_poiTab_poiValue.Value;
            if (_mainProcess != null && _mainProcess.getHndMark().getMarksSelectedCnt() > 0)
            {
                var mark = _mainProcess.getHndMark().getMarksSelected()[0];
                SizeF pixel = _mainProcess.getHndImageView().getARImageSize();
                markPoints = mark.getPOIsGenerated(CB_poiTaB_poiMode.Text, pixel, iNumPOIs);
                _mainProcess.getHndMark().setPOIPoints(mark, markPoints);
            }
        }

        /// <summary>
        /// Fills the value box with the count the mark proposes for the current image size, and
        /// only when the selected mode accepts a value. The box accepts values from 0 to 10000, and
        /// NumericUpDown throws if a value outside that range is assigned.
        /// </summary>
        private void BTN_poiTab_optimize_Click(object sender, EventArgs e)
        {
            if (_mainProcess != null)
            {
                var mark = _mainProcess.getHndMark().getMarksSelected()[0];
                if (mark.getPOIModeSupportsValue(CB_poiTaB_poiMode.Text))
                {
                    NUD_poiTab_poiValue.Value = (decimal)mark.getPOICountForSize(_mainProcess.getHndImageView().getARImageSize());
                }

            }
        }
        /// <summary>
        /// These resets are under lockValues, so no zero size is written into a mark still
        /// selected.
        /// </summary>
        public void OnEventTrainSetChanged()
        {
            lockValues = true;
            NUD_poiTab_poiHeight.Value = 0;
            NUD_poiTab_poiWidth.Value = 0;
            NUD_poiTab_poiValue.Value = 0;
            CB_poiTaB_poiMode.DataSource = null;
            // Unchecking Keep Dimension here raises CheckedChanged if the box was checked, which
            // re-enables the height box and reloads the height of any selected mark.
            CB_poiTab_keepDimension.Checked = false;
            lockValues = false;
        }

        /// <summary>
        /// The lock stays set during setPOISize, so size updates that arrive while this handler
        /// runs do not trigger a second write.
        /// </summary>
        private void NUD_poiTab_poiWidth_ValueChanged(object sender, EventArgs e)
        {
            if (_mainProcess != null && _mainProcess.getHndMark().getMarksSelected().Length > 0 && !lockValues)
            {
                lockValues = true;
                var mark = _mainProcess.getHndMark().getMarksSelected()[0];
                if (CB_poiTab_keepDimension.Checked)
                {
                    // Only the width is sent through this overload; the value in the height box is
                    // not passed.
                    _mainProcess.getHndMark().setPOISize(mark, (double)NUD_poiTab_poiWidth.Value);
                }
                else
                {
                    SizeF poi = new SizeF();
                    poi.Width = (float)NUD_poiTab_poiWidth.Value;
                    poi.Height = (float)NUD_poiTab_poiHeight.Value;
                    _mainProcess.getHndMark().setPOISize(mark, poi);
                }
                lockValues = false;
            }
        }

        /// <summary>
        /// Always sends both width and height. This is reached only when Keep Dimension is off,
        /// because the height box is disabled while it is checked.
        /// </summary>
        private void NUD_poiTab_poiHeight_ValueChanged(object sender, EventArgs e)
        {
            if (_mainProcess != null && _mainProcess.getHndMark().getMarksSelected().Length > 0 && !lockValues)
            {
                lockValues = true;
                var mark = _mainProcess.getHndMark().getMarksSelected()[0];
                SizeF poi = new SizeF();
                poi.Width = (float)NUD_poiTab_poiWidth.Value;
                poi.Height = (float)NUD_poiTab_poiHeight.Value;
                _mainProcess.getHndMark().setPOISize(mark, poi);
                lockValues = false;
            }
        }

        /// <summary>
        /// The increments and values are refreshed from the first selected mark. Assigning Value
        /// can raise the size handlers, which write back unless lockValues is already set.
        /// </summary>
        public void OnEventPOISizeUpdated()
        {
            if (_mainProcess != null)
            {
                PointF rel = _mainProcess.getHndImageView().getRelativePixel();
                NUD_poiTab_poiHeight.Increment = (decimal)rel.Y;
                NUD_poiTab_poiWidth.Increment = (decimal)rel.X;
                // Errors such as having no selected mark, or a size outside the box range (0 to
                // 100 by default here), are logged to the console, and the boxes keep their
                // earlier values.
                try
                {
                    var poi = _mainProcess.getHndMark().getMarksSelected()[0].getRelPOISize();
                    NUD_poiTab_poiHeight.Value = (decimal)poi.Height;
                    NUD_poiTab_poiWidth.Value = (decimal)poi.Width;
                }
                catch (Exception e)
                {
                    Console.WriteLine("UserControlPOISettings::OnEventPOISizeUpdated: Error while setting Numeric Values:" + e);
                }
            }
        }

        /// <summary>
        /// Clears the points of every mark still selected by setting them to null, unlike Clear
        /// POIs, which sets an empty array.
        /// </summary>
        public void OnEventMarkRemoved()
        {
            if (_mainProcess != null)
            {
                var marks = _mainProcess.getHndMark().getMarksSelected();
                for (int i = 0; i < marks.Length; i++)
                {
                    _mainProcess.getHndMark().setPOIPoints(marks[i], null);
                }
            }
        }

        /// <summary>
        /// The height box is reloaded from the first selected mark both before and after the
        /// toggle, so it shows the mark's current height, and it is disabled while the box is
        /// checked.
        /// </summary>
        private void CB_poiTab_keepDimension_CheckedChanged(object sender, EventArgs e)
        {
            DRAVIVIOMarkCLI mark = null;
            if (_mainProcess != null)
            {
                if (_mainProcess.getHndMark().getMarksSelectedCnt() > 0)
                {
                    mark = _mainProcess.getHndMark().getMarksSelected()[0];
                    NUD_poiTab_poiHeight.Value = (decimal)mark.getRelPOISize().Height;
                }
                if (CB_poiTab_keepDimension.Checked)
                {

                    NUD_poiTab_poiHeight.Enabled = false;

                }
                if (!CB_poiTab_keepDimension.Checked)
                {
                    NUD_poiTab_poiHeight.Enabled = true;
                }
                if (!CB_poiTab_keepDimension.Checked && _mainProcess.getHndMark().getMarksSelectedCnt() > 0)
                {
                    mark = _mainProcess.getHndMark().getMarksSelected()[0];
                    NUD_poiTab_poiHeight.Value = (decimal)mark.getRelPOISize().Height;
                }
            }
        }
        #endregion  event-Samples

        /// <summary>
        /// Only the Enabled states change here, not the values: the inputs open only in "Edit" mode
        /// with exactly one mark selected.
        /// </summary>
        public void OnEventMarkModeChanged()
        {
            if (_mainProcess != null)
            {
                if (_mainProcess.getHndMark().getMarkMode() == "Edit" && _mainProcess.getHndMark().getMarksSelectedCnt() == 1)
                {
                    lockValues = true;
                    CB_poiTaB_poiMode.Enabled = true;
                    NUD_poiTab_poiValue.Enabled = true;
                    NUD_poiTab_poiWidth.Enabled = true;
                    NUD_poiTab_poiHeight.Enabled = !CB_poiTab_keepDimension.Checked;
                    BTN_poiTab_generate.Enabled = true;
                    BTN_poiTab_optimize.Enabled = true;
                    BTN_poiTab_clearPOIs.Enabled = true;
                    CB_poiTab_keepDimension.Enabled = true;
                    lockValues = false;
                }
                else
                {
                    lockValues = true;
                    CB_poiTaB_poiMode.Enabled = false;
                    NUD_poiTab_poiValue.Enabled = false;
                    NUD_poiTab_poiWidth.Enabled = false;
                    NUD_poiTab_poiHeight.Enabled = false;
                    BTN_poiTab_generate.Enabled = false;
                    BTN_poiTab_optimize.Enabled = false;
                    BTN_poiTab_clearPOIs.Enabled = false;
                    CB_poiTab_keepDimension.Enabled = false;
                    lockValues = false;
                }
            }

        }

        /// <summary>
        /// A mode that accepts no value sets the value box to zero and disables it and the Optimize
        /// button; any other mode enables them both again.
        /// </summary>
        private void CB_poiTaB_poiMode_TextChanged(object sender, EventArgs e)
        {
            if (_mainProcess != null && _mainProcess.getHndMark().getMarksSelected().Length > 0)
            {
                if (!_mainProcess.getHndMark().getMarksSelected()[0].getPOIModeSupportsValue(CB_poiTaB_poiMode.Text))
                {
                    NUD_poiTab_poiValue.Value = 0;
                    NUD_poiTab_poiValue.Enabled = false;
                    BTN_poiTab_optimize.Enabled = false;
                }
                else
                {
                    NUD_poiTab_poiValue.Enabled = true;
                    BTN_poiTab_optimize.Enabled = true;
                }
            }

        }

        /// <summary>
        /// The header turns gray while the control is disabled and steel blue again when it is
        /// enabled.
        /// </summary>
        private void UserControlPOISettings_EnabledChanged(object sender, EventArgs e)
        {
            if (Enabled)
            {
                LBL_poiSettings_header.BackColor = Color.SteelBlue;
                return;
            }
            LBL_poiSettings_header.BackColor = Color.DarkGray;
        }

        /// <summary>
        /// Sets an empty array on the first selected mark, rather than the null used when marks are
        /// removed.
        /// </summary>
        private void BTN_poiTab_clearPOIs_Click(object sender, EventArgs e)
        {
            if (_mainProcess != null && _mainProcess.getHndMark().getMarksSelectedCnt() > 0)
            {
                var mark = _mainProcess.getHndMark().getMarksSelected()[0];
                PointF[] markPoints = new PointF[0];
                _mainProcess.getHndMark().setPOIPoints(mark, markPoints);
            }
        }

        #region observer
        /// <summary>
        /// These observer callbacks have empty bodies; the control reacts only to the events
        /// handled above.
        /// </summary>
        public void OnEventImageLoaded() { }
        public void OnEventAddInstantlyChanged() { }
        public void OnEventAssistChanged() { }
        public void OnEventCommentUpdated() { }
        public void OnEventDNNClassChanged() { }
        public void OnEventMarkAdded() { }
        public void OnEventMarkDesigned() { }
        public void OnEventMarkFormChanged() { }
        public void OnEventMarkMouseOver() { }
        public void OnEventMarkStateHovered() { }
        public void OnEventMarkStatePOIVisible() { }
        public void OnEventMarkUpdated() { }
        public void OnEventPOIPointsUpdated() { }
        public void OnEventProjectClosed() { }
        public void OnEventProjectOpened() { }
        public void OnEventProjectSaved() { }
        public void OnEventUseSpecialTestUpdated() { }
        public void OnEventRemoveChanged() { }
        public void OnEventWorkflowChanged() { }
        #endregion observer
    }
}
