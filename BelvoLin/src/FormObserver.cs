/*
 * Keeps the main form's toolbar, status strip and settings panel in step with the processing core
 * by observing its image view, train set, mark and project handlers. The form first hands over its
 * controls and the main process through the set methods, then calls init to register with the four
 * handlers; later events read those fields, so the setters must run first. Each UI update runs
 * directly when already on the control's thread, and otherwise goes through Invoke, which blocks
 * the calling thread until the UI thread has run it. Toolbar items are reached either through the
 * ToolbarItems map or by fixed positions in the tool strip's item list, so reordering those items
 * changes what gets updated. Many interface events have empty handlers and leave the form
 * untouched.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ObviFen;

namespace BelvoLin
{
    // <Summary>
    // DRAVIVIOMainProcessCLI Observer.
    // Obsever is used to connect the classes and track site effects of all changes.
    // resposible for all FormMain element handling and updating
    // </Summary>
    /// <exclude />
    public class FormObserver : DRAVIVIOHandlerTrainSetObserverCLI,
        DRAVIVIOHandlerImageViewObserverCLI,
        DRAVIVIOHandlerMarkObserverCLI,
        DRAVIVIOHandlerProjectObserverCLI
    {
        /// <summary>
        /// Values are positions in the status strip's item list and are cast to int for indexing,
        /// so the strip's items must stay in this order.
        /// </summary>
        private enum StatusStripItems
        {
            Status = 0,
            CacheLabel = 1,
            SaveLabel = 2
        }
        private FormMain _formMain;
        /// <summary>
        /// Maps toolbar identifiers to their controls. Lookups cast the result to the expected
        /// control type, so each entry used here must hold that type: a ToolStripLabel for
        /// ImageCount and a ToolStripComboBox for WorkflowCB.
        /// </summary>
        private Dictionary<ToolbarItems, object> _formToolbarObjects;
        private SplitContainer _formSplitContainer;
        private StatusStrip _formStatusStrip;
        private ToolStrip _formToolStrip;
        private DRAVIVIOMainProcessCLI _mainProcess;
        /// <summary>
        /// Holds the local time of the last save notification; it is written in
        /// OnEventProjectUpdated and shown in the status strip.
        /// </summary>
        public DateTime _lastTime;

        /// <summary>
        /// Two settings panels that OnEventMarkModeChanged swaps in and out of the split
        /// container's first panel.
        /// </summary>
        private UserControlMarkSettings _ucMarkSettings;
        private UserControlPOISettings _ucPOISettings;

        public FormObserver()
        {
        }

        public void setMainProcess(DRAVIVIOMainProcessCLI MainProcess)
        {
            _mainProcess = MainProcess;
        }
        public void setFormMain(FormMain Form)
        {
            _formMain = Form;
        }
        public void setToolbarMap(Dictionary<ToolbarItems, object> ToolbarItems)
        {
            _formToolbarObjects = ToolbarItems;
        }
        public void setSplitContainer(SplitContainer Container)
        {
            _formSplitContainer = Container;
        }
        public void setStatusStrip(StatusStrip Strip)
        {
            _formStatusStrip = Strip;
        }
        public void setToolStrip(ToolStrip Strip)
        {
            _formToolStrip = Strip;
        }
        public void setUCMarkSettings(UserControlMarkSettings UC)
        {
            _ucMarkSettings = UC;
        }
        public void setUCPOISettings(UserControlPOISettings UC)
        {
            _ucPOISettings = UC;
        }


        /// <summary>
        /// Registers this object with the image view, train set, mark and project handlers. If
        /// setMainProcess has not been called yet, it does nothing and no events will reach this
        /// observer.
        /// </summary>
        public void init()
        {
            if (_mainProcess != null)
            {
                _mainProcess.getHndImageView().registerObserver(this);
                
                _mainProcess.getHndTrainSet().registerObserver(this);

                _mainProcess.getHndMark().registerObserver(this);

                _mainProcess.getHndProject().registerObserver(this);
            }
        }

        ~FormObserver()
        {
            _mainProcess = null;
        }

        // <Summary>
        // When called, updates the number of images in current project. .
        // </Summary>
        public void updateImageCount()
        {
            // Shows a one-based position capped at the count. With index 4 of 10 images the label
            // reads "5 / 10", and with an empty set Min(index + 1, 0) gives "0 / 0".
            uint currentindex = System.Math.Min(_mainProcess.getHndTrainSet().getTrainSetCurIdx() + 1, _mainProcess.getHndTrainSet().getTrainSetCount());
            // Both branches do the same label update; the first hands it to the tool strip's UI
            // thread when the call comes from another thread.
            if (_formToolStrip.InvokeRequired)
            {
                _formToolStrip.Invoke((MethodInvoker)delegate
                {
                    object tstrip;
                    // TryGetValue leaves tstrip null when the key is missing, so the map must
                    // contain an ImageCount label.
                    _formToolbarObjects.TryGetValue(ToolbarItems.ImageCount, out tstrip);
                    (tstrip as ToolStripLabel).Text = currentindex.ToString() + " / " + _mainProcess.getHndTrainSet().getTrainSetCount().ToString();
                });
            }
            else
            {
                object tstrip;
                _formToolbarObjects.TryGetValue(ToolbarItems.ImageCount, out tstrip);
                (tstrip as ToolStripLabel).Text = currentindex.ToString() + " / " + _mainProcess.getHndTrainSet().getTrainSetCount().ToString();
            }
        }

        // <Summary>
        // Update the workflow combobox in tool strip.
        // </Summary>
        public void updateWorkflows()
        {
            // Refills the list only when a project is open; otherwise the combo box keeps its
            // current items.
            if (_mainProcess != null)
            {
                if (_mainProcess.getHndProject().getProject() != null)
                {
                    if (_formToolStrip.InvokeRequired)
                    {
                        _formToolStrip.Invoke((MethodInvoker)delegate {
                            object tstrip;
                            _formToolbarObjects.TryGetValue(ToolbarItems.WorkflowCB, out tstrip);
                            ToolStripComboBox workflowlist = (tstrip as ToolStripComboBox);
                            // DropDownList makes the box select-only, so the user can pick only
                            // one of the listed entries.
                            workflowlist.ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                            // DataSource is cleared first because WinForms does not allow editing
                            // Items while a data source is bound.
                            workflowlist.ComboBox.DataSource = null;
                            workflowlist.ComboBox.Items.Clear();
                            // Entry 0 is always the catch-all item, so workflow names start at
                            // index 1. Selecting index 0 afterwards resets the choice and raises
                            // the combo's selection-change event.
                            workflowlist.ComboBox.Items.Add("All Workflows");
                            workflowlist.ComboBox.Items.AddRange(_mainProcess.getHndProject().getProject().getWorkflows());
                            workflowlist.ComboBox.SelectedIndex = 0;
                        });
                    }
                    else
                    {
                        object tstrip;
                        _formToolbarObjects.TryGetValue(ToolbarItems.WorkflowCB, out tstrip);
                        ToolStripComboBox workflowlist = (tstrip as ToolStripComboBox);
                        workflowlist.ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                        workflowlist.ComboBox.DataSource = null;
                        workflowlist.ComboBox.Items.Clear();
                        workflowlist.ComboBox.Items.Add("All Workflows");
                        workflowlist.ComboBox.Items.AddRange(_mainProcess.getHndProject().getProject().getWorkflows());
                        workflowlist.ComboBox.SelectedIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Writes the zoom factor as a whole percentage into the item at position 14 of the tool
        /// strip. A level of 1.5 becomes 150 and shows "150%"; Convert.ToInt32 rounds to the
        /// nearest integer rather than truncating.
        /// </summary>
        public void OnEventZoomLevelChanged()
        {
            if (_mainProcess != null)
            {
                if (_formToolStrip.InvokeRequired)
                {
                    _formToolStrip.Invoke((MethodInvoker)delegate
                    {
                        int v = Convert.ToInt32(_mainProcess.getHndImageView().getZoomLevel()*100);
                        _formToolStrip.Items[14].Text = v.ToString() + "%";
                    });
                }
                else
                {
                    // update toolstrip
                    int v = Convert.ToInt32(_mainProcess.getHndImageView().getZoomLevel() * 100);
                    _formToolStrip.Items[14].Text = v.ToString() + "%";
                }
            }
        }

        /// <summary>
        /// Reacts only to the mark modes "Create" and "Edit"; any other value leaves the toolbar
        /// and panel unchanged. The buttons at positions 16 and 17 are kept mutually exclusive, and
        /// the settings panel that matches the mode replaces the other one.
        /// </summary>
        public void OnEventMarkModeChanged()
        {
            if (_mainProcess != null)
            {
                if (_mainProcess.getHndMark().getMarkMode() == "Create")
                {
                    if (_formToolStrip.InvokeRequired)
                    {
                        _formToolStrip.Invoke((MethodInvoker)delegate
                        {
                            ((ToolStripButton)_formToolStrip.Items[17]).Checked = false;
                            ((ToolStripButton)_formToolStrip.Items[16]).Checked = true;
                            // Removing a control that is not in the collection does nothing, so
                            // this works whether or not the POI panel is currently shown.
                            _formSplitContainer.Panel1.Controls.Remove(_ucPOISettings);
                            _formSplitContainer.Panel1.Controls.Add(_ucMarkSettings);
                        });
                    }
                    else
                    {
                        ((ToolStripButton)_formToolStrip.Items[17]).Checked = false;
                        ((ToolStripButton)_formToolStrip.Items[16]).Checked = true;
                        _formSplitContainer.Panel1.Controls.Remove(_ucPOISettings);
                        _formSplitContainer.Panel1.Controls.Add(_ucMarkSettings);
                    }
                }
                else if (_mainProcess.getHndMark().getMarkMode() == "Edit")
                {
                    if (_formToolStrip.InvokeRequired)
                    {
                        _formToolStrip.Invoke((MethodInvoker)delegate
                        {
                            ((ToolStripButton)_formToolStrip.Items[17]).Checked = true;
                            ((ToolStripButton)_formToolStrip.Items[16]).Checked = false;
                            _formSplitContainer.Panel1.Controls.Remove(_ucMarkSettings);
                            _formSplitContainer.Panel1.Controls.Add(_ucPOISettings);
                        });
                    }
                    else
                    {
                        ((ToolStripButton)_formToolStrip.Items[17]).Checked = true;
                        ((ToolStripButton)_formToolStrip.Items[16]).Checked = false;
                        _formSplitContainer.Panel1.Controls.Remove(_ucMarkSettings);
                        _formSplitContainer.Panel1.Controls.Add(_ucPOISettings);
                    }
                }
            }
        }

        // <Summary>
        // Called when trainset changed. (Selected new Image, added train sample ect.).
        // </Summary>
        public void OnEventTrainSetChanged()
        {
            // Focus runs on the UI thread first, and then the count label is refreshed.
            // updateImageCount reads from the main process, so it must already be set when this
            // event arrives.
            if (_formMain.InvokeRequired)
            {
                _formMain.Invoke((MethodInvoker)delegate { _formMain.Focus(); });
            }
            else
            {
                _formMain.Focus();
            }
            updateImageCount();

            if (_mainProcess != null)
            {
                if (_mainProcess.getHndProject().getProject() != null)
                {
                    // The button at position 1 mirrors the train set's remove flag: it is checked
                    // when getRemove returns true and unchecked otherwise.
                    if (_mainProcess.getHndTrainSet().getRemove())
                    {
                        if (_formToolStrip.InvokeRequired)
                        {
                            _formToolStrip.Invoke((MethodInvoker)delegate {
                                ((ToolStripButton)_formToolStrip.Items[1]).Checked = true;
                            });
                        }
                        else
                        {
                            ((ToolStripButton)_formToolStrip.Items[1]).Checked = true;
                        }

                    }
                    else
                    {
                        if (_formToolStrip.InvokeRequired)
                        {
                            _formToolStrip.Invoke((MethodInvoker)delegate {
                                ((ToolStripButton)_formToolStrip.Items[1]).Checked = false;
                            });
                        }
                        else
                        {
                            ((ToolStripButton)_formToolStrip.Items[1]).Checked = false;
                        }
                    }

                    // When the project asks for train set changes to be saved,
                    // projectUpdate(false) is requested right after each train set change, once
                    // the toolbar has been updated.
                    if (_mainProcess.getHndProject().getProject().getSaveTrainSetChange())
                    {
                        _mainProcess.getHndProject().projectUpdate(false);
                    }
                }
            }

            
        }

        // <Summary>
        // Called when a project is opened.
        // </Summary>
        public void OnEventProjectOpened()
        {
            // Enabling and disabling the project controls is left to the form; the call is made on
            // whichever thread raised the event.
            if (_formMain != null)
            {
                _formMain.enableProject();
            }
        }

        // <Summary>
        // Called when a project is closed.
        // </Summary>
        public void OnEventProjectClosed()
        {
            if (_formMain != null)
            {
                _formMain.disableProject();
            }
        }

        /// <summary>
        /// Acts only when the form is set. It resets the train set and sets the form's
        /// activeImageSetChanged flag for the form to read.
        /// </summary>
        public void OnEventImageSetActiveChanged()
        {
            if (_formMain != null)
            {
                _mainProcess.getHndTrainSet().resetTrainSet();
                _formMain.activeImageSetChanged = true;
            }
        }

        // <Summary>
        // Called when a project has been saved.
        // </Summary>
        public void OnEventProjectUpdated()
        {
            // The time is taken while the update runs on the UI thread, so the label and _lastTime
            // always hold the same value.
            if (_formStatusStrip.InvokeRequired)
            {
                _formStatusStrip.Invoke((MethodInvoker)delegate
                {
                    this._lastTime = System.DateTime.Now.ToLocalTime();
                    _formStatusStrip.Items[(int)StatusStripItems.SaveLabel].Text = "Last Save: " + this._lastTime.ToString();
                    _formStatusStrip.Items[(int)StatusStripItems.SaveLabel].ForeColor = System.Drawing.Color.White;
                });
            }
            else
            {
                this._lastTime = System.DateTime.Now.ToLocalTime();
                _formStatusStrip.Items[(int)StatusStripItems.SaveLabel].Text = "Last Save: " + this._lastTime.ToString();
                _formStatusStrip.Items[(int)StatusStripItems.SaveLabel].ForeColor = System.Drawing.Color.White;
            }
        }
        // <Summary>
        // Called when a new image is cached.
        // </Summary>
        public void OnEventImageLoaded()
        {
            // Writes the current local time into the cache label whenever an image-loaded event
            // arrives.
            if (_formStatusStrip.InvokeRequired)
            {
                _formStatusStrip.Invoke((MethodInvoker)delegate
                {
                    _formStatusStrip.Items[(int)StatusStripItems.CacheLabel].Text = "Cached Image at: " + System.DateTime.Now.ToLocalTime().ToString();
                    _formStatusStrip.Items[(int)StatusStripItems.CacheLabel].ForeColor = System.Drawing.Color.White;
                });
            }
            else
            {
                _formStatusStrip.Items[(int)StatusStripItems.CacheLabel].Text = "Cached Image at: " + System.DateTime.Now.ToLocalTime().ToString();
                _formStatusStrip.Items[(int)StatusStripItems.CacheLabel].ForeColor = System.Drawing.Color.White;
            }
        }
        /// <summary>
        /// The handlers from here on are required by the observer interfaces but have empty bodies,
        /// so these events have no effect on the form.
        /// </summary>
        public void OnEventDNNClassChanged()
        {
        }

        public void OnEventProjectCreated()
        {
        }
        public void OnEventProjectRemoved()
        {
        }
        public void OnEventCrossPositionChanged()
        {
        }
        public void OnEventHelperZoomLevelChanged()
        {
        }
        public void OnEventHelperModeChanged()
        {
        }
        public void OnEventHelperWndSizeChanged()
        {
        }
        public void OnEventHelperShowCrossChanged()
        {
        }
        public void OnEventMarkStyleChanged()
        {
        }
        public void OnEventMarkDrawInfoChanged()
        {
        }
        public void OnEventCrossStyleChanged()
        {
        }
        public void OnEventMarkDesigned()
        {
        }
        public void OnEventMarkAdded()
        {
        }
        public void OnEventMarkFormChanged()
        {
        }
        public void OnEventAddInstantlyChanged()
        {
        }
        public void OnEventMarkMouseOver()
        {
        }
        public void OnEventMarkStateHovered()
        {
        }
        public void OnEventMarkStateSelected()
        {
        }
        public void OnEventMarkUpdated()
        {
        }
        public void OnEventMarkRemoved()
        {
        }
        public void OnEventCommentUpdated()
        {
        }
        public void OnEventMarkStatePOIVisible()
        {
        }
        public void OnEventPOIPointsUpdated()
        {
        }
        public void OnEventPOISizeUpdated()
        {
        }
        public void OnEventAssistChanged()
        {
        }
        public void OnEventUseSpecialTestUpdated()
        {
        }
        public void OnEventDrawMarkFilledChanged()
        {
        }
        public void OnEventDrawOnlyDNNsChanged()
        {
        }
        public void OnEventRemoveChanged()
        {
        }
        public void OnEventWorkflowChanged()
        {
        }
        public void OnEventHelperTypeChanged()
        {
        }
        public void OnEventContrastChanged()
        {
        }
        public void OnEventBrightnessChanged()
        {
        }
    }
}
