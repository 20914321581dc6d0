namespace BelvoLin
{
    partial class UserControlImageView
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CB_imageView_drawInfo = new System.Windows.Forms.ComboBox();
            this.CB_imageView_markStyle = new System.Windows.Forms.ComboBox();
            this.CB_imageView_crossStyle = new System.Windows.Forms.ComboBox();
            this.LBL_imageView_drawInfo = new System.Windows.Forms.Label();
            this.LBL_imageView_markStyle = new System.Windows.Forms.Label();
            this.LBL_imageView_crossStyle = new System.Windows.Forms.Label();
            this.LBL_imageView_header = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.CHB_imageView_onlyShowSelectedClass = new System.Windows.Forms.CheckBox();
            this.CHB_imageView_showFilled = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CB_imageView_drawInfo
            // 
            this.CB_imageView_drawInfo.FormattingEnabled = true;
            this.CB_imageView_drawInfo.Location = new System.Drawing.Point(81, 107);
            this.CB_imageView_drawInfo.Name = "CB_imageView_drawInfo";
            this.CB_imageView_drawInfo.Size = new System.Drawing.Size(121, 21);
            this.CB_imageView_drawInfo.TabIndex = 5;
            this.CB_imageView_drawInfo.TextChanged += new System.EventHandler(this.CB_imageView_drawInfo_TextChanged);
            // 
            // CB_imageView_markStyle
            // 
            this.CB_imageView_markStyle.FormattingEnabled = true;
            this.CB_imageView_markStyle.Location = new System.Drawing.Point(81, 32);
            this.CB_imageView_markStyle.Name = "CB_imageView_markStyle";
            this.CB_imageView_markStyle.Size = new System.Drawing.Size(121, 21);
            this.CB_imageView_markStyle.TabIndex = 4;
            this.CB_imageView_markStyle.TextChanged += new System.EventHandler(this.CB_imageView_markStyle_TextChanged);
            // 
            // CB_imageView_crossStyle
            // 
            this.CB_imageView_crossStyle.FormattingEnabled = true;
            this.CB_imageView_crossStyle.Location = new System.Drawing.Point(81, 5);
            this.CB_imageView_crossStyle.Name = "CB_imageView_crossStyle";
            this.CB_imageView_crossStyle.Size = new System.Drawing.Size(121, 21);
            this.CB_imageView_crossStyle.TabIndex = 3;
            this.CB_imageView_crossStyle.TextChanged += new System.EventHandler(this.CB_imageView_crossStyle_TextChanged);
            // 
            // LBL_imageView_drawInfo
            // 
            this.LBL_imageView_drawInfo.AutoSize = true;
            this.LBL_imageView_drawInfo.Location = new System.Drawing.Point(0, 106);
            this.LBL_imageView_drawInfo.Name = "LBL_imageView_drawInfo";
            this.LBL_imageView_drawInfo.Padding = new System.Windows.Forms.Padding(8);
            this.LBL_imageView_drawInfo.Size = new System.Drawing.Size(69, 29);
            this.LBL_imageView_drawInfo.TabIndex = 2;
            this.LBL_imageView_drawInfo.Text = "Draw Info";
            // 
            // LBL_imageView_markStyle
            // 
            this.LBL_imageView_markStyle.AutoSize = true;
            this.LBL_imageView_markStyle.Location = new System.Drawing.Point(0, 29);
            this.LBL_imageView_markStyle.Name = "LBL_imageView_markStyle";
            this.LBL_imageView_markStyle.Padding = new System.Windows.Forms.Padding(8);
            this.LBL_imageView_markStyle.Size = new System.Drawing.Size(73, 29);
            this.LBL_imageView_markStyle.TabIndex = 1;
            this.LBL_imageView_markStyle.Text = "Mark Style";
            // 
            // LBL_imageView_crossStyle
            // 
            this.LBL_imageView_crossStyle.AutoSize = true;
            this.LBL_imageView_crossStyle.Location = new System.Drawing.Point(0, 0);
            this.LBL_imageView_crossStyle.Name = "LBL_imageView_crossStyle";
            this.LBL_imageView_crossStyle.Padding = new System.Windows.Forms.Padding(8);
            this.LBL_imageView_crossStyle.Size = new System.Drawing.Size(75, 29);
            this.LBL_imageView_crossStyle.TabIndex = 0;
            this.LBL_imageView_crossStyle.Text = "Cross Style";
            // 
            // LBL_imageView_header
            // 
            this.LBL_imageView_header.BackColor = System.Drawing.Color.SteelBlue;
            this.LBL_imageView_header.Dock = System.Windows.Forms.DockStyle.Top;
            this.LBL_imageView_header.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_imageView_header.ForeColor = System.Drawing.Color.White;
            this.LBL_imageView_header.Location = new System.Drawing.Point(0, 0);
            this.LBL_imageView_header.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LBL_imageView_header.Name = "LBL_imageView_header";
            this.LBL_imageView_header.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.LBL_imageView_header.Size = new System.Drawing.Size(330, 26);
            this.LBL_imageView_header.TabIndex = 5;
            this.LBL_imageView_header.Text = "Image View Settings";
            this.LBL_imageView_header.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.Controls.Add(this.CHB_imageView_onlyShowSelectedClass);
            this.panel1.Controls.Add(this.CHB_imageView_showFilled);
            this.panel1.Controls.Add(this.CB_imageView_drawInfo);
            this.panel1.Controls.Add(this.LBL_imageView_crossStyle);
            this.panel1.Controls.Add(this.CB_imageView_markStyle);
            this.panel1.Controls.Add(this.CB_imageView_crossStyle);
            this.panel1.Controls.Add(this.LBL_imageView_drawInfo);
            this.panel1.Controls.Add(this.LBL_imageView_markStyle);
            this.panel1.Location = new System.Drawing.Point(0, 26);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(330, 183);
            this.panel1.TabIndex = 6;
            // 
            // CHB_imageView_onlyShowSelectedClass
            // 
            this.CHB_imageView_onlyShowSelectedClass.AutoSize = true;
            this.CHB_imageView_onlyShowSelectedClass.Location = new System.Drawing.Point(81, 82);
            this.CHB_imageView_onlyShowSelectedClass.Name = "CHB_imageView_onlyShowSelectedClass";
            this.CHB_imageView_onlyShowSelectedClass.Size = new System.Drawing.Size(145, 17);
            this.CHB_imageView_onlyShowSelectedClass.TabIndex = 7;
            this.CHB_imageView_onlyShowSelectedClass.Text = "Only show selected class";
            this.CHB_imageView_onlyShowSelectedClass.UseVisualStyleBackColor = true;
            this.CHB_imageView_onlyShowSelectedClass.CheckedChanged += new System.EventHandler(this.CHB_imageView_onlyShowSelectedClass_CheckedChanged);
            // 
            // CHB_imageView_showFilled
            // 
            this.CHB_imageView_showFilled.AutoSize = true;
            this.CHB_imageView_showFilled.Location = new System.Drawing.Point(81, 59);
            this.CHB_imageView_showFilled.Name = "CHB_imageView_showFilled";
            this.CHB_imageView_showFilled.Size = new System.Drawing.Size(69, 17);
            this.CHB_imageView_showFilled.TabIndex = 6;
            this.CHB_imageView_showFilled.Text = "Fill marks";
            this.CHB_imageView_showFilled.UseVisualStyleBackColor = true;
            this.CHB_imageView_showFilled.CheckedChanged += new System.EventHandler(this.CHB_imageView_showFilled_CheckedChanged);
            // 
            // UserControlImageView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.LBL_imageView_header);
            this.Name = "UserControlImageView";
            this.Size = new System.Drawing.Size(330, 209);
            this.EnabledChanged += new System.EventHandler(this.UserControlImageView_EnabledChanged);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ObviFen.DRAVIVIOMainProcessCLI _mainProcess;
        private bool initDone;
        private System.Windows.Forms.ComboBox CB_imageView_drawInfo;
        private System.Windows.Forms.ComboBox CB_imageView_markStyle;
        private System.Windows.Forms.ComboBox CB_imageView_crossStyle;
        private System.Windows.Forms.Label LBL_imageView_drawInfo;
        private System.Windows.Forms.Label LBL_imageView_markStyle;
        private System.Windows.Forms.Label LBL_imageView_crossStyle;
        private System.Windows.Forms.Label LBL_imageView_header;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox CHB_imageView_onlyShowSelectedClass;
        private System.Windows.Forms.CheckBox CHB_imageView_showFilled;
    }
}
