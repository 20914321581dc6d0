/*
 * Mirrors a project's settings into three tabs (POI sizes, image and render cache, saving) and
 * writes every edit back through the project's setters. setMainProcess has to be called first:
 * until it has a non-null process, loading does nothing and every handler returns without touching
 * anything. initForm fills only the POI tab, and each later tab switch reloads the chosen tab from
 * the project. The only state shared between methods is the process reference and a flag that
 * stops the buffer-size box from writing back a value that is only being loaded.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ObviFen;
using BelvoLin.Properties;

namespace BelvoLin.ProjectSetup
{
    public partial class Advanced : UserControl
    {
        /// <summary>
        /// Stays null until setMainProcess gets a non-null process, which is why each handler tests
        /// it before reaching the project.
        /// </summary>
        private DRAVIVIOMainProcessCLI _mainProcess = null;
        /// <summary>
        /// While false, NUD_imgCache_bufferSize_ValueChanged skips its write-back, so a value just
        /// read from the project is not stored again.
        /// </summary>
        private bool imgCacheBufferSizeUpdate = true;
        /// <summary>
        /// The values match the order in which the three pages are added to TC_advancedTabs (POI,
        /// cache, save), so they can be compared with SelectedIndex.
        /// </summary>
        public enum tabIndex : int
        {
            POI = 0,
            Cache = 1,
            Save = 2
        };

        public Advanced()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null argument is ignored, so any process set earlier is kept.
        /// </summary>
        public void setMainProcess(DRAVIVIOMainProcessCLI process)
        {
            if (process != null)
            {
                _mainProcess = process;
            }
        }

        public void initForm()
        {
            initPOITab();
        }

        /// <summary>
        /// A POI size use of 1 checks the relative button and 2 checks the absolute one. Any other
        /// value leaves both buttons as they are.
        /// </summary>
        private void initPOITab()
        {
            if (_mainProcess != null)
            {
                SizeF outSize = new SizeF();
                outSize = _mainProcess.getHndProject().getProject().getPOIRelSize();
                this.TB_poiSettings_relXValue.Text = outSize.Width.ToString();
                this.TB_poiSettings_relYValue.Text = outSize.Height.ToString();
                outSize = _mainProcess.getHndProject().getProject().getPOIAbsSize();
                this.TB_poiSettings_absXValue.Text = outSize.Width.ToString();
                this.TB_poiSettings_absYValue.Text = outSize.Height.ToString();

                int useData = _mainProcess.getHndProject().getProject().getPOISizeUse();
                if (useData == 1)
                {
                    this.RB_poiSettings_useRel.Checked = true;
                }
                if (useData == 2)
                {
                    this.RB_poiSettings_useAbs.Checked = true;
                }
            }
        }

        /// <summary>
        /// Each tab is reloaded from the project every time it is selected, so the controls show
        /// what the project holds at that moment.
        /// </summary>
        private void TC_advancedTabs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_mainProcess != null)
            {
                if (this.TC_advancedTabs.SelectedIndex == (int)tabIndex.POI)
                {
                    initPOITab();
                }
                if (this.TC_advancedTabs.SelectedIndex == (int)tabIndex.Cache)
                {
                    this.CB_useImageCache.Checked = _mainProcess.getHndProject().getProject().getCacheImages();
                    this.CB_imgCache_imgQuality.Text = _mainProcess.getHndProject().getProject().getCacheImagesQuality().ToString() + " %";
                    this.CB_imgCache_imgSize.Text = _mainProcess.getHndProject().getProject().getCacheImagesMaxSize().ToString() + " px";
                    // A count below the box's Minimum of 1 would make the Value assignment throw.
                    imgCacheBufferSizeUpdate = false;
                    this.NUD_imgCache_bufferSize.Value = _mainProcess.getHndProject().getProject().getCacheImagesCount();
                    imgCacheBufferSizeUpdate = true;

                    this.CB_useRenderCache.Checked = _mainProcess.getHndProject().getProject().getCacheRender();

                    // CheckedChanged does not fire when the checked state is unchanged, so the
                    // enabled state is synced here explicitly.
                    _enableImageCache(this.CB_useImageCache.Checked);
                }
                if (this.TC_advancedTabs.SelectedIndex == (int)tabIndex.Save)
                {
                    ChB_basic_saveIntervall.Checked = _mainProcess.getHndProject().getProject().getSaveAuto();
                    ChB_basic_saveOnTrainSetChange.Checked = _mainProcess.getHndProject().getProject().getSaveTrainSetChange();
                }
            }
        }


        /// <summary>
        /// Enables or disables only the size, quality and buffer controls. The checkbox and the
        /// clear button stay usable.
        /// </summary>
        private void _enableImageCache(bool Value)
        {
            this.CB_imgCache_imgSize.Enabled = Value;
            this.CB_imgCache_imgQuality.Enabled = Value;
            this.NUD_imgCache_bufferSize.Enabled = Value;
        }
        //----------------------------------- POI Settings
        private void RB_poiSettings_useRel_CheckedChanged(object sender, EventArgs e)
        {
            // Only the relative button has a handler. Checking the absolute button unchecks this
            // one, which raises this event and stores 2. Rechecking relative stores 1.
            if (_mainProcess != null && _mainProcess.getHndProject().getProject() != null)
            {
                if (this.RB_poiSettings_useRel.Checked == true)
                {
                    _mainProcess.getHndProject().getProject().setPOISizeUse(1);
                }
                else
                {
                    _mainProcess.getHndProject().getProject().setPOISizeUse(2);
                }
            }
        }

        /// <summary>
        /// Control characters such as backspace, digits and a single '.' get through. Setting
        /// Handled discards any other key; for example, '.' typed into "1.5" is dropped.
        /// </summary>
        private void TB_poiSettings_relXValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (_mainProcess != null && _mainProcess.getHndProject().getProject() != null)
            {
                if (!char.IsControl(e.KeyChar)
                    && !char.IsDigit(e.KeyChar)
                    && (e.KeyChar != '.'))
                {
                    e.Handled = true;
                }

                // only allow one decimal point
                if ((e.KeyChar == '.')
                    && ((sender as System.Windows.Forms.TextBox).Text.IndexOf('.') > -1))
                {
                    e.Handled = true;
                }

                // KeyPress fires before the character is added to the box, so the boxes are
                // stored once the key is handled.
                BeginInvoke((Action)(() => storePOISize(true)));
            }
        }

        /// <summary>
        /// Same filter as the relative X box, followed by a deferred store of the relative pair.
        /// </summary>
        private void TB_poiSettings_relYValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (_mainProcess != null && _mainProcess.getHndProject().getProject() != null)
            {
                if (!char.IsControl(e.KeyChar)
                    && !char.IsDigit(e.KeyChar)
                    && (e.KeyChar != '.'))
                {
                    e.Handled = true;
                }

                // only allow one decimal point
                if ((e.KeyChar == '.')
                    && ((sender as System.Windows.Forms.TextBox).Text.IndexOf('.') > -1))
                {
                    e.Handled = true;
                }

                BeginInvoke((Action)(() => storePOISize(true)));
            }
        }

        /// <summary>
        /// Same filter, but the deferred store writes the absolute pair.
        /// </summary>
        private void TB_poiSettings_absXValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (_mainProcess != null && _mainProcess.getHndProject().getProject() != null)
            {
                if (!char.IsControl(e.KeyChar)
                    && !char.IsDigit(e.KeyChar)
                    && (e.KeyChar != '.'))
                {
                    e.Handled = true;
                }

                // only allow one decimal point
                if ((e.KeyChar == '.')
                    && ((sender as System.Windows.Forms.TextBox).Text.IndexOf('.') > -1))
                {
                    e.Handled = true;
                }

                BeginInvoke((Action)(() => storePOISize(false)));
            }
        }

        /// <summary>
        /// Same filter, followed by a deferred store of the absolute pair.
        /// </summary>
        private void TB_poiSettings_absYValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (_mainProcess != null && _mainProcess.getHndProject().getProject() != null)
            {
                if (!char.IsControl(e.KeyChar)
                    && !char.IsDigit(e.KeyChar)
                    && (e.KeyChar != '.'))
                {
                    e.Handled = true;
                }

                // only allow one decimal point
                if ((e.KeyChar == '.')
                    && ((sender as System.Windows.Forms.TextBox).Text.IndexOf('.') > -1))
                {
                    e.Handled = true;
                }

                BeginInvoke((Action)(() => storePOISize(false)));
            }
        }

        /// <summary>
        /// Stores the relative (or absolute) POI size that the two boxes hold, parsed as the
        /// engine parses numbers; an empty or unparsable box stores nothing.
        /// </summary>
        private void storePOISize(bool Relative)
        {
            // Both boxes of the chosen pair are read every time, so a key in either box stores
            // both width and height together.
            TextBox x = Relative ? TB_poiSettings_relXValue : TB_poiSettings_absXValue, y = Relative ? TB_poiSettings_relYValue : TB_poiSettings_absYValue;
            // _mainProcess is not tested here; the method is queued only from the KeyPress
            // handlers, which have already checked it.
            DRAVIVIOProjectCLI project = _mainProcess.getHndProject().getProject();
            // Invariant culture makes '.' the decimal separator in any locale. A width of "12."
            // parses as 12, while "." or an empty box fails the parse, so nothing is stored.
            if (project != null && float.TryParse(x.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out float w) && float.TryParse(y.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out float h))
            {
                if (Relative)
                {
                    project.setPOIRelSize(new SizeF(w, h));
                }
                else
                {
                    project.setPOIAbsSize(new SizeF(w, h));
                }
            }
        }

        /// <summary>
        /// Stores the flag and also greys out or enables the dependent cache controls.
        /// </summary>
        private void CB_useImageCache_CheckedChanged(object sender, EventArgs e)
        {
            if (_mainProcess != null && _mainProcess.getHndProject().getProject() != null)
            {
                _mainProcess.getHndProject().getProject().setCacheImages(this.CB_useImageCache.Checked);
                _enableImageCache(this.CB_useImageCache.Checked);
            }
        }

        private void BTN_imgCache_clear_Click(object sender, EventArgs e)
        {
            if (_mainProcess != null && _mainProcess.getHndProject().getProject() != null)
            {
                _mainProcess.getHndProject().getProject().clearImagesCache();
                // If the box was checked, unchecking it raises CheckedChanged, which stores false
                // for image caching and disables the cache controls.
                CB_useImageCache.Checked = false;
            }
        }

        private void CB_imgCache_imgSize_SelectedValueChanged(object sender, EventArgs e)
        {
            if (_mainProcess != null && _mainProcess.getHndProject().getProject() != null)
            {
                // Keeps the text before 'p': "1024 px" becomes "1024 ", and int.Parse accepts the
                // trailing space and yields 1024.
                string newVal = this.CB_imgCache_imgSize.SelectedItem.ToString();
                newVal = newVal.Substring(0, newVal.IndexOf('p'));
                int val = int.Parse(newVal);
                _mainProcess.getHndProject().getProject().setCacheImagesMaxSize(val);
            }
        }

        private void CB_imgCache_imgQuality_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_mainProcess != null && _mainProcess.getHndProject().getProject() != null)
            {
                // Keeps the text before '%': "75%" becomes "75", giving 75.
                string newVal = this.CB_imgCache_imgQuality.SelectedItem.ToString();
                newVal = newVal.Substring(0, newVal.IndexOf('%'));
                int val = int.Parse(newVal);
                _mainProcess.getHndProject().getProject().setCacheImagesQuality(val);
            }
        }

        private void NUD_imgCache_bufferSize_ValueChanged(object sender, EventArgs e)
        {
            if (_mainProcess != null && _mainProcess.getHndProject().getProject() != null && imgCacheBufferSizeUpdate == true)
            {
                // The decimal value is truncated to int. The box's Minimum keeps it at 1 or more.
                _mainProcess.getHndProject().getProject().setCacheImagesCount((int)this.NUD_imgCache_bufferSize.Value);
            }
        }

        private void CB_useRenderCache_CheckedChanged(object sender, EventArgs e)
        {
            if (_mainProcess != null && _mainProcess.getHndProject().getProject() != null)
            {
                _mainProcess.getHndProject().getProject().setCacheRender(this.CB_useRenderCache.Checked);
            }
        }
        
        private void ChB_basic_saveIntervall_CheckedChanged(object sender, EventArgs e)
        {
            if (_mainProcess != null && _mainProcess.getHndProject().getProject() != null)
            {
                _mainProcess.getHndProject().getProject().setSaveAuto(ChB_basic_saveIntervall.Checked);
            }
        }

        private void ChB_basic_saveOnTrainSetChange_CheckedChanged(object sender, EventArgs e)
        {
            if (_mainProcess != null && _mainProcess.getHndProject().getProject() != null)
            {
                _mainProcess.getHndProject().getProject().setSaveTrainSetChange(ChB_basic_saveOnTrainSetChange.Checked);
            }
        }
        /// <summary>
        /// Stores on every text change, including typed keystrokes, an empty box and changes made
        /// by the two buttons below.
        /// </summary>
        private void TB_SaveSettings_DeviceDir_TextChanged(object sender, EventArgs e)
        {
            if (_mainProcess != null && _mainProcess.getHndProject().getProject() != null)
            {
                _mainProcess.getHndProject().getProject().setDeviceSaveDirctory(TB_SaveSettings_DeviceDir.Text);
            }
        }
        private void BTN_SaveSettings_DeviceDir_Click(object sender, EventArgs e)
        {
            // The dialog starts at the box's path, or at the application's base directory when the
            // box is empty.
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            String InputString = TB_SaveSettings_DeviceDir.Text;
            if (InputString.Length == 0)
            {
                fbd.SelectedPath = AppDomain.CurrentDomain.BaseDirectory;
            }
            else
            {
                fbd.SelectedPath = Support.getAbsolutePath(InputString);
            }

            // On cancel the box is left unchanged. On OK the new text fires TextChanged, which
            // stores the path.
            if (fbd.ShowDialog() == DialogResult.OK)
            {
               TB_SaveSettings_DeviceDir.Text = fbd.SelectedPath;
            }
        }
        /// <summary>
        /// Flips the box between its relative and absolute forms through Support, and each flip is
        /// stored via TextChanged. An empty box is left alone.
        /// </summary>
        private void BTN_SaveSettings_DeviceDir_rel_Click(object sender, EventArgs e)
        {
            string InputString = TB_SaveSettings_DeviceDir.Text;
            if (InputString.Length > 0)
            {
                if (Support.isRelativePath(InputString))
                {
                    TB_SaveSettings_DeviceDir.Text = Support.getAbsolutePath(InputString);
                }
                else
                {
                    TB_SaveSettings_DeviceDir.Text = Support.getRealtivePathFromApp(InputString);
                }
            }
        }
    }
}
