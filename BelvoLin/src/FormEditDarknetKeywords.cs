/*
 * Edits the key/value map of one generation template and the path it is saved to. setFormValues
 * must be called before initForm, because initForm reads the map and the project. initForm fills a
 * grid whose key column is read-only and builds a context menu of the generation's variables, each
 * labelled with its current value. Right-clicking a cell selects it and bolds the variables its
 * text starts with; picking a variable writes the variable's name into the row's value. Save
 * rebuilds a dictionary from the grid and passes it, with the descriptor, the template name and
 * the path, to setTemplateData.
 */
using ObviFen;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BelvoLin
{
    public partial class FormEditDarknetKeywords : Form
    {
        private Dictionary<String, String> _map;
        private DRAVIVIOProjectCLI _activeProject;
        String templateName;
        String descriptor;
        /// <summary>
        /// Shared by initForm, which fills it, and the CellMouseDown handler, which restyles its
        /// items.
        /// </summary>
        ContextMenuStrip cms;
        public FormEditDarknetKeywords()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the path only when the box is empty. initForm overwrites the box with the
        /// template's save path, so a default set before initForm is lost. A default set after
        /// initForm only takes effect if that save path was empty.
        /// </summary>
        public void setDefaultPath(String Path)
        {
            if (TB_editDarknetKeywords_path.Text.Length == 0)
            {
                TB_editDarknetKeywords_path.Text = Path;
            }
        }

        public void setFormValues(Dictionary<String, String> map, DRAVIVIOProjectCLI project, String templateName, String desc)
        {
            this.templateName = templateName;
            descriptor = desc;
            _map = map;
            _activeProject = project;
        }

        public void initForm()
        {
            //Initialisiere die Tabelle
            DGV_updateDarknetKeywords_grid.Columns.Add("Key", "Key");
            DGV_updateDarknetKeywords_grid.Columns.Add("Value", "Value");
            DGV_updateDarknetKeywords_grid.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            //Schreibe die Einträge in die Liste
            foreach (KeyValuePair<String, String> entry in _map)
            {
                DGV_updateDarknetKeywords_grid.Rows.Add(entry.Key, entry.Value);
            }
            //Editiere den Key nicht
            DGV_updateDarknetKeywords_grid.Columns[0].ReadOnly = true;

            //Schreibe den Pfad in den Pfad
            TB_editDarknetKeywords_path.Text = _activeProject.getGeneration().getTemplateSavePath(descriptor);

            //Kontextmenü initalisieren
            cms = new ContextMenuStrip();
            // The values are recalculated before getValueForVar is read, so the menu labels show
            // current values.
            _activeProject.getGeneration().calculateVarValues();
            String[] vars = _activeProject.getGeneration().getAvailableVars();
            for (int i = 0; i < vars.Length; i++)
            {
                // Each label has the form "name (value)"; a variable X with value 10 gives "X
                // (10)".
                cms.Items.Add(new ToolStripMenuItem(vars[i] + " (" + _activeProject.getGeneration().getValueForVar(vars[i]) +")", null, new EventHandler(this.onEventVarClicked)));
            }

            DGV_updateDarknetKeywords_grid.ContextMenuStrip = cms;
        }

        private void onEventVarClicked(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            // The name is recovered from the label by cutting before the space that precedes '('.
            // For "X (10)", IndexOf('(') is 2, so Substring(0, 1) gives "X".
            int firstBracet = item.Text.IndexOf('(') - 1;
            String tag = item.Text.Substring(0, firstBracet);
            // Replaces the whole value of the current row with the variable name; the key stays.
            // Nothing is inserted at the cursor.
            DGV_updateDarknetKeywords_grid.CurrentRow.Cells[1].Value = tag;
        }

        //Cancel Button geklickt
        private void BTN_editDarknetKeywords_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //Save Button geklickt
        private void BTN_editDarknetKeywords_save_Click(object sender, EventArgs e)
        {
            //Hole die Tabelle
            Dictionary<String, String> tagMap = new Dictionary<String, String>();
            // Users can neither add nor delete rows and the keys are read-only, so the grid holds
            // exactly the original keys, with no placeholder row and no duplicate key for Add.
            for (int i = 0; i < DGV_updateDarknetKeywords_grid.Rows.Count; i++)
            {
                tagMap.Add(DGV_updateDarknetKeywords_grid.Rows[i].Cells[0].Value.ToString(), DGV_updateDarknetKeywords_grid.Rows[i].Cells[1].Value.ToString());
            }

            //Setze die neue Tabelle
            _activeProject.getGeneration().setTemplateData(this.descriptor, this.templateName, tagMap, TB_editDarknetKeywords_path.Text);

            //Schließe das Fenster
            Close();
        }

        //Öffne den Dateidialog
        private void BTN_editDarknetKeywords_browsePath_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();

            //setze das Verzeichnis des Dateiexplorer
            // - eins zurück
            // - ist kein VZ gesetzt, setze auf das VZ der .exe
            String path = TB_editDarknetKeywords_path.Text;
            dialog.InitialDirectory = path.Length == 0 ? AppDomain.CurrentDomain.BaseDirectory : Path.GetDirectoryName(Support.getAbsolutePath(path));

            // Preselects the current file name so the dialog opens on the existing file.
            dialog.FileName = Path.GetFileName(Support.getAbsolutePath(path));
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                TB_editDarknetKeywords_path.Text = dialog.FileName;
            }

        }

        //Wechsle zwischen realtiven und absoluten Pfad
        private void BTN_editDarknetKeywords_browsePath_rel_Click(object sender, EventArgs e)
        {
            //Hole den Pfad
            String path = TB_editDarknetKeywords_path.Text;

            //Wenn der Pfad nicht leer ist
            if (path.Length > 0)
            {
                //Wechsle zwischen absoluten und relativen Pfad
                if (Support.isRelativePath(path))
                {
                    //Absoluter Pfad
                    TB_editDarknetKeywords_path.Text = Support.getAbsolutePath(TB_editDarknetKeywords_path.Text);
                }
                else
                {
                    //Relativer Pfad
                    TB_editDarknetKeywords_path.Text = Support.getRealtivePathFromApp(TB_editDarknetKeywords_path.Text);
                }
            }
            
        }

        //Für das Kontextmenü: Zelle wird bei rechtsklick markiert
        private void DGV_updateDarknetKeywords_grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgvEx = (DataGridView)sender;

            // RowIndex -1 is the column header row and is ignored. A click on the row header,
            // where ColumnIndex is -1, selects the Value cell instead. Setting CurrentCell makes
            // this row the CurrentRow that onEventVarClicked writes to.
            if (e.Button == MouseButtons.Right &&
                e.RowIndex != -1)
            {
                DataGridViewRow dgvr = dgvEx.Rows[e.RowIndex];
                dgvEx.CurrentCell = dgvr.Cells[e.ColumnIndex == -1 ? 1 : e.ColumnIndex];
                dgvEx.Focus();

                //Markiere variablen fett
                for (int i = 0; i < cms.Items.Count; i++)
                {
                    int firstBracet = cms.Items[i].Text.IndexOf('(') - 1;
                    // Uses the same label parsing as onEventVarClicked, so a value equal to a
                    // variable name bolds that variable's item.
                    String tag = cms.Items[i].Text.Substring(0, firstBracet);

                    if (dgvEx.CurrentCell.Value.ToString().StartsWith(tag))
                    {
                        cms.Items[i].Font = new System.Drawing.Font(cms.Items[i].Font, FontStyle.Bold);
                    }
                    else
                    {
                        cms.Items[i].Font = new System.Drawing.Font(cms.Items[i].Font, FontStyle.Regular);
                    }
                    
                }

            }
        }
    }
}
