/*
 * A WinForms settings panel that passes the user's mark choices to the mark handler of the main
 * process: mark form, mode, class, assist mode and add-instantly. setMainProcess should run before
 * initUserControl. setMainProcess registers this control as an observer of the train-set and mark
 * handlers, and initUserControl fills the combo boxes from that handler and then sets initDone.
 * Three of the selection handlers check initDone, so the data binding done during init does not
 * push values back to the handler. Every observer callback is empty, so changes made elsewhere in
 * the handler are not shown in these controls.
 */
using ObviFen;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BelvoLin
{
    public partial class UserControlMarkSettings : UserControl ,
        DRAVIVIOHandlerTrainSetObserverCLI,
        DRAVIVIOHandlerMarkObserverCLI
    {
        /// <summary>
        /// Stays null until setMainProcess is called, and every handler checks it, so the control
        /// sends nothing until a process is set.
        /// </summary>
        DRAVIVIOMainProcessCLI _mainProcess = null;

        private CVTDNNClassCLI[] _classes = null;
        private string[] _markTypes = null;

        /// <summary>
        /// Set as the last step of initUserControl; until then the form, class and assist handlers
        /// ignore the TextChanged events that binding raises.
        /// </summary>
        private bool initDone = false;

        private PointF[] markPoints;
        private bool lockValues = false;

        public UserControlMarkSettings()
        {
            InitializeComponent();
        }

        public void setMainProcess(DRAVIVIOMainProcessCLI process)
        {
            _mainProcess = process;
            if (_mainProcess != null)
            {
                _mainProcess.getHndTrainSet().registerObserver(this);
                _mainProcess.getHndMark().registerObserver(this);
            }

        }
        /// <summary>
        /// _classes must not be null, because the foreach would throw. An empty array leaves the
        /// class list empty, and then the info button does nothing. The assist is set to "None"
        /// directly on the handler, not through the combo box.
        /// </summary>
        public void initUserControl(CVTDNNClassCLI[] classes)
        {
            _classes = classes;

            BindingSource source1 = new BindingSource();
            foreach (var item in _classes)
            {
                source1.DataSource = typeof(CVTDNNClassCLI);
                source1.Add(item);
            }
            // Binding may select the first class and raise TextChanged; because initDone is still
            // false, that selection is not sent to the handler.
            CB_marksTab_dnnClass.DataSource = source1;

            if (_mainProcess != null)
            {
                CB_marksTab_markType.DataSource = _mainProcess.getHndMark().getAvailableMarkForms();
                _markTypes = _mainProcess.getHndMark().getAvailableMarkForms();

                CB_marksTab_assistMode.DataSource = _mainProcess.getHndMark().getAvailableAssists();
                _mainProcess.getHndMark().setAssist("None");
            }

            // Unlike the other setup steps, this can reach the handler: the CheckedChanged handler
            // has no initDone guard, so unchecking a checked box sends false.
            this.CB_marksTab_addInstant.Checked = false;
            initDone = true;
        }
        private void CB_marksTab_markType_TextChanged(object sender, EventArgs e)
        {
            if (initDone && _mainProcess != null)
            {
                // Changing the form also resets the handler's mode to "Create", but the mode combo
                // box is not updated to match.
                _mainProcess.getHndMark().setMarkForm(CB_marksTab_markType.Text);
                _mainProcess.getHndMark().setMarkMode("Create");
            }
        }

        private void CB_marksTab_addInstant_CheckedChanged(object sender, EventArgs e)
        {
            if (_mainProcess != null)
            {
                if (this.CB_marksTab_addInstant.Checked)
                    _mainProcess.getHndMark().setAddInstantly(true);
                else
                    _mainProcess.getHndMark().setAddInstantly(false);
            }
                
        }

        private void CB_marksTab_markMode_TextChanged(object sender, EventArgs e)
        {
            if (_mainProcess != null)
            {
                // Sends the selected list entry, such as "Create" or "Edit", not the typed text.
                _mainProcess.getHndMark().setMarkMode(this.CB_marksTab_markMode.SelectedItem.ToString());
            }
        }

        private void BTN_marksTab_classInfo_Click(object sender, EventArgs e)
        {
            if (this.CB_marksTab_dnnClass.Items.Count > 0 && _mainProcess != null)
            {
                // Reads the selection back from the handler rather than from the combo box, and
                // describes only the first entry.
                CVTDNNClassCLI[] dnnClasses = _mainProcess.getHndMark().getDNNClassSelected();

                if (dnnClasses.Length == 0) return;

                // Shown modally; it is disposed once the user closes it.
                FormClassDescription formClasss = new FormClassDescription();
                formClasss.setDescription(dnnClasses[0].getComment(), dnnClasses[0].getName(), dnnClasses[0].getSampleImage());
                formClasss.ShowDialog();
                formClasss.Dispose();
            }

        }

        private void CB_marksTab_dnnClass_TextChanged(object sender, EventArgs e)
        {
            if (initDone && _mainProcess != null)
            {
                CVTDNNClassCLI dravivioDNNClass = (CVTDNNClassCLI)this.CB_marksTab_dnnClass.SelectedItem;
                // The handler takes an array, so the single selected class is wrapped in a
                // one-element array.
                CVTDNNClassCLI[] vs = new CVTDNNClassCLI[1];
                vs[0] = dravivioDNNClass;
                _mainProcess.getHndMark().setDNNClassSelected((CVTDNNClassCLI[])vs);
                // If the image view is filtering to some classes, the filter moves to the new
                // class; otherwise it stays unfiltered. For example, filter [A] and pick B gives
                // [B], while an empty filter with B picked gives null.
                if (_mainProcess.getHndImageView().getDrawOnlyDNNs().Length > 0)
                {
                    _mainProcess.getHndImageView().setDrawOnlyDNNs((CVTDNNClassCLI[])vs);
                }
                else
                {
                    _mainProcess.getHndImageView().setDrawOnlyDNNs(null);
                }
            }
        }

        private void CB_marksTab_assistMode_TextChanged(object sender, EventArgs e)
        {
            if (initDone && _mainProcess != null)
            {
                _mainProcess.getHndMark().setAssist(this.CB_marksTab_assistMode.Text);
            }
        }

        /// <summary>
        /// The two observer interfaces require these callbacks; none of them does anything here.
        /// </summary>
        public void OnEventAddInstantlyChanged()
        {
        }

        public void OnEventAssistChanged()
        {
        }

        public void OnEventCommentUpdated()
        {
        }
        public void OnEventDNNClassChanged()
        {
        }
        public void OnEventMarkAdded()
        {
        }
        public void OnEventMarkUpdated()
        {
        }

        public void OnEventMarkRemoved()
        {
        }

        public void OnEventMarkDesigned()
        {
            
        }
        
        public void OnEventMarkFormChanged()
        {
        }
        public void OnEventMarkModeChanged()
        {
        }
        public void OnEventMarkMouseOver()
        {
            
        }
        
        public void OnEventMarkStateHovered()
        {
            
        }

        public void OnEventMarkStatePOIVisible()
        {
            
        }

        public void OnEventMarkStateSelected()
        {
            
        }

        
        public void OnEventPOIPointsUpdated()
        {
            
        }

        public void OnEventPOISizeUpdated()
        {
            
        }
        
        public void OnEventProjectClosed()
        {
            
        }

        public void OnEventProjectOpened()
        {
            
        }

        public void OnEventProjectSaved()
        {
            
        }

        public void OnEventTrainSetChanged()
        {
            
        }
        
        public void OnEventUseSpecialTestUpdated()
        {
            
        }

        /// <summary>
        /// Turns the header grey while the control is disabled and back to the designer's steel
        /// blue when it is enabled again.
        /// </summary>
        private void UserControlMarkSettings_EnabledChanged(object sender, EventArgs e)
        {
            if (this.Enabled)
            {
                this.LBL_markSettings_header.BackColor = Color.SteelBlue;
            }
            else
            {
                this.LBL_markSettings_header.BackColor = Color.DarkGray;
            }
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
    }
}
