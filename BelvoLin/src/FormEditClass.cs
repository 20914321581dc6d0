/*
 * Edits one DNN class of the active project, found by its name. The caller must call
 * setActiveProject and setSelectedClass before the form loads. On Load, the form copies that
 * class's sample path, comment, color and DNN id into the controls. The path buttons either browse
 * for a file or switch the text between an absolute path and a path relative to the application.
 * Apply passes all the field values to the project's updateDNNClass and closes the form only if
 * that call reports success.
 */
using ObviFen;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BelvoLin
{
    public partial class FormEditClass : Form
    {
        /// <summary>
        /// The name of the class to edit, used as the lookup key against getName() in both Load and
        /// Apply.
        /// </summary>
        public String selectedClass;

        private DRAVIVIOProjectCLI _activeProject;
        private CVTDNNClassCLI[] _classes;

        public FormEditClass()
        {
            InitializeComponent();
        }

        //Initialisiert die Basisfelder
        public void setSelectedClass(String ClassToEdit)
        {
            this.selectedClass = ClassToEdit;
        }

        public void setActiveProject(DRAVIVIOProjectCLI project)
        {
            this._activeProject = project;
        }

        private void BTN_editClass_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormEditClass_Load(object sender, EventArgs e)
        {
            //Hole die Classen
            _classes = this._activeProject.getDNNClasses();

            //Setze die Werte in die Felder
            this.TB_editClass_className.Text = selectedClass;
            this.TB_editClass_className.Text = selectedClass;
            // Every class whose name matches is copied into the fields, so if several match, the
            // last one's values are the ones shown.
            for (int i = 0; i < _classes.Length; i++)
            {
                if (_classes[i].getName() == selectedClass)
                {
                    this.TB_editClass_exampleImagePath.Text = _classes[i].getSamplePath();
                    this.TB_editClass_classDescription.Text = _classes[i].getComment();
                    this.LBL_editClass_colorField.BackColor = _classes[i].getColor();
                    this.NUD_editClass_classID.Value = _classes[i].getDNNId();
                }
            }

            NUD_editClass_classID.Minimum = 0;
            // The upper limit is one above the project's highest DNN id, so a new id just past the
            // existing ones can be chosen; for example, a highest id of 4 gives a range of 0 to 5.
            NUD_editClass_classID.Maximum = _activeProject.getMaxDNNClassId() +1;
        }

        //Öffnet den Dateiexplorer, um den Pfad des Exampleimages zu ändern
        private void BTN_editClass_changeExamplePath_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();

            //setze das Verzeichnis des Dateiexplorer
            // - setze das VZ auf das der Datei
            // - ist kein VZ gesetzt, setze auf das VZ der .exe
            String Path = this.TB_editClass_exampleImagePath.Text;
            // An empty text box starts the dialog in the application's base directory; otherwise
            // the stored path is first resolved through Support.getAbsolutePath so that relative
            // paths also give a real folder.
            dialog.InitialDirectory = Path.Length == 0 ? AppDomain.CurrentDomain.BaseDirectory : System.IO.Path.GetDirectoryName(Support.getAbsolutePath(Path));

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.TB_editClass_exampleImagePath.Text = dialog.FileName;
            }

        }

        private void BTN_editClass_apply_Click(object sender, EventArgs e)
        {
            //Aktualisiere die Klasse
            bool retVal = false;
            // The class object is found again by the name the form was opened with, not by the
            // edited name, so renaming works.
            for (int i = 0; i < _classes.Length; i++)
            {
                if (_classes[i].getName() == selectedClass)
                {
                    retVal = _activeProject.updateDNNClass(
                        _classes[i],
                        TB_editClass_className.Text,
                        (int)NUD_editClass_classID.Value,
                        TB_editClass_exampleImagePath.Text,
                        TB_editClass_classDescription.Text,
                        LBL_editClass_colorField.BackColor);
                }
            }

            

            // retVal is still false if no class matched or the project rejected the update; the
            // form stays open so the user can correct the input.
            if (!retVal)
            {
                MessageBox.Show("Could not update DNN class. Name already exists or name contains wrong characters. Choose an other name.", "DNN class not updated!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // OK tells the caller that the class was changed; Cancel only closes the form.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Each click switches the form of the path; an empty path is left as it is.
        /// </summary>
        private void BTN_editClass_changeExamplePath_rel_Click(object sender, EventArgs e)
        {
            //Hole den Pfad
            String path = TB_editClass_exampleImagePath.Text;

            //Wenn der Pfad nicht leer ist
            if (path.Length > 0)
            {
                //Wechsle zwischen absoluten und relativen Pfad
                if (Support.isRelativePath(path))
                {
                    //Absoluter Pfad
                    TB_editClass_exampleImagePath.Text = Support.getAbsolutePath(TB_editClass_exampleImagePath.Text);
                }
                else
                {
                    //Relativer Pfad
                    TB_editClass_exampleImagePath.Text = Support.getRealtivePathFromApp(TB_editClass_exampleImagePath.Text);
                }
            }
            
        }
        //Farbe wählen
        private void BTN_editClass_selectColor_Click(object sender, EventArgs e)
        {
            // AllowFullOpen false limits the user to the basic palette. The dialog starts on the
            // current color, so cancelling leaves the color field unchanged.
            ColorDialog dlg = new ColorDialog();
            dlg.AllowFullOpen = false;
            dlg.ShowHelp = true;
            dlg.Color = LBL_editClass_colorField.BackColor;

            // Update the color field if the user clicks OK 
            if (dlg.ShowDialog() == DialogResult.OK)
                LBL_editClass_colorField.BackColor = dlg.Color;
        }
    }
}
