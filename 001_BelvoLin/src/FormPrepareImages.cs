using ObviFen;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BelvoLin
{
    public partial class FormPrepareImages : Form, DRAVIVIOHandlerValidationObserverCLI
    {
        private DRAVIVIOMainProcessCLI _mainProcess = null;
        private DRAVIVIOHandlerValidationCLI _hndValidation = null;
        int maxCount;
        int currentCount;


        public FormPrepareImages()
        {
            InitializeComponent();
        }



        /// <summary>
        /// Must be called before the form is shown, because the Shown handler and the validation
        /// events use the process and its validation handler.
        /// </summary>
        public void setMainProcess(DRAVIVIOMainProcessCLI process)
        {
            _mainProcess = process;

            if (_mainProcess != null)
            {
                _hndValidation = _mainProcess.getProject().getHndValidation();
                _hndValidation.registerObserver(this);                
            }            
        }


        private void FormPrepareImages_Shown(object sender, EventArgs e)
        {
            currentCount = 0;
            // The bar advances one step per update event, one per train set, e.g. 40 train sets
            // give a range of 0 to 40.
            maxCount = _mainProcess.getProject().getTrainSets().Length;
            PB_prepareImages_bar.Maximum = maxCount;

            if (_mainProcess!=null)
            {
                // Generation runs on its own thread so the dialog stays responsive for progress
                // and cancel. This thread is not a background thread, so it keeps the process
                // alive until processGeneration returns.
                System.Threading.Thread temp = new System.Threading.Thread(() =>
                {
                    _hndValidation.processGeneration();
                });

                temp.Start();
            }            
        }

        private void updateProgress(int Value, string Text)
        {

            // Once a stop is requested, progress updates are dropped.
            if (_hndValidation != null && _hndValidation.processIsStopping())
            {
                return;
            }

            // ProgressBar.Value throws outside Minimum to Maximum, so the value is clamped first,
            // e.g. 41 with a maximum of 40 becomes 40.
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
                this.Invoke((MethodInvoker)delegate
                {
                    LBL_prepareImages_status.Text = Text;
                    // Refresh repaints immediately instead of waiting for the next paint message.
                    LBL_prepareImages_status.Refresh();
                    PB_prepareImages_bar.Value = Value;
                    PB_prepareImages_bar.Refresh();
                }
                );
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
            if (this != null && _hndValidation != null)
            {
                if (_hndValidation.processIsStopping())
                {
                    updateProgress(currentCount, "Process cancled!");
                    // Unregistering here stops further validation events from reaching this form
                    // after it closes.
                    _mainProcess.getProject().getHndValidation().unregisterObserver(this);

                    // On a modally shown form, setting DialogResult closes it with that result.
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    MessageBox.Show("Images not prepared", "Abort!", MessageBoxButtons.OK);
                }
                else
                {
                    updateProgress(currentCount, "Images Prepared!");
                    _mainProcess.getProject().getHndValidation().unregisterObserver(this);

                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    MessageBox.Show("Images successfully prepared", "Success", MessageBoxButtons.OK);

                }
                
            }
        }
        public void OnEventValidGenStarted()
        {
            updateProgress(currentCount, "Starting Image Prepare");          
        }
        public void OnEventValidGenUpdate()
        {
            // Each update event counts one more prepared train set.
            currentCount++;
            updateProgress(currentCount, "Current Image: "+currentCount.ToString()+" / "+maxCount.ToString());          
        }

        private void BTN_prepareImages_cancle_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            if (_hndValidation != null)
            {
                _mainProcess.getProject().getHndValidation().processStop();

                // Polls every 250 ms on the UI thread until generation reports it has stopped. The
                // wait cursor shows meanwhile.
                while (true)
                {
                    if (_mainProcess.getProject().getHndValidation().processIsStopped())
                    {
                        break;
                    }
                    System.Threading.Thread.Sleep(250);
                }
            }

            this.Cursor = Cursors.Default;
            this.Close();
        }
    }
}
