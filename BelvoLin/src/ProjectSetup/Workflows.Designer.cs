namespace BelvoLin.ProjectSetup
{
    partial class Workflows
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
            this.GB_workflows = new System.Windows.Forms.GroupBox();
            this.BTN_workflows_remove = new System.Windows.Forms.Button();
            this.BTN_workflows_add = new System.Windows.Forms.Button();
            this.BTN_workflows_edit = new System.Windows.Forms.Button();
            this.LB_workflows_overview = new System.Windows.Forms.ListBox();
            this.GB_workflows_details = new System.Windows.Forms.GroupBox();
            this.BTN_workflows_moveToAvailable = new System.Windows.Forms.Button();
            this.BTN_workflows_moveToFollowing = new System.Windows.Forms.Button();
            this.LBL_workflows_available = new System.Windows.Forms.Label();
            this.LBL_workflows_following = new System.Windows.Forms.Label();
            this.LB_workflows_available = new System.Windows.Forms.ListBox();
            this.LB_workflows_following = new System.Windows.Forms.ListBox();
            this.GB_editWorkflows = new System.Windows.Forms.GroupBox();
            this.BTN_applyChanges = new System.Windows.Forms.Button();
            this.ChB_workflow_finalWorkflow = new System.Windows.Forms.CheckBox();
            this.TB_workflow_comment = new System.Windows.Forms.TextBox();
            this.LBL_workflow_comment = new System.Windows.Forms.Label();
            this.ChB_workflow_isInital = new System.Windows.Forms.CheckBox();
            this.LBL_workflow_name = new System.Windows.Forms.Label();
            this.TB_workflow_name = new System.Windows.Forms.TextBox();
            this.BTN_addWorkflow = new System.Windows.Forms.Button();
            this.GB_workflows.SuspendLayout();
            this.GB_workflows_details.SuspendLayout();
            this.GB_editWorkflows.SuspendLayout();
            this.SuspendLayout();
            // 
            // GB_workflows
            // 
            this.GB_workflows.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GB_workflows.Controls.Add(this.BTN_addWorkflow);
            this.GB_workflows.Controls.Add(this.BTN_workflows_remove);
            this.GB_workflows.Controls.Add(this.BTN_workflows_add);
            this.GB_workflows.Controls.Add(this.BTN_workflows_edit);
            this.GB_workflows.Controls.Add(this.LB_workflows_overview);
            this.GB_workflows.Location = new System.Drawing.Point(15, 13);
            this.GB_workflows.Name = "GB_workflows";
            this.GB_workflows.Size = new System.Drawing.Size(470, 120);
            this.GB_workflows.TabIndex = 1;
            this.GB_workflows.TabStop = false;
            this.GB_workflows.Text = "Workflows";
            // 
            // BTN_workflows_remove
            // 
            this.BTN_workflows_remove.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.BTN_workflows_remove.Location = new System.Drawing.Point(371, 48);
            this.BTN_workflows_remove.Name = "BTN_workflows_remove";
            this.BTN_workflows_remove.Size = new System.Drawing.Size(75, 23);
            this.BTN_workflows_remove.TabIndex = 3;
            this.BTN_workflows_remove.Text = "Remove";
            this.BTN_workflows_remove.UseVisualStyleBackColor = true;
            this.BTN_workflows_remove.Click += new System.EventHandler(this.BTN_workflows_remove_Click);
            // 
            // BTN_workflows_add
            // 
            this.BTN_workflows_add.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.BTN_workflows_add.Location = new System.Drawing.Point(290, 19);
            this.BTN_workflows_add.Name = "BTN_workflows_add";
            this.BTN_workflows_add.Size = new System.Drawing.Size(75, 23);
            this.BTN_workflows_add.Text = "New...";
            this.BTN_workflows_add.UseVisualStyleBackColor = true;
            this.BTN_workflows_add.Click += new System.EventHandler(this.BTN_workflows_add_Click);
            // 
            // BTN_workflows_edit
            // 
            this.BTN_workflows_edit.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.BTN_workflows_edit.Location = new System.Drawing.Point(290, 48);
            this.BTN_workflows_edit.Name = "BTN_workflows_edit";
            this.BTN_workflows_edit.Size = new System.Drawing.Size(75, 23);
            this.BTN_workflows_edit.Text = "Edit...";
            this.BTN_workflows_edit.UseVisualStyleBackColor = true;
            this.BTN_workflows_edit.Click += new System.EventHandler(this.BTN_workflows_edit_Click);
            // 
            // LB_workflows_overview
            // 
            this.LB_workflows_overview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LB_workflows_overview.FormattingEnabled = true;
            this.LB_workflows_overview.Location = new System.Drawing.Point(6, 19);
            this.LB_workflows_overview.Name = "LB_workflows_overview";
            this.LB_workflows_overview.Size = new System.Drawing.Size(278, 82);
            this.LB_workflows_overview.TabIndex = 0;
            this.LB_workflows_overview.SelectedIndexChanged += new System.EventHandler(this.LB_workflows_overview_SelectedIndexChanged);
            // 
            // GB_workflows_details
            // 
            this.GB_workflows_details.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GB_workflows_details.Controls.Add(this.BTN_workflows_moveToAvailable);
            this.GB_workflows_details.Controls.Add(this.BTN_workflows_moveToFollowing);
            this.GB_workflows_details.Controls.Add(this.LBL_workflows_available);
            this.GB_workflows_details.Controls.Add(this.LBL_workflows_following);
            this.GB_workflows_details.Controls.Add(this.LB_workflows_available);
            this.GB_workflows_details.Controls.Add(this.LB_workflows_following);
            this.GB_workflows_details.Location = new System.Drawing.Point(15, 428);
            this.GB_workflows_details.Name = "GB_workflows_details";
            this.GB_workflows_details.Size = new System.Drawing.Size(470, 188);
            this.GB_workflows_details.TabIndex = 2;
            this.GB_workflows_details.TabStop = false;
            this.GB_workflows_details.Text = "Workflow Details";
            // 
            // BTN_workflows_moveToAvailable
            // 
            this.BTN_workflows_moveToAvailable.Location = new System.Drawing.Point(190, 94);
            this.BTN_workflows_moveToAvailable.Name = "BTN_workflows_moveToAvailable";
            this.BTN_workflows_moveToAvailable.Size = new System.Drawing.Size(84, 23);
            this.BTN_workflows_moveToAvailable.TabIndex = 5;
            this.BTN_workflows_moveToAvailable.Text = ">";
            this.BTN_workflows_moveToAvailable.UseVisualStyleBackColor = true;
            this.BTN_workflows_moveToAvailable.Click += new System.EventHandler(this.BTN_workflows_moveToAvailable_Click);
            // 
            // BTN_workflows_moveToFollowing
            // 
            this.BTN_workflows_moveToFollowing.Location = new System.Drawing.Point(190, 65);
            this.BTN_workflows_moveToFollowing.Name = "BTN_workflows_moveToFollowing";
            this.BTN_workflows_moveToFollowing.Size = new System.Drawing.Size(84, 23);
            this.BTN_workflows_moveToFollowing.TabIndex = 4;
            this.BTN_workflows_moveToFollowing.Text = "<";
            this.BTN_workflows_moveToFollowing.UseVisualStyleBackColor = true;
            this.BTN_workflows_moveToFollowing.Click += new System.EventHandler(this.BTN_workflows_moveToFollowing_Click);
            // 
            // LBL_workflows_available
            // 
            this.LBL_workflows_available.AutoSize = true;
            this.LBL_workflows_available.Location = new System.Drawing.Point(277, 29);
            this.LBL_workflows_available.Name = "LBL_workflows_available";
            this.LBL_workflows_available.Size = new System.Drawing.Size(103, 13);
            this.LBL_workflows_available.TabIndex = 3;
            this.LBL_workflows_available.Text = "Available Workflows";
            // 
            // LBL_workflows_following
            // 
            this.LBL_workflows_following.AutoSize = true;
            this.LBL_workflows_following.Location = new System.Drawing.Point(3, 29);
            this.LBL_workflows_following.Name = "LBL_workflows_following";
            this.LBL_workflows_following.Size = new System.Drawing.Size(104, 13);
            this.LBL_workflows_following.TabIndex = 2;
            this.LBL_workflows_following.Text = "Following Workflows";
            // 
            // LB_workflows_available
            // 
            this.LB_workflows_available.FormattingEnabled = true;
            this.LB_workflows_available.Location = new System.Drawing.Point(280, 45);
            this.LB_workflows_available.Name = "LB_workflows_available";
            this.LB_workflows_available.Size = new System.Drawing.Size(178, 134);
            this.LB_workflows_available.TabIndex = 1;
            // 
            // LB_workflows_following
            // 
            this.LB_workflows_following.FormattingEnabled = true;
            this.LB_workflows_following.Location = new System.Drawing.Point(6, 45);
            this.LB_workflows_following.Name = "LB_workflows_following";
            this.LB_workflows_following.Size = new System.Drawing.Size(178, 134);
            this.LB_workflows_following.TabIndex = 0;
            // 
            // GB_editWorkflows
            // 
            this.GB_editWorkflows.Controls.Add(this.BTN_applyChanges);
            this.GB_editWorkflows.Controls.Add(this.ChB_workflow_finalWorkflow);
            this.GB_editWorkflows.Controls.Add(this.TB_workflow_comment);
            this.GB_editWorkflows.Controls.Add(this.LBL_workflow_comment);
            this.GB_editWorkflows.Controls.Add(this.ChB_workflow_isInital);
            this.GB_editWorkflows.Controls.Add(this.LBL_workflow_name);
            this.GB_editWorkflows.Controls.Add(this.TB_workflow_name);
            this.GB_editWorkflows.Enabled = false;
            this.GB_editWorkflows.Location = new System.Drawing.Point(15, 139);
            this.GB_editWorkflows.Name = "GB_editWorkflows";
            this.GB_editWorkflows.Size = new System.Drawing.Size(470, 283);
            this.GB_editWorkflows.TabIndex = 3;
            this.GB_editWorkflows.TabStop = false;
            this.GB_editWorkflows.Text = "Edit Workflow";
            // 
            // BTN_applyChanges
            // 
            this.BTN_applyChanges.Location = new System.Drawing.Point(371, 254);
            this.BTN_applyChanges.Name = "BTN_applyChanges";
            this.BTN_applyChanges.Size = new System.Drawing.Size(75, 23);
            this.BTN_applyChanges.TabIndex = 6;
            this.BTN_applyChanges.Text = "Apply";
            this.BTN_applyChanges.UseVisualStyleBackColor = true;
            this.BTN_applyChanges.Click += new System.EventHandler(this.BTN_applyChanges_Click);
            // 
            // ChB_workflow_finalWorkflow
            // 
            this.ChB_workflow_finalWorkflow.AutoSize = true;
            this.ChB_workflow_finalWorkflow.Location = new System.Drawing.Point(9, 101);
            this.ChB_workflow_finalWorkflow.Name = "ChB_workflow_finalWorkflow";
            this.ChB_workflow_finalWorkflow.Size = new System.Drawing.Size(96, 17);
            this.ChB_workflow_finalWorkflow.TabIndex = 5;
            this.ChB_workflow_finalWorkflow.Text = "Final Workflow";
            this.ChB_workflow_finalWorkflow.UseVisualStyleBackColor = true;
            // 
            // TB_workflow_comment
            // 
            this.TB_workflow_comment.Location = new System.Drawing.Point(9, 162);
            this.TB_workflow_comment.Multiline = true;
            this.TB_workflow_comment.Name = "TB_workflow_comment";
            this.TB_workflow_comment.Size = new System.Drawing.Size(455, 69);
            this.TB_workflow_comment.TabIndex = 4;
            this.TB_workflow_comment.Text = "Enter Comment here";
            // 
            // LBL_workflow_comment
            // 
            this.LBL_workflow_comment.AutoSize = true;
            this.LBL_workflow_comment.Location = new System.Drawing.Point(6, 130);
            this.LBL_workflow_comment.Name = "LBL_workflow_comment";
            this.LBL_workflow_comment.Padding = new System.Windows.Forms.Padding(8);
            this.LBL_workflow_comment.Size = new System.Drawing.Size(67, 29);
            this.LBL_workflow_comment.TabIndex = 3;
            this.LBL_workflow_comment.Text = "Comment";
            // 
            // ChB_workflow_isInital
            // 
            this.ChB_workflow_isInital.AutoSize = true;
            this.ChB_workflow_isInital.Location = new System.Drawing.Point(9, 78);
            this.ChB_workflow_isInital.Name = "ChB_workflow_isInital";
            this.ChB_workflow_isInital.Size = new System.Drawing.Size(96, 17);
            this.ChB_workflow_isInital.TabIndex = 2;
            this.ChB_workflow_isInital.Text = "Inital Workflow";
            this.ChB_workflow_isInital.UseVisualStyleBackColor = true;
            // 
            // LBL_workflow_name
            // 
            this.LBL_workflow_name.AutoSize = true;
            this.LBL_workflow_name.Location = new System.Drawing.Point(6, 33);
            this.LBL_workflow_name.Name = "LBL_workflow_name";
            this.LBL_workflow_name.Padding = new System.Windows.Forms.Padding(8);
            this.LBL_workflow_name.Size = new System.Drawing.Size(51, 29);
            this.LBL_workflow_name.TabIndex = 1;
            this.LBL_workflow_name.Text = "Name";
            // 
            // TB_workflow_name
            // 
            this.TB_workflow_name.Location = new System.Drawing.Point(66, 42);
            this.TB_workflow_name.Name = "TB_workflow_name";
            this.TB_workflow_name.Size = new System.Drawing.Size(198, 20);
            this.TB_workflow_name.TabIndex = 0;
            // 
            // BTN_addWorkflow
            // 
            this.BTN_addWorkflow.Location = new System.Drawing.Point(371, 19);
            this.BTN_addWorkflow.Name = "BTN_addWorkflow";
            this.BTN_addWorkflow.Size = new System.Drawing.Size(75, 23);
            this.BTN_addWorkflow.TabIndex = 4;
            this.BTN_addWorkflow.Text = "Add";
            this.BTN_addWorkflow.UseVisualStyleBackColor = true;
            this.BTN_addWorkflow.Click += new System.EventHandler(this.BTN_addWorkflow_Click);
            // 
            // Workflows
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GB_editWorkflows);
            this.Controls.Add(this.GB_workflows_details);
            this.Controls.Add(this.GB_workflows);
            this.Name = "Workflows";
            this.Size = new System.Drawing.Size(516, 723);
            this.Load += new System.EventHandler(this.Workflows_Load);
            this.GB_workflows.ResumeLayout(false);
            this.GB_workflows_details.ResumeLayout(false);
            this.GB_workflows_details.PerformLayout();
            this.GB_editWorkflows.ResumeLayout(false);
            this.GB_editWorkflows.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox GB_workflows;
        private System.Windows.Forms.Button BTN_workflows_remove;
        private System.Windows.Forms.Button BTN_workflows_add;
        private System.Windows.Forms.Button BTN_workflows_edit;
        private System.Windows.Forms.ListBox LB_workflows_overview;
        private System.Windows.Forms.GroupBox GB_workflows_details;
        private System.Windows.Forms.Button BTN_workflows_moveToAvailable;
        private System.Windows.Forms.Button BTN_workflows_moveToFollowing;
        private System.Windows.Forms.Label LBL_workflows_available;
        private System.Windows.Forms.Label LBL_workflows_following;
        private System.Windows.Forms.ListBox LB_workflows_available;
        private System.Windows.Forms.ListBox LB_workflows_following;
        private System.Windows.Forms.GroupBox GB_editWorkflows;
        private System.Windows.Forms.Button BTN_applyChanges;
        private System.Windows.Forms.CheckBox ChB_workflow_finalWorkflow;
        private System.Windows.Forms.TextBox TB_workflow_comment;
        private System.Windows.Forms.Label LBL_workflow_comment;
        private System.Windows.Forms.CheckBox ChB_workflow_isInital;
        private System.Windows.Forms.Label LBL_workflow_name;
        private System.Windows.Forms.TextBox TB_workflow_name;
        private System.Windows.Forms.Button BTN_addWorkflow;
    }
}
