namespace BelvoLin
{
    partial class FormEditDarknetKeywords
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.DGV_updateDarknetKeywords_grid = new System.Windows.Forms.DataGridView();
            this.BTN_editDarknetKeywords_save = new System.Windows.Forms.Button();
            this.BTN_editDarknetKeywords_cancel = new System.Windows.Forms.Button();
            this.LBL_editDarknetKeywords_path = new System.Windows.Forms.Label();
            this.TB_editDarknetKeywords_path = new System.Windows.Forms.TextBox();
            this.BTN_editDarknetKeywords_browsePath = new System.Windows.Forms.Button();
            this.BTN_editDarknetKeywords_browsePath_rel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_updateDarknetKeywords_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // DGV_updateDarknetKeywords_grid
            // 
            this.DGV_updateDarknetKeywords_grid.AllowUserToAddRows = false;
            this.DGV_updateDarknetKeywords_grid.AllowUserToDeleteRows = false;
            this.DGV_updateDarknetKeywords_grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DGV_updateDarknetKeywords_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_updateDarknetKeywords_grid.Location = new System.Drawing.Point(12, 58);
            this.DGV_updateDarknetKeywords_grid.Name = "DGV_updateDarknetKeywords_grid";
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
            this.LBL_editDarknetKeywords_path.Size = new System.Drawing.Size(29, 13);
            this.LBL_editDarknetKeywords_path.TabIndex = 3;
            this.LBL_editDarknetKeywords_path.Text = "Path";
            // 
            // TB_editDarknetKeywords_path
            // 
            this.TB_editDarknetKeywords_path.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TB_editDarknetKeywords_path.Location = new System.Drawing.Point(47, 20);
            this.TB_editDarknetKeywords_path.Name = "TB_editDarknetKeywords_path";
            this.TB_editDarknetKeywords_path.Size = new System.Drawing.Size(243, 20);
            this.TB_editDarknetKeywords_path.TabIndex = 4;
            // 
            // BTN_editDarknetKeywords_browsePath
            // 
            this.BTN_editDarknetKeywords_browsePath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_editDarknetKeywords_browsePath.Location = new System.Drawing.Point(294, 16);
            this.BTN_editDarknetKeywords_browsePath.Name = "BTN_editDarknetKeywords_browsePath";
            this.BTN_editDarknetKeywords_browsePath.Size = new System.Drawing.Size(75, 23);
            this.BTN_editDarknetKeywords_browsePath.TabIndex = 5;
            this.BTN_editDarknetKeywords_browsePath.Text = "Browse";
            this.BTN_editDarknetKeywords_browsePath.UseVisualStyleBackColor = true;
            this.BTN_editDarknetKeywords_browsePath.Click += new System.EventHandler(this.BTN_editDarknetKeywords_browsePath_Click);
            // 
            // BTN_editDarknetKeywords_browsePath_rel
            // 
            this.BTN_editDarknetKeywords_browsePath_rel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_editDarknetKeywords_browsePath_rel.BackgroundImage = global::BelvoLin.Properties.Resources.RelPath;
            this.BTN_editDarknetKeywords_browsePath_rel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_editDarknetKeywords_browsePath_rel.Location = new System.Drawing.Point(375, 16);
            this.BTN_editDarknetKeywords_browsePath_rel.Name = "BTN_editDarknetKeywords_browsePath_rel";
            this.BTN_editDarknetKeywords_browsePath_rel.Size = new System.Drawing.Size(23, 23);
            this.BTN_editDarknetKeywords_browsePath_rel.TabIndex = 19;
            this.BTN_editDarknetKeywords_browsePath_rel.UseVisualStyleBackColor = true;
            this.BTN_editDarknetKeywords_browsePath_rel.Click += new System.EventHandler(this.BTN_editDarknetKeywords_browsePath_rel_Click);
            // 
            // FormEditDarknetKeywords
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(410, 450);
            this.Controls.Add(this.BTN_editDarknetKeywords_browsePath_rel);
            this.Controls.Add(this.BTN_editDarknetKeywords_browsePath);
            this.Controls.Add(this.TB_editDarknetKeywords_path);
            this.Controls.Add(this.LBL_editDarknetKeywords_path);
            this.Controls.Add(this.BTN_editDarknetKeywords_cancel);
            this.Controls.Add(this.BTN_editDarknetKeywords_save);
            this.Controls.Add(this.DGV_updateDarknetKeywords_grid);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEditDarknetKeywords";
            this.ShowIcon = false;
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
        private System.Windows.Forms.Button BTN_editDarknetKeywords_browsePath;
        private System.Windows.Forms.Button BTN_editDarknetKeywords_browsePath_rel;
    }
}
