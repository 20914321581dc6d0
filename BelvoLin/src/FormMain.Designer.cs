namespace BelvoLin
{
    partial class FormMain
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
            this.components = new System.ComponentModel.Container();
            this.MS_main = new System.Windows.Forms.MenuStrip();
            this.TSMI_file = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_file_new = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_file_open = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_project = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_project_setup = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_project_platform = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_project_generate = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_file_close = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_file_save = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_file_sep = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_file_exit = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_imageSets = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_imageSets_new = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_imageSets_addImages = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_imageSets_active = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_classes = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_classes_add = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_classes_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_tools = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_tools_checkImages = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_tools_devices = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_tools_automation = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_help = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_help_activate = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_help_about = new System.Windows.Forms.ToolStripMenuItem();
            this.TS_main = new System.Windows.Forms.ToolStrip();
            this.TSB_save = new System.Windows.Forms.ToolStripButton();
            this.TSB_ignore = new System.Windows.Forms.ToolStripButton();
            this.TSS_1 = new System.Windows.Forms.ToolStripSeparator();
            this.TSB_tenBack = new System.Windows.Forms.ToolStripButton();
            this.TSB_oneBack = new System.Windows.Forms.ToolStripButton();
            this.TSCB_workflow = new System.Windows.Forms.ToolStripComboBox();
            this.TSB_oneForward = new System.Windows.Forms.ToolStripButton();
            this.TSB_tenForward = new System.Windows.Forms.ToolStripButton();
            this.TSB_jump = new System.Windows.Forms.ToolStripButton();
            this.TSL_imageCount = new System.Windows.Forms.ToolStripLabel();
            this.TSS_2 = new System.Windows.Forms.ToolStripSeparator();
            this.TSB_zoomIn = new System.Windows.Forms.ToolStripButton();
            this.TSB_zoomOut = new System.Windows.Forms.ToolStripButton();
            this.TSB_zoomReset = new System.Windows.Forms.ToolStripButton();
            this.TSL_zoom = new System.Windows.Forms.ToolStripLabel();
            this.TSS_3 = new System.Windows.Forms.ToolStripSeparator();
            this.TSB_markCreate = new System.Windows.Forms.ToolStripButton();
            this.TSB_markEdit = new System.Windows.Forms.ToolStripButton();
            this.SS_main = new System.Windows.Forms.StatusStrip();
            this.TSSL_status = new System.Windows.Forms.ToolStripStatusLabel();
            this.TSSL_cache = new System.Windows.Forms.ToolStripStatusLabel();
            this.TSSL_save = new System.Windows.Forms.ToolStripStatusLabel();
            this.SC_main = new System.Windows.Forms.SplitContainer();
            this.UC_imageView = new BelvoLin.UserControlImageView();
            this.UC_image = new BelvoLin.UserControlImage();
            this.UC_markSettings = new BelvoLin.UserControlMarkSettings();
            this.UC_poiSettings = new BelvoLin.UserControlPOISettings();
            this.TMR_autoSave = new System.Windows.Forms.Timer(this.components);
            this.MS_main.SuspendLayout();
            this.TS_main.SuspendLayout();
            this.SS_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SC_main)).BeginInit();
            this.SC_main.Panel1.SuspendLayout();
            this.SC_main.Panel2.SuspendLayout();
            this.SC_main.SuspendLayout();
            this.SuspendLayout();
            // 
            // MS_main
            // 
            this.MS_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.TSMI_file, this.TSMI_project, this.TSMI_imageSets, this.TSMI_classes, this.TSMI_tools, this.TSMI_help });
            this.MS_main.Name = "MS_main";
            // 
            // TSMI_file
            // 
            this.TSMI_file.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_file_new,
            this.TSMI_file_open,
            this.TSMI_file_close,
            this.TSMI_file_save,
            this.TSMI_file_sep,
            this.TSMI_file_exit});
            this.TSMI_file.Name = "TSMI_file";
            this.TSMI_file.Text = "&File";
            this.TSMI_file_new.Name = "TSMI_file_new";
            this.TSMI_file_new.Text = "&New Project...";
            this.TSMI_file_new.Click += new System.EventHandler(this.TSMI_file_new_Click);
            this.TSMI_file_open.Name = "TSMI_file_open";
            this.TSMI_file_open.Text = "&Open Project...";
            this.TSMI_file_open.Click += new System.EventHandler(this.TSMI_file_open_Click);
            this.TSMI_file_close.Name = "TSMI_file_close";
            this.TSMI_file_close.Text = "&Close Project";
            this.TSMI_file_close.Click += new System.EventHandler(this.TSMI_file_close_Click);
            this.TSMI_file_save.Name = "TSMI_file_save";
            this.TSMI_file_save.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.TSMI_file_save.Text = "&Save Project";
            this.TSMI_file_save.Click += new System.EventHandler(this.TSB_save_Click);
            this.TSMI_file_exit.Name = "TSMI_file_exit";
            this.TSMI_file_exit.Text = "E&xit";
            this.TSMI_file_exit.Click += new System.EventHandler(this.TSMI_file_exit_Click);
            // 
            // TSMI_project
            // 
            this.TSMI_project.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_project_setup,
            this.TSMI_project_platform,
            this.TSMI_project_generate});
            this.TSMI_project.Name = "TSMI_project";
            this.TSMI_project.Text = "&Project";
            this.TSMI_project_setup.Name = "TSMI_project_setup";
            this.TSMI_project_setup.Text = "Project &Setup...";
            this.TSMI_project_setup.Click += new System.EventHandler(this.TSMI_project_setup_Click);
            this.TSMI_project_platform.Name = "TSMI_project_platform";
            this.TSMI_project_platform.Text = "Generation &Platform...";
            this.TSMI_project_platform.Click += new System.EventHandler(this.TSMI_project_platform_Click);
            this.TSMI_project_generate.Name = "TSMI_project_generate";
            this.TSMI_project_generate.Text = "&Generate Training Data...";
            this.TSMI_project_generate.Click += new System.EventHandler(this.TSMI_project_generate_Click);
            // 
            // TSMI_imageSets
            // 
            this.TSMI_imageSets.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_imageSets_new,
            this.TSMI_imageSets_addImages,
            this.TSMI_imageSets_active});
            this.TSMI_imageSets.Name = "TSMI_imageSets";
            this.TSMI_imageSets.Text = "&Image Sets";
            this.TSMI_imageSets_new.Name = "TSMI_imageSets_new";
            this.TSMI_imageSets_new.Text = "&New Image Set...";
            this.TSMI_imageSets_new.Click += new System.EventHandler(this.TSMI_imageSets_new_Click);
            this.TSMI_imageSets_addImages.Name = "TSMI_imageSets_addImages";
            this.TSMI_imageSets_addImages.Text = "&Add Images to";
            this.TSMI_imageSets_addImages.DropDownItems.Add("-");
            this.TSMI_imageSets_addImages.DropDownOpening += new System.EventHandler(this.TSMI_imageSets_addImages_DropDownOpening);
            this.TSMI_imageSets_active.Name = "TSMI_imageSets_active";
            this.TSMI_imageSets_active.Text = "A&ctive Image Sets...";
            this.TSMI_imageSets_active.Click += new System.EventHandler(this.TSMI_imageSets_active_Click);
            // 
            // TSMI_classes
            // 
            this.TSMI_classes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_classes_add,
            this.TSMI_classes_edit});
            this.TSMI_classes.Name = "TSMI_classes";
            this.TSMI_classes.Text = "&Classes";
            this.TSMI_classes_add.Name = "TSMI_classes_add";
            this.TSMI_classes_add.Text = "&Add Class...";
            this.TSMI_classes_add.Click += new System.EventHandler(this.TSMI_classes_add_Click);
            this.TSMI_classes_edit.Name = "TSMI_classes_edit";
            this.TSMI_classes_edit.Text = "&Edit Class";
            this.TSMI_classes_edit.DropDownItems.Add("-");
            this.TSMI_classes_edit.DropDownOpening += new System.EventHandler(this.TSMI_classes_edit_DropDownOpening);
            // 
            // TSMI_tools
            // 
            this.TSMI_tools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_tools_checkImages,
            this.TSMI_tools_devices,
            this.TSMI_tools_automation});
            this.TSMI_tools.Name = "TSMI_tools";
            this.TSMI_tools.Text = "&Tools";
            this.TSMI_tools_checkImages.Name = "TSMI_tools_checkImages";
            this.TSMI_tools_checkImages.Text = "&Check Images...";
            this.TSMI_tools_checkImages.Click += new System.EventHandler(this.TSMI_tools_checkImages_Click);
            this.TSMI_tools_devices.Name = "TSMI_tools_devices";
            this.TSMI_tools_devices.Text = "&Devices...";
            this.TSMI_tools_devices.Click += new System.EventHandler(this.TSMI_tools_devices_Click);
            this.TSMI_tools_automation.Name = "TSMI_tools_automation";
            this.TSMI_tools_automation.Text = "&Automation...";
            this.TSMI_tools_automation.Click += new System.EventHandler(this.TSMI_tools_automation_Click);
            // 
            // TSMI_help
            // 
            this.TSMI_help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_help_activate,
            this.TSMI_help_about});
            this.TSMI_help.Name = "TSMI_help";
            this.TSMI_help.Text = "&Help";
            this.TSMI_help_activate.Name = "TSMI_help_activate";
            this.TSMI_help_activate.Text = "&Activate Licence...";
            this.TSMI_help_activate.Click += new System.EventHandler(this.TSMI_help_activate_Click);
            this.TSMI_help_about.Name = "TSMI_help_about";
            this.TSMI_help_about.Text = "A&bout...";
            this.TSMI_help_about.Click += new System.EventHandler(this.TSMI_help_about_Click);
            // 
            // TS_main: the item indices are those of ToolbarItems.
            // 
            this.TS_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSB_save,
            this.TSB_ignore,
            this.TSS_1,
            this.TSB_tenBack,
            this.TSB_oneBack,
            this.TSCB_workflow,
            this.TSB_oneForward,
            this.TSB_tenForward,
            this.TSB_jump,
            this.TSL_imageCount,
            this.TSS_2,
            this.TSB_zoomIn,
            this.TSB_zoomOut,
            this.TSB_zoomReset,
            this.TSL_zoom,
            this.TSS_3,
            this.TSB_markCreate,
            this.TSB_markEdit});
            this.TS_main.Name = "TS_main";
            this.TSB_save.Text = "Save";
            this.TSB_save.ToolTipText = "Save the project";
            this.TSB_save.Click += new System.EventHandler(this.TSB_save_Click);
            this.TSB_ignore.Text = "Ignore Image";
            this.TSB_ignore.ToolTipText = "Leave the current image out of the training data";
            this.TSB_ignore.Click += new System.EventHandler(this.TSB_ignore_Click);
            this.TSB_tenBack.Text = "<<";
            this.TSB_tenBack.ToolTipText = "10 images back";
            this.TSB_tenBack.Click += new System.EventHandler(this.TSB_tenBack_Click);
            this.TSB_oneBack.Text = "<";
            this.TSB_oneBack.ToolTipText = "One image back";
            this.TSB_oneBack.Click += new System.EventHandler(this.TSB_oneBack_Click);
            this.TSCB_workflow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TSCB_workflow.Name = "TSCB_workflow";
            this.TSCB_workflow.Size = new System.Drawing.Size(140, 25);
            this.TSCB_workflow.ToolTipText = "Browse the images of this workflow";
            this.TSB_oneForward.Text = ">";
            this.TSB_oneForward.ToolTipText = "One image forward";
            this.TSB_oneForward.Click += new System.EventHandler(this.TSB_oneForward_Click);
            this.TSB_tenForward.Text = ">>";
            this.TSB_tenForward.ToolTipText = "10 images forward";
            this.TSB_tenForward.Click += new System.EventHandler(this.TSB_tenForward_Click);
            this.TSB_jump.Text = "Go to...";
            this.TSB_jump.ToolTipText = "Go to image";
            this.TSB_jump.Click += new System.EventHandler(this.TSB_jump_Click);
            this.TSL_imageCount.Text = "0 / 0";
            this.TSB_zoomIn.Text = "Zoom +";
            this.TSB_zoomIn.Click += new System.EventHandler(this.TSB_zoomIn_Click);
            this.TSB_zoomOut.Text = "Zoom -";
            this.TSB_zoomOut.Click += new System.EventHandler(this.TSB_zoomOut_Click);
            this.TSB_zoomReset.Text = "Fit";
            this.TSB_zoomReset.ToolTipText = "Zoom the image to the window";
            this.TSB_zoomReset.Click += new System.EventHandler(this.TSB_zoomReset_Click);
            this.TSL_zoom.Text = "100%";
            this.TSB_markCreate.Text = "Create Marks";
            this.TSB_markCreate.Click += new System.EventHandler(this.TSB_markCreate_Click);
            this.TSB_markEdit.Text = "Edit Marks";
            this.TSB_markEdit.Click += new System.EventHandler(this.TSB_markEdit_Click);
            // 
            // SS_main: Status, cache label and save label, in this order.
            // 
            this.SS_main.BackColor = System.Drawing.Color.FromArgb(45, 45, 48);
            this.SS_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSSL_status,
            this.TSSL_cache,
            this.TSSL_save});
            this.SS_main.Name = "SS_main";
            this.TSSL_status.ForeColor = System.Drawing.Color.White;
            this.TSSL_status.Spring = true;
            this.TSSL_status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TSSL_status.Text = "No project open";
            this.TSSL_cache.ForeColor = System.Drawing.Color.White;
            this.TSSL_save.ForeColor = System.Drawing.Color.White;
            // 
            // SC_main: the side panel (mark or POI settings, image view settings) and the image.
            // 
            this.SC_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SC_main.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.SC_main.Name = "SC_main";
            this.SC_main.Panel1.AutoScroll = true;
            this.SC_main.Panel1.Controls.Add(this.UC_imageView);
            this.SC_main.Panel2.Controls.Add(this.UC_image);
            this.SC_main.Size = new System.Drawing.Size(1100, 600);
            this.SC_main.SplitterDistance = 330;
            this.UC_imageView.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.UC_imageView.Name = "UC_imageView";
            this.UC_image.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UC_image.Name = "UC_image";
            this.UC_markSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.UC_markSettings.Name = "UC_markSettings";
            this.UC_poiSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.UC_poiSettings.Name = "UC_poiSettings";
            // 
            // TMR_autoSave: once a minute, while the project saves automatically.
            // 
            this.TMR_autoSave.Interval = 60000;
            this.TMR_autoSave.Tick += new System.EventHandler(this.TMR_autoSave_Tick);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 680);
            this.Controls.Add(this.SC_main);
            this.Controls.Add(this.TS_main);
            this.Controls.Add(this.MS_main);
            this.Controls.Add(this.SS_main);
            this.MainMenuStrip = this.MS_main;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BelvoLin";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.MS_main.ResumeLayout(false);
            this.MS_main.PerformLayout();
            this.TS_main.ResumeLayout(false);
            this.TS_main.PerformLayout();
            this.SS_main.ResumeLayout(false);
            this.SS_main.PerformLayout();
            this.SC_main.Panel1.ResumeLayout(false);
            this.SC_main.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SC_main)).EndInit();
            this.SC_main.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip MS_main;
        private System.Windows.Forms.ToolStripMenuItem TSMI_file;
        private System.Windows.Forms.ToolStripMenuItem TSMI_file_new;
        private System.Windows.Forms.ToolStripMenuItem TSMI_file_open;
        private System.Windows.Forms.ToolStripMenuItem TSMI_project;
        private System.Windows.Forms.ToolStripMenuItem TSMI_project_setup;
        private System.Windows.Forms.ToolStripMenuItem TSMI_project_platform;
        private System.Windows.Forms.ToolStripMenuItem TSMI_project_generate;
        private System.Windows.Forms.ToolStripMenuItem TSMI_file_close;
        private System.Windows.Forms.ToolStripMenuItem TSMI_file_save;
        private System.Windows.Forms.ToolStripSeparator TSMI_file_sep;
        private System.Windows.Forms.ToolStripMenuItem TSMI_file_exit;
        private System.Windows.Forms.ToolStripMenuItem TSMI_imageSets;
        private System.Windows.Forms.ToolStripMenuItem TSMI_imageSets_new;
        private System.Windows.Forms.ToolStripMenuItem TSMI_imageSets_addImages;
        private System.Windows.Forms.ToolStripMenuItem TSMI_imageSets_active;
        private System.Windows.Forms.ToolStripMenuItem TSMI_classes;
        private System.Windows.Forms.ToolStripMenuItem TSMI_classes_add;
        private System.Windows.Forms.ToolStripMenuItem TSMI_classes_edit;
        private System.Windows.Forms.ToolStripMenuItem TSMI_tools;
        private System.Windows.Forms.ToolStripMenuItem TSMI_tools_checkImages;
        private System.Windows.Forms.ToolStripMenuItem TSMI_tools_devices;
        private System.Windows.Forms.ToolStripMenuItem TSMI_tools_automation;
        private System.Windows.Forms.ToolStripMenuItem TSMI_help;
        private System.Windows.Forms.ToolStripMenuItem TSMI_help_activate;
        private System.Windows.Forms.ToolStripMenuItem TSMI_help_about;
        private System.Windows.Forms.ToolStrip TS_main;
        private System.Windows.Forms.ToolStripButton TSB_save;
        private System.Windows.Forms.ToolStripButton TSB_ignore;
        private System.Windows.Forms.ToolStripSeparator TSS_1;
        private System.Windows.Forms.ToolStripButton TSB_tenBack;
        private System.Windows.Forms.ToolStripButton TSB_oneBack;
        private System.Windows.Forms.ToolStripComboBox TSCB_workflow;
        private System.Windows.Forms.ToolStripButton TSB_oneForward;
        private System.Windows.Forms.ToolStripButton TSB_tenForward;
        private System.Windows.Forms.ToolStripButton TSB_jump;
        private System.Windows.Forms.ToolStripLabel TSL_imageCount;
        private System.Windows.Forms.ToolStripSeparator TSS_2;
        private System.Windows.Forms.ToolStripButton TSB_zoomIn;
        private System.Windows.Forms.ToolStripButton TSB_zoomOut;
        private System.Windows.Forms.ToolStripButton TSB_zoomReset;
        private System.Windows.Forms.ToolStripLabel TSL_zoom;
        private System.Windows.Forms.ToolStripSeparator TSS_3;
        private System.Windows.Forms.ToolStripButton TSB_markCreate;
        private System.Windows.Forms.ToolStripButton TSB_markEdit;
        private System.Windows.Forms.StatusStrip SS_main;
        private System.Windows.Forms.ToolStripStatusLabel TSSL_status;
        private System.Windows.Forms.ToolStripStatusLabel TSSL_cache;
        private System.Windows.Forms.ToolStripStatusLabel TSSL_save;
        private System.Windows.Forms.SplitContainer SC_main;
        private BelvoLin.UserControlImageView UC_imageView;
        private BelvoLin.UserControlImage UC_image;
        private BelvoLin.UserControlMarkSettings UC_markSettings;
        private BelvoLin.UserControlPOISettings UC_poiSettings;
        private System.Windows.Forms.Timer TMR_autoSave;
    }
}
