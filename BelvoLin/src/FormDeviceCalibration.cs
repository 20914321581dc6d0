/*
 * Drives a device calibration object for a chessboard pattern. The pattern settings controls push
 * their values straight into it and redraw the preview, and the print button renders the pattern
 * at its DPI on the chosen page. Calibration images go through a different path. The load dialog,
 * the camera thread and the remove actions only queue file paths or indices under _taskMtx. A
 * worker thread drains those queues every 500 ms, searches for patterns, recalibrates and sends UI
 * updates back through Invoke. setMainProcess and useDevice must come before initForm, which
 * creates the calibration object and starts the threads; destroyForm only raises their stop flags.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Threading;
using ObviFen;

namespace BelvoLin
{
    public partial class FormDeviceCalibration : Form
    {
        /// <summary>
        /// Only builds the controls. The calibration object does not exist until initForm, so any
        /// handler that fires before then finds _devCalib null and does nothing.
        /// </summary>
        public FormDeviceCalibration()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Source of camera frames for the camera thread; it stays null unless setMainProcess
        /// receives a non-null value.
        /// </summary>
        private DRAVIVIOMainProcessCLI _mainProcess;
        /// <summary>
        /// Created in initForm and used by both the UI thread handlers and the worker thread. The
        /// worker destroys it after its loop ends, or destroyForm does when no worker was started.
        /// </summary>
        private DRAVIVIODeviceCalibrationCLI _devCalib;
        /// <summary>
        /// Stays false while initForm fills the controls. Those assignments raise ValueChanged and
        /// SelectedIndexChanged, and the handlers check this flag so they neither write the values
        /// back nor render the pattern too early.
        /// </summary>
        private bool _inited = false;
        private bool _useDevice = false;

        /// <summary>
        /// Indices of images to remove, added by the UI and drained by the worker.
        /// </summary>
        private System.Collections.Generic.List<int> _taskRemoveImages = new System.Collections.Generic.List<int>(0);
        /// <summary>
        /// Image file paths to add, queued by the load dialog and by the camera thread.
        /// </summary>
        private System.Collections.Generic.List<string> _taskAddFiles = new System.Collections.Generic.List<string>(0);
        
        /// <summary>
        /// Guards both queues; every access holds it only while copying or appending.
        /// </summary>
        private Mutex _taskMtx = new Mutex();
        private Mutex _deviceMtx = new Mutex();
        /// <summary>
        /// Worker thread that runs _taskProcess. It stops when _threadShouldStop is set.
        /// </summary>
        private Thread _pThreadTasks = null;
        private bool _threadShouldStop = false;

        private Thread _cameraThread = null;
        private bool _cameraThreadShouldStop = false;
        /// <summary>
        /// One-shot request set by the capture button and cleared by the camera thread once it
        /// handles the next frame.
        /// </summary>
        private bool _cameraCapture = false;
        /// <summary>
        /// A null argument is ignored, so any process set earlier is kept.
        /// </summary>
        public void setMainProcess(DRAVIVIOMainProcessCLI MainProcess)
        {
            if (MainProcess != null)
            {
                _mainProcess = MainProcess;
            }
        }

        /// <summary>
        /// Read only by initForm to decide whether to start the camera thread, so it must be called
        /// before initForm.
        /// </summary>
        public void useDevice(bool Value)
        {
            _useDevice = Value;
        }

        public bool initForm()
        {
            _devCalib = new DRAVIVIODeviceCalibrationCLI();

            SizeF ChessboardSize = _devCalib.getChessboardSizeInMM();

            // The designer limits the counts to 1..50 and the DPI to 1..1200, and a NumericUpDown
            // throws if it is given a value outside its range.
            DGV_deviceCalib_tf_numX.Value = _devCalib.getChessboardXCnt();
            DGV_deviceCalib_tf_numY.Value = _devCalib.getChessboardYCnt();
            // The casts truncate, so 12.7 mm shows as 12.00. The size boxes use the NumericUpDown
            // default maximum of 100 and a minimum of 0.01, so a size below 1 mm truncates to 0
            // and is rejected.
            NUD_deviceCalib_sizeWidth.Value = (int)ChessboardSize.Width;
            NUD_deviceCalib_sizeHeight.Value = (int)ChessboardSize.Height;
            NUD_deviceCalib_padding.Value = (int)_devCalib.getChessboardPaddingInMM();
            NUD_deviceCalib_dpi.Value = _devCalib.getDPI();

            // These exact strings are compared in _updatePaperSizeAndLayout and in the print
            // handler.
            CMB_deviceCalib_layout.Items.Add("Landscape");
            CMB_deviceCalib_layout.Items.Add("Portrait");

            CMB_deviceCalib_layout.SelectedIndex = 0;

            int paperIdx = 0;
            // A4 is the only entry. Its name is later matched against the printer's paper names.
            CMB_deviceCalib_paperSize.Items.Add("A4");
            CMB_deviceCalib_paperSize.SelectedIndex = paperIdx;

            // Must be set before the next two calls, because _updateCalibPattern does nothing
            // while the flag is false.
            _inited = true;

            _updatePaperSizeAndLayout();
            _updateCalibPattern();

            // A worker is created only when none exists. As a default foreground thread, it keeps
            // the process alive until its stop flag is raised.
            if (_pThreadTasks == null)
            {
                _threadShouldStop = false;
                _pThreadTasks = new Thread(_taskProcess);
                _pThreadTasks.Start();
            }

            if (_useDevice)
            {
                _cameraThreadShouldStop = false;
                _cameraThread = new Thread(_threadCamera);
                // Background, so this loop does not keep the process running on its own.
                _cameraThread.IsBackground = true;
                _cameraThread.Start();
            }
            return true;
        }

        private void _taskProcess()
        {
            while (!_threadShouldStop)
            {
                if (_devCalib != null)
                {
                    // Snapshot and clear under the lock, then work outside it, so the slow
                    // calibration calls never block UI handlers that are queueing work.
                    _taskMtx.WaitOne();
                    string[] addFiles = new string[_taskAddFiles.Count];
                    _taskAddFiles.CopyTo(addFiles);
                    _taskAddFiles.Clear();
                    _taskMtx.ReleaseMutex();

                    foreach (var it in addFiles)
                    {
                        // Files go in one at a time so that a return of 1 marks this file as the
                        // newest image. For example, with 3 images already loaded, its index is 4
                        // - 1 = 3.
                        string[] tempPaths = { it };
                        if (_devCalib.addCalibrationImages(tempPaths) == 1)
                        {
                            int Idx = _devCalib.getCalibrationImageCount() - 1;
                            _addCalibrationImage(Idx);
                        }
                    }

                    _taskMtx.WaitOne();
                    int[] removeElemets = new int[_taskRemoveImages.Count];
                    _taskRemoveImages.CopyTo(removeElemets);
                    _taskRemoveImages.Clear();
                    _taskMtx.ReleaseMutex();

                    int cntRemoved = 0;
                    if (removeElemets.Length > 0)
                    {
                        // Removal shifts the later indices, so the whole thumbnail strip is
                        // rebuilt with fresh indices 0..count-1 rather than removing single boxes.
                        cntRemoved = _devCalib.removeCalibrationImages(removeElemets);

                        if (cntRemoved > 0)
                        {
                            _updateAllCalibrationImages();
                            _updateCoverImage();
                        }
                    }

                    //search pattern
                    int cntAddedPatterns = 0;
                    {
                        // Each pass tries findPattern on every image not yet searched. Each
                        // success refreshes that thumbnail and the cover image.
                        int cnt = _devCalib.getCalibrationImageCount();
                        for (int i = 0; i < cnt; i++)
                        {
                            if (!_devCalib.searchedPattern(i))
                            {
                                if (_devCalib.findPattern(i))
                                {
                                    _updateCalibrationImage(i);
                                    _updateCoverImage();
                                    cntAddedPatterns++;
                                }
                            }
                        }
                    }

                    // Recalibrates only when this pass found new patterns or removed images. The
                    // error label changes only when calibrate returns true.
                    if (cntAddedPatterns > 0 || cntRemoved > 0)
                    {
                        if (_devCalib.calibrate())
                        {
                            _updateCalibrationInfo();

                        }
                    }

                }
                // Queued work waits up to this long before it is picked up.
                Thread.Sleep(500);
            }

            // Destroyed here, after the last pass, so no pass uses a destroyed calibration.
            if (_devCalib != null)
            {
                _devCalib.destroy();
                _devCalib = null;
            }
        }
        /// <summary>
        /// Static, so it is shared by every instance of the form; it supplies the capture file
        /// names.
        /// </summary>
        static int cnt = 0;
        /// <summary>
        /// Every 30 ms, roughly 33 times a second, copies the device's last frame, shows it, and
        /// saves it once when a capture was requested.
        /// </summary>
        private void _threadCamera()
        {
            while (!_cameraThreadShouldStop)
            {
                Image img = null;
                if (_mainProcess != null)
                {
                    DRAVIVIOHandlerDeviceCLI hndDevice = this._mainProcess.getHndDevice();
                    img = hndDevice.copyLastFrame();
                }
                if (img != null)
                {
                    _deviceMtx.WaitOne();
                    try
                    {
                        // Invoke runs the delegate on the UI thread and waits for it to finish
                        // before this thread goes on.
                        PB_deviceCalib_device.Invoke(
                        new MethodInvoker(delegate
                        {
                            // The box gets its own clone because this thread goes on to use img
                            // for saving. The frame it showed before is freed.
                            Image shown = PB_deviceCalib_device.Image;
                            PB_deviceCalib_device.Image = (Bitmap)img.Clone();
                            shown?.Dispose();
                        }
                       ));

                        if (_cameraCapture)
                        {
                            // File names come from the static counter: 0.jpg, 1.jpg, ... The
                            // counter restarts at 0 with each process, so earlier files with those
                            // names are overwritten. A failed save is not tried again.
                            _cameraCapture = false;
                            // A relative path, so the file is written to the current working
                            // directory.
                            string path = cnt++ + ".jpg";
                            img.Save(path);
                            // From here on the capture follows the same path as a file from the
                            // load dialog.
                            _taskMtx.WaitOne();
                            _taskAddFiles.Add(path);
                            _taskMtx.ReleaseMutex();
                        }

                    }
                    catch(Exception e)
                    {
                        Console.WriteLine(e);
                    }
                    // The release sits outside the try, so the mutex is freed even when the Invoke
                    // or the save above throws.
                    _deviceMtx.ReleaseMutex();
                    // Safe to free here because the picture box holds its own clone.
                    img.Dispose();
                }
                Thread.Sleep(30);
            }
        }

        /// <summary>
        /// Starts from 210 x 297 mm and swaps it to 297 x 210 for Landscape. The paper size combo
        /// is never read, so every page is A4.
        /// </summary>
        private void _updatePaperSizeAndLayout()
        {
            float width = 210;
            float height = 297;
            if (CMB_deviceCalib_layout.SelectedItem.ToString() == "Landscape")
            {
                float temp = height;
                height = width;
                width = temp;
            }
            _devCalib.setPaperSizeInMM(new SizeF(width, height));
        }

        /// <summary>
        /// Only raises the stop flags and does not wait. The loops notice on their next pass, up to
        /// 500 ms or 30 ms later, and the worker then destroys the calibration.
        /// </summary>
        public bool destroyForm()
        {
            // With no worker running, no thread would ever destroy the calibration, so it is
            // destroyed here.
            if (_pThreadTasks == null && _devCalib != null)
            {
                _devCalib.destroy();
                _devCalib = null;
            }

            _threadShouldStop = true;
            _cameraThreadShouldStop = true;
            return true;
        }

        private void DGV_deviceCalib_tf_numX_ValueChanged(object sender, EventArgs e)
        {
            if (_devCalib != null && _inited)
            {
                // The box has no decimal places and a 1..50 range, so the conversion yields a
                // whole count.
                int CntX = Convert.ToInt32(DGV_deviceCalib_tf_numX.Value);
                _devCalib.setChessboardXCnt(CntX);
            }

            _updateCalibPattern();
        }

        private void DGV_deviceCalib_tf_numY_ValueChanged(object sender, EventArgs e)
        {
            if (_devCalib != null && _inited)
            {
                int CntY = Convert.ToInt32(DGV_deviceCalib_tf_numY.Value);
                _devCalib.setChessboardYCnt(CntY);
            }

            _updateCalibPattern();
        }

        /// <summary>
        /// Redraws the on-screen preview from the calibration object. The printed page renders the
        /// pattern with getChessboardImage(false) instead.
        /// </summary>
        private void _updateCalibPattern()
        {
            if (_devCalib != null && _inited)
            {
                Image tempImg = _devCalib.getChessboardImage(true);
                PB_deviceCalib_pattern.Image = (Image)tempImg;
            }
        }

        /// <summary>
        /// This handler and the height handler both send width and height together, so either
        /// change passes the full size.
        /// </summary>
        private void NUD_deviceCalib_sizeWidth_ValueChanged(object sender, EventArgs e)
        {
            if (_devCalib != null && _inited)
            {
                SizeF tempSize = new SizeF();
                tempSize.Width = (float)NUD_deviceCalib_sizeWidth.Value;
                tempSize.Height = (float)NUD_deviceCalib_sizeHeight.Value;
                _devCalib.setChessboardSizeInMM(tempSize);
            }

            _updateCalibPattern();
        }

        private void NUD_deviceCalib_sizeHeight_ValueChanged(object sender, EventArgs e)
        {
            if (_devCalib != null && _inited)
            {
                SizeF tempSize = new SizeF();
                tempSize.Width = (float)NUD_deviceCalib_sizeWidth.Value;
                tempSize.Height = (float)NUD_deviceCalib_sizeHeight.Value;
                _devCalib.setChessboardSizeInMM(tempSize);
            }

            _updateCalibPattern();
        }

        private void NUD_deviceCalib_padding_ValueChanged(object sender, EventArgs e)
        {
            if (_devCalib != null && _inited)
            {
                double padding = (double)NUD_deviceCalib_padding.Value;
                _devCalib.setChessboardPaddingInMM(padding);
            }

            _updateCalibPattern();
        }

        private void BTN_deviceCalib_print_Click(object sender, EventArgs e)
        {
            // Removing the handler before adding it keeps it to a single subscription. Otherwise
            // every earlier click would add another handler that draws the pattern again on the
            // same page.
            _printDocument.PrintPage -= new PrintPageEventHandler(_printPattern);
            _printDocument.PrintPage += new PrintPageEventHandler(_printPattern);
            _printDocument.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
            // Matches the printer paper whose name equals the combo text. If none matches, the
            // page keeps its default paper size.
            foreach (PaperSize psize in _printDocument.PrinterSettings.PaperSizes)
            {
                if (psize.PaperName ==
                    CMB_deviceCalib_paperSize.SelectedItem.ToString())
                {
                    _printDocument.DefaultPageSettings.PaperSize = psize;
                    break;
                }
            }

            if (CMB_deviceCalib_layout.SelectedItem.ToString() == "Landscape")
            {
                _printDocument.DefaultPageSettings.Landscape = true;
            }
            else
            {
                _printDocument.DefaultPageSettings.Landscape = false;
            }

            PrintDialog pDial = new PrintDialog();
            pDial.Document = _printDocument;
            // Printing starts only on OK, and any exception it throws is shown in a message box.
            if (pDial.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    _printDocument.Print();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString(), "Print failed!");
                }
            }
        }

        /// <summary>
        /// SetResolution makes DrawImage keep the pattern's physical size. For example, a
        /// 2480-pixel-wide image at 300 DPI prints 2480 / 300 ≈ 8.27 in ≈ 210 mm wide.
        /// </summary>
        private void _printPattern(object sender, PrintPageEventArgs e)
        {
            if (_devCalib != null)
            {
                float dpi = _devCalib.getDPI();
                Bitmap tempImg = _devCalib.getChessboardImage(false);
                tempImg.SetResolution(dpi, dpi);
                e.Graphics.DrawImage((Image)tempImg, 0, 0);
            }
        }

        private void NUD_deviceCalib_dpi_ValueChanged(object sender, EventArgs e)
        {
            if (_devCalib != null && _inited)
            {
                int dpi = Convert.ToInt32(NUD_deviceCalib_dpi.Value);
                _devCalib.setDPI(dpi);
            }

            _updateCalibPattern();
        }

        /// <summary>
        /// Both combos take this same path through _updatePaperSizeAndLayout and then
        /// _updateCalibPattern.
        /// </summary>
        private void CMB_deviceCalib_paperSize_SelectedIndexChanged(object sender, EventArgs ags)
        {
            if (_inited)
            {
                _updatePaperSizeAndLayout();
                _updateCalibPattern();
            }
        }

        private void CMB_deviceCalib_layout_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_inited)
            {
                _updatePaperSizeAndLayout();
                _updateCalibPattern();
            }
        }

        private void BTN_deviceCalib_loadCalibImages_Click(object sender, EventArgs e)
        {
            if (_devCalib != null)
            {
                // The paths are only queued here; the worker adds them within its next 500 ms
                // pass.
                if (FD_deviceCalib_loadCalibImages.ShowDialog() == DialogResult.OK)
                {
                    string[] paths = FD_deviceCalib_loadCalibImages.FileNames;
                    
                    _taskMtx.WaitOne();
                    _taskAddFiles.AddRange(paths);
                    _taskMtx.ReleaseMutex();
                }
            }
        }

        /// <summary>
        /// Builds a 64x64 thumbnail that carries the image index. It also gets a red 32x32 status
        /// box at the top-left and a Remove menu that finds the thumbnail again through
        /// SourceControl.
        /// </summary>
        private CalibrationPictureBox _createCalibrationPB(int Index, Bitmap Image)
        {
            CalibrationPictureBox pb = new CalibrationPictureBox();
            pb.idx = Index;
            pb.Image = Image;
            pb.Size = new Size(64, 64);
            pb.SizeMode = PictureBoxSizeMode.Zoom;
            pb.BorderStyle = BorderStyle.FixedSingle;

            pb.statusImagePB.Size = new Size(
                pb.Size.Width / 2, pb.Size.Height / 2
            );
            pb.statusImagePB.Location = new Point(0, 0);
            pb.statusImagePB.SizeMode = PictureBoxSizeMode.Zoom;
            pb.statusImagePB.BackColor = Color.Red;

            pb.Visible = true;

            ContextMenu contextMenu = new ContextMenu();
            contextMenu.MenuItems.Add("Remove", new EventHandler(CMS_deviceCalib_removeImage_Click));
            pb.ContextMenu = contextMenu;
            return pb;
        }

        /// <summary>
        /// Called from the worker thread, so adding the box to the panel goes through Invoke.
        /// </summary>
        private void _addCalibrationImage(int Index)
        {
            if (_devCalib != null)
            {
                Bitmap prevImg = _devCalib.getCalibrationImagePreview(Index);
                if (prevImg != null)
                {
                    CalibrationPictureBox pb = _createCalibrationPB(Index, prevImg);

                    FLP_deviceCalib_calibImages.Invoke(
                        new MethodInvoker(delegate {
                            FLP_deviceCalib_calibImages.Controls.Add(pb);
                            FLP_deviceCalib_calibImages.Refresh();
                        }));
                    
                }
            }
        }

        private void _updateAllCalibrationImages()
        {
            // Clears the panel, re-adds one box per image with index i, and refreshes once at the
            // end.
            FLP_deviceCalib_calibImages.Invoke(
                new MethodInvoker(delegate {
                    FLP_deviceCalib_calibImages.Controls.Clear();
                }
            ));
            if (_devCalib != null)
            {
                int cnt = _devCalib.getCalibrationImageCount();
                for (int i = 0; i < cnt; i++)
                {
                    Bitmap prevImg = _devCalib.getCalibrationImagePreview(i);
                    if (prevImg != null)
                    {
                        CalibrationPictureBox pb = _createCalibrationPB(i, prevImg);

                     FLP_deviceCalib_calibImages.Invoke(
                        new MethodInvoker(delegate {
                            FLP_deviceCalib_calibImages.Controls.Add(pb);
                        }));
                        
                    }
                }
            }
            FLP_deviceCalib_calibImages.Invoke(
                new MethodInvoker(delegate {
                    FLP_deviceCalib_calibImages.Refresh();
                }));
        }

        /// <summary>
        /// Queues the index of every box currently shown. The foreach cast expects every control in
        /// the panel to be a CalibrationPictureBox.
        /// </summary>
        private void BTN_deviceCalib_removeImages_Click(object sender, EventArgs e)
        {
            _taskMtx.WaitOne();
            foreach (CalibrationPictureBox cpb in FLP_deviceCalib_calibImages.Controls)
            {
                _taskRemoveImages.Add(cpb.idx);
            }
            _taskMtx.ReleaseMutex();
        }

        /// <summary>
        /// Only the first box whose idx matches is updated.
        /// </summary>
        private void _updateCalibrationImage(int Index)
        {
            foreach (var ctl in FLP_deviceCalib_calibImages.Controls)
            {
                CalibrationPictureBox cpb = (CalibrationPictureBox)ctl;
                if (cpb.idx == Index)
                {
                    Bitmap bmp = _devCalib.getCalibrationImagePreview(Index);

                    cpb.Invoke(
                        new MethodInvoker(delegate {
                            cpb.Image = bmp;
                            cpb.Refresh();
                        }));
                    return;
                }
            }
        }

        private void _updateCoverImage()
        {
            if (_devCalib != null)
            {
                PB_deviceCalib_cover.Invoke(
                    new MethodInvoker(delegate {
                        PB_deviceCalib_cover.Image = _devCalib.getCoverImage();
                        PB_deviceCalib_cover.Refresh();
                    }));
            }
        }

        private void _updateCalibrationInfo()
        {
            if (_devCalib != null)
            {
                var error = _devCalib.getError();
                LBL_deviceCalib_error.Invoke(
                    new MethodInvoker(delegate {
                        LBL_deviceCalib_error.Text = "Error: " + error;
                        LBL_deviceCalib_error.Refresh();
                    }));
            }
        }

        /// <summary>
        /// A relative path, so the file is written to the current working directory.
        /// </summary>
        private void BTN_deviceCalib_save_Click(object sender, EventArgs e)
        {
            if (_devCalib != null)
            {
                _devCalib.saveCalibration("calibration.xml");
            }
        }

        private void CMS_deviceCalib_removeImage_Click(object sender, EventArgs e)
        {
            CalibrationPictureBox cpb = null;
            // The sender is the MenuItem; its Parent is the ContextMenu, whose SourceControl is
            // the thumbnail that was right-clicked.
            cpb =
             (CalibrationPictureBox)((ContextMenu)(((MenuItem)(sender)).Parent)).SourceControl;
            _taskMtx.WaitOne();
            _taskRemoveImages.Add(cpb.idx);
            _taskMtx.ReleaseMutex();
        }

        private void BTN_deviceCalib_capture_Click(object sender, EventArgs e)
        {
            // Only the camera thread reads this flag. Without useDevice that thread never starts
            // and the click has no effect.
            _cameraCapture = true;
        }
    }
}
