namespace BelvoLin
{
    partial class UserControlGenerationImageSet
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

        private void InitializeComponent()
        {
            this.GB_generationImageSet_name = new System.Windows.Forms.GroupBox();
            this.PB_generationImageSet_progress = new System.Windows.Forms.ProgressBar();
            this.CB_generationImageSet_use = new System.Windows.Forms.CheckBox();
            this.LBL_generationImageSet_trainsetsCnt = new System.Windows.Forms.Label();
            this.LBL_generationImageSet_augmentValue = new System.Windows.Forms.Label();
            this.LBL_generationImageSet_augment = new System.Windows.Forms.Label();
            this.LBL_generationImageSet_trainsets = new System.Windows.Forms.Label();
            this.GB_generationImageSet_name.SuspendLayout();
            this.SuspendLayout();
            // 
            // GB_generationImageSet_name
            // 
            this.GB_generationImageSet_name.Controls.Add(this.PB_generationImageSet_progress);
            this.GB_generationImageSet_name.Controls.Add(this.CB_generationImageSet_use);
            this.GB_generationImageSet_name.Controls.Add(this.LBL_generationImageSet_trainsetsCnt);
            this.GB_generationImageSet_name.Controls.Add(this.LBL_generationImageSet_augmentValue);
            this.GB_generationImageSet_name.Controls.Add(this.LBL_generationImageSet_augment);
            this.GB_generationImageSet_name.Controls.Add(this.LBL_generationImageSet_trainsets);
            this.GB_generationImageSet_name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GB_generationImageSet_name.Location = new System.Drawing.Point(0, 0);
            this.GB_generationImageSet_name.Name = "GB_generationImageSet_name";
            this.GB_generationImageSet_name.Size = new System.Drawing.Size(378, 104);
            this.GB_generationImageSet_name.TabIndex = 0;
            this.GB_generationImageSet_name.TabStop = false;
            this.GB_generationImageSet_name.Text = "ImageSet Name";
            // 
            // PB_generationImageSet_progress
            // 
            this.PB_generationImageSet_progress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PB_generationImageSet_progress.Location = new System.Drawing.Point(6, 75);
            this.PB_generationImageSet_progress.Name = "PB_generationImageSet_progress";
            this.PB_generationImageSet_progress.Size = new System.Drawing.Size(369, 23);
            this.PB_generationImageSet_progress.Step = 1;
            this.PB_generationImageSet_progress.TabIndex = 5;
            // 
            // CB_generationImageSet_use
            // 
            this.CB_generationImageSet_use.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CB_generationImageSet_use.AutoSize = true;
            this.CB_generationImageSet_use.Location = new System.Drawing.Point(269, 22);
            this.CB_generationImageSet_use.Name = "CB_generationImageSet_use";
            this.CB_generationImageSet_use.Size = new System.Drawing.Size(93, 17);
            this.CB_generationImageSet_use.TabIndex = 4;
            this.CB_generationImageSet_use.Text = "Use ImageSet";
            this.CB_generationImageSet_use.UseVisualStyleBackColor = true;
            this.CB_generationImageSet_use.CheckedChanged += new System.EventHandler(this.CB_generationImageSet_use_CheckedChanged);
            // 
            // LBL_generationImageSet_trainsetsCnt
            // 
            this.LBL_generationImageSet_trainsetsCnt.AutoSize = true;
            this.LBL_generationImageSet_trainsetsCnt.Location = new System.Drawing.Point(97, 26);
            this.LBL_generationImageSet_trainsetsCnt.Name = "LBL_generationImageSet_trainsetsCnt";
            this.LBL_generationImageSet_trainsetsCnt.Size = new System.Drawing.Size(13, 13);
            this.LBL_generationImageSet_trainsetsCnt.TabIndex = 3;
            this.LBL_generationImageSet_trainsetsCnt.Text = "0";
            // 
            // LBL_generationImageSet_augmentValue
            // 
            this.LBL_generationImageSet_augmentValue.AutoSize = true;
            this.LBL_generationImageSet_augmentValue.Location = new System.Drawing.Point(97, 49);
            this.LBL_generationImageSet_augmentValue.Name = "LBL_generationImageSet_augmentValue";
            this.LBL_generationImageSet_augmentValue.Size = new System.Drawing.Size(39, 13);
            this.LBL_generationImageSet_augmentValue.TabIndex = 2;
            this.LBL_generationImageSet_augmentValue.Text = "default";
            // 
            // LBL_generationImageSet_augment
            // 
            this.LBL_generationImageSet_augment.AutoSize = true;
            this.LBL_generationImageSet_augment.Location = new System.Drawing.Point(16, 49);
            this.LBL_generationImageSet_augment.Name = "LBL_generationImageSet_augment";
            this.LBL_generationImageSet_augment.Size = new System.Drawing.Size(75, 13);
            this.LBL_generationImageSet_augment.TabIndex = 1;
            this.LBL_generationImageSet_augment.Text = "Augmentation:";
            // 
            // LBL_generationImageSet_trainsets
            // 
            this.LBL_generationImageSet_trainsets.AutoSize = true;
            this.LBL_generationImageSet_trainsets.Location = new System.Drawing.Point(16, 26);
            this.LBL_generationImageSet_trainsets.Name = "LBL_generationImageSet_trainsets";
            this.LBL_generationImageSet_trainsets.Size = new System.Drawing.Size(55, 13);
            this.LBL_generationImageSet_trainsets.TabIndex = 0;
            this.LBL_generationImageSet_trainsets.Text = "TrainSets:";
            // 
            // UserControlGenerationImageSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GB_generationImageSet_name);
            this.Name = "UserControlGenerationImageSet";
            this.Size = new System.Drawing.Size(378, 104);
            this.GB_generationImageSet_name.ResumeLayout(false);
            this.GB_generationImageSet_name.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox GB_generationImageSet_name;
        private System.Windows.Forms.CheckBox CB_generationImageSet_use;
        private System.Windows.Forms.Label LBL_generationImageSet_trainsetsCnt;
        private System.Windows.Forms.Label LBL_generationImageSet_augmentValue;
        private System.Windows.Forms.Label LBL_generationImageSet_augment;
        private System.Windows.Forms.Label LBL_generationImageSet_trainsets;
        private System.Windows.Forms.ProgressBar PB_generationImageSet_progress;
    }
}
