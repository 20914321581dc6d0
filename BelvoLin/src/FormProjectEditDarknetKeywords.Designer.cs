namespace BelvoLin
{
    partial class FormProjectEditDarknetKeywords
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.DGV_updateDarknetKeywords_grid = new System.Windows.Forms.DataGridView();
            this.BTN_editDarknetKeywords_save = new System.Windows.Forms.Button();
            this.BTN_editDarknetKeywords_cancel = new System.Windows.Forms.Button();
            this.LBL_editDarknetKeywords_path = new System.Windows.Forms.Label();
            this.TB_editDarknetKeywords_path = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_updateDarknetKeywords_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // DGV_updateDarknetKeywords_grid
            // 
            this.DGV_updateDarknetKeywords_grid.AllowUserToAddRows = false;
            this.DGV_updateDarknetKeywords_grid.AllowUserToDeleteRows = false;
            this.DGV_updateDarknetKeywords_grid.AllowUserToResizeColumns = false;
            this.DGV_updateDarknetKeywords_grid.AllowUserToResizeRows = false;
            this.DGV_updateDarknetKeywords_grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DGV_updateDarknetKeywords_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_updateDarknetKeywords_grid.Location = new System.Drawing.Point(12, 58);
            this.DGV_updateDarknetKeywords_grid.Name = "DGV_updateDarknetKeywords_grid";
            this.DGV_updateDarknetKeywords_grid.RowHeadersVisible = false;
            this.DGV_updateDarknetKeywords_grid.RowHeadersWidth = 82;
            this.DGV_updateDarknetKeywords_grid.Size = new System.Drawing.Size(386, 337);
            this.DGV_updateDarknetKeywords_grid.TabIndex = 0;
            this.DGV_updateDarknetKeywords_grid.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGV_updateDarknetKeywords_grid_CellMouseDown);
            // 
            // BTN_editDarknetKeywords_save
            // 
            this.BTN_editDarknetKeywords_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_editDarknetKeywords_save.Location = new System.Drawing.Point(323, 415);
            this.BTN_editDarknetKeywords_save.Name = "BTN_editDarknetKeywords_save";
            this.BTN_editDarknetKeywords_save.Size = new System.Drawing.Size(75, 23);
            this.BTN_editDarknetKeywords_save.TabIndex = 1;
            this.BTN_editDarknetKeywords_save.Text = "Save";
            this.BTN_editDarknetKeywords_save.UseVisualStyleBackColor = true;
            this.BTN_editDarknetKeywords_save.Click += new System.EventHandler(this.BTN_editDarknetKeywords_save_Click);
            // 
            // BTN_editDarknetKeywords_cancel
            // 
            this.BTN_editDarknetKeywords_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_editDarknetKeywords_cancel.Location = new System.Drawing.Point(12, 415);
            this.BTN_editDarknetKeywords_cancel.Name = "BTN_editDarknetKeywords_cancel";
            this.BTN_editDarknetKeywords_cancel.Size = new System.Drawing.Size(75, 23);
            this.BTN_editDarknetKeywords_cancel.TabIndex = 2;
            this.BTN_editDarknetKeywords_cancel.Text = "Cancel";
            this.BTN_editDarknetKeywords_cancel.UseVisualStyleBackColor = true;
            this.BTN_editDarknetKeywords_cancel.Click += new System.EventHandler(this.BTN_editDarknetKeywords_cancel_Click);
            // 
            // LBL_editDarknetKeywords_path
            // 
            this.LBL_editDarknetKeywords_path.AutoSize = true;
            this.LBL_editDarknetKeywords_path.Location = new System.Drawing.Point(13, 23);
            this.LBL_editDarknetKeywords_path.Name = "LBL_editDarknetKeywords_path";
            this.LBL_editDarknetKeywords_path.Size = new System.Drawing.Size(49, 13);
            this.LBL_editDarknetKeywords_path.TabIndex = 3;
            this.LBL_editDarknetKeywords_path.Text = "Filename";
            // 
            // TB_editDarknetKeywords_path
            // 
            this.TB_editDarknetKeywords_path.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TB_editDarknetKeywords_path.Location = new System.Drawing.Point(68, 20);
            this.TB_editDarknetKeywords_path.Name = "TB_editDarknetKeywords_path";
            this.TB_editDarknetKeywords_path.Size = new System.Drawing.Size(330, 20);
            this.TB_editDarknetKeywords_path.TabIndex = 4;
            // 
            // FormProjectEditDarknetKeywords
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(410, 450);
            this.Controls.Add(this.TB_editDarknetKeywords_path);
            this.Controls.Add(this.LBL_editDarknetKeywords_path);
            this.Controls.Add(this.BTN_editDarknetKeywords_cancel);
            this.Controls.Add(this.BTN_editDarknetKeywords_save);
            this.Controls.Add(this.DGV_updateDarknetKeywords_grid);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormProjectEditDarknetKeywords";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Keywords";
            ((System.ComponentModel.ISupportInitialize)(this.DGV_updateDarknetKeywords_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.DataGridView DGV_updateDarknetKeywords_grid;
        private System.Windows.Forms.Button BTN_editDarknetKeywords_save;
        private System.Windows.Forms.Button BTN_editDarknetKeywords_cancel;
        private System.Windows.Forms.Label LBL_editDarknetKeywords_path;
        private System.Windows.Forms.TextBox TB_editDarknetKeywords_path;
    }
}
