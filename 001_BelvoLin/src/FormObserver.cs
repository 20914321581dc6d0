using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ObviFen;

namespace BelvoLin
{
    /// <summary>
    /// Mirrors events from the train set, image view and mark handlers into the toolbar, the status
    /// strip and the settings panel. Events may arrive off the UI thread, so each update runs
    /// through Invoke when InvokeRequired is true.
    /// </summary>
    public class FormObserver : DRAVIVIOHandlerTrainSetObserverCLI, DRAVIVIOHandlerImageViewObserverCLI, DRAVIVIOHandlerMarkObserverCLI
    {
        /// ///////////////////////////////////////////////////////////////////////
        // PRIVATE VARIABLES
        private System.Windows.Forms.ToolStrip refToolStrip;
        private System.Windows.Forms.StatusStrip reference;
        public DateTime lastTime;
        private DRAVIVIOMainProcessCLI mainProcess;
        private SplitContainer refPanel;
        private UserControlMarkSettings markUserControl;
        private UserControlPOISettings poiUserControl;
        private FormMain mainref;
        private Dictionary<ToolbarItems, object> toolbarObjects;

        /// ///////////////////////////////////////////////////////////////////////
        // CONSTRUCTOR / DESTRUCTOR
        public FormObserver(DRAVIVIOMainProcessCLI Refernce, Dictionary<ToolbarItems,object> toolbarItems, System.Windows.Forms.StatusStrip statusBar, System.Windows.Forms.ToolStrip toolStrip, SplitContainer referencePanel, UserControlMarkSettings markUC, UserControlPOISettings poiUC, FormMain mainref)
        {
            //Registrieren der Beobachter
            Refernce.getHndImageView().registerObserver(this);
            Refernce.getHndTrainSet().registerObserver(this);
            Refernce.getHndMark().registerObserver(this);

            //Übergabe Referenz
            this.reference = statusBar;
            this.refToolStrip = toolStrip;
            this.refPanel = referencePanel;
            this.markUserControl = markUC;
            this.poiUserControl = poiUC;
            this.mainref = mainref;
            this.toolbarObjects = toolbarItems;
            this.mainProcess = Refernce;
        }
        /// <summary>
        /// Handlers that check mainProcess for null skip their work once it is cleared.
        /// </summary>
        ~FormObserver()
        {
            this.mainProcess = null;

        }

        public void updateImageCount()
        {
            // The index is zero-based and is shown one-based, e.g. index 0 of 12 images shows "1 /
            // 12".
            uint currentindex = mainProcess.getHndTrainSet().getTrainSetCurIdx()+1;
            if (refToolStrip.InvokeRequired)
            {
                this.refToolStrip.Invoke((MethodInvoker)delegate
                {
                    object temp;
                    // The dictionary must map ImageCount to a ToolStripLabel. Otherwise temp is
                    // null or the cast fails.
                    this.toolbarObjects.TryGetValue(ToolbarItems.ImageCount, out temp);
                    ((ToolStripLabel)temp).Text = currentindex.ToString() + " / " + this.mainProcess.getHndTrainSet().getTrainSetCount().ToString();
                }
                );
            }
            else
            {
                object temp;
                this.toolbarObjects.TryGetValue(ToolbarItems.ImageCount, out temp);
                ((ToolStripLabel)temp).Text = currentindex.ToString() + " / " + this.mainProcess.getHndTrainSet().getTrainSetCount().ToString();
            }
        }
        /// <summary>
        /// Rebuilds the workflow list from the active project. An active project must be open.
        /// </summary>
        public void updateWorkflows()
        {
            if (this.refToolStrip.InvokeRequired)
            {
                this.refToolStrip.Invoke((MethodInvoker)delegate
                {
                    object tempWFcb;
                    this.toolbarObjects.TryGetValue(ToolbarItems.WorkflowCB, out tempWFcb);
                    ToolStripComboBox WorkflowCB = (ToolStripComboBox)tempWFcb;
                    // DropDownList lets the user pick only listed entries and not type free text.
                    WorkflowCB.ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                    // The DataSource must be cleared before Items is changed, because WinForms
                    // throws when the Items of a data-bound ComboBox are modified.
                    WorkflowCB.ComboBox.DataSource = null;
                    WorkflowCB.ComboBox.Items.Clear();
                    WorkflowCB.ComboBox.Items.Add("All Workflows");
                    WorkflowCB.ComboBox.Items.AddRange(this.mainref.getActiveProject().getWorkflows());
                    // Index 0 is always the "All Workflows" entry, so workflows start at index 1.
                    // Selecting 0 resets the box to that entry after every rebuild.
                    WorkflowCB.ComboBox.SelectedIndex = 0;
                }
                );
            }
            else
            {
                object tempWFcb;
                this.toolbarObjects.TryGetValue(ToolbarItems.WorkflowCB, out tempWFcb);
                ToolStripComboBox WorkflowCB = (ToolStripComboBox)tempWFcb;
                WorkflowCB.ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                WorkflowCB.ComboBox.DataSource = null;
                WorkflowCB.ComboBox.Items.Clear();
                WorkflowCB.ComboBox.Items.Add("All Workflows");
                WorkflowCB.ComboBox.Items.AddRange(this.mainref.getActiveProject().getWorkflows());
                WorkflowCB.ComboBox.SelectedIndex = 0;
            }
        }


        /// <summary>
        /// Shows the local time of the latest save in the second status strip item, in white.
        /// </summary>
        public void OnEventProjectSaved()
        {
            //Ermitteln Zeit
            if(reference.InvokeRequired)
            {
                this.reference.Invoke((MethodInvoker)delegate {
                    lastTime = DateTime.Now.ToLocalTime();

                    // Item 1 is created on the first save and reused afterwards. This expects the
                    // strip to hold at least one item already, or Items[1] is out of range.
                    if (reference.Items.Count == 1)
                    {
                        reference.Items.Add("Last Save: " + lastTime.ToString());
                    }
                    reference.Items[1].Text = "Last Save: " + lastTime.ToString();
                    reference.Items[1].ForeColor = System.Drawing.Color.White;
                }
                );
            }
            else
            {
                lastTime = DateTime.Now.ToLocalTime();

                if (reference.Items.Count == 1)
                {
                    reference.Items.Add("Last Save: " + lastTime.ToString());
                }
                reference.Items[1].Text = "Last Save: " + lastTime.ToString();
                reference.Items[1].ForeColor = System.Drawing.Color.White;
            }
                
        }
        public void OnEventZoomLevelChanged()
        {
            if (mainProcess != null)
            {
                if (this.refToolStrip.InvokeRequired)
                {
                    this.refToolStrip.Invoke((MethodInvoker)delegate
                    {
                        // The zoom level is a factor shown as a percentage, e.g. 1.5 shows "150%".
                        // Convert.ToInt32 rounds halves to even, so 0.125 shows "12%".
                        int temp = (Convert.ToInt32(mainProcess.getHndImageView().getZoomLevel() * 100));
                        // Toolbar items are addressed by position: 14 shows the zoom, 16 and 17
                        // reflect the mark mode, and 1 reflects the remove flag. Reordering the
                        // toolbar breaks these lookups.
                        refToolStrip.Items[14].Text = temp.ToString() + "%";
                    }
                    );
                }
                else
                {
                    int temp = (Convert.ToInt32(mainProcess.getHndImageView().getZoomLevel() * 100));
                    refToolStrip.Items[14].Text = temp.ToString() + "%";
                }
            }
        }
        public void OnEventMarkModeChanged()
        {
            if (mainProcess != null)
            {
                // The mode is compared case-sensitively. Any value other than "Create" or "Edit"
                // leaves the toolbar and the panel unchanged.
                string mode = mainProcess.getHndMark().getMarkMode();
                if (mode == "Create")
                {
                    if (this.refToolStrip.InvokeRequired)
                    {
                        this.refToolStrip.Invoke((MethodInvoker)delegate
                        {
                            ((ToolStripButton)refToolStrip.Items[17]).Checked = false;
                            ((ToolStripButton)refToolStrip.Items[16]).Checked = true;
                            //Controls einbetten
                            refPanel.Panel1.Controls.Remove(poiUserControl);
                            // The other settings control is removed first so that Panel1 holds
                            // only one of the two. Removing a control that is not in the
                            // collection does nothing.
                            refPanel.Panel1.Controls.Add(this.markUserControl);
                        }
                        );
                    }
                    else
                    {
                        ((ToolStripButton)refToolStrip.Items[17]).Checked = false;
                        ((ToolStripButton)refToolStrip.Items[16]).Checked = true;
                        //Controls einbetten
                        refPanel.Panel1.Controls.Remove(poiUserControl);
                        refPanel.Panel1.Controls.Add(this.markUserControl);
                    }

                }
                else if (mode == "Edit")
                {
                    if (this.refToolStrip.InvokeRequired)
                    {
                        this.refToolStrip.Invoke((MethodInvoker)delegate
                        {
                            ((ToolStripButton)refToolStrip.Items[17]).Checked = true;
                            ((ToolStripButton)refToolStrip.Items[16]).Checked = false;
                            //Controls einbetten
                            refPanel.Panel1.Controls.Remove(this.markUserControl);
                            refPanel.Panel1.Controls.Add(this.poiUserControl);
                        }
                        );
                    }
                    else
                    {
                        ((ToolStripButton)refToolStrip.Items[17]).Checked = true;
                        ((ToolStripButton)refToolStrip.Items[16]).Checked = false;
                        //Controls einbetten
                        refPanel.Panel1.Controls.Remove(this.markUserControl);
                        refPanel.Panel1.Controls.Add(this.poiUserControl);
                    }
                }
            }
        }
        public void OnEventTrainSetChanged()
        {
            this.mainref.Focus();
            // updateImageCount marshals to the UI thread on its own.
            updateImageCount();
            

            //remove check
            if (mainProcess != null)
            {
                // Keeps the checked state of toolbar item 1 equal to the train set's remove flag.
                if (mainProcess.getHndTrainSet().getRemove())
                {
                    if (refToolStrip.InvokeRequired)
                    {
                        this.refToolStrip.Invoke((MethodInvoker)delegate
                        {
                            ((ToolStripButton)refToolStrip.Items[1]).Checked = true;
                        }
                        );
                    }
                    else
                    {
                        ((ToolStripButton)refToolStrip.Items[1]).Checked = true;
                    }
                }
                else {
                    if (refToolStrip.InvokeRequired)
                    {
                        this.refToolStrip.Invoke((MethodInvoker)delegate
                        {                          
                            ((ToolStripButton)refToolStrip.Items[1]).Checked = false;
                        }
                        );
                    }
                    else
                    {
                        ((ToolStripButton)refToolStrip.Items[1]).Checked = false;
                    }
                }


                if (mainProcess.getProject().getSaveTrainSetChange())
                {
                    //update project data but not images
                    mainProcess.getProject().update(false);
                }                
            }
        }
        /// <summary>
        /// Refreshes the image counter for the newly opened project.
        /// </summary>
        public void OnEventProjectOpened()
        {
            //get Images in MainProcess
            updateImageCount();
        }
        /// <summary>
        /// These empty handlers exist only to satisfy the observer interfaces. The events are
        /// ignored here.
        /// </summary>
        public void OnEventDNNClassChanged()
        { }
        public void OnEventCrossPositionChanged()
        { }
        public void OnEventHelperZoomLevelChanged()
        { }
        public void OnEventHelperModeChanged()
        { }
        public void OnEventHelperWndSizeChanged()
        { }
        public void OnEventHelperShowCrossChanged()
        { }
        public void OnEventMarkStyleChanged()
        { }
        public void OnEventMarkDrawInfoChanged()
        { }
        public void OnEventCrossStyleChanged()
        { }
        public void OnEventMarkDesigned()
        { }
        public void OnEventMarkAdded()
        { }
        public void OnEventMarkFormChanged()
        { }
        public void OnEventAddInstantlyChanged()
        { }
        public void OnEventMarkMouseOver()
        { }
        public void OnEventMarkStateHovered()
        { }
        public void OnEventMarkStateSelected()
        { }
        public void OnEventMarkUpdated()
        { }
        public void OnEventMarkRemoved()
        { }
        public void OnEventCommentUpdated()
        { }
        public void OnEventMarkStatePOIVisible()
        { }
        public void OnEventPOIPointsUpdated()
        { }
        public void OnEventPOISizeUpdated()
        { }
        public void OnEventAssistChanged()
        { }
        public void OnEventProjectClosed()
        { }
        public void OnEventUseSpecialTestUpdated()
        { }
        public void OnEventDrawMarkFilledChanged()
        { }
        public void OnEventDrawOnlyDNNsChanged()
        { }
        public void OnEventImageLoaded()
        { }
        public void OnEventRemoveChanged()
        { }
        public void OnEventWorkflowChanged()
        { }
    }
}
