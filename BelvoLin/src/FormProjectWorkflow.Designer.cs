namespace BelvoLin
{
    partial class FormProjectWorkflow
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
            this.ChB_workflow_finalWorkflow = new System.Windows.Forms.CheckBox();
            this.TB_workflow_comment = new System.Windows.Forms.TextBox();
            this.LBL_workflow_comment = new System.Windows.Forms.Label();
            this.ChB_workflow_isInital = new System.Windows.Forms.CheckBox();
            this.LBL_workflow_name = new System.Windows.Forms.Label();
            this.TB_workflow_name = new System.Windows.Forms.TextBox();
            this.BTN_workflows_add = new System.Windows.Forms.Button();
            this.BTN_workflow_cancel = new System.Windows.Forms.Button();
            this.GB_workflows.SuspendLayout();
            this.SuspendLayout();
            // 
            // GB_workflows
            // 
            this.GB_workflows.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GB_workflows.Controls.Add(this.ChB_workflow_finalWorkflow);
            this.GB_workflows.Controls.Add(this.TB_workflow_comment);
            this.GB_workflows.Controls.Add(this.LBL_workflow_comment);
            this.GB_workflows.Controls.Add(this.ChB_workflow_isInital);
            this.GB_workflows.Controls.Add(this.LBL_workflow_name);
            this.GB_workflows.Controls.Add(this.TB_workflow_name);
            this.GB_workflows.Location = new System.Drawing.Point(12, 12);
            this.GB_workflows.Name = "GB_workflows";
            this.GB_workflows.Size = new System.Drawing.Size(351, 271);
            this.GB_workflows.TabIndex = 0;
            this.GB_workflows.TabStop = false;
            this.GB_workflows.Text = "Add Workflow";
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
            this.TB_workflow_comment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TB_workflow_comment.Location = new System.Drawing.Point(9, 162);
            this.TB_workflow_comment.Multiline = true;
            this.TB_workflow_comment.Name = "TB_workflow_comment";
            this.TB_workflow_comment.Size = new System.Drawing.Size(336, 103);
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
            // BTN_workflows_add
            // 
            this.BTN_workflows_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_workflows_add.Location = new System.Drawing.Point(288, 289);
            this.BTN_workflows_add.Name = "BTN_workflows_add";
            this.BTN_workflows_add.Size = new System.Drawing.Size(75, 23);
            this.BTN_workflows_add.TabIndex = 2;
            this.BTN_workflows_add.Text = "Add";
            this.BTN_workflows_add.UseVisualStyleBackColor = true;
            this.BTN_workflows_add.Click += new System.EventHandler(this.BTN_workflows_add_Click);
            // 
            // BTN_workflow_cancel
            // 
            this.BTN_workflow_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_workflow_cancel.Location = new System.Drawing.Point(12, 289);
            this.BTN_workflow_cancel.Name = "BTN_workflow_cancel";
            this.BTN_workflow_cancel.Size = new System.Drawing.Size(75, 23);
            this.BTN_workflow_cancel.TabIndex = 3;
            this.BTN_workflow_cancel.Text = "Cancel";
            this.BTN_workflow_cancel.UseVisualStyleBackColor = true;
            this.BTN_workflow_cancel.Click += new System.EventHandler(this.BTN_workflow_cancel_Click);
            // 
            // FormProjectWorkflow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(375, 324);
            this.Controls.Add(this.BTN_workflow_cancel);
            this.Controls.Add(this.BTN_workflows_add);
            this.Controls.Add(this.GB_workflows);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormProjectWorkflow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Workflows";
            this.GB_workflows.ResumeLayout(false);
            this.GB_workflows.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox GB_workflows;
        private System.Windows.Forms.Button BTN_workflows_add;
        private System.Windows.Forms.Label LBL_workflow_name;
        private System.Windows.Forms.TextBox TB_workflow_name;
        private System.Windows.Forms.Label LBL_workflow_comment;
        private System.Windows.Forms.CheckBox ChB_workflow_isInital;
        private System.Windows.Forms.TextBox TB_workflow_comment;
        private System.Windows.Forms.Button BTN_workflow_cancel;
        private System.Windows.Forms.CheckBox ChB_workflow_finalWorkflow;
    }
}
