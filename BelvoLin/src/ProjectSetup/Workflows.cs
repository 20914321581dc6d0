/*
 * Lets the user maintain the workflows of the project reached through the main process. It shows a
 * list of all workflows, an edit panel for name, comment and the initial and final flags, and two
 * lists that move workflows into and out of the selected workflow's follow set. Nothing happens
 * until setMainprocess has supplied a process, because every handler first checks the process and
 * its project. Changes go straight to the project through updateWorkflow, addWorkflow or
 * removeWorkflow. The list boxes are then rebuilt from the project's workflows, which are kept in
 * allWorkflows for the follow computations.
 */
using ObviFen;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BelvoLin.ProjectSetup
{
    public partial class Workflows : UserControl
    {
        /// <summary>
        /// Set only by setMainprocess, which ignores null, so once set it cannot be cleared.
        /// </summary>
        private DRAVIVIOMainProcessCLI _mainProcess;
        /// <summary>
        /// Snapshot of the project's workflows, refreshed by loadWorkflows and updateWorkflows; the
        /// follow lists and both move buttons search it with equal.
        /// </summary>
        private DRAVIVIOWorkflowCLI[] allWorkflows;
        /// <summary>
        /// Both lists are rebuilt on every overview selection change; moveToAvailable also edits
        /// them in place before redrawing.
        /// </summary>
        private List<DRAVIVIOWorkflowCLI> availableWorkflows = new List<DRAVIVIOWorkflowCLI>();
        private List<DRAVIVIOWorkflowCLI> followingWorkflows = new List<DRAVIVIOWorkflowCLI>();
        /// <summary>
        /// The overview item last selected; the edit panel is filled from it and Apply writes back
        /// to it.
        /// </summary>
        private DRAVIVIOWorkflowCLI selectedWF;

        public Workflows()
        {
            InitializeComponent();
        }

        /// <summary>
        /// setMainprocess must be called before Load fires, or both calls find no process and the
        /// overview stays empty.
        /// </summary>
        private void Workflows_Load(object sender, EventArgs e)
        {
            loadWorkflows();
            updateWorkflows();
        }

        private void loadWorkflows()
        {
            if(_mainProcess!=null && _mainProcess.getHndProject().getProject() != null)
            {
                allWorkflows = _mainProcess.getHndProject().getProject().getWorkflows();
            }
        }
        public void setMainprocess(DRAVIVIOMainProcessCLI process)
        {
            if(process!=null)
            {
                _mainProcess = process;
            }
        }
        private void updateWorkflows()
        {
            if(_mainProcess!=null&&_mainProcess.getHndProject().getProject()!=null)
            {
                // A fresh source is built on each call; each Add follows setting the item type, so
                // with zero workflows the loop never runs and the source stays empty.
                BindingSource source = new BindingSource();
                if(_mainProcess.getHndProject().getProject()!=null)
                {
                    allWorkflows = _mainProcess.getHndProject().getProject().getWorkflows();
                }

                for (int i = 0; i < allWorkflows.Length; i++)
                {
                    source.DataSource = typeof(DRAVIVIOWorkflowCLI);
                    source.Add(allWorkflows[i]);
                }
                // DataSource is cleared before Items.Clear because a bound ListBox does not allow
                // changes to its Items collection.
                LB_workflows_overview.DataSource = null;
                LB_workflows_overview.Items.Clear();
                LB_workflows_overview.DataSource = source;
            }
        }
        private void BTN_workflows_add_Click(object sender, EventArgs e)
        {
            if (_mainProcess!=null && _mainProcess.getHndProject().getProject() != null)
            {
                // The dialog gets the main process and does its own saving; the overview is
                // rebuilt only when it returns OK.
                FormProjectWorkflow frm = new FormProjectWorkflow();
                frm.setMainProcess(_mainProcess);
                if(frm.ShowDialog()==DialogResult.OK)
                {
                    updateWorkflows();
                }
            }   
        }

        private void BTN_workflows_edit_Click(object sender, EventArgs e)
        {
            if(_mainProcess!=null && _mainProcess.getHndProject().getProject()!=null)
            {
                DRAVIVIOWorkflowCLI[] workflowsTotal = _mainProcess.getHndProject().getProject().getWorkflows();
                DRAVIVIOWorkflowCLI editWF = null;
                // If several project entries match the selected item, the last one wins; if none
                // match, editWF is still null when it is passed to the dialog.
                for (int i = 0; i < workflowsTotal.Length; i++)
                {
                    if (workflowsTotal[i].equal((DRAVIVIOWorkflowCLI)LB_workflows_overview.SelectedItem))
                    {
                        editWF = workflowsTotal[i];
                    }
                }
                FormProjectWorkflow frm = new FormProjectWorkflow();
                frm.setMainProcess(_mainProcess);
                frm.setWorkflow(editWF);
                if(frm.ShowDialog()==DialogResult.OK)
                {
                    updateWorkflows();
                }
            }
        }

        private void BTN_workflows_remove_Click(object sender, EventArgs e)
        {
            if(_mainProcess!=null && _mainProcess.getHndProject().getProject() != null)
            {
                DRAVIVIOWorkflowCLI[] workflowsTotal = _mainProcess.getHndProject().getProject().getWorkflows();
                // Every entry equal to the selected item is removed, not just the first;
                // workflowsTotal is the array fetched before any removal.
                for(int i = 0; i < workflowsTotal.Length; i++)
                {
                    if (workflowsTotal[i].equal((DRAVIVIOWorkflowCLI)LB_workflows_overview.SelectedItem))
                    {
                        _mainProcess.getHndProject().getProject().removeWorkflow(workflowsTotal[i]);
                    }
                }
                updateWorkflows();
                // After rebinding, the first entry is selected so the follow lists and edit panel
                // show an existing workflow; an empty list is left with no selection.
                if(LB_workflows_overview.Items.Count>0)
                {
                    LB_workflows_overview.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// The follow lists are rebuilt before selectedWF and the edit panel change; the edit
        /// group, disabled in the designer, is enabled from the first selection change on.
        /// </summary>
        private void LB_workflows_overview_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateFollowingAndAvailable();
            selectedWF = (DRAVIVIOWorkflowCLI)LB_workflows_overview.SelectedItem;
            GB_editWorkflows.Enabled = true;
            loadWorkflowContent();
        }
        private void loadWorkflowContent()
        {
            if(selectedWF != null)
            {
                TB_workflow_name.Text = selectedWF.getName();
                TB_workflow_comment.Text = selectedWF.getComment();
                ChB_workflow_isInital.Checked = selectedWF.getIsInitWorkflow();
                ChB_workflow_finalWorkflow.Checked = selectedWF.getIsFinalWorkflow();
            }
        }
        /// <summary>
        /// Example: all = A, B, C and selected A follows B gives following = [B] and available =
        /// [A, C]; updateAvailableListBox then drops A itself, so only C is offered.
        /// </summary>
        private void updateFollowingAndAvailable()
        {
            DRAVIVIOWorkflowCLI selectedWorkflow = null;
            availableWorkflows.Clear();
            followingWorkflows.Clear();
            LB_workflows_available.DataSource = null;
            LB_workflows_available.Items.Clear();
            LB_workflows_following.DataSource = null;
            LB_workflows_following.Items.Clear();

            selectedWorkflow = (DRAVIVIOWorkflowCLI)LB_workflows_overview.SelectedItem;
            if(selectedWorkflow != null)
            {
                // The follow set is resolved against allWorkflows as last loaded, not against a
                // fresh fetch from the project.
                followingWorkflows = selectedWorkflow.getFollowWorkflows(allWorkflows).ToList();
            }
            // With no followers every workflow is available, the selected one included; it is
            // filtered out when the list box is filled.
            if(followingWorkflows.Count==0)
            {
                availableWorkflows = allWorkflows.ToList();
            }
            else
            {
                for (int i = 0; i < allWorkflows.Length; i++)
                {
                    bool found = false;

                    for (int j = 0; j < followingWorkflows.Count; j++)
                    {
                        if(allWorkflows[i].equal(followingWorkflows[j]))
                        {
                            found = true;
                            break;
                        }
                    }
                    if (!found)
                    {
                        availableWorkflows.Add(allWorkflows[i]);
                    }
                }
            }
            updateAvailableListBox(selectedWorkflow);
            updateFollowingListBox();
        }
        private void updateAvailableListBox(DRAVIVIOWorkflowCLI selectedWF)
        {
            // With no selection the list stays empty, since the caller has already cleared it.
            if (selectedWF == null)
                return;

            if(availableWorkflows.Count > 0)
            {
                BindingSource availSource = new BindingSource();
                LB_workflows_available.DataSource = null;
                LB_workflows_available.Items.Clear();
                for(int i = 0; i < availableWorkflows.Count; i++)
                {
                    // A workflow is never offered as its own follower.
                    if(!availableWorkflows[i].equal(selectedWF))
                    {
                        availSource.DataSource = typeof(DRAVIVIOWorkflowCLI);
                        availSource.Add(availableWorkflows[i]);
                    }
                }
                LB_workflows_available.DataSource = availSource;
            }
            else
            {
                LB_workflows_available.DataSource = null;
                LB_workflows_available.Items.Clear();
            }
        }
        private void updateFollowingListBox()
        {
            if (followingWorkflows.Count > 0)
            {
                BindingSource followSource = new BindingSource();
                LB_workflows_following.DataSource = null;
                LB_workflows_following.Items.Clear();
                for (int i = 0; i < followingWorkflows.Count; i++)
                {
                    followSource.DataSource = typeof(DRAVIVIOWorkflowCLI);
                    followSource.Add(followingWorkflows[i]);
                }
                LB_workflows_following.DataSource = followSource;
            }
            else
            {
                LB_workflows_following.DataSource = null;
                LB_workflows_following.Items.Clear();
            }
        }

        private void BTN_workflows_moveToFollowing_Click(object sender, EventArgs e)
        {
            if(_mainProcess!=null && _mainProcess.getHndProject().getProject() != null)
            {
                if(LB_workflows_available.Items.Count>0)
                {
                    // These locals shadow the selectedWF field, which this handler leaves
                    // unchanged.
                    DRAVIVIOWorkflowCLI selectedWF = (DRAVIVIOWorkflowCLI)LB_workflows_overview.SelectedItem;
                    DRAVIVIOWorkflowCLI followWF = (DRAVIVIOWorkflowCLI)LB_workflows_available.SelectedItem;
                    if(selectedWF != null && followWF != null)
                    {
                        // The new follow set is the current one plus the chosen workflow; name,
                        // comment and flags are passed back unchanged, so only the follow set
                        // changes.
                        List<DRAVIVIOWorkflowCLI> updateWF = selectedWF.getFollowWorkflows(allWorkflows).ToList();
                        updateWF.Add(followWF);
                        _mainProcess.getHndProject().getProject().updateWorkflow(selectedWF, selectedWF.getName(), selectedWF.getComment(), selectedWF.getIsInitWorkflow(), selectedWF.getIsFinalWorkflow(), updateWF.ToArray());
                        
                    }
                    // Both lists are recomputed from the project so the moved workflow leaves the
                    // available list.
                    updateFollowingAndAvailable();
                }
            }
        }

        private void BTN_workflows_moveToAvailable_Click(object sender, EventArgs e)
        {
            if(_mainProcess!=null && _mainProcess.getHndProject().getProject()!=null)
            {
                if(LB_workflows_following.Items.Count>0)
                {
                    DRAVIVIOWorkflowCLI selectedWF = null;
                    // The chosen following item is matched back to its entry in allWorkflows; the
                    // last match wins.
                    for(int i = 0; i < allWorkflows.Length; i++)
                    {
                        if(allWorkflows[i].equal((DRAVIVIOWorkflowCLI)LB_workflows_following.SelectedItem))
                        {
                            selectedWF = allWorkflows[i];
                        }
                    }
                    if(selectedWF!=null)
                    {
                        availableWorkflows.Add(selectedWF);
                    }
                    // index ends as the last position in followingWorkflows equal to the chosen
                    // workflow, or -1 if there is none.
                    int index = -1;
                    for(int i = 0; i < followingWorkflows.Count; i++)
                    {
                        if(followingWorkflows[i].equal(selectedWF))
                        {
                            index = i;
                        }
                    }
                    DRAVIVIOWorkflowCLI selectedWorkflow = (DRAVIVIOWorkflowCLI)LB_workflows_overview.SelectedItem;
                    if (index >= 0 && selectedWorkflow != null)
                    {
                        followingWorkflows.RemoveAt(index);
                        // The shortened followingWorkflows list is written back as the whole
                        // follow set, with the other fields unchanged.
                        _mainProcess.getHndProject().getProject().updateWorkflow(selectedWorkflow, selectedWorkflow.getName(), selectedWorkflow.getComment(), selectedWorkflow.getIsInitWorkflow(), selectedWorkflow.getIsFinalWorkflow(), followingWorkflows.ToArray());
                    }

                    // Only the list boxes are redrawn, from the lists edited in place above;
                    // nothing is recomputed from the project here.
                    updateAvailableListBox(selectedWorkflow);
                    updateFollowingListBox();
                }
            }
        }

        private void BTN_applyChanges_Click(object sender, EventArgs e)
        {
            if(_mainProcess != null && selectedWF != null)
            {
                // The panel's values are written while the current follow set is kept; the project
                // is then reloaded and the overview rebound.
                _mainProcess.getHndProject().getProject().updateWorkflow(selectedWF, TB_workflow_name.Text, TB_workflow_comment.Text, ChB_workflow_isInital.Checked, ChB_workflow_finalWorkflow.Checked, selectedWF.getFollowWorkflows(allWorkflows));
            }
            loadWorkflows();
            updateWorkflows();
        }

        private void BTN_addWorkflow_Click(object sender, EventArgs e)
        {
            if(_mainProcess!=null && _mainProcess.getHndProject().getProject() != null)
            {
                // Adds a workflow named "New Workflow" with an empty comment and -1 as the third
                // argument.
                _mainProcess.getHndProject().getProject().addWorkflow("New Workflow", "", -1);
            }
            loadWorkflows();
            updateWorkflows();
            // The last entry of the rebuilt list is selected; with an empty list this is -1, which
            // clears the selection.
            LB_workflows_overview.SelectedIndex = LB_workflows_overview.Items.Count - 1;

        }
    }
}
