/*
 * Builds one shared main process from the default config path and hands it to the user controls,
 * the observer and every dialog the menus open. The constructor fills the toolbar map from the
 * enum, gives the observer all its parts, and only then calls init(). It ends with the project
 * controls off. Each command opens a modal dialog over the main process. Most then save with
 * projectUpdate(false) and refresh the count, workflows, classes or image. Command-line arguments
 * are stored by setArguments and applied only when the window is first shown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ObviFen;

namespace BelvoLin
{
    /// <summary>
    /// The main window: the open project's images with their marks, the toolbar to move through
    /// them, the side panel with the mark, POI and image view settings, and the menus that open
    /// the other screens.
    /// </summary>
    public partial class FormMain : Form
    {
        /// <summary>
        /// Holds the -project/-trainset values; trainSet starts at -1 so that, unless setArguments
        /// replaces it, applyArguments moves to no image.
        /// </summary>
        private ArgumentManager.ArgumentsProjectExec _arguments;
        /// <summary>
        /// One instance shared by all controls, the observer and the dialogs; destroyed last in
        /// FormMain_FormClosed.
        /// </summary>
        private DRAVIVIOMainProcessCLI _mainProcess;
        private FormObserver _observer;
        /// <summary>
        /// Created on the first Check Images click and reused after that; disposed when the main
        /// window closes.
        /// </summary>
        private FormCheckImages _checkImages;
        /// <summary>
        /// Maps each ToolbarItems value to the toolbar item at the same index, so the enum order
        /// must match the designer's item order.
        /// </summary>
        private Dictionary<ToolbarItems, object> _toolbarItems = new Dictionary<ToolbarItems, object>();

        /// <summary>
        /// Set by the observer when the active image sets changed; refreshActiveImageSets() then
        /// shows the new image and count.
        /// </summary>
        public bool activeImageSetChanged = false;

        /// <summary>
        /// Wiring order matters: the map and the main process must exist before the observer gets
        /// them, and init() runs only after every setter.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
            TS_main.Renderer = new UIToolStripRender();
            _arguments.trainSet = -1;
            // Each enum value, cast to int, indexes TS_main.Items; the toolbar has 18 items, so a
            // value of 18 or more would throw ArgumentOutOfRangeException.
            foreach (ToolbarItems item in Enum.GetValues(typeof(ToolbarItems)))
            {
                _toolbarItems[item] = TS_main.Items[(int)item];
            }

            // Built before any control receives it, because the setMainProcess calls below store
            // this instance.
            _mainProcess = new DRAVIVIOMainProcessCLI(DRAVIVIOAppConfigCLI.getDefaultPath());
            UC_image.setMainProcess(_mainProcess);
            UC_imageView.setMainProcess(_mainProcess);
            UC_markSettings.setMainProcess(_mainProcess);
            UC_poiSettings.setMainProcess(_mainProcess);

            // The observer gets all its parts before init() registers it with the handlers.
            _observer = new FormObserver();
            _observer.setMainProcess(_mainProcess);
            _observer.setFormMain(this);
            _observer.setToolbarMap(_toolbarItems);
            _observer.setSplitContainer(SC_main);
            _observer.setStatusStrip(SS_main);
            _observer.setToolStrip(TS_main);
            _observer.setUCMarkSettings(UC_markSettings);
            _observer.setUCPOISettings(UC_poiSettings);
            _observer.init();
            // The window starts in the no-project state until a project opens.
            disableProject();
        }

        internal DRAVIVIOMainProcessCLI getMainProcess()
        {
            return _mainProcess;
        }

        /// <summary>
        /// Takes the -project/-trainset arguments; they are applied once the window is shown.
        /// </summary>
        public void setArguments(ArgumentManager.ArgumentsProjectExec Arguments)
        {
            _arguments = Arguments;
        }

        /// <summary>
        /// Does nothing without a -project argument; otherwise a failed open is reported to the
        /// user.
        /// </summary>
        private void FormMain_Shown(object sender, EventArgs e)
        {
            if (_arguments.projectOpen != null && !applyArguments())
            {
                MessageBox.Show("The project \"" + _arguments.projectOpen + "\" could not be opened.", "Project not opened", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the -project project and moves to the -trainset image (0-based); false when the
        /// project does not open.
        /// </summary>
        internal bool applyArguments()
        {
            if (!_mainProcess.getHndProject().projectOpen(_arguments.projectOpen))
            {
                return false;
            }
            DRAVIVIOHandlerTrainSetCLI trainSets = _mainProcess.getHndTrainSet();
            // An index outside 0 to count-1 is ignored and the project stays open at its current
            // image. The move is the difference from the current index: at index 3 with -trainset
            // 7, moveTrainSet(4) steps forward 4; at index 7 the difference is 0 and nothing
            // moves.
            if (_arguments.trainSet >= 0 && _arguments.trainSet < trainSets.getTrainSetCount())
            {
                moveTrainSet(_arguments.trainSet - (int)trainSets.getTrainSetCurIdx());
            }
            return true;
        }

        /// <summary>
        /// Switches the window to the open project. May be called from any thread.
        /// </summary>
        public void enableProject()
        {
            if (InvokeRequired)
            {
                // Invoke runs the call on the UI thread and waits for it, so on return the window
                // has switched.
                Invoke((MethodInvoker)enableProject);
                return;
            }
            DRAVIVIOProjectCLI project = _mainProcess.getHndProject().getProject();
            // Without a loaded project nothing changes, and the controls keep their state.
            if (project == null)
            {
                return;
            }
            setProjectControls(true);
            // The side panel gets the project's classes before the image control and the
            // observer's workflow list and count are set up.
            UC_markSettings.initUserControl(project.getDNNClasses());
            UC_image.initUserControl();
            _observer.updateWorkflows();
            _observer.updateImageCount();
            // The canvas builds its context menu on a mark mode change.
            _mainProcess.getHndMark().setMarkMode("Create");
            TSSL_status.Text = "Project: " + project.getProjectName();
            Text = "BelvoLin - " + project.getProjectName();
            // The auto-save timer runs only while a project is shown; disableProject and
            // FormClosed stop it.
            TMR_autoSave.Start();
        }

        /// <summary>
        /// Switches the window to no project. May be called from any thread.
        /// </summary>
        public void disableProject()
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)disableProject);
                return;
            }
            // The timer stops before the controls go off; TMR_autoSave_Tick also checks for a
            // project on its own.
            TMR_autoSave.Stop();
            setProjectControls(false);
            UC_image.clear();
            TSL_imageCount.Text = "0 / 0";
            TSSL_status.Text = "No project open";
            Text = "BelvoLin";
        }

        /// <summary>
        /// Switches every toolbar item, the side and image panels, and the project menus. New,
        /// Open, Exit and the Help menu are not in this list, so they stay usable without a
        /// project.
        /// </summary>
        private void setProjectControls(bool Enabled)
        {
            foreach (ToolStripItem item in TS_main.Items)
            {
                item.Enabled = Enabled;
            }
            SC_main.Enabled = Enabled;
            TSMI_file_close.Enabled = Enabled;
            TSMI_imageSets.Enabled = Enabled;
            TSMI_project.Enabled = Enabled;
            TSMI_tools_checkImages.Enabled = Enabled;
            TSMI_tools_devices.Enabled = Enabled;
            TSMI_tools_automation.Enabled = Enabled;
            TSMI_classes.Enabled = Enabled;
            TSMI_file_save.Enabled = Enabled;
        }

        /// <summary>
        /// Shows the current image and count again after the active image sets changed.
        /// </summary>
        internal void refreshActiveImageSets()
        {
            // The flag is cleared here, so a second call without a new change does nothing.
            if (activeImageSetChanged)
            {
                activeImageSetChanged = false;
                _observer.updateImageCount();
                _observer.updateWorkflows();
                UC_image.updateImageName();
            }
        }

        /// <summary>
        /// The workflow chosen in the toolbar; none for "All Workflows".
        /// </summary>
        private DRAVIVIOWorkflowCLI[] getSelectedWorkflows()
        {
            DRAVIVIOProjectCLI project = _mainProcess.getHndProject().getProject();
            // Combo index 0 means all workflows, and index i means workflow i-1: index 2 gives
            // getWorkflows()[1]. No selection (-1) or no project gives an empty array.
            int index = TSCB_workflow.SelectedIndex;
            if (project == null || index <= 0)
            {
                return new DRAVIVIOWorkflowCLI[0];
            }
            return new[] { project.getWorkflows()[index - 1] };
        }

        /// <summary>
        /// Moves Steps images forward (negative: back) within the chosen workflow, or within the
        /// given workflows (an empty list counts every image).
        /// </summary>
        private void moveTrainSet(int Steps, DRAVIVIOWorkflowCLI[] Workflows = null)
        {
            // Steps of 0 calls neither method. The sign picks the direction and the magnitude goes
            // as uint: -10 becomes setTrainSetBackward(10, ...).
            if (Steps > 0)
            {
                // A null Workflows falls back to the toolbar's choice; an explicit empty array, as
                // TSB_jump_Click passes, bypasses it.
                _mainProcess.getHndTrainSet().setTrainSetForward((uint)Steps, null, Workflows ?? getSelectedWorkflows());
            }
            else if (Steps < 0)
            {
                _mainProcess.getHndTrainSet().setTrainSetBackward((uint)(-Steps), null, Workflows ?? getSelectedWorkflows());
            }
        }

        private void TSMI_file_new_Click(object sender, EventArgs e)
        {
            string name;
            using (FormAddProject addProject = new FormAddProject())
            {
                addProject.ShowDialog(this);
                // The name is read after the dialog closes but before it is disposed; null opens
                // nothing.
                name = addProject.getNewProjectName();
            }
            if (name != null && !_mainProcess.getHndProject().projectOpen(name))
            {
                MessageBox.Show("The project \"" + name + "\" could not be opened.", "Project not opened", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void TSMI_project_setup_Click(object sender, EventArgs e)
        {
            using (FormCreateProject setup = new FormCreateProject())
            {
                setup.setMainProcess(_mainProcess);
                setup.ShowDialog(this);
            }
            // Setup may change classes, workflows and images, so it saves and reloads the classes,
            // then refreshes the workflows and the count.
            refreshClasses();
            _observer.updateWorkflows();
            _observer.updateImageCount();
        }

        private void TSMI_project_platform_Click(object sender, EventArgs e)
        {
            // getProject() is not checked for null here; this menu is disabled by
            // setProjectControls whenever no project is shown.
            DRAVIVIOGenerationCLI generation = _mainProcess.getHndProject().getProject().getGeneration();
            using (FormProjectEditDataGenerationPlatform platform = new FormProjectEditDataGenerationPlatform())
            {
                // A project without a generation passes an empty platform name.
                platform.setPlattform(generation == null ? "" : generation.getName());
                platform.setMainProcess(_mainProcess);
                platform.initForm();
                platform.ShowDialog(this);
            }
            // The project is saved after the dialog, whatever it returned.
            _mainProcess.getHndProject().projectUpdate(false);
        }

        private void TSMI_project_generate_Click(object sender, EventArgs e)
        {
            using (FormStartGeneration generation = new FormStartGeneration())
            {
                generation.setMainProcess(_mainProcess);
                generation.init();
                generation.ShowDialog(this);
            }
        }

        /// <summary>
        /// One check-images window for the main window; closing it only hides it, and clicks on
        /// its thumbnails move this window to their image.
        /// </summary>
        private void TSMI_tools_checkImages_Click(object sender, EventArgs e)
        {
            if (_checkImages == null)
            {
                _checkImages = new FormCheckImages();
                _checkImages.setMainProcess(_mainProcess);
                _checkImages.initForm();
            }
            _checkImages.Show(this);
        }

        /// <summary>
        /// Capture devices of the project; with "Save" the project is saved and the captured
        /// images show.
        /// </summary>
        private void TSMI_tools_devices_Click(object sender, EventArgs e)
        {
            using (FormDevice devices = new FormDevice())
            {
                devices.setMainProcess(_mainProcess);
                devices.initForm();
                devices.ShowDialog(this);
                // destroyForm runs after the dialog closes and before updateProject() is asked
                // whether to save.
                devices.destroyForm();
                if (devices.updateProject())
                {
                    _mainProcess.getHndProject().projectUpdate(false);
                }
            }
            // Runs even when nothing was saved, so a first captured image is shown and the count
            // refreshed.
            showAddedImages();
        }

        private void TSMI_tools_automation_Click(object sender, EventArgs e)
        {
            using (FormAutomation automation = new FormAutomation())
            {
                automation.setMainProcess(_mainProcess);
                automation.init();
                automation.ShowDialog(this);
            }
            // Saves the marks the automation added and draws those of the current image.
            _mainProcess.getHndProject().projectUpdate(false);
            // Setting the mark mode to its current value makes the mark handler rebuild its view.
            _mainProcess.getHndMark().setMarkMode(_mainProcess.getHndMark().getMarkMode());
        }

        private void TSMI_help_activate_Click(object sender, EventArgs e)
        {
            using (FormActivateLicence activate = new FormActivateLicence())
            {
                activate.setMainProcess(_mainProcess);
                activate.ShowDialog(this);
            }
        }

        private void TSMI_help_about_Click(object sender, EventArgs e)
        {
            using (FormAbout about = new FormAbout())
            {
                about.ShowDialog(this);
            }
        }

        private void TSMI_file_open_Click(object sender, EventArgs e)
        {
            string projectsPath = DRAVIVIOAppConfigCLI.getInstance(DRAVIVIOAppConfigCLI.getDefaultPath()).getProjectsPath();
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = "Open Project";
                dialog.Filter = "Project (project.xml)|project.xml";
                dialog.InitialDirectory = projectsPath;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The project name is the folder that holds project.xml: for a file at
                    // Projects\Alpha\project.xml the name is "Alpha".
                    string name = Path.GetFileName(Path.GetDirectoryName(dialog.FileName));
                    if (!_mainProcess.getHndProject().projectOpen(name))
                    {
                        MessageBox.Show("The project \"" + name + "\" could not be opened. Projects are opened from " + projectsPath + ".", "Project not opened", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void TSMI_imageSets_new_Click(object sender, EventArgs e)
        {
            using (FormProjectEnterImageSetName enterName = new FormProjectEnterImageSetName())
            {
                enterName.setMainProcess(_mainProcess);
                enterName.setAugmentations();
                if (enterName.ShowDialog(this) == DialogResult.OK)
                {
                    // A null set means the user cancelled the merge question, and no images are
                    // added.
                    DRAVIVIOImageSetCLI imageSet = newImageSet(enterName.input, enterName.augmentationName);
                    if (imageSet != null)
                    {
                        addImages(imageSet, enterName.imageSetPath, enterName.searchInSubdirs);
                    }
                }
            }
        }

        /// <summary>
        /// A new image set of the name with the augmentation. For a taken name the user merges
        /// into that set, which keeps its augmentation (Yes), replaces it (No) or cancels (null).
        /// </summary>
        private DRAVIVIOImageSetCLI newImageSet(string Name, string Augmentation)
        {
            DRAVIVIOProjectCLI project = _mainProcess.getHndProject().getProject();
            DRAVIVIOImageSetCLI existing = project.getImageSet(Name);
            if (existing != null)
            {
                using (ProjectFormsAndUC.FormProjectMergeOrDeleteImageSet mergeOrDelete = new ProjectFormsAndUC.FormProjectMergeOrDeleteImageSet())
                {
                    // Yes merges into the existing set, No removes it and creates a fresh one
                    // below, and any other answer, such as closing the box, cancels with null.
                    DialogResult answer = mergeOrDelete.ShowDialog(this);
                    if (answer == DialogResult.Yes)
                    {
                        return existing;
                    }
                    if (answer != DialogResult.No)
                    {
                        return null;
                    }
                }
                // Removal comes only after a No answer, just before the new set of the same name
                // is added.
                project.removeImageSet(existing);
            }
            DRAVIVIOImageSetCLI imageSet = project.addImageSet(Name);
            imageSet.setAugmentation(Augmentation);
            return imageSet;
        }

        /// <summary>
        /// Lets the user tick the images of the folder that join the set, then saves the project
        /// and shows the new count (the first image when there was none).
        /// </summary>
        private void addImages(DRAVIVIOImageSetCLI ImageSet, string Folder, bool SearchInSubdirs)
        {
            using (FormProjectAddImagesToImageSet addImages = new FormProjectAddImagesToImageSet())
            {
                addImages.setMainProcess(_mainProcess);
                addImages.setImagesPath(Folder);
                addImages.setItemSet(ImageSet);
                addImages.setSearchInSubDirs(SearchInSubdirs);
                addImages.ShowDialog(this);
            }
            // The project is saved after the dialog whatever the user ticked, so the image count
            // matches what was stored.
            _mainProcess.getHndProject().projectUpdate(false);
            showAddedImages();
        }

        /// <summary>
        /// Shows the count after images were added, and the first image when none was shown.
        /// </summary>
        private void showAddedImages()
        {
            // An empty loaded image size (width and height 0) means no image is shown yet, so the
            // train set is reset to show one.
            if (_mainProcess.getHndImageView().getLoadedImageSize().IsEmpty)
            {
                _mainProcess.getHndTrainSet().resetTrainSet();
            }
            _observer.updateImageCount();
        }

        private void TSMI_imageSets_addImages_DropDownOpening(object sender, EventArgs e)
        {
            // The designer's "-" placeholder gives this item a drop-down so that the event can
            // run; it is replaced here by one entry per image set on every opening.
            TSMI_imageSets_addImages.DropDownItems.Clear();
            foreach (DRAVIVIOImageSetCLI imageSet in _mainProcess.getHndProject().getProject().getImageSets())
            {
                // Each entry's handler captures its own set, so a click adds to the set it was
                // built for.
                DRAVIVIOImageSetCLI target = imageSet;
                TSMI_imageSets_addImages.DropDownItems.Add(imageSet.getName(), null, (s, a) =>
                {
                    using (FolderBrowserDialog folder = new FolderBrowserDialog())
                    {
                        if (folder.ShowDialog(this) == DialogResult.OK)
                        {
                            // Adding through this menu never searches subfolders, unlike the New
                            // Image Set dialog.
                            addImages(target, folder.SelectedPath, false);
                        }
                    }
                });
            }
        }

        private void TSMI_imageSets_active_Click(object sender, EventArgs e)
        {
            using (FormActiveImageSets activeImageSets = new FormActiveImageSets())
            {
                activeImageSets.setMainProcess(_mainProcess);
                activeImageSets.initForm();
                activeImageSets.ShowDialog(this);
            }
            // Acts only when the observer set activeImageSetChanged while the dialog was open.
            refreshActiveImageSets();
        }

        private void TSMI_classes_add_Click(object sender, EventArgs e)
        {
            using (FormProjectAddDNNClass addClass = new FormProjectAddDNNClass())
            {
                addClass.setMainProcess(_mainProcess);
                addClass.initForm();
                addClass.ShowDialog(this);
            }
            refreshClasses();
        }

        private void TSMI_classes_edit_DropDownOpening(object sender, EventArgs e)
        {
            TSMI_classes_edit.DropDownItems.Clear();
            foreach (CVTDNNClassCLI dnnClass in _mainProcess.getHndProject().getProject().getDNNClasses())
            {
                // The class is handed to the editor by name, captured separately for each entry.
                string name = dnnClass.getName();
                TSMI_classes_edit.DropDownItems.Add(name, null, (s, a) =>
                {
                    using (FormProjectEditDNNClass editClass = new FormProjectEditDNNClass())
                    {
                        editClass.setMainProcess(_mainProcess);
                        editClass.setSelectedClass(name);
                        if (editClass.ShowDialog(this) == DialogResult.OK)
                        {
                            // Classes are saved and reloaded only when the editor returns OK.
                            refreshClasses();
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Saves the project after its classes changed and shows them in the side panel, the
        /// canvas menus and the image.
        /// </summary>
        private void refreshClasses()
        {
            // Saves first, then reloads the side panel's classes. Re-setting the current mark mode
            // last rebuilds the canvas menus with the new classes.
            _mainProcess.getHndProject().projectUpdate(false);
            UC_markSettings.initUserControl(_mainProcess.getHndProject().getProject().getDNNClasses());
            _mainProcess.getHndMark().setMarkMode(_mainProcess.getHndMark().getMarkMode());
        }

        private void TSMI_file_close_Click(object sender, EventArgs e)
        {
            _mainProcess.getHndProject().projectClose();
        }

        private void TSMI_file_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void TSB_save_Click(object sender, EventArgs e)
        {
            _mainProcess.getHndProject().projectUpdate(false);
        }

        private void TSB_ignore_Click(object sender, EventArgs e)
        {
            DRAVIVIOHandlerTrainSetCLI trainSets = _mainProcess.getHndTrainSet();
            // Toggles the image's remove flag; the button's checked state is read back from the
            // handler, not from the flipped value.
            trainSets.setRemove(!trainSets.getRemove());
            TSB_ignore.Checked = trainSets.getRemove();
        }

        private void TSB_tenBack_Click(object sender, EventArgs e) { moveTrainSet(-10); }
        private void TSB_oneBack_Click(object sender, EventArgs e) { moveTrainSet(-1); }
        private void TSB_oneForward_Click(object sender, EventArgs e) { moveTrainSet(1); }
        private void TSB_tenForward_Click(object sender, EventArgs e) { moveTrainSet(10); }

        private void TSB_jump_Click(object sender, EventArgs e)
        {
            DRAVIVIOHandlerTrainSetCLI trainSets = _mainProcess.getHndTrainSet();
            // With no images, no dialog opens.
            if (trainSets.getTrainSetCount() == 0)
            {
                return;
            }
            using (FormJumpToImage jump = new FormJumpToImage())
            {
                jump.setMaxCount(trainSets.getTrainSetCount());
                jump.setCurrentIndex(trainSets.getTrainSetCurIdx());
                if (jump.ShowDialog(this) == DialogResult.OK)
                {
                    // The target is turned into a relative move across every image, because the
                    // empty array bypasses the workflow filter: at index 5, choosing 2 gives
                    // moveTrainSet(-3).
                    moveTrainSet((int)jump.newIndex - (int)trainSets.getTrainSetCurIdx(), new DRAVIVIOWorkflowCLI[0]);
                }
            }
        }

        private void TSB_zoomIn_Click(object sender, EventArgs e)
        {
            // Zoom changes in steps of 0.5; TSB_zoomOut_Click subtracts the same step.
            _mainProcess.getHndImageView().setZoomLevel(_mainProcess.getHndImageView().getZoomLevel() + 0.5);
        }

        private void TSB_zoomOut_Click(object sender, EventArgs e)
        {
            _mainProcess.getHndImageView().setZoomLevel(_mainProcess.getHndImageView().getZoomLevel() - 0.5);
        }

        private void TSB_zoomReset_Click(object sender, EventArgs e)
        {
            // Fits the image to the current size of the image control.
            _mainProcess.getHndImageView().setZoomLevel(UC_image.getUserControlSize(), 10);
        }

        private void TSB_markCreate_Click(object sender, EventArgs e)
        {
            // The mark modes are chosen by the strings "Create" and "Edit".
            _mainProcess.getHndMark().setMarkMode("Create");
        }

        private void TSB_markEdit_Click(object sender, EventArgs e)
        {
            _mainProcess.getHndMark().setMarkMode("Edit");
        }

        private void TMR_autoSave_Tick(object sender, EventArgs e)
        {
            DRAVIVIOProjectCLI project = _mainProcess.getHndProject().getProject();
            // Each 60-second tick saves only when a project is loaded and its own auto-save
            // setting is on.
            if (project != null && project.getSaveAuto())
            {
                _mainProcess.getHndProject().projectUpdate(false);
            }
        }

        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Teardown order: the timer and the check-images window go first, then the image
            // control is detached and the view cleared, and the shared main process is destroyed
            // last, since all of them use it.
            TMR_autoSave.Stop();
            _checkImages?.Dispose();
            UC_image.unsetMainProcess();
            UC_imageView.clear();
            _mainProcess.destroy();
        }
    }
}
