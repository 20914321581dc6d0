/*
 * Lists the project's DNN classes and edits one class at a time. refreshClasses copies the
 * project's class array into allClasses and the list box. Selecting an entry finds the matching
 * class in allClasses and loads its values into the edit group, which stays disabled until
 * something is selected. Apply sends the edit fields back through updateDNNClass; Add, Remove and
 * Apply all reload the list afterwards. The list is filled on Load only if setMainProcess was
 * called before it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using ObviFen;

namespace BelvoLin.ProjectSetup
{
    public partial class Classes : UserControl
    {
        /// <summary>
        /// Source of the project. Only setMainProcess assigns it, and only with a non-null value.
        /// </summary>
        private DRAVIVIOMainProcessCLI _mainprocess;
        /// <summary>
        /// Class shown in the edit group; updateSelectedClass passes it to updateDNNClass as the
        /// class to change.
        /// </summary>
        CVTDNNClassCLI selectedClass;
        /// <summary>
        /// Array from the last successful refreshClasses, and the same objects are the list box
        /// items. It is null until the first refresh.
        /// </summary>
        CVTDNNClassCLI[] allClasses;

        public Classes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null argument is ignored, so a process that was already set is kept.
        /// </summary>
        public void setMainProcess(DRAVIVIOMainProcessCLI process)
        {
            if(process != null)
                _mainprocess = process;
        }
        private void LB_projectPref_classes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1 (no selection, for example after Items.Clear) leaves the edit group
            // as it is.
            if (LB_projectPref_classes.SelectedIndex >= 0)
            {
                GB_editClass.Enabled = true;
                if (_mainprocess != null && _mainprocess.getHndProject().getProject() != null)
                {
                    // Matching uses equal, not reference identity. Every match calls
                    // loadClassDetails, so when several entries match, the last one ends up shown.
                    for (int i = 0; i < allClasses.Length; i++)
                    {
                        if (allClasses[i].equal((CVTDNNClassCLI)LB_projectPref_classes.SelectedItem))
                        {
                            selectedClass = allClasses[i];
                            loadClassDetails();
                        }
                    }
                }

            }
        }

        private void BTN_projectPref_removeClass_Click(object sender, EventArgs e)
        {
            if (_mainprocess != null && _mainprocess.getHndProject().getProject() != null)
            {
                // With no selection the message is shown, but the list is still reloaded and the
                // edit group still cleared and disabled below.
                if (LB_projectPref_classes.SelectedItem == null)
                {
                    MessageBox.Show("Please select an Item", "Error", MessageBoxButtons.OK);
                }
                else
                {
                    // ToList makes a local copy, so RemoveAt only changes this list. The project
                    // itself is changed by the removeDNNClass call.
                    var classes = _mainprocess.getHndProject().getProject().getDNNClasses().ToList();
                    for (int i = 0; i < classes.Count; i++)
                    {
                        if (classes[i].equal((CVTDNNClassCLI)LB_projectPref_classes.SelectedItem))
                        {
                            _mainprocess.getHndProject().getProject().removeDNNClass(classes[i]);
                            classes.RemoveAt(i);
                        }
                    }
                }
                refreshClasses();
                clearEdit();
                GB_editClass.Enabled = false;
            }
        }
        /// <summary>
        /// Restores the designer defaults: a black swatch and ID 0.
        /// </summary>
        void clearEdit()
        {
            TB_editClass_className.Text = "";
            TB_editClass_classDescription.Text = "";
            TB_editClass_exampleImagePath.Text = "";
            LBL_editClass_colorField.BackColor = System.Drawing.Color.Black;
            NUD_editClass_classID.Value = 0;
        }

        private void Classes_Load(object sender, EventArgs e)
        {
            refreshClasses();
        }

        /// <summary>
        /// Items.Clear drops the selection before the new items are added. An exception is only
        /// written to the console, so the list can stay stale or partly filled.
        /// </summary>
        private void refreshClasses()
        {
            if (_mainprocess != null && _mainprocess.getHndProject().getProject() != null)
            {
                try
                {
                    allClasses = _mainprocess.getHndProject().getProject().getDNNClasses();

                    LB_projectPref_classes.Items.Clear();

                    for (int i = 0; i < allClasses.Length; i++)
                    {
                        LB_projectPref_classes.Items.Add(allClasses[i]);
                    }

                }
                catch (Exception ex)
                {
                    Console.WriteLine("FormProjectPreferences::FormProjectPreferences_Load: Error while loading Classes" + ex);
                }
            }
        }

        /// <summary>
        /// Needs selectedClass and a loaded project. It is only called after SelectedIndexChanged
        /// has checked both.
        /// </summary>
        private void loadClassDetails()
        {
            TB_editClass_className.Text = selectedClass.getName();
            TB_editClass_exampleImagePath.Text = selectedClass.getSamplePath();
            TB_editClass_classDescription.Text = selectedClass.getComment();
            LBL_editClass_colorField.BackColor = selectedClass.getColor();
            // NumericUpDown.Value throws if the ID lies outside the control's range, so the range
            // reaches one past the highest ID of the project, as in the class edit dialog.
            NUD_editClass_classID.Maximum = _mainprocess.getHndProject().getProject().getMaxDNNClassId() + 1;
            NUD_editClass_classID.Value = selectedClass.getDNNId();
        }

        private void BTN_editClass_changeExamplePath_Click(object sender, EventArgs e)
        {
            OpenFileDialog fD = new OpenFileDialog();
            String path = TB_editClass_exampleImagePath.Text;

            // An empty path starts the dialog in the application folder. Otherwise the current
            // path is made absolute first, so a relative path also opens in its own folder.
            fD.InitialDirectory = path.Length == 0 ? AppDomain.CurrentDomain.BaseDirectory : System.IO.Path.GetDirectoryName(Support.getAbsolutePath(path));

            // Cancelling keeps the old text.
            if (fD.ShowDialog() == DialogResult.OK)
            {
                TB_editClass_exampleImagePath.Text = fD.FileName;
            }
            fD.Dispose();
        }

        private void BTN_editClass_changeExamplePath_rel_Click(object sender, EventArgs e)
        {
            String path = TB_editClass_exampleImagePath.Text;

            // An empty path is left alone. Otherwise the path switches form: a relative path
            // becomes absolute, and anything else is passed to Support.getRealtivePathFromApp.
            if (path.Length > 0)
            {
                if (Support.isRelativePath(path))
                {
                    TB_editClass_exampleImagePath.Text = Support.getAbsolutePath(TB_editClass_exampleImagePath.Text);
                }
                else
                {
                    TB_editClass_exampleImagePath.Text = Support.getRealtivePathFromApp(TB_editClass_exampleImagePath.Text);
                }
            }
        }

        private void BTN_editClass_selectColor_Click(object sender, EventArgs e)
        {
            ColorDialog colors = new ColorDialog();
            colors.AllowFullOpen = false;
            colors.ShowHelp = true;
            // The dialog opens on the current swatch colour. The colour reaches the project only
            // through Apply.
            colors.Color = LBL_editClass_colorField.BackColor;
            if (colors.ShowDialog() == DialogResult.OK)
            {
                LBL_editClass_colorField.BackColor = colors.Color;
            }
        }

        private void updateSelectedClass()
        {
            if (_mainprocess != null)
            {
                // If updateDNNClass returns false, the message is shown and the edit fields keep
                // what the user typed.
                if (!_mainprocess.getHndProject().getProject().updateDNNClass(selectedClass, TB_editClass_className.Text, (int)NUD_editClass_classID.Value,
                    TB_editClass_exampleImagePath.Text, TB_editClass_classDescription.Text, LBL_editClass_colorField.BackColor))
                {
                    MessageBox.Show("Could not update DNN class. Name already exists or name contains wrong characters. Choose an other name.", "DNN class not updated!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void BTN_applyChanges_Click(object sender, EventArgs e)
        {
            updateSelectedClass();
            // Reloads the list so the entry shows the updated values.
            refreshClasses();
        }

        private void BTN_addDNNClass_Click(object sender, EventArgs e)
        {
            if (_mainprocess != null && _mainprocess.getHndProject().getProject() != null)
            {
                // The new class gets the ID one above the project's current highest. For example,
                // a highest ID of 4 gives 5.
                if (_mainprocess.getHndProject().getProject().addDNNClass("New Class", -1, _mainprocess.getHndProject().getProject().getMaxDNNClassId() + 1) == null)
                {
                    MessageBox.Show("Could not add DNN class. Name already exists or name contains wrong characters. Choose an other name.", "DNN class not added!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    refreshClasses();
                } 
                // Selects the last list entry even if adding failed. This fires
                // SelectedIndexChanged, which enables the edit group and loads that entry. With an
                // empty list the index is -1, which clears the selection.
                LB_projectPref_classes.SelectedIndex = LB_projectPref_classes.Items.Count -1;    
            }
        }
    }
}
