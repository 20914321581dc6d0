namespace BelvoLin
{
    partial class FormJumpToImage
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
            this.GB_jumpToImage_jump = new System.Windows.Forms.GroupBox();
            this.NUD_jumpToImage_imageNbr = new System.Windows.Forms.NumericUpDown();
            this.LBL_jumpToImage_from = new System.Windows.Forms.Label();
            this.BTN_jumpToImage_jump = new System.Windows.Forms.Button();
            this.BTN_jumpToImage_cancel = new System.Windows.Forms.Button();
            this.GB_jumpToImage_jump.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_jumpToImage_imageNbr)).BeginInit();
            this.SuspendLayout();
            // 
            // GB_jumpToImage_jump
            // 
            this.GB_jumpToImage_jump.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GB_jumpToImage_jump.Controls.Add(this.NUD_jumpToImage_imageNbr);
            this.GB_jumpToImage_jump.Controls.Add(this.LBL_jumpToImage_from);
            this.GB_jumpToImage_jump.Location = new System.Drawing.Point(12, 12);
            this.GB_jumpToImage_jump.Name = "GB_jumpToImage_jump";
            this.GB_jumpToImage_jump.Size = new System.Drawing.Size(291, 52);
            this.GB_jumpToImage_jump.TabIndex = 0;
            this.GB_jumpToImage_jump.TabStop = false;
            this.GB_jumpToImage_jump.Text = "Images";
            // 
            // NUD_jumpToImage_imageNbr
            // 
            this.NUD_jumpToImage_imageNbr.Location = new System.Drawing.Point(6, 19);
            this.NUD_jumpToImage_imageNbr.Name = "NUD_jumpToImage_imageNbr";
            this.NUD_jumpToImage_imageNbr.Size = new System.Drawing.Size(120, 20);
            this.NUD_jumpToImage_imageNbr.TabIndex = 1;
            // 
            // LBL_jumpToImage_from
            // 
            this.LBL_jumpToImage_from.AutoSize = true;
            this.LBL_jumpToImage_from.Location = new System.Drawing.Point(132, 21);
            this.LBL_jumpToImage_from.Name = "LBL_jumpToImage_from";
            this.LBL_jumpToImage_from.Size = new System.Drawing.Size(61, 13);
            this.LBL_jumpToImage_from.TabIndex = 0;
            this.LBL_jumpToImage_from.Text = "MaxImages";
            // 
            // BTN_jumpToImage_jump
            // 
            this.BTN_jumpToImage_jump.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_jumpToImage_jump.Location = new System.Drawing.Point(225, 70);
            this.BTN_jumpToImage_jump.Name = "BTN_jumpToImage_jump";
            this.BTN_jumpToImage_jump.Size = new System.Drawing.Size(75, 23);
            this.BTN_jumpToImage_jump.TabIndex = 2;
            this.BTN_jumpToImage_jump.Text = "Ok";
            this.BTN_jumpToImage_jump.UseVisualStyleBackColor = true;
            this.BTN_jumpToImage_jump.Click += new System.EventHandler(this.BTN_jumpToImage_jump_Click);
            // 
            // BTN_jumpToImage_cancel
            // 
            this.BTN_jumpToImage_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_jumpToImage_cancel.Location = new System.Drawing.Point(12, 70);
            this.BTN_jumpToImage_cancel.Name = "BTN_jumpToImage_cancel";
            this.BTN_jumpToImage_cancel.Size = new System.Drawing.Size(75, 23);
            this.BTN_jumpToImage_cancel.TabIndex = 3;
            this.BTN_jumpToImage_cancel.Text = "Cancel";
            this.BTN_jumpToImage_cancel.UseVisualStyleBackColor = true;
            this.BTN_jumpToImage_cancel.Click += new System.EventHandler(this.BTN_jumpToImage_cancel_Click);
            // 
            // FormJumpToImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(312, 101);
            this.Controls.Add(this.BTN_jumpToImage_cancel);
            this.Controls.Add(this.BTN_jumpToImage_jump);
            this.Controls.Add(this.GB_jumpToImage_jump);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormJumpToImage";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Go to Image";
            this.Load += new System.EventHandler(this.FormJumpToImage_Load);
            this.GB_jumpToImage_jump.ResumeLayout(false);
            this.GB_jumpToImage_jump.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_jumpToImage_imageNbr)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox GB_jumpToImage_jump;
        private System.Windows.Forms.NumericUpDown NUD_jumpToImage_imageNbr;
        private System.Windows.Forms.Label LBL_jumpToImage_from;
        private System.Windows.Forms.Button BTN_jumpToImage_jump;
        private System.Windows.Forms.Button BTN_jumpToImage_cancel;
    }
}
