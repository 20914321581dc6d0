/*
 * Provides a WinForms editing panel that drives the main process's mark handler, with a Marks tab
 * for mark form, mark mode, assist mode and DNN class, and a POI tab for one selected mark.
 * setMainProcess registers the control as an observer of the train-set and mark handlers, and
 * initUserControl then fills the combo boxes, so the process should be set first. Handler
 * callbacks refresh the controls, and control events write changes back through getHndMark(). Two
 * flags are shared by the handlers: initDone keeps text-change events from forwarding data-binding
 * noise, and lockValues stops size boxes written by code from echoing back into setPOISize.
 */
using ObviFen;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BelvoLin
{
    public class UserControlMarkInfo : UserControl, DRAVIVIOHandlerTrainSetObserverCLI, DRAVIVIOHandlerMarkObserverCLI
    {
        #region Private Members

        /// <summary>
        /// Null until setMainProcess receives a process, and null again after clear; every handler
        /// checks it before calling into the process.
        /// </summary>
        private DRAVIVIOMainProcessCLI _mainProcess;
        /// <summary>
        /// Set by initUserControl to the classes shown in the DNN class box.
        /// </summary>
        private CVTDNNClassCLI[] _classes;
        private string[] _markTypes;
        /// <summary>
        /// False until initUserControl has finished, so TextChanged events raised while DataSource
        /// lists are assigned do not reach setMarkForm or setAssist.
        /// </summary>
        private bool initDone = false;
        /// <summary>
        /// Holds the last point array built by the Generate button, which is the same array passed
        /// to setPOIPoints.
        /// </summary>
        private System.Drawing.PointF[] markPoints;
        /// <summary>
        /// Set to true while code writes the width and height boxes; the two size ValueChanged
        /// handlers then return without calling setPOISize.
        /// </summary>
        private bool lockValues;

        #endregion

        #region Windows Controls

        private System.ComponentModel.IContainer components = null;
        private TabControl TC_markInfo;
        private System.Windows.Forms.TabPage TC_markInfo_marks;
        private System.Windows.Forms.ComboBox CB_marksTab_markMode;
        private System.Windows.Forms.ComboBox CB_marksTab_markType;
        private System.Windows.Forms.Label LBL_marksTab_add;
        private System.Windows.Forms.Label LBL_marksTab_dnnClass;
        private System.Windows.Forms.Label LBL_marksTab_markMode;
        private System.Windows.Forms.Label LBL_marksTab_markForm;
        private System.Windows.Forms.TabPage TC_markInfo_pois;
        private System.Windows.Forms.CheckBox CB_marksTab_addInstant;
        private GroupBox GB_poiTab_basic;
        private ComboBox CB_poiTaB_poiMode;
        private Label LBL_poiTab_poiMode;
        private ComboBox CB_marksTab_assistMode;
        private Label LBL_marksTab_assistMode;
        private ComboBox CB_marksTab_dnnClass;
        private Button BTN_marksTab_classInfo;
        private NumericUpDown NUD_poiTab_poiValue;
        private Label LBL_poiTab_poiValue;
        private NumericUpDown NUD_poiTab_poiWidth;
        private Label LBL_poiTab_poiWidth;
        private NumericUpDown NUD_poiTab_poiHeight;
        private Label LBL_poiTab_poiHeight;
        private Button BTN_poiTab_generate;
        private CheckBox CB_poiTab_keepDimension;
        private Button BTN_poiTab_optimize;
        private Label label2;
        private Label label1;
        private Panel panel1;
        private Label label3;

        #endregion







        #region Constructors

        public UserControlMarkInfo()
        {
            InitializeComponent();
        }



        #endregion

        #region Public Methods
        /// <summary>
        /// Unregisters from the same two handlers that setMainProcess registered with, then drops
        /// all references and resets initDone, so the text-change handlers stay inert until
        /// initUserControl runs again.
        /// </summary>
        public void clear()
        {
            if (_mainProcess != null)
            {
                _mainProcess.getHndTrainSet().unregisterObserver(this);
                _mainProcess.getHndMark().unregisterObserver(this);
            }
            _mainProcess = null;
            _classes = null;
            _markTypes = null;
            initDone = false;
        }
        /// <summary>
        /// Binds the DNN class box to a BindingSource of the given classes; the mark form and
        /// assist lists are loaded only when a process is already set, so calling this before
        /// setMainProcess fills the class box alone.
        /// </summary>
        public void initUserControl(CVTDNNClassCLI[] classes)
        {
            _classes = classes;
            BindingSource bindingSource = new BindingSource();
            foreach (CVTDNNClassCLI _class in this._classes)
            {
                bindingSource.DataSource = typeof(CVTDNNClassCLI);
                bindingSource.Add(_class);
            }
            CB_marksTab_dnnClass.DataSource = bindingSource;
            
            if (_mainProcess != null)
            {
                CB_marksTab_markType.DataSource = _mainProcess.getHndMark().getAvailableMarkForms();
                _markTypes = _mainProcess.getHndMark().getAvailableMarkForms();

                CB_marksTab_assistMode.DataSource = _mainProcess.getHndMark().getAvailableAssists(); ;


                // initDone is still false here, so the assist box's TextChanged did not forward
                // anything, and the handler's assist is set explicitly.
                _mainProcess.getHndMark().setAssist("None");

            }


            // If the box was checked, unchecking it raises CheckStateChanged, which passes false
            // to setAddInstantly when a process is set.
            CB_marksTab_addInstant.Checked = false;
            initDone = true;

        }


        /// <summary>
        /// A null process is stored without registering anything. This method does not unregister
        /// an earlier process, so clear should run first when replacing one.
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




        #endregion
        /// <summary>
        /// Returns the POI tab to its empty state, with zero sizes, no mode list and a disabled
        /// group, because any mark selection no longer applies after the train set changes.
        /// </summary>
        public void OnEventTrainSetChanged()
        {
            // Under lockValues, so no zero size is written into a mark still selected.
            lockValues = true;
            NUD_poiTab_poiHeight.Value = 0;

            NUD_poiTab_poiWidth.Value = 0;

            NUD_poiTab_poiValue.Value = 0;
            CB_poiTaB_poiMode.DataSource = null;
            CB_poiTab_keepDimension.Checked = false;
            GB_poiTab_basic.Enabled = false;
            lockValues = false;
        }

        /// <summary>
        /// Choosing a mark form also puts the handler into Create mode.
        /// </summary>
        private void CB_marksTab_markType_TextChanged(object sender, EventArgs e)
        {
            if (initDone && _mainProcess != null)
            {
                _mainProcess.getHndMark().setMarkForm(CB_marksTab_markType.Text);
                _mainProcess.getHndMark().setMarkMode("Create");

            }

        }


        /// <summary>
        /// Mirrors the Instantly box into the handler's add-instantly setting.
        /// </summary>
        private void CB_marksTab_addInstant_CheckStateChanged(object sender, EventArgs e)
        {
            if (_mainProcess != null)
            {

                
                
                    if (CB_marksTab_addInstant.Checked)
                    {
                    _mainProcess.getHndMark().setAddInstantly(true);
                }
                    else
                    {
                    _mainProcess.getHndMark().setAddInstantly(false);
                }
                
            }
        }

        private void CB_marksTab_markMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_mainProcess != null)
            {
                // The box holds the two designer items "Create" and "Edit", so the item's text is
                // the mode name passed on.
                _mainProcess.getHndMark().setMarkMode(CB_marksTab_markMode.SelectedItem.ToString());



            }

        }

        /// <summary>
        /// Shows the handler's current mode and selects tab 0 for "Create" or tab 1 for "Edit"; any
        /// other mode leaves the tab unchanged. A tab switch raises
        /// TC_markInfo_SelectedIndexChanged, which writes the same mode back.
        /// </summary>
        public void OnEventMarkModeChanged()
        {
            if (_mainProcess != null)
            {
                String mode = _mainProcess.getHndMark().getMarkMode();
                CB_marksTab_markMode.Text = mode;
                if(mode == ("Create"))
                {
                    TC_markInfo.SelectedTab = TC_markInfo.TabPages[0];
                }
                if (mode == ("Edit"))
                {
                    TC_markInfo.SelectedTab = TC_markInfo.TabPages[1];
                }
            }
        }



        /// <summary>
        /// The cast holds because every item bound in initUserControl is a CVTDNNClassCLI. The
        /// dialog shows the class's comment, name and sample image and is modal.
        /// </summary>
        private void BTN_marksTab_classInfo_Click(object sender, EventArgs e)
        {
            if (CB_marksTab_dnnClass.Items.Count > 0)
            {
                Object item = CB_marksTab_dnnClass.SelectedItem;
                CVTDNNClassCLI dnnClass = (CVTDNNClassCLI)item;


                if (dnnClass != null)
                {
                    FormClassDescription form = new FormClassDescription();


                    form.setDescription(dnnClass.getComment(), dnnClass.getName(), dnnClass.getSampleImage());
                    form.ShowDialog();
                }
            }

        }

        private void CB_marksTab_dnnClass_TextChanged(object sender, EventArgs e)
        {
            if (initDone && _mainProcess != null)
            {
                foreach (CVTDNNClassCLI _class in _classes)
                {
                }
            }
        }

        /// <summary>
        /// The reverse mapping of OnEventMarkModeChanged: tab 1 sets Edit mode and tab 0 sets
        /// Create mode.
        /// </summary>
        private void TC_markInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(_mainProcess != null)
            {
                if (TC_markInfo.SelectedIndex == 1)
                {
                    _mainProcess.getHndMark().setMarkMode("Edit");
                }
                if (TC_markInfo.SelectedIndex == 0)
                {
                    _mainProcess.getHndMark().setMarkMode("Create");
                }
            }
        }

        /// <summary>
        /// The POI group is enabled only when exactly one mark is selected; with zero or several
        /// selected marks the boxes are cleared and the group is disabled.
        /// </summary>
        public void OnEventMarkStateSelected()
        {
            if(_mainProcess != null)
            {
                if (_mainProcess.getHndMark().getMarksSelectedCnt() == 1)
                {
                    GB_poiTab_basic.Enabled = true;
                    DRAVIVIOMarkCLI mark = _mainProcess.getHndMark().getMarksSelected()[0];


                    // Assigning the mode list can raise SelectedIndexChanged, whose handler
                    // enables or disables the value box and the Optimize button for the first
                    // mode.
                    CB_poiTaB_poiMode.DataSource = mark.getPOIModes();

                    
                    

                    PointF pixel = _mainProcess.getHndImageView().getRelativePixel();
                    // One arrow step then moves a size by one relative pixel; for example, if
                    // getRelativePixel returns (0.001, 0.002), one step adds 0.001 to the width
                    // and 0.002 to the height.
                    NUD_poiTab_poiHeight.Increment = Convert.ToDecimal(pixel.Y);
                    NUD_poiTab_poiWidth.Increment = Convert.ToDecimal(pixel.X);

                    SizeF size = mark.getRelPOISize();
                    // The boxes only show the mark's size, so the size handlers are locked out.
                    lockValues = true;
                    // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum and
                    // Maximum, which keep their defaults of 0 and 100 for both size boxes.
                    NUD_poiTab_poiWidth.Value = Convert.ToDecimal(size.Width);
                    NUD_poiTab_poiHeight.Value = Convert.ToDecimal(size.Height);
                    lockValues = false;


                    // Repeats the support check for the selected mode, setting the value box only;
                    // the Optimize button is left as the mode-change handler set it.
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
                    lockValues = true;
                    CB_poiTaB_poiMode.DataSource = null;
                    // Clearing the DataSource first lets the box drop the previous mark's modes
                    // before the selection is blanked.
                    CB_poiTaB_poiMode.SelectedItem = "";

                    NUD_poiTab_poiValue.Value = 0;

                    NUD_poiTab_poiWidth.Value = 0;

                    NUD_poiTab_poiHeight.Value = 0;
                    GB_poiTab_basic.Enabled = false;
                    lockValues = false;
                }


            }
         
        }

        /// <summary>
        /// When the chosen mode takes no value, the value is forced to 0 and both the value box and
        /// the Optimize button are disabled; otherwise both are enabled.
        /// </summary>
        private void CB_poiTaB_poiMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(_mainProcess != null && _mainProcess.getHndMark().getMarksSelected().Length != 0)
            {
                if(!_mainProcess.getHndMark().getMarksSelected()[0].getPOIModeSupportsValue(CB_poiTaB_poiMode.Text))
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
        /// Reloads the selected mark's height into the height box, then locks that box while Keep
        /// Dimension is checked. The writes happen without lockValues, so a changed height raises
        /// NUD_poiTab_poiHeight_ValueChanged, which sends the box's width and height to setPOISize.
        /// </summary>
        private void CB_poiTab_keepDimension_CheckedChanged(object sender, EventArgs e)
        {

            DRAVIVIOMarkCLI mark = null;
            if (_mainProcess != null)
            {
                if(_mainProcess.getHndMark().getMarksSelectedCnt() != 0)
                {
                    mark = _mainProcess.getHndMark().getMarksSelected()[0];
                    NUD_poiTab_poiHeight.Value = Convert.ToDecimal(mark.getRelPOISize().Height);
                }


                if (CB_poiTab_keepDimension.Checked)
                {
                    NUD_poiTab_poiHeight.Enabled = false;
                }

                if (!CB_poiTab_keepDimension.Checked)
                {
                    NUD_poiTab_poiHeight.Enabled = true;
                }

                if(!CB_poiTab_keepDimension.Checked && _mainProcess.getHndMark().getMarksSelectedCnt() != 0)
                {
                    mark = _mainProcess.getHndMark().getMarksSelected()[0];
                    NUD_poiTab_poiHeight.Value = Convert.ToDecimal(mark.getRelPOISize().Height);
                }
            }

        }

        /// <summary>
        /// Fills the value box with the POI count the selected mark reports for the AR image size,
        /// but only for modes that take a value. The count must lie between 0 and 10000, the value
        /// box's range.
        /// </summary>
        private void BTN_poiTab_optimize_Click(object sender, EventArgs e)
        {
            if(_mainProcess != null)
            {
                DRAVIVIOMarkCLI markSelected = _mainProcess.getHndMark().getMarksSelected()[0];
                if (markSelected.getPOIModeSupportsValue(CB_poiTaB_poiMode.Text))
                {
                    NUD_poiTab_poiValue.Value = Convert.ToDecimal(markSelected.getPOICountForSize(_mainProcess.getHndImageView().getARImageSize()));
                }
            }


        }

        private void BTN_poiTab_generate_Click(object sender, EventArgs e)
        {
            
            // The value box has no decimal places, so the cast keeps the whole number shown.
            int value = (int)NUD_poiTab_poiValue.Value;

            if(_mainProcess != null)
            {


                if(_mainProcess.getHndMark().getMarksSelectedCnt() > 0)
                {
                    DRAVIVIOMarkCLI markSelected = _mainProcess.getHndMark().getMarksSelected()[0];

                    // Builds points for the selected mark from the chosen mode, the AR image size
                    // and the value, then stores them on the mark through the handler.
                    markPoints = markSelected.getPOIsGenerated(CB_poiTaB_poiMode.Text, _mainProcess.getHndImageView().getARImageSize(), value);

                    _mainProcess.getHndMark().setPOIPoints(markSelected, markPoints);

                }
            }
        }

        /// <summary>
        /// Sets lockValues for the whole update, so writing the height box inside it does not
        /// trigger the height handler a second time. Without Keep Dimension, both boxes are sent as
        /// a SizeF; for example, width 0.1 and height 0.05 become SizeF(0.1, 0.05).
        /// </summary>
        private void NUD_poiTab_poiWidth_ValueChanged(object sender, EventArgs e)
        {
            if(_mainProcess != null && _mainProcess.getHndMark().getMarksSelected().Length != 0 && !lockValues)
            {

                lockValues = true;


                DRAVIVIOMarkCLI markSelected = _mainProcess.getHndMark().getMarksSelected()[0];

                if (CB_poiTab_keepDimension.Checked)
                {
                    // Only the width is passed, through the double overload of setPOISize, and the
                    // height box then shows the height that keeps the proportions.
                    _mainProcess.getHndMark().setPOISize(markSelected, Convert.ToDouble(NUD_poiTab_poiWidth.Value));
                    NUD_poiTab_poiHeight.Value = Convert.ToDecimal(markSelected.getRelPOISize().Height);
                }
                else
                {
                    SizeF newsize = new SizeF();
                    newsize.Width = Convert.ToSingle(NUD_poiTab_poiWidth.Value);
                    newsize.Height = Convert.ToSingle(NUD_poiTab_poiHeight.Value);
                    _mainProcess.getHndMark().setPOISize(markSelected, newsize);
                }

                lockValues = false;
            }
        }

        /// <summary>
        /// Always sends both boxes as a SizeF; the same lockValues guard keeps this from running
        /// while code fills the boxes.
        /// </summary>
        private void NUD_poiTab_poiHeight_ValueChanged(object sender, EventArgs e)
        {
            if (_mainProcess != null && _mainProcess.getHndMark().getMarksSelected().Length != 0 && !lockValues)
            {
                lockValues = true;

                DRAVIVIOMarkCLI markSelected = _mainProcess.getHndMark().getMarksSelected()[0];

                
                    SizeF newsize = new SizeF();
                    newsize.Width = Convert.ToSingle(NUD_poiTab_poiWidth.Value);
                    newsize.Height = Convert.ToSingle(NUD_poiTab_poiHeight.Value);
                    _mainProcess.getHndMark().setPOISize(markSelected, newsize);
                
                lockValues = false;

            }
        }

        /// <summary>
        /// Refreshes the arrow steps from the current relative pixel size, the same way
        /// OnEventMarkStateSelected does, without touching the values.
        /// </summary>
        public void OnEventPOISizeUpdated()
        {
            if(_mainProcess != null)
            {
                PointF pixel = _mainProcess.getHndImageView().getRelativePixel();
                NUD_poiTab_poiHeight.Increment = Convert.ToDecimal(pixel.Y);
                NUD_poiTab_poiWidth.Increment = Convert.ToDecimal(pixel.X);
            }

        }

        /// <summary>
        /// Passes null to setPOIPoints for each mark that is still selected when a mark is removed.
        /// </summary>
        public void OnEventMarkRemoved()
        {
            if (_mainProcess != null)
            {
                DRAVIVIOMarkCLI[] marks = _mainProcess.getHndMark().getMarksSelected();

                for (int i = 0; i < marks.Length; i++)
                {
                    _mainProcess.getHndMark().setPOIPoints(marks[i], null);
                }
            }
        }

        /// <summary>
        /// Forwards the assist box's text to the handler once initialization is done.
        /// </summary>
        private void CB_marksTab_assistMode_TextChanged(object sender, EventArgs e)
        {
            if (initDone && _mainProcess != null)
            {
                _mainProcess.getHndMark().setAssist(CB_marksTab_assistMode.Text);            
            }
        }



        public void OnEventMarkStatePOIVisible()
        {
        }

        public void OnEventPOIPointsUpdated()
        {
        }

        public void OnEventAssistChanged()
        {
        }

        public void OnEventProjectSaved()
        {
        }

        public void OnEventDNNClassChanged()
        {
        }

        public void OnEventMarkDesigned()
        {
        }

        public void OnEventMarkAdded()
        {
        }

        public void OnEventMarkFormChanged()
        {
        }

        public void OnEventAddInstantlyChanged()
        {
        }

        public void OnEventMarkMouseOver()
        {
        }

        public void OnEventMarkStateHovered()
        {
        }

        public void OnEventMarkUpdated()
        {
        }

        public void OnEventCommentUpdated()
        {
        }

        public void OnEventProjectOpened()
        {
        }

        public void OnEventProjectClosed()
        {
        }

        public void OnEventUseSpecialTestUpdated()
        {
        }

        private void CB_marksTab_addInstant_CheckedChanged(object sender, EventArgs e)
        {

        }

        public void OnEventImageLoaded()
        {
        }

        public void OnEventRemoveChanged()
        {
        }

        public void OnEventWorkflowChanged()
        {
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Creates the two tabs and the controls on them, wires the event handlers used above and
        /// sets the layout; the designer increments of the size boxes are replaced at run time with
        /// the relative pixel size.
        /// </summary>
        private void InitializeComponent()
        {
            this.TC_markInfo = new System.Windows.Forms.TabControl();
            this.TC_markInfo_marks = new System.Windows.Forms.TabPage();
            this.CB_marksTab_assistMode = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.CB_marksTab_addInstant = new System.Windows.Forms.CheckBox();
            this.LBL_marksTab_assistMode = new System.Windows.Forms.Label();
            this.LBL_marksTab_add = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.CB_marksTab_markType = new System.Windows.Forms.ComboBox();
            this.LBL_marksTab_markForm = new System.Windows.Forms.Label();
            this.LBL_marksTab_markMode = new System.Windows.Forms.Label();
            this.CB_marksTab_dnnClass = new System.Windows.Forms.ComboBox();
            this.LBL_marksTab_dnnClass = new System.Windows.Forms.Label();
            this.CB_marksTab_markMode = new System.Windows.Forms.ComboBox();
            this.BTN_marksTab_classInfo = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.TC_markInfo_pois = new System.Windows.Forms.TabPage();
            this.GB_poiTab_basic = new System.Windows.Forms.GroupBox();
            this.CB_poiTab_keepDimension = new System.Windows.Forms.CheckBox();
            this.BTN_poiTab_optimize = new System.Windows.Forms.Button();
            this.BTN_poiTab_generate = new System.Windows.Forms.Button();
            this.NUD_poiTab_poiHeight = new System.Windows.Forms.NumericUpDown();
            this.LBL_poiTab_poiHeight = new System.Windows.Forms.Label();
            this.NUD_poiTab_poiWidth = new System.Windows.Forms.NumericUpDown();
            this.LBL_poiTab_poiWidth = new System.Windows.Forms.Label();
            this.NUD_poiTab_poiValue = new System.Windows.Forms.NumericUpDown();
            this.LBL_poiTab_poiValue = new System.Windows.Forms.Label();
            this.CB_poiTaB_poiMode = new System.Windows.Forms.ComboBox();
            this.LBL_poiTab_poiMode = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TC_markInfo.SuspendLayout();
            this.TC_markInfo_marks.SuspendLayout();
            this.panel1.SuspendLayout();
            this.TC_markInfo_pois.SuspendLayout();
            this.GB_poiTab_basic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_poiTab_poiHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_poiTab_poiWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_poiTab_poiValue)).BeginInit();
            this.SuspendLayout();
            // 
            // TC_markInfo
            // 
            this.TC_markInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TC_markInfo.Controls.Add(this.TC_markInfo_marks);
            this.TC_markInfo.Controls.Add(this.TC_markInfo_pois);
            this.TC_markInfo.Location = new System.Drawing.Point(0, 26);
            this.TC_markInfo.Margin = new System.Windows.Forms.Padding(0);
            this.TC_markInfo.Name = "TC_markInfo";
            this.TC_markInfo.SelectedIndex = 0;
            this.TC_markInfo.Size = new System.Drawing.Size(330, 328);
            this.TC_markInfo.TabIndex = 0;
            this.TC_markInfo.SelectedIndexChanged += new System.EventHandler(this.TC_markInfo_SelectedIndexChanged);
            // 
            // TC_markInfo_marks
            // 
            this.TC_markInfo_marks.AutoScroll = true;
            this.TC_markInfo_marks.BackColor = System.Drawing.Color.Gainsboro;
            this.TC_markInfo_marks.Controls.Add(this.CB_marksTab_assistMode);
            this.TC_markInfo_marks.Controls.Add(this.label3);
            this.TC_markInfo_marks.Controls.Add(this.CB_marksTab_addInstant);
            this.TC_markInfo_marks.Controls.Add(this.LBL_marksTab_assistMode);
            this.TC_markInfo_marks.Controls.Add(this.LBL_marksTab_add);
            this.TC_markInfo_marks.Controls.Add(this.panel1);
            this.TC_markInfo_marks.Controls.Add(this.label1);
            this.TC_markInfo_marks.Location = new System.Drawing.Point(4, 22);
            this.TC_markInfo_marks.Margin = new System.Windows.Forms.Padding(0);
            this.TC_markInfo_marks.Name = "TC_markInfo_marks";
            this.TC_markInfo_marks.Size = new System.Drawing.Size(322, 302);
            this.TC_markInfo_marks.TabIndex = 0;
            this.TC_markInfo_marks.Text = "Marks";
            // 
            // CB_marksTab_assistMode
            // 
            this.CB_marksTab_assistMode.FormattingEnabled = true;
            this.CB_marksTab_assistMode.Location = new System.Drawing.Point(77, 170);
            this.CB_marksTab_assistMode.Name = "CB_marksTab_assistMode";
            this.CB_marksTab_assistMode.Size = new System.Drawing.Size(121, 21);
            this.CB_marksTab_assistMode.TabIndex = 11;
            this.CB_marksTab_assistMode.TextChanged += new System.EventHandler(this.CB_marksTab_assistMode_TextChanged);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Silver;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(0, 115);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(5);
            this.label3.Size = new System.Drawing.Size(322, 23);
            this.label3.TabIndex = 13;
            this.label3.Text = "Advance";
            // 
            // CB_marksTab_addInstant
            // 
            this.CB_marksTab_addInstant.AutoSize = true;
            this.CB_marksTab_addInstant.Location = new System.Drawing.Point(77, 146);
            this.CB_marksTab_addInstant.Name = "CB_marksTab_addInstant";
            this.CB_marksTab_addInstant.Size = new System.Drawing.Size(65, 17);
            this.CB_marksTab_addInstant.TabIndex = 8;
            this.CB_marksTab_addInstant.Text = "Instantly";
            this.CB_marksTab_addInstant.UseVisualStyleBackColor = true;
            this.CB_marksTab_addInstant.CheckedChanged += new System.EventHandler(this.CB_marksTab_addInstant_CheckedChanged);
            this.CB_marksTab_addInstant.CheckStateChanged += new System.EventHandler(this.CB_marksTab_addInstant_CheckStateChanged);
            // 
            // LBL_marksTab_assistMode
            // 
            this.LBL_marksTab_assistMode.AutoSize = true;
            this.LBL_marksTab_assistMode.Location = new System.Drawing.Point(0, 167);
            this.LBL_marksTab_assistMode.Name = "LBL_marksTab_assistMode";
            this.LBL_marksTab_assistMode.Padding = new System.Windows.Forms.Padding(8);
            this.LBL_marksTab_assistMode.Size = new System.Drawing.Size(80, 29);
            this.LBL_marksTab_assistMode.TabIndex = 10;
            this.LBL_marksTab_assistMode.Text = "Assist Mode";
            // 
            // LBL_marksTab_add
            // 
            this.LBL_marksTab_add.AutoSize = true;
            this.LBL_marksTab_add.Location = new System.Drawing.Point(0, 138);
            this.LBL_marksTab_add.Margin = new System.Windows.Forms.Padding(0);
            this.LBL_marksTab_add.Name = "LBL_marksTab_add";
            this.LBL_marksTab_add.Padding = new System.Windows.Forms.Padding(8);
            this.LBL_marksTab_add.Size = new System.Drawing.Size(42, 29);
            this.LBL_marksTab_add.TabIndex = 3;
            this.LBL_marksTab_add.Text = "Add";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.CB_marksTab_markType);
            this.panel1.Controls.Add(this.LBL_marksTab_markForm);
            this.panel1.Controls.Add(this.LBL_marksTab_markMode);
            this.panel1.Controls.Add(this.CB_marksTab_dnnClass);
            this.panel1.Controls.Add(this.LBL_marksTab_dnnClass);
            this.panel1.Controls.Add(this.CB_marksTab_markMode);
            this.panel1.Controls.Add(this.BTN_marksTab_classInfo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 23);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(322, 92);
            this.panel1.TabIndex = 12;
            // 
            // CB_marksTab_markType
            // 
            this.CB_marksTab_markType.FormattingEnabled = true;
            this.CB_marksTab_markType.Location = new System.Drawing.Point(77, 4);
            this.CB_marksTab_markType.Name = "CB_marksTab_markType";
            this.CB_marksTab_markType.Size = new System.Drawing.Size(121, 21);
            this.CB_marksTab_markType.TabIndex = 4;
            this.CB_marksTab_markType.TextChanged += new System.EventHandler(this.CB_marksTab_markType_TextChanged);
            // 
            // LBL_marksTab_markForm
            // 
            this.LBL_marksTab_markForm.AutoSize = true;
            this.LBL_marksTab_markForm.Location = new System.Drawing.Point(0, 0);
            this.LBL_marksTab_markForm.Margin = new System.Windows.Forms.Padding(0);
            this.LBL_marksTab_markForm.Name = "LBL_marksTab_markForm";
            this.LBL_marksTab_markForm.Padding = new System.Windows.Forms.Padding(8);
            this.LBL_marksTab_markForm.Size = new System.Drawing.Size(73, 29);
            this.LBL_marksTab_markForm.TabIndex = 0;
            this.LBL_marksTab_markForm.Text = "Mark Form";
            // 
            // LBL_marksTab_markMode
            // 
            this.LBL_marksTab_markMode.AutoSize = true;
            this.LBL_marksTab_markMode.Location = new System.Drawing.Point(0, 29);
            this.LBL_marksTab_markMode.Name = "LBL_marksTab_markMode";
            this.LBL_marksTab_markMode.Padding = new System.Windows.Forms.Padding(8);
            this.LBL_marksTab_markMode.Size = new System.Drawing.Size(77, 29);
            this.LBL_marksTab_markMode.TabIndex = 1;
            this.LBL_marksTab_markMode.Text = "Mark Mode";
            // 
            // CB_marksTab_dnnClass
            // 
            this.CB_marksTab_dnnClass.FormattingEnabled = true;
            this.CB_marksTab_dnnClass.Location = new System.Drawing.Point(77, 61);
            this.CB_marksTab_dnnClass.Name = "CB_marksTab_dnnClass";
            this.CB_marksTab_dnnClass.Size = new System.Drawing.Size(187, 21);
            this.CB_marksTab_dnnClass.TabIndex = 11;
            this.CB_marksTab_dnnClass.TextChanged += new System.EventHandler(this.CB_marksTab_dnnClass_TextChanged);
            // 
            // LBL_marksTab_dnnClass
            // 
            this.LBL_marksTab_dnnClass.AutoSize = true;
            this.LBL_marksTab_dnnClass.Location = new System.Drawing.Point(0, 58);
            this.LBL_marksTab_dnnClass.Margin = new System.Windows.Forms.Padding(0);
            this.LBL_marksTab_dnnClass.Name = "LBL_marksTab_dnnClass";
            this.LBL_marksTab_dnnClass.Padding = new System.Windows.Forms.Padding(8);
            this.LBL_marksTab_dnnClass.Size = new System.Drawing.Size(75, 29);
            this.LBL_marksTab_dnnClass.TabIndex = 2;
            this.LBL_marksTab_dnnClass.Text = "DNN Class";
            // 
            // CB_marksTab_markMode
            // 
            this.CB_marksTab_markMode.FormattingEnabled = true;
            this.CB_marksTab_markMode.Items.AddRange(new object[] {
            "Create",
            "Edit"});
            this.CB_marksTab_markMode.Location = new System.Drawing.Point(77, 33);
            this.CB_marksTab_markMode.Name = "CB_marksTab_markMode";
            this.CB_marksTab_markMode.Size = new System.Drawing.Size(121, 21);
            this.CB_marksTab_markMode.TabIndex = 5;
            this.CB_marksTab_markMode.Text = "Create";
            this.CB_marksTab_markMode.SelectedIndexChanged += new System.EventHandler(this.CB_marksTab_markMode_SelectedIndexChanged);
            // 
            // BTN_marksTab_classInfo
            // 
            this.BTN_marksTab_classInfo.BackColor = System.Drawing.Color.White;
            this.BTN_marksTab_classInfo.Location = new System.Drawing.Point(270, 60);
            this.BTN_marksTab_classInfo.Name = "BTN_marksTab_classInfo";
            this.BTN_marksTab_classInfo.Size = new System.Drawing.Size(22, 22);
            this.BTN_marksTab_classInfo.TabIndex = 10;
            this.BTN_marksTab_classInfo.Text = "?";
            this.BTN_marksTab_classInfo.UseVisualStyleBackColor = false;
            this.BTN_marksTab_classInfo.Click += new System.EventHandler(this.BTN_marksTab_classInfo_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Silver;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(5);
            this.label1.Size = new System.Drawing.Size(322, 23);
            this.label1.TabIndex = 2;
            this.label1.Text = "Basic";
            // 
            // TC_markInfo_pois
            // 
            this.TC_markInfo_pois.BackColor = System.Drawing.Color.Gainsboro;
            this.TC_markInfo_pois.Controls.Add(this.GB_poiTab_basic);
            this.TC_markInfo_pois.Location = new System.Drawing.Point(4, 22);
            this.TC_markInfo_pois.Margin = new System.Windows.Forms.Padding(0);
            this.TC_markInfo_pois.Name = "TC_markInfo_pois";
            this.TC_markInfo_pois.Size = new System.Drawing.Size(322, 302);
            this.TC_markInfo_pois.TabIndex = 1;
            this.TC_markInfo_pois.Text = "POI\'s";
            // 
            // GB_poiTab_basic
            // 
            this.GB_poiTab_basic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GB_poiTab_basic.Controls.Add(this.CB_poiTab_keepDimension);
            this.GB_poiTab_basic.Controls.Add(this.BTN_poiTab_optimize);
            this.GB_poiTab_basic.Controls.Add(this.BTN_poiTab_generate);
            this.GB_poiTab_basic.Controls.Add(this.NUD_poiTab_poiHeight);
            this.GB_poiTab_basic.Controls.Add(this.LBL_poiTab_poiHeight);
            this.GB_poiTab_basic.Controls.Add(this.NUD_poiTab_poiWidth);
            this.GB_poiTab_basic.Controls.Add(this.LBL_poiTab_poiWidth);
            this.GB_poiTab_basic.Controls.Add(this.NUD_poiTab_poiValue);
            this.GB_poiTab_basic.Controls.Add(this.LBL_poiTab_poiValue);
            this.GB_poiTab_basic.Controls.Add(this.CB_poiTaB_poiMode);
            this.GB_poiTab_basic.Controls.Add(this.LBL_poiTab_poiMode);
            this.GB_poiTab_basic.Location = new System.Drawing.Point(3, 3);
            this.GB_poiTab_basic.Name = "GB_poiTab_basic";
            this.GB_poiTab_basic.Size = new System.Drawing.Size(316, 161);
            this.GB_poiTab_basic.TabIndex = 0;
            this.GB_poiTab_basic.TabStop = false;
            this.GB_poiTab_basic.Text = "Basic";
            // 
            // CB_poiTab_keepDimension
            // 
            this.CB_poiTab_keepDimension.AutoSize = true;
            this.CB_poiTab_keepDimension.Location = new System.Drawing.Point(196, 82);
            this.CB_poiTab_keepDimension.Name = "CB_poiTab_keepDimension";
            this.CB_poiTab_keepDimension.Padding = new System.Windows.Forms.Padding(1);
            this.CB_poiTab_keepDimension.Size = new System.Drawing.Size(105, 19);
            this.CB_poiTab_keepDimension.TabIndex = 10;
            this.CB_poiTab_keepDimension.Text = "Keep Dimension";
            this.CB_poiTab_keepDimension.UseVisualStyleBackColor = true;
            this.CB_poiTab_keepDimension.CheckedChanged += new System.EventHandler(this.CB_poiTab_keepDimension_CheckedChanged);
            // 
            // BTN_poiTab_optimize
            // 
            this.BTN_poiTab_optimize.Location = new System.Drawing.Point(196, 50);
            this.BTN_poiTab_optimize.Name = "BTN_poiTab_optimize";
            this.BTN_poiTab_optimize.Padding = new System.Windows.Forms.Padding(1);
            this.BTN_poiTab_optimize.Size = new System.Drawing.Size(75, 24);
            this.BTN_poiTab_optimize.TabIndex = 9;
            this.BTN_poiTab_optimize.Text = "Optimize";
            this.BTN_poiTab_optimize.UseVisualStyleBackColor = true;
            this.BTN_poiTab_optimize.Click += new System.EventHandler(this.BTN_poiTab_optimize_Click);
            // 
            // BTN_poiTab_generate
            // 
            this.BTN_poiTab_generate.Location = new System.Drawing.Point(196, 20);
            this.BTN_poiTab_generate.Name = "BTN_poiTab_generate";
            this.BTN_poiTab_generate.Padding = new System.Windows.Forms.Padding(1);
            this.BTN_poiTab_generate.Size = new System.Drawing.Size(75, 24);
            this.BTN_poiTab_generate.TabIndex = 8;
            this.BTN_poiTab_generate.Text = "Generate";
            this.BTN_poiTab_generate.UseVisualStyleBackColor = true;
            this.BTN_poiTab_generate.Click += new System.EventHandler(this.BTN_poiTab_generate_Click);
            // 
            // NUD_poiTab_poiHeight
            // 
            this.NUD_poiTab_poiHeight.DecimalPlaces = 5;
            this.NUD_poiTab_poiHeight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.NUD_poiTab_poiHeight.Location = new System.Drawing.Point(69, 105);
            this.NUD_poiTab_poiHeight.Name = "NUD_poiTab_poiHeight";
            this.NUD_poiTab_poiHeight.Size = new System.Drawing.Size(121, 20);
            this.NUD_poiTab_poiHeight.TabIndex = 7;
            this.NUD_poiTab_poiHeight.ValueChanged += new System.EventHandler(this.NUD_poiTab_poiHeight_ValueChanged);
            // 
            // LBL_poiTab_poiHeight
            // 
            this.LBL_poiTab_poiHeight.AutoSize = true;
            this.LBL_poiTab_poiHeight.Location = new System.Drawing.Point(6, 107);
            this.LBL_poiTab_poiHeight.Name = "LBL_poiTab_poiHeight";
            this.LBL_poiTab_poiHeight.Size = new System.Drawing.Size(59, 13);
            this.LBL_poiTab_poiHeight.TabIndex = 6;
            this.LBL_poiTab_poiHeight.Text = "POI Height";
            // 
            // NUD_poiTab_poiWidth
            // 
            this.NUD_poiTab_poiWidth.DecimalPlaces = 5;
            this.NUD_poiTab_poiWidth.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.NUD_poiTab_poiWidth.Location = new System.Drawing.Point(69, 79);
            this.NUD_poiTab_poiWidth.Name = "NUD_poiTab_poiWidth";
            this.NUD_poiTab_poiWidth.Size = new System.Drawing.Size(121, 20);
            this.NUD_poiTab_poiWidth.TabIndex = 5;
            this.NUD_poiTab_poiWidth.ValueChanged += new System.EventHandler(this.NUD_poiTab_poiWidth_ValueChanged);
            // 
            // LBL_poiTab_poiWidth
            // 
            this.LBL_poiTab_poiWidth.AutoSize = true;
            this.LBL_poiTab_poiWidth.Location = new System.Drawing.Point(6, 81);
            this.LBL_poiTab_poiWidth.Name = "LBL_poiTab_poiWidth";
            this.LBL_poiTab_poiWidth.Size = new System.Drawing.Size(56, 13);
            this.LBL_poiTab_poiWidth.TabIndex = 4;
            this.LBL_poiTab_poiWidth.Text = "POI Width";
            // 
            // NUD_poiTab_poiValue
            // 
            this.NUD_poiTab_poiValue.Location = new System.Drawing.Point(69, 51);
            this.NUD_poiTab_poiValue.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.NUD_poiTab_poiValue.Name = "NUD_poiTab_poiValue";
            this.NUD_poiTab_poiValue.Size = new System.Drawing.Size(121, 20);
            this.NUD_poiTab_poiValue.TabIndex = 3;
            // 
            // LBL_poiTab_poiValue
            // 
            this.LBL_poiTab_poiValue.AutoSize = true;
            this.LBL_poiTab_poiValue.Location = new System.Drawing.Point(6, 53);
            this.LBL_poiTab_poiValue.Name = "LBL_poiTab_poiValue";
            this.LBL_poiTab_poiValue.Size = new System.Drawing.Size(55, 13);
            this.LBL_poiTab_poiValue.TabIndex = 2;
            this.LBL_poiTab_poiValue.Text = "POI Value";
            // 
            // CB_poiTaB_poiMode
            // 
            this.CB_poiTaB_poiMode.FormattingEnabled = true;
            this.CB_poiTaB_poiMode.Location = new System.Drawing.Point(69, 23);
            this.CB_poiTaB_poiMode.Name = "CB_poiTaB_poiMode";
            this.CB_poiTaB_poiMode.Size = new System.Drawing.Size(121, 21);
            this.CB_poiTaB_poiMode.TabIndex = 1;
            this.CB_poiTaB_poiMode.SelectedIndexChanged += new System.EventHandler(this.CB_poiTaB_poiMode_SelectedIndexChanged);
            // 
            // LBL_poiTab_poiMode
            // 
            this.LBL_poiTab_poiMode.AutoSize = true;
            this.LBL_poiTab_poiMode.Location = new System.Drawing.Point(6, 26);
            this.LBL_poiTab_poiMode.Name = "LBL_poiTab_poiMode";
            this.LBL_poiTab_poiMode.Size = new System.Drawing.Size(55, 13);
            this.LBL_poiTab_poiMode.TabIndex = 0;
            this.LBL_poiTab_poiMode.Text = "POI Mode";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.SteelBlue;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(330, 26);
            this.label2.TabIndex = 7;
            this.label2.Text = "Editing";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UserControlMarkInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TC_markInfo);
            this.Name = "UserControlMarkInfo";
            this.Size = new System.Drawing.Size(330, 354);
            this.TC_markInfo.ResumeLayout(false);
            this.TC_markInfo_marks.ResumeLayout(false);
            this.TC_markInfo_marks.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.TC_markInfo_pois.ResumeLayout(false);
            this.GB_poiTab_basic.ResumeLayout(false);
            this.GB_poiTab_basic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_poiTab_poiHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_poiTab_poiWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_poiTab_poiValue)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        
    }
}
