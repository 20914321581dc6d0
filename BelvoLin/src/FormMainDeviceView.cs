/*
 * Shows the live frames of one capture device in a picture box; the device is chosen by project
 * name and device config name. Call setArguments, then init, before the form is shown. The Shown
 * handler brings the device up on a worker thread, which starts a camera thread that polls frames
 * and hands them to the UI thread. The camera loop and the closing handler share three flags, so a
 * close is held back until the loop ends and the loop then closes the form. init can also start a
 * watcher that ends the process once a given parent process is gone.
 */
using ObviFen;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;

namespace BelvoLin
{
    public partial class FormMainDeviceView : Form
    {
        /// <summary>
        /// Both stay null until init gets that far; _deviceCfg is the project's config whose name
        /// matched _deviceCfgName.
        /// </summary>
        private DRAVIVIOMainProcessCLI _mainProcess;
        private DRAVIVIODeviceConfigCLI _deviceCfg;

        private string _projectName;
        private string _deviceCfgName;

        private Thread _cameraThread;
        /// <summary>
        /// Set by the closing handler or by destroy, and checked by the camera loop on each pass,
        /// so the loop ends within one frame fetch and a 30 ms sleep.
        /// </summary>
        private bool _cameraThreadShouldStop;
        /// <summary>
        /// Tells the camera loop to close the form once it has ended, after the closing handler
        /// cancelled the first close.
        /// </summary>
        private bool _cameraThreadCloseForm;
        /// <summary>
        /// Set only after the camera loop has ended, so the close issued from the loop is no longer
        /// cancelled.
        /// </summary>
        private bool _cameraThreadIsStopped;

        /// <summary>
        /// Process id to watch; -1 leaves the watcher thread unstarted.
        /// </summary>
        private int _parentPID = -1;

        public FormMainDeviceView()
        {
            InitializeComponent();
        }

        public void setArguments(ArgumentManager.ArgumentsDeviceView Args)
        {
            _projectName = Args.project;
            _deviceCfgName = Args.cfg;
            _parentPID = Args.autoKill;

            // Colors go through ColorConverter, so names such as Black and hex forms such as
            // #202020 are accepted. The background color applies to the form; the foreground color
            // applies only to the status label.
            if (Args.colorBG is not null)
            {
                ColorConverter converter = new ColorConverter();
                BackColor = (Color)converter.ConvertFromString(Args.colorBG);
            }

            if (Args.colorFG is not null)
            {
                ColorConverter converter = new ColorConverter();
                LBL_MainDevice_Status.ForeColor = (Color)converter.ConvertFromString(Args.colorFG);
            }

            // Embedded mode removes the border and caption text and starts the form minimized.
            if (Args.embedded)
            {
                FormBorderStyle = FormBorderStyle.None;
                Text = "";
                WindowState = FormWindowState.Minimized;
            }
            else
            {
                ShowInTaskbar = true;
            }
        }

        /// <summary>
        /// The camera loop is stopped and joined before the device is stopped, closed and
        /// destroyed, so getFrame is not running on a device being torn down. Once _mainProcess is
        /// null the whole body is skipped, so a second call does nothing.
        /// </summary>
        public bool destroy()
        {
            if(_mainProcess is not null)
            {
                _cameraThreadShouldStop = true;
                if(_cameraThread is not null)
                {
                    _cameraThread.Join();
                    _cameraThread = null;
                }

                DRAVIVIOHandlerDeviceCLI dev = _mainProcess.getHndDevice();
                dev.stop();
                dev.close();
                dev.destroyDevice();

                _mainProcess.destroy();
                _mainProcess = null;
            }
            return true;
        }

        public bool init()
        {
            if(_projectName is null)
            {
                MessageBox.Show("Can not open project!", "Failed open device view!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (_deviceCfgName is null)
            {
                MessageBox.Show("Can not open device config!", "Failed open device view!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            _mainProcess = new DRAVIVIOMainProcessCLI(DRAVIVIOAppConfigCLI.getDefaultPath());
            if (!_mainProcess.getHndProject().projectOpen(_projectName))
            {
                MessageBox.Show("Can not open project!", "Failed open device view!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            DRAVIVIOProjectCLI project = _mainProcess.getHndProject().getProject();
            if(project is null)
            {
                MessageBox.Show("Can not open project!", "Failed open device view!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            List<DRAVIVIODeviceConfigCLI> dcfgs = project.deviceCfgGetAll();
            // The first config whose name equals _deviceCfgName exactly is used.
            foreach(DRAVIVIODeviceConfigCLI dcfg in dcfgs)
            {
                if(dcfg.getName() == _deviceCfgName)
                {
                    _deviceCfg = dcfg;
                    break;
                }
            }
            if(_deviceCfg is null)
            {
                MessageBox.Show("Can not load device config!", "Failed open device view!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The watcher scans the full process list once a second and kills this process when
            // the parent id is no longer listed. As a background thread it does not keep the
            // process alive.
            if (_parentPID != -1)
            {
                new Thread(() =>
                {
                    bool running = true;
                    while (running)
                    {
                        bool found = false;
                        foreach (Process p in Process.GetProcesses())
                        {
                            if (p.Id == _parentPID)
                            {
                                found = true;
                                break;
                            }
                        }

                        if (!found)
                        {
                            Process thisProc = Process.GetCurrentProcess();
                            thisProc.Kill();

                            running = false;

                            Invoke((MethodInvoker)delegate
                            {
                                Application.Exit();
                            });
                        }

                        Thread.Sleep(1000);
                    }
                }) { IsBackground = true }.Start();
            }

            return true;
        }

        private void FormMainDeviceView_Shown(object sender, EventArgs e)
        {
            _cameraThreadShouldStop = false;
            // Device setup runs on its own thread so that initDevice, open and start do not block
            // the UI. A failure shows a message box and returns before any camera thread exists,
            // leaving the Loading image... label in place.
            new Thread(() =>
            {
                if (_mainProcess is not null && _mainProcess.getHndProject().getProject() is not null && _deviceCfg is not null)
                {
                    if (!_mainProcess.getHndDevice().initDevice(_deviceCfg))
                    {
                        MessageBox.Show("Can not init device!", "Failed open device!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    if (!_mainProcess.getHndDevice().open())
                    {
                        MessageBox.Show("Can not open device!", "Failed open device!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    if (!_mainProcess.getHndDevice().start())
                    {
                        MessageBox.Show("Can not start device capturing!", "Failed open device!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    _cameraThread = new Thread(_threadCamera);
                    _cameraThread.IsBackground = true;
                    _cameraThread.Start();
                }

            }).Start();
        }

        private void _threadCamera()
        {
            // Frames are polled about every 30 ms, so at most about 33 per second reach the
            // picture box. A null frame leaves the last image on screen.
            while(_cameraThreadShouldStop == false)
            {
                Image img = null;

                if(_mainProcess is not null)
                {
                    DRAVIVIOHandlerDeviceCLI device = _mainProcess.getHndDevice();
                    img = device.getFrame();
                }
                if (img is not null)
                {
                    PB_deviceview_image.Invoke((MethodInvoker)delegate
                    {
                        LBL_MainDevice_Status.Visible = false;
                        // The new clone is put in place before the old image is disposed, so the
                        // picture box never paints a disposed image.
                        Image tmp = PB_deviceview_image.Image;
                        PB_deviceview_image.Image = (Bitmap)img.Clone();
                        if (tmp is not null)
                        {
                            tmp.Dispose();
                        }
                        tmp = null;
                    });
                }

                Thread.Sleep(30);
            }
            // The flag is set before Close is invoked, so the closing handler lets this second
            // close through.
            _cameraThreadIsStopped = true;
            if (_cameraThreadCloseForm)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    Close();
                });
            }
        }

        /// <summary>
        /// While the camera thread runs, the close is cancelled and the thread is asked to stop.
        /// The thread closes the form itself once its loop has ended. Without a camera thread, as
        /// when opening the device failed or is still under way, the form closes at once and a
        /// camera thread started later stops at once.
        /// </summary>
        private void FormMainDeviceView_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!_cameraThreadIsStopped)
            {
                _cameraThreadShouldStop = true;
                if (_cameraThread is not null)
                {
                    _cameraThreadCloseForm = true;
                    e.Cancel = true;
                }
            }
        }
    }
}
