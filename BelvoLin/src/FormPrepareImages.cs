/*
 * Shows a progress dialog while the validation handler prepares the project's images on a separate
 * thread. setMainProcess registers the form as the handler's observer. Showing the form sizes the
 * progress bar to the number of train sets and starts generation, after which the handler's start,
 * update and finish events drive the label and the bar. When generation finishes, the form
 * unregisters and closes with OK, or with Cancel when a stop was requested; the cancel button
 * requests that stop and waits for it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ObviFen;

namespace BelvoLin
{
    /// <exclude />
    public partial class FormPrepareImages : Form, DRAVIVIOHandlerValidationObserverCLI
    {
        /// <summary>
        /// currentCount counts update events since the form was shown, and maxCount is the train
        /// set count taken at that moment.
        /// </summary>
        private DRAVIVIOMainProcessCLI _mainProcess;
        private DRAVIVIOHandlerValidationCLI _hndValidation;
        private int maxCount;
        private int currentCount;
        
        public FormPrepareImages()
        {
            InitializeComponent();
        }

        public void setMainProcess(DRAVIVIOMainProcessCLI process)
        {
            _mainProcess = process;
            // Without this call _mainProcess stays null and showing the form starts nothing.
            if (_mainProcess != null)
            {
                _hndValidation = _mainProcess.getHndValidation();
                ((DRAVIVIOHandlerValidationCLI)_hndValidation).registerObserver(this);
            }
        }

        private void FormPrepareImages_Shown(object sender, EventArgs e)
        {
            if (_mainProcess != null)
            {
                if (_mainProcess.getHndProject().getProject() != null)
                {
                    // With 25 train sets the bar's Maximum becomes 25, and each update event
                    // advances it by one.
                    currentCount = 0;
                    maxCount = _mainProcess.getHndProject().getProject().getTrainSets().Length;
                    PB_prepareImages_bar.Maximum = maxCount;

                    if(_mainProcess != null)
                    {
                        // processGeneration runs off the UI thread so the dialog keeps responding.
                        // Its events may therefore arrive on that worker thread, which is why the
                        // UI updates check InvokeRequired.
                        System.Threading.Thread myThr = new System.Threading.Thread(() => {
                        _hndValidation.processGeneration();
                        });
                        myThr.Start();
                    }
                }
            }
        }

        /// <summary>
        /// Once a stop has been requested, updates are ignored. Value is clamped to the range 0
        /// through Maximum because a ProgressBar rejects values outside its range: with Maximum 25,
        /// 27 becomes 25 and -1 becomes 0.
        /// </summary>
        private void updateProgress(int Value, string Text)
        {
            if (_hndValidation != null)
            {
                if (_hndValidation.processIsStopping())
                {
                    return;
                }
            }

            if (Value < 0)
            {
                Value = 0;
            }
            if (Value > PB_prepareImages_bar.Maximum)
            {
                Value = PB_prepareImages_bar.Maximum;
            }

            if (this.InvokeRequired)
            {
                // Refresh repaints the label and the bar at once instead of waiting for the next
                // paint cycle.
                this.Invoke((MethodInvoker)delegate
                {
                    LBL_prepareImages_status.Text = Text;
                    LBL_prepareImages_status.Refresh();

                    PB_prepareImages_bar.Value = Value;
                    PB_prepareImages_bar.Refresh();
                });
            }
            else
            {
                LBL_prepareImages_status.Text = Text;
                LBL_prepareImages_status.Refresh();

                PB_prepareImages_bar.Value = Value;
                PB_prepareImages_bar.Refresh();
            }
        }

        public void OnEventValidGenFinished()
        {
            if(this != null)
            {
                if (_hndValidation != null)
                {
                    // Both branches disable the cancel button, write a final status, unregister
                    // from the handler and show a message box. Setting DialogResult afterwards
                    // closes the modal dialog with Cancel or OK.
                    if (_hndValidation.processIsStopping())
                    {
                        if (BTN_prepareImages_cancle.InvokeRequired)
                        {
                            BTN_prepareImages_cancle.Invoke((Action)(() => {
                                BTN_prepareImages_cancle.Enabled = false;
                            }));
                        }
                        else
                        {
                            BTN_prepareImages_cancle.Enabled = false;
                        }

                        updateProgress(currentCount, "Process cancled!");
                        _mainProcess.getHndValidation().unregisterObserver(this);
                        if (MessageBox.Show("Images not prepared",
                                "Abort!",
                                MessageBoxButtons.OK) == DialogResult.OK)
                        {
                            DialogResult = DialogResult.Cancel;
                        }
                    }
                    else
                    {
                        if (BTN_prepareImages_cancle.InvokeRequired)
                        {
                            BTN_prepareImages_cancle.Invoke((Action)(() => {
                                BTN_prepareImages_cancle.Enabled = false;
                            }));
                        }
                        else
                        {
                            BTN_prepareImages_cancle.Enabled = false;
                        }
                        

                        updateProgress(currentCount, "Images Prepared!");
                        _mainProcess.getHndValidation().unregisterObserver(this);
                        if (MessageBox.Show("Images prepared successful.",
                            "Success!",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information) == DialogResult.OK)
                        {
                            DialogResult = DialogResult.OK;
                        }
                    }
                }
            }
        }

        public void OnEventValidGenStarted()
        {
            updateProgress(currentCount, "Starting Image Prepare");
        }

        public void OnEventValidGenUpdate()
        {
            // Each update event stands for one image, so the label reads, for example, "Current
            // Image: 3 / 25".
            currentCount++;
            updateProgress(currentCount, "Current Image: " + currentCount.ToString() + " / " + maxCount.ToString());
        }

        private void BTN_prepareImages_cancle_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if(_hndValidation != null)
            {
                if (_mainProcess != null)
                {
                    // Asks the handler to stop, then checks every 250 ms until it reports stopped.
                    // There is no time limit, hence the wait cursor; the progress updates that
                    // the worker thread hands to the UI thread meanwhile are still processed.
                    _mainProcess.getHndValidation().processStop();
                    while (true)
                    {
                        if (_mainProcess.getHndValidation().processIsStopped())
                        {
                            break;
                        }
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(250);
                    }
                }
            }
            // The form closes after the wait, including when no handler was set and nothing had to
            // be stopped.
            Cursor = Cursors.Default;
            this.Close();
        }
    }
}
