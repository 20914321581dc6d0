/*
 * A dialog that either creates a new device configuration in the open project or edits an existing
 * one. The caller hands over the main process with setMainProcess, optionally the configuration to
 * edit with setEditData, and calls initForm before showing the form. Showing it fills the type
 * list. Choosing a type refills the device list with the connected devices of that type, and
 * choosing a device rebuilds both parameter grids. Save checks the inputs, merges both grids into
 * one dictionary, and then updates or adds the configuration, closing the form only on success.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Management;
using ObviFen;

namespace BelvoLin
{
	public partial class FormDeviceNew : Form
	{
        public FormDeviceNew()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every handler except Cancel does nothing while this is null; the Shown, type and device
        /// handlers also need getHndDevice() to be non-null.
        /// </summary>
        private DRAVIVIOMainProcessCLI _mainProcess = null;

        /// <summary>
        /// A null argument is ignored, so any earlier value stays in place.
        /// </summary>
        public void setMainProcess(DRAVIVIOMainProcessCLI MainProcess)
        {
            if (MainProcess != null)
            {
                _mainProcess = MainProcess;
            }
        }

        /// <summary>
        /// Null means add mode. Otherwise this configuration sets the window title, the preselected
        /// type and device, the stored parameter values, and whether Save updates or adds.
        /// </summary>
        private DRAVIVIODeviceConfigCLI _deviceCfgEdit = null;

        public void setEditData(DRAVIVIODeviceConfigCLI DeviceCfgEdit)
        {
            if (DeviceCfgEdit != null)
            {
                _deviceCfgEdit = DeviceCfgEdit;
            }
        }

        /// <summary>
        /// Must run before the device list can change, because the device handler adds two-value
        /// rows and needs these two columns to exist. Column 0 is read-only so the parameter names
        /// that Save uses as keys cannot be edited. Always returns true.
        /// </summary>
        public bool initForm()
        {
            DGV_devicenew_startProp.Columns.Add("para", "Start Parameter");
            DGV_devicenew_startProp.Columns.Add("value", "Value");
            DGV_devicenew_startProp.Columns[0].ReadOnly = true;
            DGV_devicenew_startProp.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            DGV_devicenew_optProp.Columns.Add("para", "Optional Parameter");
            DGV_devicenew_optProp.Columns.Add("value", "Value");
            DGV_devicenew_optProp.Columns[0].ReadOnly = true;
            DGV_devicenew_optProp.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            return true;
        }

        /// <summary>
        /// Has no work to do and always returns true.
        /// </summary>
        public bool destroyForm()
        {

            return true;
        }

        /// <summary>
        /// Also fires when FormDeviceNew_Shown selects a type in edit mode. The wait cursor stays
        /// on while connected devices of that type are queried.
        /// </summary>
        private void CB_devicenew_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_mainProcess != null && _mainProcess.getHndDevice() != null)
            {
                Cursor.Current = Cursors.WaitCursor;

                String[] tmpAvailDevices = DRAVIVIOHandlerDeviceCLI.getConnectedDevices(CB_devicenew_type.SelectedItem.ToString());

                // Clearing the items also clears the selection. In add mode, setting index 0 then
                // fires the device handler, which fills the grids for the first device.
                CB_devicenew_device.Items.Clear();
                CB_devicenew_device.Items.AddRange(tmpAvailDevices);

                // Edit mode selects the entry whose text equals the stored device. If none
                // matches, no device is selected and the grids keep their previous rows.
                if (_deviceCfgEdit != null)
                {
                    if (tmpAvailDevices.Length > 0)
                    {
                        for (int ii = 0; ii < CB_devicenew_device.Items.Count; ii++)
                        {
                            if (CB_devicenew_device.Items[ii].ToString() == _deviceCfgEdit.getDevice())
                            {
                                CB_devicenew_device.SelectedIndex = ii;
                                break;
                            }
                        }
                    }
                    else
                    {
                        // With no connected devices the list stays empty and its text is blanked.
                        CB_devicenew_device.Text = "";
                    }
                }
                else
                {
                    if (tmpAvailDevices.Length > 0)
                    {
                        CB_devicenew_device.SelectedIndex = 0;
                    }
                    else
                    {
                        CB_devicenew_device.Text = "";
                    }
                }

                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs once the form is first displayed, so the data passed in through setMainProcess and
        /// setEditData is already in place.
        /// </summary>
        private void FormDeviceNew_Shown(object sender, EventArgs e)
        {
            if (_mainProcess != null && _mainProcess.getHndDevice() != null)
            {
                String[] tmpAvailTypes = DRAVIVIOHandlerDeviceCLI.getAvailableDeviceTypes();
                CB_devicenew_type.Items.AddRange(tmpAvailTypes);

                if (_deviceCfgEdit != null)
                {
                    // In edit mode, selecting the matching type starts the chain type handler,
                    // then device handler, which fills the grids. Both returns skip the rest of
                    // the method. If no type matches, the title and name are still set, but
                    // nothing is selected.
                    if (tmpAvailTypes.Length > 0)
                    {
                        Text = "Edit device " + _deviceCfgEdit.getName();

                        TB_devicenew_name.Text = _deviceCfgEdit.getName();
                        for (int ii = 0; ii < CB_devicenew_type.Items.Count; ii++)
                        {
                            if (CB_devicenew_type.Items[ii].ToString() == _deviceCfgEdit.getType())
                            {
                                CB_devicenew_type.SelectedIndex = ii;
                                return;
                            }
                        }
                        return;
                    }
                    else
                    {
                        CB_devicenew_type.Text = "";
                    }
                }
                else
                {
                    // Add mode leaves the type unselected. The user's first choice starts the
                    // chain that fills the device list and the grids.
                    if (tmpAvailTypes.Length > 0)
                    {
                        CB_devicenew_type.SelectedIndex = -1;
                    }
                    else
                    {
                        CB_devicenew_type.Text = "";
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds both grids for the selected type and device pair. Start parameters show the
        /// library's default value, and optional ones start empty. In edit mode, a stored value
        /// with the same name replaces either one. Example: a start parameter P with default 1 and
        /// a stored value 2 shows 2.
        /// </summary>
        private void CB_devicenew_device_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_mainProcess != null && _mainProcess.getHndDevice() != null)
            {
                String tmpType = CB_devicenew_type.SelectedItem.ToString();
                String tmpDevice = CB_devicenew_device.SelectedItem.ToString();
                DRAVIVIODeviceParameterCLI[] tmpStartParams = DRAVIVIOHandlerDeviceCLI.getAvailableStartParameters(tmpType, tmpDevice);
                DRAVIVIODeviceParameterCLI[] tmpOptParams = DRAVIVIOHandlerDeviceCLI.getAvailableParameters(tmpType, tmpDevice);

                // Clearing first stops rows from a previously chosen device from being carried
                // into the save.
                DGV_devicenew_startProp.Rows.Clear();
                DGV_devicenew_optProp.Rows.Clear();

                foreach (DRAVIVIODeviceParameterCLI tmpParam in tmpStartParams)
                {
                    String tmpName = tmpParam.name;
                    String tmpVal = tmpParam.value;

                    if (_deviceCfgEdit != null)
                    {
                        // The lookup is by exact name. Stored names that neither list returns are
                        // not shown and are not saved again.
                        Dictionary<string, string> tmpCfgParams = _deviceCfgEdit.getParams();

                        if (tmpCfgParams.ContainsKey(tmpName))
                        {
                            tmpVal = tmpCfgParams[tmpName];
                        }
                    }
                    DGV_devicenew_startProp.Rows.Add(tmpName, tmpVal);
                }

                foreach (DRAVIVIODeviceParameterCLI tmpParam in tmpOptParams)
                {
                    String tmpName = tmpParam.name;
                    String tmpVal = "";

                    if (_deviceCfgEdit != null)
                    {
                        Dictionary<string, string> tmpCfgParams = _deviceCfgEdit.getParams();

                        if (tmpCfgParams.ContainsKey(tmpName))
                        {
                            tmpVal = tmpCfgParams[tmpName];
                        }
                    }

                    DGV_devicenew_optProp.Rows.Add(tmpName, tmpVal);
                }
            }
        }

        /// <summary>
        /// Does nothing if there is no main process or no open project. Checks run in the order
        /// name, type, device. Each failure shows an error and keeps the form open. Only empty text
        /// fails the name check.
        /// </summary>
        private void BTN_devicenew_save_Click(object sender, EventArgs e)
        {
            if (_mainProcess != null)
            {
                DRAVIVIOProjectCLI tmpProject = _mainProcess.getHndProject().getProject();

                if (tmpProject != null)
                {
                    if (TB_devicenew_name.Text.Length <= 0)
                    {
                        MessageBox.Show("The device name is empty!", "Device not added!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    if (CB_devicenew_type.SelectedItem == null || CB_devicenew_type.SelectedItem.ToString().Length <= 0)
                    {
                        MessageBox.Show("No type selected!", "Device not added!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    if (CB_devicenew_device.SelectedItem == null || CB_devicenew_device.SelectedItem.ToString().Length <= 0)
                    {
                        MessageBox.Show("No device selected!", "Device not added!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    String tmpName = TB_devicenew_name.Text;
                    String tmpType = CB_devicenew_type.SelectedItem.ToString();
                    String tmpDevice = CB_devicenew_device.SelectedItem.ToString();

                    // Start and optional values go into one flat dictionary. Nothing in it records
                    // which grid a name came from.
                    Dictionary<string, string> tmpCfgParams = new Dictionary<string, string>();

                    // Only rows with two cells and a non-null name cell are collected.
                    foreach (DataGridViewRow tmpCfgParam in DGV_devicenew_startProp.Rows)
                    {
                        if (tmpCfgParam.Cells.Count == 2 && tmpCfgParam.Cells[0].Value != null)
                        {
                            // Keys must be unique across both grids. Dictionary.Add throws
                            // ArgumentException if a name repeats, for example when a name is both
                            // a start and an optional parameter. An empty value is saved as "".
                            tmpCfgParams.Add(tmpCfgParam.Cells[0].Value.ToString(), Convert.ToString(tmpCfgParam.Cells[1].Value));
                        }
                    }

                    foreach (DataGridViewRow tmpCfgParam in DGV_devicenew_optProp.Rows)
                    {
                        if (tmpCfgParam.Cells.Count == 2 && tmpCfgParam.Cells[0].Value != null)
                        {
                            String tmpVal = "";
                            if (tmpCfgParam.Cells[1].Value != null)
                            {
                                tmpVal = tmpCfgParam.Cells[1].Value.ToString();
                            }
                            tmpCfgParams.Add(tmpCfgParam.Cells[0].Value.ToString(), tmpVal);
                        }
                    }

                    // Edit mode passes the original configuration together with the new values,
                    // and reports failure through the bool result. Add mode treats a null return
                    // as failure.
                    if (_deviceCfgEdit != null)
                    {
                        if (!tmpProject.deviceCfgUpdate(_deviceCfgEdit, tmpName, tmpType, tmpDevice, tmpCfgParams))
                        {
                            MessageBox.Show("Could not edit device!", "Device not updated!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        else
                        {
                            // The form closes only after the project accepts the change, so on
                            // failure the user's entries remain and can be retried.
                            Close();
                            return;
                        }
                    }
                    else
                    {
                        if (tmpProject.deviceCfgAdd(tmpName, tmpType, tmpDevice, tmpCfgParams, -1) == null)
                        {
                            MessageBox.Show("Could not create device!", "Device not added!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        else
                        {
                            Close();
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Closes without touching the project. Nothing collected in the grids is kept.
        /// </summary>
        private void BTN_devicenew_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
