namespace BelvoLin.ProjectSetup
{
    partial class Platforms
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.BTN_applyChanges = new System.Windows.Forms.Button();
            this.CB_projectPref_dataGenerationPlatforms = new System.Windows.Forms.ComboBox();
            this.LBL_projectPref_generationTool = new System.Windows.Forms.Label();
            this.PNL_header = new System.Windows.Forms.Panel();
            this.GB_generation_dataGeneration = new System.Windows.Forms.GroupBox();
            this.PNL_header.SuspendLayout();
            this.GB_generation_dataGeneration.SuspendLayout();
            this.SuspendLayout();
            // 
            // CB_projectPref_dataGenerationPlatforms
            // 
            this.CB_projectPref_dataGenerationPlatforms.FormattingEnabled = true;
            this.CB_projectPref_dataGenerationPlatforms.Location = new System.Drawing.Point(139, 29);
            this.CB_projectPref_dataGenerationPlatforms.Name = "CB_projectPref_dataGenerationPlatforms";
            this.CB_projectPref_dataGenerationPlatforms.Size = new System.Drawing.Size(184, 21);
            this.CB_projectPref_dataGenerationPlatforms.TabIndex = 1;
            this.CB_projectPref_dataGenerationPlatforms.SelectedIndexChanged += new System.EventHandler(this.CB_projectPref_dataGenerationPlatforms_SelectedIndexChanged);
            // 
            // LBL_projectPref_generationTool
            // 
            this.LBL_projectPref_generationTool.AutoSize = true;
            this.LBL_projectPref_generationTool.Location = new System.Drawing.Point(7, 32);
            this.LBL_projectPref_generationTool.Name = "LBL_projectPref_generationTool";
            this.LBL_projectPref_generationTool.Size = new System.Drawing.Size(126, 13);
            this.LBL_projectPref_generationTool.TabIndex = 0;
            this.LBL_projectPref_generationTool.Text = "Data Generation Platform";
            // 
            // BTN_applyChanges
            // 
            this.BTN_applyChanges.Location = new System.Drawing.Point(339, 27);
            this.BTN_applyChanges.Name = "BTN_applyChanges";
            this.BTN_applyChanges.Size = new System.Drawing.Size(75, 23);
            this.BTN_applyChanges.Text = "Apply";
            this.BTN_applyChanges.UseVisualStyleBackColor = true;
            this.BTN_applyChanges.Click += new System.EventHandler(this.BTN_applyChanges_Click);
            // 
            // PNL_header
            // 
            this.PNL_header.Controls.Add(this.GB_generation_dataGeneration);
            this.PNL_header.Dock = System.Windows.Forms.DockStyle.Top;
            this.PNL_header.Location = new System.Drawing.Point(0, 0);
            this.PNL_header.Name = "PNL_header";
            this.PNL_header.Size = new System.Drawing.Size(516, 93);
            this.PNL_header.TabIndex = 9;
            // 
            // GB_generation_dataGeneration
            // 
            this.GB_generation_dataGeneration.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GB_generation_dataGeneration.Controls.Add(this.CB_projectPref_dataGenerationPlatforms);
            this.GB_generation_dataGeneration.Controls.Add(this.BTN_applyChanges);
            this.GB_generation_dataGeneration.Controls.Add(this.LBL_projectPref_generationTool);
            this.GB_generation_dataGeneration.Location = new System.Drawing.Point(3, 3);
            this.GB_generation_dataGeneration.Name = "GB_generation_dataGeneration";
            this.GB_generation_dataGeneration.Size = new System.Drawing.Size(501, 74);
            this.GB_generation_dataGeneration.TabIndex = 8;
            this.GB_generation_dataGeneration.TabStop = false;
            this.GB_generation_dataGeneration.Text = "Data Generation";
            // 
            // Platforms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.PNL_header);
            this.Name = "Platforms";
            this.Size = new System.Drawing.Size(516, 568);
            this.Load += new System.EventHandler(this.Platforms_Load);
            this.PNL_header.ResumeLayout(false);
            this.GB_generation_dataGeneration.ResumeLayout(false);
            this.GB_generation_dataGeneration.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox CB_projectPref_dataGenerationPlatforms;
        private System.Windows.Forms.Button BTN_applyChanges;
        private System.Windows.Forms.Label LBL_projectPref_generationTool;
        private System.Windows.Forms.Panel PNL_header;
        private System.Windows.Forms.GroupBox GB_generation_dataGeneration;
    }
}
