/*
 * Project setup window with a left menu of page buttons and a content panel that holds one page at
 * a time, each page given the same main process. Loading shows the Classes page. Continue refuses
 * to save while the project has no DNN class, then saves with projectUpdate(true). When image
 * caching is on, it asks first and, on OK, saves and closes with DialogResult.OK.
 */
using ObviFen;
using BelvoLin.ProjectSetup;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BelvoLin
{
    public class FormCreateProject : System.Windows.Forms.Form
    {
        /// <summary>
        /// setMainProcess ignores null, so once set this keeps the last non-null process.
        /// </summary>
        private ObviFen.DRAVIVIOMainProcessCLI _mainprocess = null;

        private IContainer components;
        private Panel PNL_menuBarLeft;
        private Panel PNL_contentPanel;
        private Panel PNL_menuBottom;
        private Button BTN_advanced;
        private Button BTN_platform;
        private Button BTN_workflows;
        private Button BTN_images;
        private Button BTN_dnnClasses;
        private Button BTN_back;
        private Button BTN_continue;

        public FormCreateProject()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Sets up a project that no main window has open: it is opened in a main process of this
        /// window's own, which ends when the window closes.
        /// </summary>
        public FormCreateProject(DRAVIVIOProjectCLI Project) : this()
        {
            DRAVIVIOMainProcessCLI process = new DRAVIVIOMainProcessCLI(DRAVIVIOAppConfigCLI.getDefaultPath());
            process.getHndProject().projectOpen(Project.getProjectName());
            setMainProcess(process);
            // Destroying on FormClosed keeps the process alive for as long as the pages that hold
            // it.
            FormClosed += (sender, e) => process.destroy();
        }

        public void setMainProcess(DRAVIVIOMainProcessCLI process)
        {
            if (process != null)
            {
                _mainprocess = process;
            }
        }

        /// <summary>
        /// Calls the click handler directly so the first page is built the same way as a button
        /// click.
        /// </summary>
        private void FormCreateProject_Load(object sender, EventArgs e)
        {                                         
            BTN_dnnClasses_Click(BTN_dnnClasses, EventArgs.Empty);
        }

        /// <summary>
        /// Disposes the page the panel shows, so its handles do not pile up.
        /// </summary>
        private void disposePage()
        {
            while (this.PNL_contentPanel.Controls.Count > 0) this.PNL_contentPanel.Controls[0].Dispose();
        }

        /// <summary>
        /// Each page button disposes the current page of the panel and adds a newly built one.
        /// </summary>
        private void BTN_dnnClasses_Click(object sender, EventArgs e)
        {
            disposePage();
            Classes cla = new Classes();
            cla.setMainProcess(_mainprocess);
            this.PNL_contentPanel.Controls.Add(cla);
        }

        private void BTN_workflows_Click(object sender, EventArgs e)
        {
            disposePage();
            Workflows wfl = new Workflows();
            wfl.setMainprocess(_mainprocess);
            this.PNL_contentPanel.Controls.Add(wfl);
        }

        private void BTN_platform_Click(object sender, EventArgs e)
        {
            disposePage();
            Platforms pfl = new Platforms();
            pfl.setMainProcess(_mainprocess);
            this.PNL_contentPanel.Controls.Add(pfl);
        }

        private void BTN_advanced_Click(object sender, EventArgs e)
        {
            disposePage();
            // The Advanced page also needs initForm, called after it has the process and before it
            // is shown.
            ProjectSetup.Advanced adv = new ProjectSetup.Advanced();
            adv.setMainProcess(_mainprocess);
            adv.initForm();
            this.PNL_contentPanel.Controls.Add(adv);
        }

        private void BTN_images_Click(object sender, EventArgs e)
        {
            disposePage();
            ProjectSetup.Image image = new ProjectSetup.Image();
            image.setMainProcess(_mainprocess);
            this.PNL_contentPanel.Controls.Add(image);
        }

        private void BTN_continue_Click(object sender, EventArgs e)
        {
            // Without a process or an open project, the button does nothing.
            if (_mainprocess != null && _mainprocess.getHndProject().getProject() != null)
            {
                if (_mainprocess.getHndProject().getProject().getDNNClasses().Length == 0)
                {
                    MessageBox.Show("Add at least one DNN class!", "Can not save project", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // With caching on, Cancel on the warning leaves the project unsaved and the window
                // open.
                if(_mainprocess.getHndProject().getProject().getCacheImages())
                {
                    DialogResult result = MessageBox.Show("You have actived the Cache Images Function. Saving the Project might take a while. Are you sure?", "Image Cache active", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    if(result == DialogResult.OK)
                    {
                        // The wait cursor covers the save, which the warning says may be slow.
                        Cursor = Cursors.WaitCursor;
                        _mainprocess.getHndProject().projectUpdate(true);
                        Cursor = Cursors.Default;
                        // Setting DialogResult reports success to a caller that used ShowDialog;
                        // Close also ends a modeless display.
                        DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
                else
                {
                    // Without caching, the project is saved but the window stays open.
                    _mainprocess.getHndProject().projectUpdate(true);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.PNL_menuBarLeft = new System.Windows.Forms.Panel();
            this.BTN_advanced = new System.Windows.Forms.Button();
            this.BTN_platform = new System.Windows.Forms.Button();
            this.BTN_workflows = new System.Windows.Forms.Button();
            this.BTN_images = new System.Windows.Forms.Button();
            this.BTN_dnnClasses = new System.Windows.Forms.Button();
            this.PNL_contentPanel = new System.Windows.Forms.Panel();
            this.PNL_menuBottom = new System.Windows.Forms.Panel();
            this.BTN_back = new System.Windows.Forms.Button();
            this.BTN_continue = new System.Windows.Forms.Button();
            this.PNL_menuBarLeft.SuspendLayout();
            this.PNL_menuBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // PNL_menuBarLeft
            // 
            this.PNL_menuBarLeft.Controls.Add(this.BTN_advanced);
            this.PNL_menuBarLeft.Controls.Add(this.BTN_platform);
            this.PNL_menuBarLeft.Controls.Add(this.BTN_workflows);
            this.PNL_menuBarLeft.Controls.Add(this.BTN_images);
            this.PNL_menuBarLeft.Controls.Add(this.BTN_dnnClasses);
            this.PNL_menuBarLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PNL_menuBarLeft.Location = new System.Drawing.Point(0, 0);
            this.PNL_menuBarLeft.Name = "PNL_menuBarLeft";
            this.PNL_menuBarLeft.Size = new System.Drawing.Size(148, 568);
            this.PNL_menuBarLeft.TabIndex = 0;
            // 
            // BTN_advanced
            // 
            this.BTN_advanced.Dock = System.Windows.Forms.DockStyle.Top;
            this.BTN_advanced.Location = new System.Drawing.Point(0, 248);
            this.BTN_advanced.Name = "BTN_advanced";
            this.BTN_advanced.Size = new System.Drawing.Size(148, 62);
            this.BTN_advanced.TabIndex = 4;
            this.BTN_advanced.Text = "Advanced";
            this.BTN_advanced.UseVisualStyleBackColor = true;
            this.BTN_advanced.Click += new System.EventHandler(this.BTN_advanced_Click);
            // 
            // BTN_platform
            // 
            this.BTN_platform.Dock = System.Windows.Forms.DockStyle.Top;
            this.BTN_platform.Location = new System.Drawing.Point(0, 186);
            this.BTN_platform.Name = "BTN_platform";
            this.BTN_platform.Size = new System.Drawing.Size(148, 62);
            this.BTN_platform.TabIndex = 3;
            this.BTN_platform.Text = "Platform";
            this.BTN_platform.UseVisualStyleBackColor = true;
            this.BTN_platform.Click += new System.EventHandler(this.BTN_platform_Click);
            // 
            // BTN_workflows
            // 
            this.BTN_workflows.Dock = System.Windows.Forms.DockStyle.Top;
            this.BTN_workflows.Location = new System.Drawing.Point(0, 124);
            this.BTN_workflows.Name = "BTN_workflows";
            this.BTN_workflows.Size = new System.Drawing.Size(148, 62);
            this.BTN_workflows.TabIndex = 2;
            this.BTN_workflows.Text = "Workflows";
            this.BTN_workflows.UseVisualStyleBackColor = true;
            this.BTN_workflows.Click += new System.EventHandler(this.BTN_workflows_Click);
            // 
            // BTN_images
            // 
            this.BTN_images.Dock = System.Windows.Forms.DockStyle.Top;
            this.BTN_images.Location = new System.Drawing.Point(0, 62);
            this.BTN_images.Name = "BTN_images";
            this.BTN_images.Size = new System.Drawing.Size(148, 62);
            this.BTN_images.TabIndex = 1;
            this.BTN_images.Text = "Images";
            this.BTN_images.UseVisualStyleBackColor = true;
            this.BTN_images.Click += new System.EventHandler(this.BTN_images_Click);
            // 
            // BTN_dnnClasses
            // 
            this.BTN_dnnClasses.Dock = System.Windows.Forms.DockStyle.Top;
            this.BTN_dnnClasses.Location = new System.Drawing.Point(0, 0);
            this.BTN_dnnClasses.Name = "BTN_dnnClasses";
            this.BTN_dnnClasses.Size = new System.Drawing.Size(148, 62);
            this.BTN_dnnClasses.TabIndex = 0;
            this.BTN_dnnClasses.Text = "Classes";
            this.BTN_dnnClasses.UseVisualStyleBackColor = true;
            this.BTN_dnnClasses.Click += new System.EventHandler(this.BTN_dnnClasses_Click);
            // 
            // PNL_contentPanel
            // 
            this.PNL_contentPanel.AutoScroll = true;
            this.PNL_contentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_contentPanel.Location = new System.Drawing.Point(148, 0);
            this.PNL_contentPanel.Name = "PNL_contentPanel";
            this.PNL_contentPanel.Size = new System.Drawing.Size(516, 568);
            this.PNL_contentPanel.TabIndex = 1;
            // 
            // PNL_menuBottom
            // 
            this.PNL_menuBottom.Controls.Add(this.BTN_back);
            this.PNL_menuBottom.Controls.Add(this.BTN_continue);
            this.PNL_menuBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PNL_menuBottom.Location = new System.Drawing.Point(0, 568);
            this.PNL_menuBottom.Name = "PNL_menuBottom";
            this.PNL_menuBottom.Size = new System.Drawing.Size(664, 59);
            this.PNL_menuBottom.TabIndex = 2;
            // 
            // BTN_back
            // 
            this.BTN_back.Location = new System.Drawing.Point(12, 24);
            this.BTN_back.Name = "BTN_back";
            this.BTN_back.Size = new System.Drawing.Size(75, 23);
            this.BTN_back.TabIndex = 1;
            this.BTN_back.Text = "Back";
            this.BTN_back.UseVisualStyleBackColor = true;
            // 
            // BTN_continue
            // 
            this.BTN_continue.Location = new System.Drawing.Point(577, 24);
            this.BTN_continue.Name = "BTN_continue";
            this.BTN_continue.Size = new System.Drawing.Size(75, 23);
            this.BTN_continue.TabIndex = 0;
            this.BTN_continue.Text = "Continue";
            this.BTN_continue.UseVisualStyleBackColor = true;
            this.BTN_continue.Click += new System.EventHandler(this.BTN_continue_Click);
            // 
            // FormCreateProject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(664, 627);
            this.Controls.Add(this.PNL_contentPanel);
            this.Controls.Add(this.PNL_menuBarLeft);
            this.Controls.Add(this.PNL_menuBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCreateProject";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Create Project";
            this.Load += new System.EventHandler(this.FormCreateProject_Load);
            this.PNL_menuBarLeft.ResumeLayout(false);
            this.PNL_menuBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
