/*
 * A Windows Forms dialog that lists the project's device configurations, runs one selected device,
 * shows its live frames, and lets the user edit and save device parameters and add grabbed frames
 * to an image set. Starting a device calls init, open and start on the device handler, then
 * launches a background thread that polls frames and copies each onto the PictureBox through
 * Invoke. Stopping sets a flag; a helper thread then joins the polling thread, tears the device
 * down, and resets the UI through Invoke. A close request made while capture runs is cancelled and
 * then repeated once the stop completes. Callers pass the main process and call initForm before
 * showing the form, then call destroyForm afterwards and read updateProject to learn whether Save
 * ended it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using ObviFen;

namespace BelvoLin
{
	public class FormDevice : Form
	{
		/// <summary>
		/// Gives access to the project and device handler; while it is null, most handlers do
		/// nothing.
		/// </summary>
		private DRAVIVIOMainProcessCLI _mainProcess;

		/// <summary>
		/// Config of the device that is running; non-null means a device was started, which decides
		/// what a double-click does and which context-menu item is enabled. The stop helper thread
		/// clears it after teardown.
		/// </summary>
		private DRAVIVIODeviceConfigCLI _deviceCfg;

		/// <summary>
		/// Non-null from a successful start until the stop helper thread has joined it.
		/// </summary>
		private Thread _cameraThread;

		/// <summary>
		/// Read by _threadCamera only between passes, so a stop takes effect after the current
		/// frame is handled.
		/// </summary>
		private bool _cameraThreadShouldStop = false;

		/// <summary>
		/// Set when a close was cancelled so the device could stop; the stop callback on the UI
		/// thread then calls Close again.
		/// </summary>
		private bool _cameraThreadCloseForm = false;

		/// <summary>
		/// Set true by _threadCamera when its loop exits; FormClosing checks it together with
		/// _cameraThread.
		/// </summary>
		private bool _cameraThreadIsStopped = false;

		/// <summary>
		/// True only when the Save button closed the form.
		/// </summary>
		private bool _updateProject = false;

		private System.ComponentModel.IContainer components;

		private Panel PNL_lowerBarIntervall;

		private Panel PNL_import_lowerBarCapture;

		private Panel PNL_import_imagePreview;

		private PictureBox PB_import_mainPanel;

		private Panel PNL_import_leftBar;

		private Panel panel1;

		private Button BTN_device_new_connection;

		private ListBox LB_device_devices;

		private Button BTN_device_cancle;

		private Button BTN_device_save;

		private ContextMenuStrip CM_device_list;

		private ToolStripMenuItem TSMI_devices_start;

		private ToolStripMenuItem TSMI_devices_stop;

		private ToolStripMenuItem TSMI_devices_edit;

		private ToolStripMenuItem TSMI_devices_remove;

		private DataGridView DGV_device_parameters;

		private Panel panel2;

		private Panel panel3;

		private Button BTN_device_saveSettings;

		private ToolStrip DGV_device_toolStripe;

		private ToolStripButton DGV_device_toolStripeBtnCapture;

		private ToolStripButton DGV_device_toolStripeBtnCalib;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripLabel LBL_imageSet;

		private ToolStripComboBox TSCB_imageSet;

		/// <summary>
		/// Taken around each frame swap in _threadCamera.
		/// </summary>
		private Mutex _mtx = new Mutex();

		[DllImport("kernel32.dll")]
		private static extern bool TerminateThread(IntPtr hThread, uint dwExitCode);

		[DllImport("kernel32.dll")]
		private static extern IntPtr OpenThread(uint dwDesiredAccess, bool bInheritHandle, uint dwThreadId);

		public FormDevice()
		{
			InitializeComponent();
		}

		/// <summary>
		/// True if the dialog ended through Save; false after Cancel or any other close.
		/// </summary>
		public bool updateProject()
		{
			return _updateProject;
		}

		/// <summary>
		/// A null argument is ignored, so any earlier process is kept.
		/// </summary>
		public void setMainProcess(DRAVIVIOMainProcessCLI MainProcess)
		{
			if (MainProcess != null)
			{
				_mainProcess = MainProcess;
			}
		}

		/// <summary>
		/// Must run before a device starts, because _startDeviceCfg adds two-value rows to these
		/// columns; names are read-only, so only values can be edited. Always returns true.
		/// </summary>
		public bool initForm()
		{
			DGV_device_parameters.Columns.Add("para", "Optional Parameter");
			DGV_device_parameters.Columns.Add("value", "Value");
			DGV_device_parameters.Columns[0].ReadOnly = true;
			DGV_device_parameters.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			return true;
		}

		/// <summary>
		/// Returns true when nothing runs or a stop was launched, and false when a thread exists
		/// but there is no main process; teardown finishes asynchronously.
		/// </summary>
		public bool destroyForm()
		{
			return _stopDevice();
		}

		private void FormProjectGetImagesFromDevice_Shown(object sender, EventArgs e)
		{
			_updateDeviceList();
			// Null selects the placeholder entry at index 0.
			populateImageSetDropDown(null);
		}

		/// <summary>
		/// Index 0 always holds the placeholder, so image set i sits at index i + 1; asking for the
		/// second set (i = 1) selects index 2. If no set has the requested name, the selection is
		/// left unset.
		/// </summary>
		private void populateImageSetDropDown(string SelectImageSet)
		{
			TSCB_imageSet.Items.Clear();
			if (_mainProcess != null)
			{
				DRAVIVIOProjectCLI project = _mainProcess.getHndProject().getProject();
				if (project != null)
				{
					DRAVIVIOImageSetCLI[] imageSets = project.getImageSets();
					TSCB_imageSet.Items.Add("*** Create new Image Set ***");
					if (imageSets != null && imageSets.Length != 0)
					{
						TSCB_imageSet.Items.AddRange(imageSets);
					}
					if (SelectImageSet != null)
					{
						for (int i = 0; i < imageSets.Length; i++)
						{
							if (imageSets[i].getName() == SelectImageSet)
							{
								TSCB_imageSet.SelectedIndex = i + 1;
								return;
							}
						}
					}
					else
					{
						TSCB_imageSet.SelectedIndex = 0;
					}
				}
			}
		}

		/// <summary>
		/// Each pass fetches a frame, swaps it in if there is one, then sleeps 30 ms, which gives
		/// at most about 33 passes per second (1000 / 30).
		/// </summary>
		private void _threadCamera()
		{
			_cameraThreadIsStopped = false;
			while (!_cameraThreadShouldStop)
			{
				System.Drawing.Image image = null;
				if (_mainProcess != null)
				{
					DRAVIVIOHandlerDeviceCLI hndDevice = _mainProcess.getHndDevice();
					image = hndDevice.getFrame();
				}
				if (image != null)
				{
					_mtx.WaitOne();
					// Invoke is synchronous, so the mutex stays held until the PictureBox holds
					// its own copy of the frame. The frame it showed before is freed.
					PB_import_mainPanel.Invoke(new MethodInvoker(delegate
					{
						System.Drawing.Image shown = PB_import_mainPanel.Image;
						PB_import_mainPanel.Image = (System.Drawing.Image)((Bitmap)image).Clone();
						shown?.Dispose();
					}));
					_mtx.ReleaseMutex();
					// The handler's frame is disposed once the clone exists; the PictureBox keeps
					// only the clone.
					image.Dispose();
				}
				Thread.Sleep(30);
			}
			_cameraThreadIsStopped = true;
		}

		/// <summary>
		/// While capture runs, this close is cancelled and the asynchronous stop is started. Its
		/// callback closes again, and by then _cameraThread is null, so the second close goes
		/// through.
		/// </summary>
		private void FormProjectGetImagesFromDevice_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!_cameraThreadIsStopped && _cameraThread != null)
			{
				_cameraThreadCloseForm = true;
				_stopDevice();
				e.Cancel = true;
			}
		}

		private void BTN_import_record_Click(object sender, EventArgs e)
		{
			if (PB_import_mainPanel.Image == null)
			{
				return;
			}
			if (_mainProcess != null)
			{
				DRAVIVIOProjectCLI project = _mainProcess.getHndProject().getProject();
				DRAVIVIOHandlerDeviceCLI hndDevice = _mainProcess.getHndDevice();
				DRAVIVIOImageSetCLI[] imageSets = project.getImageSets();
				DRAVIVIOImageSetCLI draviVioImageSetCLI = null;
				// Uses the first image set, or creates one named "Captures" when the project has
				// none.
				draviVioImageSetCLI = ((imageSets.Length != 0) ? imageSets[0] : project.addImageSet("Captures"));
				if (draviVioImageSetCLI != null)
				{
					hndDevice.grabAndAddToImageSet(draviVioImageSetCLI);
					MessageBox.Show("Saved image to TrainSet", "Saved", MessageBoxButtons.OK);
				}
				else
				{
					MessageBox.Show("Can not save image to TrainSet, there is no ImageSet", "Error", MessageBoxButtons.OK);
				}
			}
		}

		private void BTN_import_stop_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// The dialog is modal; the list is reloaded afterwards so a newly added config appears.
		/// </summary>
		private void BTN_device_new_connection_Click(object sender, EventArgs e)
		{
			FormDeviceNew formDeviceNew = new FormDeviceNew();
			formDeviceNew.setMainProcess(_mainProcess);
			formDeviceNew.initForm();
			formDeviceNew.ShowDialog();
			formDeviceNew.destroyForm();
			_updateDeviceList();
		}

		/// <summary>
		/// Items are the config objects themselves, which other handlers cast back from
		/// SelectedItem. If there is no project, the list is left as it was.
		/// </summary>
		private void _updateDeviceList()
		{
			if (_mainProcess != null)
			{
				DRAVIVIOProjectCLI project = _mainProcess.getHndProject().getProject();
				if (project != null)
				{
					DRAVIVIODeviceConfigCLI[] array = project.deviceCfgGetAll().ToArray();
					LB_device_devices.Items.Clear();
					DRAVIVIODeviceConfigCLI[] array2 = array;
					foreach (DRAVIVIODeviceConfigCLI item in array2)
					{
						LB_device_devices.Items.Add(item);
					}
				}
			}
		}

		private void BTN_device_save_Click(object sender, EventArgs e)
		{
			_updateProject = true;
			// Close raises FormClosing, which may defer closing until a running device has
			// stopped.
			Close();
		}

		private void BTN_device_cancle_Click(object sender, EventArgs e)
		{
			_updateProject = false;
			Close();
		}

		/// <summary>
		/// Acts as a toggle: it starts the selected config if no device runs, and otherwise stops
		/// the running device, whichever entry was clicked.
		/// </summary>
		private void LB_device_devices_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			DRAVIVIODeviceConfigCLI draviVioDeviceConfigCLI = (DRAVIVIODeviceConfigCLI)LB_device_devices.SelectedItem;
			if (draviVioDeviceConfigCLI != null)
			{
				if (_deviceCfg == null)
				{
					_startDeviceCfg(draviVioDeviceConfigCLI);
				}
				else
				{
					_stopDevice();
				}
			}
		}

		/// <summary>
		/// Steps run in order: stop any previous device, then init, open and start. Each failure
		/// undoes the earlier steps in reverse (an open failure destroys; a start failure closes,
		/// then destroys) and restores the cursor before returning false.
		/// </summary>
		private bool _startDeviceCfg(DRAVIVIODeviceConfigCLI DeviceCfg)
		{
			if (_mainProcess == null)
			{
				MessageBox.Show("Mainprocess is null!", "Failed open device!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			if (DeviceCfg == null)
			{
				MessageBox.Show("Device config is null!", "Failed open device!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			Cursor = Cursors.WaitCursor;
			_stopDevice();
			if (!_mainProcess.getHndDevice().initDevice(DeviceCfg))
			{
				MessageBox.Show("Can not init device!", "Failed open device!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				Cursor = Cursors.Default;
				return false;
			}
			if (!_mainProcess.getHndDevice().open())
			{
				MessageBox.Show("Can not open device!", "Failed open device!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				_mainProcess.getHndDevice().destroyDevice();
				Cursor = Cursors.Default;
				return false;
			}
			if (!_mainProcess.getHndDevice().start())
			{
				MessageBox.Show("Can not start device capturing!", "Failed open device!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				_mainProcess.getHndDevice().close();
				_mainProcess.getHndDevice().destroyDevice();
				Cursor = Cursors.Default;
				return false;
			}
			// The thread is a background thread, so it does not keep the process alive; the stop
			// flag is reset before Start so the new loop runs.
			_cameraThread = new Thread(_threadCamera);
			_cameraThread.IsBackground = true;
			_cameraThreadShouldStop = false;
			_cameraThread.Start();
			_deviceCfg = DeviceCfg;
			DGV_device_parameters.Rows.Clear();
			_deviceCfg.getParams();
			// Rows come from the handler's live parameters, and a non-empty saved value overrides
			// the live one; for example, live gain "10" with saved "25" shows 25.
			DRAVIVIODeviceParameterCLI[] parameters = _mainProcess.getHndDevice().getParameters();
			foreach (DRAVIVIODeviceParameterCLI draviVioDeviceParameterCLI in parameters)
			{
				string name = draviVioDeviceParameterCLI.name;
				string value = draviVioDeviceParameterCLI.value;
				Dictionary<string, string> del = _deviceCfg.getParams();
				if (del.ContainsKey(name) && del[name] != null && del[name].Length > 0)
				{
					value = del[name];
				}
				DGV_device_parameters.Rows.Add(name, value);
			}
			// Sends the displayed values, overrides included, back to the device.
			_updateParameters();
			Cursor = Cursors.Default;
			return true;
		}

		/// <summary>
		/// Returns true at once when nothing runs. Join and teardown run on a new thread because
		/// the UI thread must stay free: the camera thread waits inside a synchronous Invoke, so a
		/// Join on the UI thread could never return.
		/// </summary>
		private bool _stopDevice()
		{
			if (_cameraThread == null)
			{
				return true;
			}
			if (_mainProcess == null)
			{
				return false;
			}
			// The form stays disabled until the helper thread's UI callback turns it back on.
			Enabled = false;
			Cursor = Cursors.WaitCursor;
			_cameraThreadShouldStop = true;
			new Thread((ThreadStart)delegate
			{
				if (_cameraThread != null)
				{
					_cameraThread.Join();
				}
				_cameraThread = null;
				DRAVIVIOHandlerDeviceCLI hndDevice = _mainProcess.getHndDevice();
				hndDevice.stop();
				hndDevice.close();
				hndDevice.destroyDevice();
				_deviceCfg = null;
				try
				{
					// The UI reset has to run on the UI thread. Invoke throws
					// InvalidOperationException if the window handle is already gone, and that
					// exception is caught and written out.
					Invoke(new MethodInvoker(delegate
					{
						DGV_device_parameters.Rows.Clear();
						// With no image, the capture and calibration handlers act as if no live
						// device is shown.
						PB_import_mainPanel.Image = null;
						Cursor = Cursors.Default;
						Enabled = true;
						if (_cameraThreadCloseForm)
						{
							Close();
						}
					}));
				}
				catch (InvalidOperationException ex)
				{
					Console.WriteLine(ex);
				}
			}).Start();
			return true;
		}

		private void LB_device_devices_MouseDown(object sender, MouseEventArgs e)
		{
			DRAVIVIODeviceConfigCLI draviVioDeviceConfigCLI = (DRAVIVIODeviceConfigCLI)LB_device_devices.SelectedItem;
			// The menu opens only for a right-click on a selected entry; Start and Stop are
			// enabled according to whether a device runs.
			if (e.Button == MouseButtons.Right && draviVioDeviceConfigCLI != null)
			{
				if (_deviceCfg != null)
				{
					TSMI_devices_start.Enabled = false;
					TSMI_devices_stop.Enabled = true;
				}
				else
				{
					TSMI_devices_start.Enabled = true;
					TSMI_devices_stop.Enabled = false;
				}
				CM_device_list.Show(Cursor.Position);
			}
		}

		private void TSMI_devices_start_Click(object sender, EventArgs e)
		{
			DRAVIVIODeviceConfigCLI draviVioDeviceConfigCLI = (DRAVIVIODeviceConfigCLI)LB_device_devices.SelectedItem;
			if (draviVioDeviceConfigCLI != null)
			{
				_startDeviceCfg(draviVioDeviceConfigCLI);
			}
		}

		private void TSMI_devices_stop_Click(object sender, EventArgs e)
		{
			_stopDevice();
		}

		private void TSMI_devices_remove_Click(object sender, EventArgs e)
		{
			DRAVIVIODeviceConfigCLI draviVioDeviceConfigCLI = (DRAVIVIODeviceConfigCLI)LB_device_devices.SelectedItem;
			if (draviVioDeviceConfigCLI != null)
			{
				DialogResult dialogResult = MessageBox.Show("Do you realy want to remove the device configuration!", "Remove device config?", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
				// Any result other than Cancel, which here means OK, goes ahead with the removal.
				if (dialogResult != DialogResult.Cancel)
				{
					Cursor = Cursors.WaitCursor;
					if (_mainProcess != null)
					{
						DRAVIVIOProjectCLI project = _mainProcess.getHndProject().getProject();
						if (project != null && !project.deviceCfgRemove(draviVioDeviceConfigCLI))
						{
							MessageBox.Show("Can not remove device configuration!", "Failed remove device config!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
					}
					Cursor = Cursors.Default;
					// The list is reloaded even if the removal failed.
					_updateDeviceList();
				}
			}
		}

		/// <summary>
		/// Uses the same modal pattern as adding a device, but loads the selected config through
		/// setEditData first.
		/// </summary>
		private void TSMI_devices_edit_Click(object sender, EventArgs e)
		{
			DRAVIVIODeviceConfigCLI draviVioDeviceConfigCLI = (DRAVIVIODeviceConfigCLI)LB_device_devices.SelectedItem;
			if (_mainProcess != null && draviVioDeviceConfigCLI != null)
			{
				FormDeviceNew formDeviceNew = new FormDeviceNew();
				formDeviceNew.setMainProcess(_mainProcess);
				formDeviceNew.setEditData(draviVioDeviceConfigCLI);
				formDeviceNew.initForm();
				formDeviceNew.ShowDialog();
				formDeviceNew.destroyForm();
				_updateDeviceList();
			}
		}

		/// <summary>
		/// Each edited cell resends the whole parameter set to the device.
		/// </summary>
		private void DGV_device_parameters_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			_updateParameters();
		}

		/// <summary>
		/// Only rows with exactly two cells, both non-null, are sent, each with type "Unknown"; the
		/// device receives the full list every time.
		/// </summary>
		private void _updateParameters()
		{
			if (_mainProcess != null && _deviceCfg != null)
			{
				List<DRAVIVIODeviceParameterCLI> list = new List<DRAVIVIODeviceParameterCLI>();
				foreach (DataGridViewRow row in DGV_device_parameters.Rows)
				{
					if (row.Cells.Count != 2)
					{
						continue;
					}
					DRAVIVIODeviceParameterCLI draviVioDeviceParameterCLI = new DRAVIVIODeviceParameterCLI();
					if (row.Cells[0].Value != null && row.Cells[1].Value != null)
					{
						draviVioDeviceParameterCLI.name = row.Cells[0].Value.ToString();
						draviVioDeviceParameterCLI.value = row.Cells[1].Value.ToString();
						draviVioDeviceParameterCLI.type = "Unknown";
						list.Add(draviVioDeviceParameterCLI);
					}
				}
				_mainProcess.getHndDevice().setParameters(list.ToArray());
			}
		}

		/// <summary>
		/// Merges the grid into the config's dictionary: existing keys are overwritten, new ones
		/// added, and a null value becomes "". Such an empty value is not used as an override on
		/// the next start, because _startDeviceCfg requires a length above zero.
		/// </summary>
		private void BTN_device_saveSettings_Click(object sender, EventArgs e)
		{
			if (_deviceCfg != null && _mainProcess != null)
			{
				DRAVIVIOProjectCLI project = _mainProcess.getHndProject().getProject();
				if (project != null)
				{
					Dictionary<string, string> @params = _deviceCfg.getParams();
					foreach (DataGridViewRow row in DGV_device_parameters.Rows)
					{
						if (row.Cells.Count == 2 && row.Cells[0].Value != null)
						{
							string key = row.Cells[0].Value.ToString();
							string text = "";
							if (row.Cells[1].Value != null)
							{
								text = row.Cells[1].Value.ToString();
							}
							if (@params.ContainsKey(key))
							{
								@params[key] = text;
							}
							else
							{
								@params.Add(row.Cells[0].Value.ToString(), text);
							}
						}
					}
					// Name, type and device are passed back unchanged; only the parameters change.
					project.deviceCfgUpdate(_deviceCfg, _deviceCfg.getName(), _deviceCfg.getType(), _deviceCfg.getDevice(), @params);
					MessageBox.Show("Saved device settings", "Saved", MessageBoxButtons.OK);
				}
			}
		}

		private void DGV_device_toolStripeBtnCalib_Click(object sender, EventArgs e)
		{
			FormDeviceCalibration formDeviceCalibration = new FormDeviceCalibration();
			formDeviceCalibration.setMainProcess(_mainProcess);
			// The calibration dialog is told to use the device only while a live frame is shown.
			if (PB_import_mainPanel.Image != null)
			{
				formDeviceCalibration.useDevice(true);
			}
			formDeviceCalibration.initForm();
			formDeviceCalibration.ShowDialog();
			formDeviceCalibration.destroyForm();
		}

		private void DGV_device_toolStripeBtnCapture_Click(object sender, EventArgs e)
		{
			if (PB_import_mainPanel.Image != null && _mainProcess != null)
			{
				DRAVIVIOProjectCLI project = _mainProcess.getHndProject().getProject();
				DRAVIVIOHandlerDeviceCLI hndDevice = _mainProcess.getHndDevice();
				if (project != null)
				{
					string text = TSCB_imageSet.Text;
					// The selected combo text is looked up by name; when getImageSet finds
					// nothing, the user is asked for a new set.
					DRAVIVIOImageSetCLI draviVioImageSetCLI = project.getImageSet(text);
					if (draviVioImageSetCLI == null)
					{
						FormDeviceAddImageSet formDeviceAddImageSet = new FormDeviceAddImageSet();
						// Repeats until addImageSet returns a set or the user cancels, and Cancel
						// aborts the capture.
						do
						{
							if (formDeviceAddImageSet.ShowDialog() == DialogResult.Cancel)
							{
								return;
							}
							string imageSetName = formDeviceAddImageSet.getImageSetName();
							draviVioImageSetCLI = project.addImageSet(imageSetName);
						}
						while (draviVioImageSetCLI == null);
						// Rebuilds the dropdown and selects the new set.
						populateImageSetDropDown(draviVioImageSetCLI.getName());
					}
					if (draviVioImageSetCLI != null)
					{
						hndDevice.grabAndAddToImageSet(draviVioImageSetCLI);
						MessageBox.Show("Saved image to TrainSet", "Saved", MessageBoxButtons.OK);
					}
					else
					{
						MessageBox.Show("Can not save image to TrainSet, there is no ImageSet", "Error", MessageBoxButtons.OK);
					}
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout: the device list with its add button on the left, the preview with its
		/// toolstrip in the centre, the parameter grid with its save button on the right, and Save
		/// and Cancel along the bottom. It also wires every event handler, Shown and FormClosing
		/// included.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BelvoLin.FormDevice));
			this.PNL_lowerBarIntervall = new System.Windows.Forms.Panel();
			this.BTN_device_save = new System.Windows.Forms.Button();
			this.BTN_device_cancle = new System.Windows.Forms.Button();
			this.PNL_import_lowerBarCapture = new System.Windows.Forms.Panel();
			this.PNL_import_imagePreview = new System.Windows.Forms.Panel();
			this.DGV_device_toolStripe = new System.Windows.Forms.ToolStrip();
			this.LBL_imageSet = new System.Windows.Forms.ToolStripLabel();
			this.TSCB_imageSet = new System.Windows.Forms.ToolStripComboBox();
			this.DGV_device_toolStripeBtnCapture = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.DGV_device_toolStripeBtnCalib = new System.Windows.Forms.ToolStripButton();
			this.PB_import_mainPanel = new System.Windows.Forms.PictureBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.DGV_device_parameters = new System.Windows.Forms.DataGridView();
			this.panel3 = new System.Windows.Forms.Panel();
			this.BTN_device_saveSettings = new System.Windows.Forms.Button();
			this.PNL_import_leftBar = new System.Windows.Forms.Panel();
			this.LB_device_devices = new System.Windows.Forms.ListBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.BTN_device_new_connection = new System.Windows.Forms.Button();
			this.CM_device_list = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.TSMI_devices_start = new System.Windows.Forms.ToolStripMenuItem();
			this.TSMI_devices_stop = new System.Windows.Forms.ToolStripMenuItem();
			this.TSMI_devices_edit = new System.Windows.Forms.ToolStripMenuItem();
			this.TSMI_devices_remove = new System.Windows.Forms.ToolStripMenuItem();
			this.PNL_lowerBarIntervall.SuspendLayout();
			this.PNL_import_imagePreview.SuspendLayout();
			this.DGV_device_toolStripe.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.PB_import_mainPanel).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.DGV_device_parameters).BeginInit();
			this.panel3.SuspendLayout();
			this.PNL_import_leftBar.SuspendLayout();
			this.panel1.SuspendLayout();
			this.CM_device_list.SuspendLayout();
			base.SuspendLayout();
			this.PNL_lowerBarIntervall.AutoSize = true;
			this.PNL_lowerBarIntervall.Controls.Add(this.BTN_device_save);
			this.PNL_lowerBarIntervall.Controls.Add(this.BTN_device_cancle);
			this.PNL_lowerBarIntervall.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.PNL_lowerBarIntervall.Location = new System.Drawing.Point(0, 950);
			this.PNL_lowerBarIntervall.Margin = new System.Windows.Forms.Padding(6);
			this.PNL_lowerBarIntervall.MaximumSize = new System.Drawing.Size(0, 77);
			this.PNL_lowerBarIntervall.MinimumSize = new System.Drawing.Size(0, 77);
			this.PNL_lowerBarIntervall.Name = "PNL_lowerBarIntervall";
			this.PNL_lowerBarIntervall.Padding = new System.Windows.Forms.Padding(6);
			this.PNL_lowerBarIntervall.Size = new System.Drawing.Size(2118, 77);
			this.PNL_lowerBarIntervall.TabIndex = 1;
			this.BTN_device_save.Dock = System.Windows.Forms.DockStyle.Right;
			this.BTN_device_save.Location = new System.Drawing.Point(1962, 6);
			this.BTN_device_save.Margin = new System.Windows.Forms.Padding(6);
			this.BTN_device_save.Name = "BTN_device_save";
			this.BTN_device_save.Size = new System.Drawing.Size(150, 65);
			this.BTN_device_save.TabIndex = 3;
			this.BTN_device_save.Text = "Save";
			this.BTN_device_save.UseVisualStyleBackColor = true;
			this.BTN_device_save.Click += new System.EventHandler(BTN_device_save_Click);
			this.BTN_device_cancle.Dock = System.Windows.Forms.DockStyle.Left;
			this.BTN_device_cancle.Location = new System.Drawing.Point(6, 6);
			this.BTN_device_cancle.Margin = new System.Windows.Forms.Padding(6);
			this.BTN_device_cancle.Name = "BTN_device_cancle";
			this.BTN_device_cancle.Size = new System.Drawing.Size(150, 65);
			this.BTN_device_cancle.TabIndex = 4;
			this.BTN_device_cancle.Text = "Cancle";
			this.BTN_device_cancle.UseVisualStyleBackColor = true;
			this.BTN_device_cancle.Click += new System.EventHandler(BTN_device_cancle_Click);
			this.PNL_import_lowerBarCapture.Location = new System.Drawing.Point(536, 742);
			this.PNL_import_lowerBarCapture.Margin = new System.Windows.Forms.Padding(6);
			this.PNL_import_lowerBarCapture.MaximumSize = new System.Drawing.Size(0, 96);
			this.PNL_import_lowerBarCapture.MinimumSize = new System.Drawing.Size(0, 96);
			this.PNL_import_lowerBarCapture.Name = "PNL_import_lowerBarCapture";
			this.PNL_import_lowerBarCapture.Size = new System.Drawing.Size(0, 96);
			this.PNL_import_lowerBarCapture.TabIndex = 2;
			this.PNL_import_imagePreview.Controls.Add(this.DGV_device_toolStripe);
			this.PNL_import_imagePreview.Controls.Add(this.PB_import_mainPanel);
			this.PNL_import_imagePreview.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PNL_import_imagePreview.Location = new System.Drawing.Point(500, 0);
			this.PNL_import_imagePreview.Margin = new System.Windows.Forms.Padding(6);
			this.PNL_import_imagePreview.Name = "PNL_import_imagePreview";
			this.PNL_import_imagePreview.Padding = new System.Windows.Forms.Padding(6);
			this.PNL_import_imagePreview.Size = new System.Drawing.Size(1168, 950);
			this.PNL_import_imagePreview.TabIndex = 3;
			this.DGV_device_toolStripe.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.DGV_device_toolStripe.ImageScalingSize = new System.Drawing.Size(32, 32);
			this.DGV_device_toolStripe.Items.AddRange(new System.Windows.Forms.ToolStripItem[5] { this.LBL_imageSet, this.TSCB_imageSet, this.DGV_device_toolStripeBtnCapture, this.toolStripSeparator1, this.DGV_device_toolStripeBtnCalib });
			this.DGV_device_toolStripe.Location = new System.Drawing.Point(6, 6);
			this.DGV_device_toolStripe.Name = "DGV_device_toolStripe";
			this.DGV_device_toolStripe.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
			this.DGV_device_toolStripe.Size = new System.Drawing.Size(1156, 45);
			this.DGV_device_toolStripe.TabIndex = 5;
			this.DGV_device_toolStripe.Text = "toolStrip1";
			this.LBL_imageSet.Name = "LBL_imageSet";
			this.LBL_imageSet.Size = new System.Drawing.Size(115, 39);
			this.LBL_imageSet.Text = "ImageSet";
			this.TSCB_imageSet.Name = "TSCB_imageSet";
			this.TSCB_imageSet.Size = new System.Drawing.Size(396, 45);
			this.DGV_device_toolStripeBtnCapture.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.DGV_device_toolStripeBtnCapture.Image = BelvoLin.Properties.Resources.addpic;
			this.DGV_device_toolStripeBtnCapture.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.DGV_device_toolStripeBtnCapture.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.DGV_device_toolStripeBtnCapture.Name = "DGV_device_toolStripeBtnCapture";
			this.DGV_device_toolStripeBtnCapture.Size = new System.Drawing.Size(46, 39);
			this.DGV_device_toolStripeBtnCapture.Text = "Capture Image";
			this.DGV_device_toolStripeBtnCapture.Click += new System.EventHandler(DGV_device_toolStripeBtnCapture_Click);
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 45);
			this.DGV_device_toolStripeBtnCalib.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.DGV_device_toolStripeBtnCalib.Image = (System.Drawing.Image)resources.GetObject("DGV_device_toolStripeBtnCalib.Image");
			this.DGV_device_toolStripeBtnCalib.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.DGV_device_toolStripeBtnCalib.Name = "DGV_device_toolStripeBtnCalib";
			this.DGV_device_toolStripeBtnCalib.Size = new System.Drawing.Size(46, 39);
			this.DGV_device_toolStripeBtnCalib.Text = "Calibration";
			this.DGV_device_toolStripeBtnCalib.Click += new System.EventHandler(DGV_device_toolStripeBtnCalib_Click);
			this.PB_import_mainPanel.BackColor = System.Drawing.SystemColors.ControlDark;
			this.PB_import_mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PB_import_mainPanel.Location = new System.Drawing.Point(6, 6);
			this.PB_import_mainPanel.Margin = new System.Windows.Forms.Padding(0);
			this.PB_import_mainPanel.Name = "PB_import_mainPanel";
			this.PB_import_mainPanel.Size = new System.Drawing.Size(1156, 938);
			this.PB_import_mainPanel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.PB_import_mainPanel.TabIndex = 0;
			this.PB_import_mainPanel.TabStop = false;
			this.panel2.Controls.Add(this.DGV_device_parameters);
			this.panel2.Controls.Add(this.panel3);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel2.Location = new System.Drawing.Point(1668, 0);
			this.panel2.Margin = new System.Windows.Forms.Padding(4);
			this.panel2.MaximumSize = new System.Drawing.Size(500, 0);
			this.panel2.Name = "panel2";
			this.panel2.Padding = new System.Windows.Forms.Padding(6);
			this.panel2.Size = new System.Drawing.Size(450, 950);
			this.panel2.TabIndex = 2;
			this.DGV_device_parameters.AllowUserToAddRows = false;
			this.DGV_device_parameters.AllowUserToDeleteRows = false;
			this.DGV_device_parameters.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DGV_device_parameters.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DGV_device_parameters.Location = new System.Drawing.Point(6, 6);
			this.DGV_device_parameters.Margin = new System.Windows.Forms.Padding(6);
			this.DGV_device_parameters.MultiSelect = false;
			this.DGV_device_parameters.Name = "DGV_device_parameters";
			this.DGV_device_parameters.RowHeadersVisible = false;
			this.DGV_device_parameters.RowHeadersWidth = 82;
			this.DGV_device_parameters.Size = new System.Drawing.Size(438, 861);
			this.DGV_device_parameters.TabIndex = 1;
			this.DGV_device_parameters.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(DGV_device_parameters_CellValueChanged);
			this.panel3.Controls.Add(this.BTN_device_saveSettings);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel3.Location = new System.Drawing.Point(6, 867);
			this.panel3.Margin = new System.Windows.Forms.Padding(4);
			this.panel3.Name = "panel3";
			this.panel3.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
			this.panel3.Size = new System.Drawing.Size(438, 77);
			this.panel3.TabIndex = 2;
			this.BTN_device_saveSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BTN_device_saveSettings.Location = new System.Drawing.Point(0, 6);
			this.BTN_device_saveSettings.Margin = new System.Windows.Forms.Padding(4);
			this.BTN_device_saveSettings.Name = "BTN_device_saveSettings";
			this.BTN_device_saveSettings.Size = new System.Drawing.Size(438, 71);
			this.BTN_device_saveSettings.TabIndex = 0;
			this.BTN_device_saveSettings.Text = "Save to settings";
			this.BTN_device_saveSettings.UseVisualStyleBackColor = true;
			this.BTN_device_saveSettings.Click += new System.EventHandler(BTN_device_saveSettings_Click);
			this.PNL_import_leftBar.Controls.Add(this.LB_device_devices);
			this.PNL_import_leftBar.Controls.Add(this.panel1);
			this.PNL_import_leftBar.Dock = System.Windows.Forms.DockStyle.Left;
			this.PNL_import_leftBar.Location = new System.Drawing.Point(0, 0);
			this.PNL_import_leftBar.Margin = new System.Windows.Forms.Padding(6);
			this.PNL_import_leftBar.MaximumSize = new System.Drawing.Size(500, 0);
			this.PNL_import_leftBar.MinimumSize = new System.Drawing.Size(500, 0);
			this.PNL_import_leftBar.Name = "PNL_import_leftBar";
			this.PNL_import_leftBar.Padding = new System.Windows.Forms.Padding(10);
			this.PNL_import_leftBar.Size = new System.Drawing.Size(500, 950);
			this.PNL_import_leftBar.TabIndex = 0;
			this.LB_device_devices.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LB_device_devices.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LB_device_devices.FormattingEnabled = true;
			this.LB_device_devices.IntegralHeight = false;
			this.LB_device_devices.ItemHeight = 29;
			this.LB_device_devices.Location = new System.Drawing.Point(10, 87);
			this.LB_device_devices.Margin = new System.Windows.Forms.Padding(6);
			this.LB_device_devices.Name = "LB_device_devices";
			this.LB_device_devices.Size = new System.Drawing.Size(480, 853);
			this.LB_device_devices.TabIndex = 0;
			this.LB_device_devices.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(LB_device_devices_MouseDoubleClick);
			this.LB_device_devices.MouseDown += new System.Windows.Forms.MouseEventHandler(LB_device_devices_MouseDown);
			this.panel1.Controls.Add(this.BTN_device_new_connection);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(10, 10);
			this.panel1.Margin = new System.Windows.Forms.Padding(6);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
			this.panel1.Size = new System.Drawing.Size(480, 77);
			this.panel1.TabIndex = 1;
			this.BTN_device_new_connection.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BTN_device_new_connection.Location = new System.Drawing.Point(0, 0);
			this.BTN_device_new_connection.Margin = new System.Windows.Forms.Padding(6);
			this.BTN_device_new_connection.Name = "BTN_device_new_connection";
			this.BTN_device_new_connection.Size = new System.Drawing.Size(480, 71);
			this.BTN_device_new_connection.TabIndex = 3;
			this.BTN_device_new_connection.Text = "Add new device";
			this.BTN_device_new_connection.UseVisualStyleBackColor = true;
			this.BTN_device_new_connection.Click += new System.EventHandler(BTN_device_new_connection_Click);
			this.CM_device_list.ImageScalingSize = new System.Drawing.Size(32, 32);
			this.CM_device_list.Items.AddRange(new System.Windows.Forms.ToolStripItem[4] { this.TSMI_devices_start, this.TSMI_devices_stop, this.TSMI_devices_edit, this.TSMI_devices_remove });
			this.CM_device_list.Name = "CM_device_list";
			this.CM_device_list.Size = new System.Drawing.Size(256, 156);
			this.TSMI_devices_start.Name = "TSMI_devices_start";
			this.TSMI_devices_start.Size = new System.Drawing.Size(255, 38);
			this.TSMI_devices_start.Text = "Start Device";
			this.TSMI_devices_start.Click += new System.EventHandler(TSMI_devices_start_Click);
			this.TSMI_devices_stop.Name = "TSMI_devices_stop";
			this.TSMI_devices_stop.Size = new System.Drawing.Size(255, 38);
			this.TSMI_devices_stop.Text = "Stop Device";
			this.TSMI_devices_stop.Click += new System.EventHandler(TSMI_devices_stop_Click);
			this.TSMI_devices_edit.Name = "TSMI_devices_edit";
			this.TSMI_devices_edit.Size = new System.Drawing.Size(255, 38);
			this.TSMI_devices_edit.Text = "Edit Device";
			this.TSMI_devices_edit.Click += new System.EventHandler(TSMI_devices_edit_Click);
			this.TSMI_devices_remove.Name = "TSMI_devices_remove";
			this.TSMI_devices_remove.Size = new System.Drawing.Size(255, 38);
			this.TSMI_devices_remove.Text = "Remove Device";
			this.TSMI_devices_remove.Click += new System.EventHandler(TSMI_devices_remove_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(12f, 25f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(2118, 1027);
			this.ControlBox = false;
			base.Controls.Add(this.PNL_import_imagePreview);
			base.Controls.Add(this.panel2);
			base.Controls.Add(this.PNL_import_lowerBarCapture);
			base.Controls.Add(this.PNL_import_leftBar);
			base.Controls.Add(this.PNL_lowerBarIntervall);
			base.Margin = new System.Windows.Forms.Padding(6);
			base.Name = "FormDevice";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Devices";
			base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(FormProjectGetImagesFromDevice_FormClosing);
			base.Shown += new System.EventHandler(FormProjectGetImagesFromDevice_Shown);
			this.PNL_lowerBarIntervall.ResumeLayout(false);
			this.PNL_import_imagePreview.ResumeLayout(false);
			this.PNL_import_imagePreview.PerformLayout();
			this.DGV_device_toolStripe.ResumeLayout(false);
			this.DGV_device_toolStripe.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.PB_import_mainPanel).EndInit();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.DGV_device_parameters).EndInit();
			this.panel3.ResumeLayout(false);
			this.PNL_import_leftBar.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.CM_device_list.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
