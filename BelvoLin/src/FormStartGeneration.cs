/*
 * Lets the user pick which image sets of the open project take part in training-data generation,
 * and runs the generation on a worker thread through the augment handler. init registers the
 * window as observer and adds one row per image set, and each set's active flag becomes its
 * starting use; the rows get this form so that later changes can reach updateImageSet. Update
 * callbacks route the handler's current set and progress to the matching row. Cancel stops a
 * running generation or closes the window.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ObviFen;

namespace BelvoLin
{
    /// <summary>
    /// Generates the training data of the open project for its platform: one row per image set
    /// (use it or not, progress), Start and Cancel.
    /// </summary>
    public partial class FormStartGeneration : Form, DRAVIVIOHandlerAugmentObserverCLI
    {
        private DRAVIVIOMainProcessCLI _mainProcess;
        private Thread _generation;

        public FormStartGeneration()
        {
            InitializeComponent();
        }

        public void setMainProcess(DRAVIVIOMainProcessCLI MainProcess)
        {
            _mainProcess = MainProcess;
        }

        /// <summary>
        /// One row per image set of the open project; the active sets are used at first.
        /// </summary>
        public void init()
        {
            _mainProcess.getHndAugment().registerObserver(this);
            foreach (DRAVIVIOImageSetCLI imageSet in _mainProcess.getHndProject().getProject().getImageSets())
            {
                UserControlGenerationImageSet row = new UserControlGenerationImageSet();
                row.setImageSet(imageSet);
                row.setParentForm(this);
                row.init();
                FLP_imageSets.Controls.Add(row);
                // The handler's choice of sets matches the active flags before the user changes
                // anything.
                updateImageSet(imageSet.getName(), imageSet.getActive());
            }
        }

        /// <summary>
        /// Whether the named image set takes part in the generation.
        /// </summary>
        public void updateImageSet(string imageSetName, bool use)
        {
            _mainProcess.getHndAugment().setImageSetUse(imageSetName, use);
        }

        private void BTN_start_Click(object sender, EventArgs e)
        {
            BTN_start.Enabled = false;
            // Rows are locked during the run so no set's use changes midway; the BeginInvoke
            // callback unlocks them.
            FLP_imageSets.Enabled = false;
            LBL_status.Text = "Generating ...";
            foreach (UserControlGenerationImageSet row in FLP_imageSets.Controls)
            {
                row.updateProgressbar(0);
            }
            _generation = new Thread(() =>
            {
                bool done = _mainProcess.getHndAugment().process();
                BeginInvoke((MethodInvoker)delegate
                {
                    LBL_status.Text = done ? "The training data is generated." : "The generation was stopped or failed.";
                    BTN_start.Enabled = true;
                    FLP_imageSets.Enabled = true;
                });
            });
            _generation.Start();
        }

        private void BTN_cancel_Click(object sender, EventArgs e)
        {
            if (_generation != null && _generation.IsAlive)
            {
                // During a run Cancel only asks the handler to stop; the window stays open and the
                // worker reports the result.
                _mainProcess.getHndAugment().processStop();
            }
            else
            {
                Close();
            }
        }

        private void FormStartGeneration_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_generation != null && _generation.IsAlive)
            {
                _mainProcess.getHndAugment().processStop();
                // Waits for the worker to end before the observer is unregistered.
                _generation.Join();
            }
            _mainProcess.getHndAugment().unregisterObserver(this);
        }

        public void OnEventGenerationStarted()
        {
        }

        public void OnEventGenerationUpdate()
        {
            string imageSet = _mainProcess.getHndAugment().getProgressImageSet();
            int progress = _mainProcess.getHndAugment().getProgress();
            // Takes the first row whose set name equals the reported one: for "setA" at 40, the
            // setA row shows 40; an unknown name changes nothing.
            UserControlGenerationImageSet row = FLP_imageSets.Controls.Cast<UserControlGenerationImageSet>().FirstOrDefault(r => r.getImageSet().getName() == imageSet);
            if (row != null)
            {
                row.updateProgressbar(progress);
            }
        }

        public void OnEventGenerationFinished()
        {
        }
    }
}
