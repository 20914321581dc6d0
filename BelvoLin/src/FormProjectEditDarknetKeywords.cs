/*
 * Edits the key/value pairs of one template and the path it is saved to. The caller sets the map,
 * main process, descriptor and template name, then calls initForm before showing the form.
 * initForm uses _mainProcess without a null check. It fills a grid with a read-only key column and
 * an editable value column and builds a context menu with one entry per available variable.
 * Right-clicking a row selects its value cell and highlights the matching variables. A menu choice
 * writes a variable name or the key's default into that cell, and Save sends all rows and the path
 * to setTemplateData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using ObviFen;

namespace BelvoLin
{
    public partial class FormProjectEditDarknetKeywords : Form
    {
        private Dictionary<String,String> _map;
        private DRAVIVIOMainProcessCLI _mainProcess;
        private String templateName;
        private String descriptor;
        private ContextMenuStrip cms;

        public FormProjectEditDarknetKeywords()
        {
            InitializeComponent();

           
        }

        /// <summary>
        /// Fills the box only while it is empty. initForm overwrites the box in every case, so a
        /// value set here before initForm does not survive.
        /// </summary>
        public void setDefaultPath(String Path)
        {
            if (TB_editDarknetKeywords_path.Text.Length == 0)
            {
                TB_editDarknetKeywords_path.Text = Path;
            }
        }

        /// <summary>
        /// Only read by initForm to fill the grid. Save builds a new dictionary and does not write
        /// back into this one.
        /// </summary>
        public void setMap(Dictionary<String,String> map)
        {
            _map = map;
        }

        public void setTemplateName(String tempName)
        {
            templateName = tempName;
        }

        public void setMainProcess(DRAVIVIOMainProcessCLI process)
        {
            _mainProcess = process;
        }
        public void setDescriptor(String desc)
        {
            descriptor = desc;
        }

        public void initForm()
        {
            //Column 1 = Key
            DGV_updateDarknetKeywords_grid.Columns.Add("Key", "Key");
            //Column 2 = Value
            DGV_updateDarknetKeywords_grid.Columns.Add("Value", "Value");
            // The value column takes up the remaining width.
            DGV_updateDarknetKeywords_grid.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;


            // Rows appear in the dictionary's enumeration order.
            foreach (var pair in _map)
            {
                DGV_updateDarknetKeywords_grid.Rows.Add(pair.Key, pair.Value);
                
            }
            //Set Key Column to readonly, but not the entire row itsefl
            DGV_updateDarknetKeywords_grid.Columns[0].ReadOnly = true;

            TB_editDarknetKeywords_path.Text = _mainProcess.getHndProject().getProject().getGeneration().getTemplateSavePath(descriptor);


            //Initialize Conextmenu strip here
            cms = new ContextMenuStrip();
            // Runs before the variables are listed. The labels show each value as getValueForVar
            // returns it at this moment and are not refreshed later.
            _mainProcess.getHndProject().getProject().getGeneration().calculateVarValues();
            string[] vars = _mainProcess.getHndProject().getProject().getGeneration().getAvailableVars();
            cms.Items.Add("Restore to default");
            cms.Items.Add("-");
            for (int i = 0; i < vars.Length; i++)
            {
                // Item text has the form "name (value)". Both the click handler and the mouse-down
                // handler recover the name by cutting the text before " (".
                cms.Items.Add(vars[i]+" ("+ _mainProcess.getHndProject().getProject().getGeneration().getValueForVar(vars[i])+")",null,onEventVarClicked);
            }
            cms.Items.Add("-");
            // Unlike the variable entries, this text has no '(' and is skipped by the highlighting
            // loop.
            cms.Items.Add("Restore default value", null, onEventRestoreClicked);


            DGV_updateDarknetKeywords_grid.ContextMenuStrip = cms;
        }


        //Event if thec ontext menu stipt item is clicked
        void onEventVarClicked(object sender, EventArgs e)
        {
            ToolStripMenuItem tsi = (ToolStripMenuItem)sender;

            // IndexOf('(') minus one also drops the space before the parenthesis. For "abc (12)",
            // IndexOf gives 4, stop is 3 and Substring(0, 3) yields "abc". The cut is made at the
            // first '(' in the text.
            int stop = tsi.Text.IndexOf('(')-1;
            String code = tsi.Text.Substring(0,stop);
            
            // Inserts the variable name, not its current value, as the value of the current row.
            DGV_updateDarknetKeywords_grid.CurrentRow.Cells[1].Value = code;
        }
        void onEventRestoreClicked(object sender, EventArgs e)
        {
            if(_mainProcess != null)
            {
                DRAVIVIOProjectCLI project = _mainProcess.getHndProject().getProject();
                if(project != null)
                {
                    // Acts on the current cell, which the right-click handler moves to the clicked
                    // row before the menu opens.
                    int row = DGV_updateDarknetKeywords_grid.CurrentCell.RowIndex;
                    string key = DGV_updateDarknetKeywords_grid.Rows[row].Cells[0].Value.ToString();
                    // The default is looked up by descriptor, template name and key together.
                    string orgValue = project.getGeneration().getDefaultValueForKey(descriptor, templateName, key);
                    DGV_updateDarknetKeywords_grid.Rows[row].Cells[1].Value = orgValue;
                }
            }
        }

        private void BTN_editDarknetKeywords_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BTN_editDarknetKeywords_save_Click(object sender, EventArgs e)
        {
            Dictionary<String, String> dict = new Dictionary<String, String>();
            // Collects every row. The designer disables adding rows, so no empty new-row
            // placeholder is counted. Keys come from _map, so Add meets no duplicates.
            for (int i = 0; i < DGV_updateDarknetKeywords_grid.Rows.Count; i++)
            {
                dict.Add(DGV_updateDarknetKeywords_grid.Rows[i].Cells[0].Value.ToString(), DGV_updateDarknetKeywords_grid.Rows[i].Cells[1].Value.ToString());
            }
            // The form closes without setting DialogResult, so a caller sees the same result as
            // after Cancel.
            this._mainProcess.getHndProject().getProject().getGeneration().setTemplateData(descriptor, templateName, dict, TB_editDarknetKeywords_path.Text);
            this.Close();
        }

        private void BTN_editDarknetKeywords_browsePath_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            String path = TB_editDarknetKeywords_path.Text;
            ofd.InitialDirectory = path.Length == 0 ? AppDomain.CurrentDomain.BaseDirectory : Path.GetDirectoryName(Support.getAbsolutePath(path));
            // Preselects the current file name, resolved to an absolute path first.
            ofd.FileName = Path.GetFileName(Support.getAbsolutePath(path));
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                TB_editDarknetKeywords_path.Text = ofd.FileName;
            }
        }

        private void DGV_updateDarknetKeywords_grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
                
            // Only right-clicks on data rows count; the column header row has index -1.
            if (e.Button == MouseButtons.Right && e.RowIndex != -1)
            {
                DataGridViewRow clickedRow = dgv.Rows[e.RowIndex];
                // A click on the row header (column -1) selects the value column, so the menu then
                // acts on the value cell of that row.
                dgv.CurrentCell = clickedRow.Cells[e.ColumnIndex == -1 ? 1 : e.ColumnIndex];
                dgv.Focus();
                
                for (int i = 0; i < cms.Items.Count;i++)
                {
                    // Items without '(' (separators and restore entries) are skipped. The rest are
                    // set bold or regular by comparing the cell text with the name before " (".
                    int pos = cms.Items[i].Text.IndexOf('(');
                    if (pos >= 0)
                    {
                        string key = cms.Items[i].Text.Substring(0, pos - 1);
                        // StartsWith also matches longer values. For example, a variable "ab" is
                        // bolded when the cell holds "abc".
                        if (dgv.CurrentCell.Value.ToString().StartsWith(key))
                        {
                            // Each pass builds a new Font from the item's current font, in bold or
                            // regular style.
                            cms.Items[i].Font = new System.Drawing.Font(cms.Items[i].Font, System.Drawing.FontStyle.Bold);

                        }
                        else
                        {
                            cms.Items[i].Font = new System.Drawing.Font(cms.Items[i].Font, System.Drawing.FontStyle.Regular);
                        }
                    }

                }
            }
        }
    }
}
