namespace BelvoLin
{
    partial class FormDeviceNew
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.GB_devicenew_device = new System.Windows.Forms.GroupBox();
            this.TB_devicenew_name = new System.Windows.Forms.TextBox();
            this.LBL_deviceSettings_deviceName = new System.Windows.Forms.Label();
            this.CB_devicenew_device = new System.Windows.Forms.ComboBox();
            this.LBL_deviceSettings_device = new System.Windows.Forms.Label();
            this.CB_devicenew_type = new System.Windows.Forms.ComboBox();
            this.LBL_deviceSettings_deviceType = new System.Windows.Forms.Label();
            this.DGV_devicenew_optProp = new System.Windows.Forms.DataGridView();
            this.BTN_devicenew_save = new System.Windows.Forms.Button();
            this.BTN_devicenew_cancel = new System.Windows.Forms.Button();
            this.DGV_devicenew_startProp = new System.Windows.Forms.DataGridView();
            this.GB_devicenew_device.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_devicenew_optProp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_devicenew_startProp)).BeginInit();
            this.SuspendLayout();
            // 
            // GB_devicenew_device
            // 
            this.GB_devicenew_device.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GB_devicenew_device.Controls.Add(this.TB_devicenew_name);
            this.GB_devicenew_device.Controls.Add(this.LBL_deviceSettings_deviceName);
            this.GB_devicenew_device.Controls.Add(this.CB_devicenew_device);
            this.GB_devicenew_device.Controls.Add(this.LBL_deviceSettings_device);
            this.GB_devicenew_device.Controls.Add(this.CB_devicenew_type);
            this.GB_devicenew_device.Controls.Add(this.LBL_deviceSettings_deviceType);
            this.GB_devicenew_device.Location = new System.Drawing.Point(12, 12);
            this.GB_devicenew_device.Name = "GB_devicenew_device";
            this.GB_devicenew_device.Size = new System.Drawing.Size(402, 106);
            this.GB_devicenew_device.TabIndex = 0;
            this.GB_devicenew_device.TabStop = false;
            this.GB_devicenew_device.Text = "Device";
            // 
            // TB_devicenew_name
            // 
            this.TB_devicenew_name.Location = new System.Drawing.Point(61, 22);
            this.TB_devicenew_name.Name = "TB_devicenew_name";
            this.TB_devicenew_name.Size = new System.Drawing.Size(160, 20);
            this.TB_devicenew_name.TabIndex = 5;
            this.TB_devicenew_name.Text = "NewDevice";
            // 
            // LBL_deviceSettings_deviceName
            // 
            this.LBL_deviceSettings_deviceName.AutoSize = true;
            this.LBL_deviceSettings_deviceName.Location = new System.Drawing.Point(14, 24);
            this.LBL_deviceSettings_deviceName.Name = "LBL_deviceSettings_deviceName";
            this.LBL_deviceSettings_deviceName.Size = new System.Drawing.Size(35, 13);
            this.LBL_deviceSettings_deviceName.TabIndex = 4;
            this.LBL_deviceSettings_deviceName.Text = "Name";
            // 
            // CB_devicenew_device
            // 
            this.CB_devicenew_device.FormattingEnabled = true;
            this.CB_devicenew_device.Location = new System.Drawing.Point(61, 75);
            this.CB_devicenew_device.Name = "CB_devicenew_device";
            this.CB_devicenew_device.Size = new System.Drawing.Size(121, 21);
            this.CB_devicenew_device.TabIndex = 3;
            this.CB_devicenew_device.SelectedIndexChanged += new System.EventHandler(this.CB_devicenew_device_SelectedIndexChanged);
            // 
            // LBL_deviceSettings_device
            // 
            this.LBL_deviceSettings_device.AutoSize = true;
            this.LBL_deviceSettings_device.Location = new System.Drawing.Point(14, 78);
            this.LBL_deviceSettings_device.Name = "LBL_deviceSettings_device";
            this.LBL_deviceSettings_device.Size = new System.Drawing.Size(41, 13);
            this.LBL_deviceSettings_device.TabIndex = 2;
            this.LBL_deviceSettings_device.Text = "Device";
            // 
            // CB_devicenew_type
            // 
            this.CB_devicenew_type.FormattingEnabled = true;
            this.CB_devicenew_type.Location = new System.Drawing.Point(61, 48);
            this.CB_devicenew_type.Name = "CB_devicenew_type";
            this.CB_devicenew_type.Size = new System.Drawing.Size(121, 21);
            this.CB_devicenew_type.TabIndex = 1;
            this.CB_devicenew_type.SelectedIndexChanged += new System.EventHandler(this.CB_devicenew_type_SelectedIndexChanged);
            // 
            // LBL_deviceSettings_deviceType
            // 
            this.LBL_deviceSettings_deviceType.AutoSize = true;
            this.LBL_deviceSettings_deviceType.Location = new System.Drawing.Point(14, 51);
            this.LBL_deviceSettings_deviceType.Name = "LBL_deviceSettings_deviceType";
            this.LBL_deviceSettings_deviceType.Size = new System.Drawing.Size(31, 13);
            this.LBL_deviceSettings_deviceType.TabIndex = 0;
            this.LBL_deviceSettings_deviceType.Text = "Type";
            // 
            // DGV_devicenew_optProp
            // 
            this.DGV_devicenew_optProp.AllowUserToAddRows = false;
            this.DGV_devicenew_optProp.AllowUserToDeleteRows = false;
            this.DGV_devicenew_optProp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DGV_devicenew_optProp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_devicenew_optProp.Location = new System.Drawing.Point(12, 246);
            this.DGV_devicenew_optProp.MultiSelect = false;
            this.DGV_devicenew_optProp.Name = "DGV_devicenew_optProp";
            this.DGV_devicenew_optProp.Size = new System.Drawing.Size(402, 205);
            this.DGV_devicenew_optProp.TabIndex = 1;
            // 
            // BTN_devicenew_save
            // 
            this.BTN_devicenew_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_devicenew_save.Location = new System.Drawing.Point(339, 457);
            this.BTN_devicenew_save.Name = "BTN_devicenew_save";
            this.BTN_devicenew_save.Size = new System.Drawing.Size(75, 23);
            this.BTN_devicenew_save.TabIndex = 2;
            this.BTN_devicenew_save.Text = "Save";
            this.BTN_devicenew_save.UseVisualStyleBackColor = true;
            this.BTN_devicenew_save.Click += new System.EventHandler(this.BTN_devicenew_save_Click);
            // 
            // BTN_devicenew_cancel
            // 
            this.BTN_devicenew_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_devicenew_cancel.Location = new System.Drawing.Point(12, 457);
            this.BTN_devicenew_cancel.Name = "BTN_devicenew_cancel";
            this.BTN_devicenew_cancel.Size = new System.Drawing.Size(75, 23);
            this.BTN_devicenew_cancel.TabIndex = 3;
            this.BTN_devicenew_cancel.Text = "Cancel";
            this.BTN_devicenew_cancel.UseVisualStyleBackColor = true;
            this.BTN_devicenew_cancel.Click += new System.EventHandler(this.BTN_devicenew_cancel_Click);
            // 
            // DGV_devicenew_startProp
            // 
            this.DGV_devicenew_startProp.AllowUserToAddRows = false;
            this.DGV_devicenew_startProp.AllowUserToDeleteRows = false;
            this.DGV_devicenew_startProp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DGV_devicenew_startProp.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.DGV_devicenew_startProp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_devicenew_startProp.Location = new System.Drawing.Point(12, 124);
            this.DGV_devicenew_startProp.MultiSelect = false;
            this.DGV_devicenew_startProp.Name = "DGV_devicenew_startProp";
            this.DGV_devicenew_startProp.Size = new System.Drawing.Size(402, 116);
            this.DGV_devicenew_startProp.TabIndex = 4;
            // 
            // FormDeviceNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(426, 514);
            this.ControlBox = false;
            this.Controls.Add(this.DGV_devicenew_startProp);
            this.Controls.Add(this.BTN_devicenew_cancel);
            this.Controls.Add(this.BTN_devicenew_save);
            this.Controls.Add(this.DGV_devicenew_optProp);
            this.Controls.Add(this.GB_devicenew_device);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(442, 530);
            this.Name = "FormDeviceNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add new device";
            this.Shown += new System.EventHandler(this.FormDeviceNew_Shown);
            this.GB_devicenew_device.ResumeLayout(false);
            this.GB_devicenew_device.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_devicenew_optProp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_devicenew_startProp)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox GB_devicenew_device;
        private System.Windows.Forms.ComboBox CB_devicenew_device;
        private System.Windows.Forms.Label LBL_deviceSettings_device;
        private System.Windows.Forms.ComboBox CB_devicenew_type;
        private System.Windows.Forms.Label LBL_deviceSettings_deviceType;
        private System.Windows.Forms.DataGridView DGV_devicenew_optProp;
        private System.Windows.Forms.Button BTN_devicenew_save;
        private System.Windows.Forms.Button BTN_devicenew_cancel;
        private System.Windows.Forms.DataGridView DGV_devicenew_startProp;
        private System.Windows.Forms.TextBox TB_devicenew_name;
        private System.Windows.Forms.Label LBL_deviceSettings_deviceName;
    }
}
