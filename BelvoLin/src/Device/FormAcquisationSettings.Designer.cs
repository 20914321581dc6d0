namespace BelvoLin.Device
{
    partial class FormAcquisationSettings
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            GB_acquisationSettings = new System.Windows.Forms.GroupBox();
            RB_useAutomatic = new System.Windows.Forms.RadioButton();
            RB_useManual = new System.Windows.Forms.RadioButton();
            GB_automaticSettings = new System.Windows.Forms.GroupBox();
            LBL_capturesPerSecond = new System.Windows.Forms.Label();
            NUD_capturesPerSecond = new System.Windows.Forms.NumericUpDown();
            GB_manualSettings = new System.Windows.Forms.GroupBox();
            LBL_maxCount = new System.Windows.Forms.Label();
            NUD_maxImages = new System.Windows.Forms.NumericUpDown();
            LBL_delay = new System.Windows.Forms.Label();
            NUD_delay = new System.Windows.Forms.NumericUpDown();
            BTN_save = new System.Windows.Forms.Button();
            BTN_cancel = new System.Windows.Forms.Button();
            GB_acquisationSettings.SuspendLayout();
            GB_automaticSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)NUD_capturesPerSecond).BeginInit();
            GB_manualSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)NUD_maxImages).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NUD_delay).BeginInit();
            SuspendLayout();
            // 
            // GB_acquisationSettings
            // 
            GB_acquisationSettings.Controls.Add(RB_useAutomatic);
            GB_acquisationSettings.Controls.Add(RB_useManual);
            GB_acquisationSettings.Controls.Add(GB_automaticSettings);
            GB_acquisationSettings.Controls.Add(GB_manualSettings);
            GB_acquisationSettings.Location = new System.Drawing.Point(12, 12);
            GB_acquisationSettings.Name = "GB_acquisationSettings";
            GB_acquisationSettings.Size = new System.Drawing.Size(394, 267);
            GB_acquisationSettings.TabIndex = 0;
            GB_acquisationSettings.TabStop = false;
            GB_acquisationSettings.Text = "Settings";
            // 
            // RB_useAutomatic
            // 
            RB_useAutomatic.AutoSize = true;
            RB_useAutomatic.Location = new System.Drawing.Point(9, 171);
            RB_useAutomatic.Name = "RB_useAutomatic";
            RB_useAutomatic.Size = new System.Drawing.Size(44, 17);
            RB_useAutomatic.TabIndex = 7;
            RB_useAutomatic.Text = "Use";
            RB_useAutomatic.UseVisualStyleBackColor = true;
            RB_useAutomatic.CheckedChanged += RB_useAutomatic_CheckedChanged;
            // 
            // RB_useManual
            // 
            RB_useManual.AutoSize = true;
            RB_useManual.Checked = true;
            RB_useManual.Location = new System.Drawing.Point(9, 27);
            RB_useManual.Name = "RB_useManual";
            RB_useManual.Size = new System.Drawing.Size(44, 17);
            RB_useManual.TabIndex = 6;
            RB_useManual.TabStop = true;
            RB_useManual.Text = "Use";
            RB_useManual.UseVisualStyleBackColor = true;
            RB_useManual.CheckedChanged += RB_useManual_CheckedChanged;
            // 
            // GB_automaticSettings
            // 
            GB_automaticSettings.Controls.Add(LBL_capturesPerSecond);
            GB_automaticSettings.Controls.Add(NUD_capturesPerSecond);
            GB_automaticSettings.Enabled = false;
            GB_automaticSettings.Location = new System.Drawing.Point(9, 194);
            GB_automaticSettings.Name = "GB_automaticSettings";
            GB_automaticSettings.Size = new System.Drawing.Size(379, 63);
            GB_automaticSettings.TabIndex = 5;
            GB_automaticSettings.TabStop = false;
            GB_automaticSettings.Text = "Automatic";
            // 
            // LBL_capturesPerSecond
            // 
            LBL_capturesPerSecond.AutoSize = true;
            LBL_capturesPerSecond.Location = new System.Drawing.Point(6, 28);
            LBL_capturesPerSecond.Name = "LBL_capturesPerSecond";
            LBL_capturesPerSecond.Size = new System.Drawing.Size(107, 13);
            LBL_capturesPerSecond.TabIndex = 4;
            LBL_capturesPerSecond.Text = "Captures per Second";
            // 
            // NUD_capturesPerSecond
            // 
            NUD_capturesPerSecond.Location = new System.Drawing.Point(136, 26);
            NUD_capturesPerSecond.Maximum = new decimal(new int[] { 150, 0, 0, 0 });
            NUD_capturesPerSecond.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            NUD_capturesPerSecond.Name = "NUD_capturesPerSecond";
            NUD_capturesPerSecond.Size = new System.Drawing.Size(120, 20);
            NUD_capturesPerSecond.TabIndex = 5;
            NUD_capturesPerSecond.ThousandsSeparator = true;
            NUD_capturesPerSecond.Value = new decimal(new int[] { 10, 0, 0, 0 });
            NUD_capturesPerSecond.ValueChanged += NUD_capturesPerSecond_ValueChanged;
            // 
            // GB_manualSettings
            // 
            GB_manualSettings.Controls.Add(LBL_maxCount);
            GB_manualSettings.Controls.Add(NUD_maxImages);
            GB_manualSettings.Controls.Add(LBL_delay);
            GB_manualSettings.Controls.Add(NUD_delay);
            GB_manualSettings.Location = new System.Drawing.Point(9, 50);
            GB_manualSettings.Name = "GB_manualSettings";
            GB_manualSettings.Size = new System.Drawing.Size(379, 100);
            GB_manualSettings.TabIndex = 4;
            GB_manualSettings.TabStop = false;
            GB_manualSettings.Text = "Manual";
            // 
            // LBL_maxCount
            // 
            LBL_maxCount.AutoSize = true;
            LBL_maxCount.Location = new System.Drawing.Point(6, 31);
            LBL_maxCount.Name = "LBL_maxCount";
            LBL_maxCount.Size = new System.Drawing.Size(114, 13);
            LBL_maxCount.TabIndex = 1;
            LBL_maxCount.Text = "Maximum Image Count";
            // 
            // NUD_maxImages
            // 
            NUD_maxImages.Location = new System.Drawing.Point(136, 29);
            NUD_maxImages.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            NUD_maxImages.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            NUD_maxImages.Name = "NUD_maxImages";
            NUD_maxImages.Size = new System.Drawing.Size(120, 20);
            NUD_maxImages.TabIndex = 3;
            NUD_maxImages.ThousandsSeparator = true;
            NUD_maxImages.Value = new decimal(new int[] { 1, 0, 0, 0 });
            NUD_maxImages.ValueChanged += NUD_maxImages_ValueChanged;
            // 
            // LBL_delay
            // 
            LBL_delay.AutoSize = true;
            LBL_delay.Location = new System.Drawing.Point(6, 63);
            LBL_delay.Name = "LBL_delay";
            LBL_delay.Size = new System.Drawing.Size(61, 13);
            LBL_delay.TabIndex = 0;
            LBL_delay.Text = "Delay in ms";
            // 
            // NUD_delay
            // 
            NUD_delay.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            NUD_delay.Location = new System.Drawing.Point(136, 61);
            NUD_delay.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            NUD_delay.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            NUD_delay.Name = "NUD_delay";
            NUD_delay.Size = new System.Drawing.Size(120, 20);
            NUD_delay.TabIndex = 2;
            NUD_delay.Value = new decimal(new int[] { 5, 0, 0, 0 });
            NUD_delay.ValueChanged += NUD_delay_ValueChanged;
            // 
            // BTN_save
            // 
            BTN_save.Location = new System.Drawing.Point(325, 297);
            BTN_save.Name = "BTN_save";
            BTN_save.Size = new System.Drawing.Size(75, 23);
            BTN_save.TabIndex = 1;
            BTN_save.Text = "Save";
            BTN_save.UseVisualStyleBackColor = true;
            BTN_save.Click += BTN_save_Click;
            // 
            // BTN_cancel
            // 
            BTN_cancel.Location = new System.Drawing.Point(6, 297);
            BTN_cancel.Name = "BTN_cancel";
            BTN_cancel.Size = new System.Drawing.Size(75, 23);
            BTN_cancel.TabIndex = 2;
            BTN_cancel.Text = "Cancel";
            BTN_cancel.UseVisualStyleBackColor = true;
            BTN_cancel.Click += BTN_cancel_Click;
            // 
            // FormAcquisationSettings
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(418, 328);
            Controls.Add(BTN_cancel);
            Controls.Add(BTN_save);
            Controls.Add(GB_acquisationSettings);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormAcquisationSettings";
            ShowIcon = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Acquisation Settings";
            GB_acquisationSettings.ResumeLayout(false);
            GB_acquisationSettings.PerformLayout();
            GB_automaticSettings.ResumeLayout(false);
            GB_automaticSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)NUD_capturesPerSecond).EndInit();
            GB_manualSettings.ResumeLayout(false);
            GB_manualSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)NUD_maxImages).EndInit();
            ((System.ComponentModel.ISupportInitialize)NUD_delay).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox GB_acquisationSettings;
        private System.Windows.Forms.NumericUpDown NUD_maxImages;
        private System.Windows.Forms.NumericUpDown NUD_delay;
        private System.Windows.Forms.Label LBL_maxCount;
        private System.Windows.Forms.Label LBL_delay;
        private System.Windows.Forms.Button BTN_save;
        private System.Windows.Forms.Button BTN_cancel;
        private System.Windows.Forms.RadioButton RB_useAutomatic;
        private System.Windows.Forms.RadioButton RB_useManual;
        private System.Windows.Forms.GroupBox GB_automaticSettings;
        private System.Windows.Forms.Label LBL_capturesPerSecond;
        private System.Windows.Forms.NumericUpDown NUD_capturesPerSecond;
        private System.Windows.Forms.GroupBox GB_manualSettings;
    }
}
