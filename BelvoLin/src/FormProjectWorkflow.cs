/*
 * A dialog that creates a workflow in the current project or edits an existing one from a name, a
 * comment and initial and final flags. Callers call setMainProcess, then setWorkflow, before
 * showing it. The Add or Edit click writes through the main process's project and sets
 * DialogResult to OK, while Cancel closes without touching the project.
 */
using System;
using System.Windows.Forms;
using ObviFen;

namespace BelvoLin
{
    public partial class FormProjectWorkflow : Form
    {

        private DRAVIVIOMainProcessCLI _mainProcess;
        /// <summary>
        /// A null workflowToChange makes the click handler create a workflow; only setWorkflow with
        /// a non-null argument sets it.
        /// </summary>
        public DRAVIVIOWorkflowCLI workflowToChange = null, newWorkflow;
        public FormProjectWorkflow()
        {
            InitializeComponent();
        }

        public void setMainProcess(DRAVIVIOMainProcessCLI process)
            {   _mainProcess = process; }
        public void setWorkflow(DRAVIVIOWorkflowCLI workflow = null)
        {
            // Without a main process set first, the workflow argument is ignored and the form
            // stays in create mode.
            if (_mainProcess != null)
            {
                if (workflow != null)
                {
                    workflowToChange = workflow;
                    // Relabelling the group and button marks edit mode; the fields are prefilled
                    // from the workflow's current values.
                    GB_workflows.Text = "Edit Workflow";
                    BTN_workflows_add.Text = "Edit";
                    TB_workflow_name.Text = workflowToChange.getName();
                    ChB_workflow_isInital.Checked = workflowToChange.getIsInitWorkflow();
                    ChB_workflow_finalWorkflow.Checked = workflowToChange.getIsFinalWorkflow();
                    TB_workflow_comment.Text = workflowToChange.getComment();
                }
                else
                    newWorkflow = new DRAVIVIOWorkflowCLI();
            }
        }

        private void BTN_workflows_add_Click(object sender, EventArgs e)
        {
            if (workflowToChange == null)
            {
                // Setting DialogResult closes the modal dialog; callers read the created workflow
                // from newWorkflow.
                // The initial and final flags are given right after, as an update without follow
                // workflows.
                newWorkflow = _mainProcess.getHndProject().getProject().addWorkflow(TB_workflow_name.Text, TB_workflow_comment.Text, -1);
                _mainProcess.getHndProject().getProject().updateWorkflow(newWorkflow, TB_workflow_name.Text, TB_workflow_comment.Text, ChB_workflow_isInital.Checked, ChB_workflow_finalWorkflow.Checked, new DRAVIVIOWorkflowCLI[0]);
                DialogResult = DialogResult.OK;
            }
            else
            {
                // The workflow's follow workflows are looked up among all project workflows and
                // passed back, so an edit keeps its existing links.
                _mainProcess.getHndProject().getProject().updateWorkflow(workflowToChange, TB_workflow_name.Text, TB_workflow_comment.Text, ChB_workflow_isInital.Checked, ChB_workflow_finalWorkflow.Checked, workflowToChange.getFollowWorkflows(_mainProcess.getHndProject().getProject().getWorkflows()));
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void BTN_workflow_cancel_Click(object sender, EventArgs e)
        {
            // When a modal dialog is closed this way, ShowDialog returns Cancel.
            this.Close();
        }
    }
}
