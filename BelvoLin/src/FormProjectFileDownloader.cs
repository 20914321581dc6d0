/*
 * Lists the files at a server address in a checklist and downloads the ticked ones into a local
 * directory on a worker thread, using the download handler of a main process. The caller first
 * sets a main process, or a project (the window then creates and owns a main process). It then
 * sets the address and the directory and calls initForm, which registers the window as observer
 * and fills the list. Progress callbacks move the bar. Closing stops and joins a running download,
 * unregisters the observer and destroys an owned main process.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ObviFen;

namespace BelvoLin
{
    /// <summary>
    /// Lists the files at a download server address and downloads the ticked ones into a local
    /// directory (for example the pretrained weights of a platform).
    /// </summary>
    public partial class FormProjectFileDownloader : Form, DRAVIVIOHandlerDownloadObserverCLI
    {
        private DRAVIVIOMainProcessCLI _mainProcess;
        /// <summary>
        /// True only after setActiveProject created the main process here; only then does closing
        /// destroy it, and a main process from setMainProcess is left to its caller.
        /// </summary>
        private bool _ownMainProcess = false;
        private string _localDirectory = "";
        private string _serverAdress = "";
        private Thread _download;

        public FormProjectFileDownloader()
        {
            InitializeComponent();
        }

        public void setMainProcess(DRAVIVIOMainProcessCLI MainProcess)
        {
            _mainProcess = MainProcess;
        }

        /// <summary>
        /// Older callers hand over their project instead of a main process; the downloads then run
        /// in a main process of this window's own.
        /// </summary>
        public void setActiveProject(DRAVIVIOProjectCLI Project)
        {
            // Builds a main process from the default config path, so setMainProcess or this method
            // must run before initForm.
            _mainProcess = new DRAVIVIOMainProcessCLI(DRAVIVIOAppConfigCLI.getDefaultPath());
            _ownMainProcess = true;
        }

        public void setDescription(string Description)
        {
            LBL_description.Text = Description;
        }

        public void setGenerationName(string Name)
        {
            Text = Name + " Downloads";
        }

        public void setLocalDirectory(string Directory)
        {
            _localDirectory = Directory;
        }

        public void setServerAdress(string Adress)
        {
            _serverAdress = Adress;
        }

        /// <summary>
        /// Lists the files at the server address; says so when they cannot be listed.
        /// </summary>
        public void initForm()
        {
            _mainProcess.getHndDownload().registerObserver(this);
            string[] files = _mainProcess.getHndDownload().getFileList(_serverAdress);
            CLB_files.Items.Clear();
            // A null list means listing failed: the list stays empty and Download stays off, as it
            // also does for an empty array.
            if (files == null)
            {
                LBL_status.Text = "The files at \"" + _serverAdress + "\" could not be listed.";
                BTN_download.Enabled = false;
                return;
            }
            CLB_files.Items.AddRange(files);
            LBL_status.Text = files.Length + " files at " + _serverAdress;
            BTN_download.Enabled = files.Length > 0;
        }

        private void BTN_download_Click(object sender, EventArgs e)
        {
            // The ticked names are copied on the UI thread before the worker starts, so the thread
            // never reads the control.
            string[] files = CLB_files.CheckedItems.Cast<string>().ToArray();
            if (files.Length == 0)
            {
                return;
            }
            // Stays off until the worker reports back, so this window runs one download at a time.
            BTN_download.Enabled = false;
            LBL_status.Text = "Downloading to " + _localDirectory + " ...";
            _download = new Thread(() =>
            {
                bool done = _mainProcess.getHndDownload().download(_serverAdress, files, _localDirectory);
                // Posted with BeginInvoke because the label and button must be changed on the UI
                // thread.
                BeginInvoke((MethodInvoker)delegate
                {
                    LBL_status.Text = done ? files.Length + " files downloaded to " + _localDirectory : "The download failed or was stopped.";
                    BTN_download.Enabled = true;
                });
            });
            _download.Start();
        }

        private void BTN_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormProjectFileDownloader_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_download != null && _download.IsAlive)
            {
                // Stops the download and waits for the thread, so the observer is not unregistered
                // and an owned process is not destroyed while the download still runs.
                _mainProcess.getHndDownload().stopDownload();
                _download.Join();
            }
            _mainProcess.getHndDownload().unregisterObserver(this);
            if (_ownMainProcess)
            {
                _mainProcess.destroy();
            }
        }

        public void OnEventDownloadStarted()
        {
        }

        public void OnEventDownloadUpdate()
        {
            int progress = _mainProcess.getHndDownload().getProgress();
            // Capped because the bar keeps its default Maximum of 100 and a larger Value throws
            // ArgumentOutOfRangeException; a reported 120 shows as 100.
            BeginInvoke((MethodInvoker)delegate { PB_progress.Value = Math.Min(100, progress); });
        }

        public void OnEventDownloadFinished()
        {
        }
    }
}
