namespace BelvoLin
{
    partial class UserControlProjectXMLSettings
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
            this.GB_xmlBasic = new System.Windows.Forms.GroupBox();
            this.CB_editXML_roisamples = new System.Windows.Forms.CheckBox();
            this.CB_editXML_package = new System.Windows.Forms.CheckBox();
            this.TB_editXML_packetext = new System.Windows.Forms.TextBox();
            this.LBL_editXML_packageext = new System.Windows.Forms.Label();
            this.LBL_editXML_package = new System.Windows.Forms.Label();
            this.BTN_editXML_editSample_rel = new System.Windows.Forms.Button();
            this.LBL_editXML_roisamples = new System.Windows.Forms.Label();
            this.BTN_editXML_editSample = new System.Windows.Forms.Button();
            this.TB_editXML_samplePath = new System.Windows.Forms.TextBox();
            this.LBL_editXML_samplePath = new System.Windows.Forms.Label();
            this.GB_xmlStructure = new System.Windows.Forms.GroupBox();
            this.CB_createCenter = new System.Windows.Forms.CheckBox();
            this.LBL_createCenter = new System.Windows.Forms.Label();
            this.RB_useRelCords = new System.Windows.Forms.RadioButton();
            this.RB_useAbsCords = new System.Windows.Forms.RadioButton();
            this.CB_createBoundingBox = new System.Windows.Forms.CheckBox();
            this.CB_createPolygon = new System.Windows.Forms.CheckBox();
            this.LBL_createPolygon = new System.Windows.Forms.Label();
            this.LBL_createBoundingBOx = new System.Windows.Forms.Label();
            this.GB_dataType = new System.Windows.Forms.GroupBox();
            this.TB_csvNewLine = new System.Windows.Forms.TextBox();
            this.TB_csvSeperator = new System.Windows.Forms.TextBox();
            this.LBL_newLine = new System.Windows.Forms.Label();
            this.LBL_csvSeperator = new System.Windows.Forms.Label();
            this.RB_typeCSV = new System.Windows.Forms.RadioButton();
            this.RB_typeJSON = new System.Windows.Forms.RadioButton();
            this.RB_typeXML = new System.Windows.Forms.RadioButton();
            this.GB_xmlBasic.SuspendLayout();
            this.GB_xmlStructure.SuspendLayout();
            this.GB_dataType.SuspendLayout();
            this.SuspendLayout();
            // 
            // GB_xmlBasic
            // 
            this.GB_xmlBasic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GB_xmlBasic.Controls.Add(this.CB_editXML_roisamples);
            this.GB_xmlBasic.Controls.Add(this.CB_editXML_package);
            this.GB_xmlBasic.Controls.Add(this.TB_editXML_packetext);
            this.GB_xmlBasic.Controls.Add(this.LBL_editXML_packageext);
            this.GB_xmlBasic.Controls.Add(this.LBL_editXML_package);
            this.GB_xmlBasic.Controls.Add(this.BTN_editXML_editSample_rel);
            this.GB_xmlBasic.Controls.Add(this.LBL_editXML_roisamples);
            this.GB_xmlBasic.Controls.Add(this.BTN_editXML_editSample);
            this.GB_xmlBasic.Controls.Add(this.TB_editXML_samplePath);
            this.GB_xmlBasic.Controls.Add(this.LBL_editXML_samplePath);
            this.GB_xmlBasic.Location = new System.Drawing.Point(4, 4);
            this.GB_xmlBasic.Name = "GB_xmlBasic";
            this.GB_xmlBasic.Size = new System.Drawing.Size(396, 128);
            this.GB_xmlBasic.TabIndex = 1;
            this.GB_xmlBasic.TabStop = false;
            this.GB_xmlBasic.Text = "Basic";
            // 
            // CB_editXML_roisamples
            // 
            this.CB_editXML_roisamples.AutoSize = true;
            this.CB_editXML_roisamples.Location = new System.Drawing.Point(96, 51);
            this.CB_editXML_roisamples.Name = "CB_editXML_roisamples";
            this.CB_editXML_roisamples.Size = new System.Drawing.Size(83, 17);
            this.CB_editXML_roisamples.TabIndex = 26;
            this.CB_editXML_roisamples.Text = "Save Image";
            this.CB_editXML_roisamples.UseVisualStyleBackColor = true;
            // 
            // CB_editXML_package
            // 
            this.CB_editXML_package.AutoSize = true;
            this.CB_editXML_package.Location = new System.Drawing.Point(96, 77);
            this.CB_editXML_package.Name = "CB_editXML_package";
            this.CB_editXML_package.Size = new System.Drawing.Size(96, 17);
            this.CB_editXML_package.TabIndex = 24;
            this.CB_editXML_package.Text = "Create ZIP File";
            this.CB_editXML_package.UseVisualStyleBackColor = true;
            // 
            // TB_editXML_packetext
            // 
            this.TB_editXML_packetext.Location = new System.Drawing.Point(96, 102);
            this.TB_editXML_packetext.Name = "TB_editXML_packetext";
            this.TB_editXML_packetext.Size = new System.Drawing.Size(138, 20);
            this.TB_editXML_packetext.TabIndex = 23;
            this.TB_editXML_packetext.Text = "zip";
            // 
            // LBL_editXML_packageext
            // 
            this.LBL_editXML_packageext.AutoSize = true;
            this.LBL_editXML_packageext.Location = new System.Drawing.Point(7, 104);
            this.LBL_editXML_packageext.Name = "LBL_editXML_packageext";
            this.LBL_editXML_packageext.Size = new System.Drawing.Size(71, 13);
            this.LBL_editXML_packageext.TabIndex = 22;
            this.LBL_editXML_packageext.Text = "Package Ext.";
            // 
            // LBL_editXML_package
            // 
            this.LBL_editXML_package.AutoSize = true;
            this.LBL_editXML_package.Location = new System.Drawing.Point(7, 78);
            this.LBL_editXML_package.Name = "LBL_editXML_package";
            this.LBL_editXML_package.Size = new System.Drawing.Size(50, 13);
            this.LBL_editXML_package.TabIndex = 20;
            this.LBL_editXML_package.Text = "Package";
            // 
            // BTN_editXML_editSample_rel
            // 
            this.BTN_editXML_editSample_rel.BackgroundImage = global::BelvoLin.Properties.Resources.RelPath;
            this.BTN_editXML_editSample_rel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_editXML_editSample_rel.Location = new System.Drawing.Point(353, 24);
            this.BTN_editXML_editSample_rel.Name = "BTN_editXML_editSample_rel";
            this.BTN_editXML_editSample_rel.Size = new System.Drawing.Size(23, 23);
            this.BTN_editXML_editSample_rel.TabIndex = 17;
            this.BTN_editXML_editSample_rel.UseVisualStyleBackColor = true;
            this.BTN_editXML_editSample_rel.Click += new System.EventHandler(this.BTN_editXML_editSample_rel_Click);
            // 
            // LBL_editXML_roisamples
            // 
            this.LBL_editXML_roisamples.AutoSize = true;
            this.LBL_editXML_roisamples.Location = new System.Drawing.Point(7, 52);
            this.LBL_editXML_roisamples.Name = "LBL_editXML_roisamples";
            this.LBL_editXML_roisamples.Size = new System.Drawing.Size(69, 13);
            this.LBL_editXML_roisamples.TabIndex = 3;
            this.LBL_editXML_roisamples.Text = "ROI Samples";
            // 
            // BTN_editXML_editSample
            // 
            this.BTN_editXML_editSample.Location = new System.Drawing.Point(272, 24);
            this.BTN_editXML_editSample.Name = "BTN_editXML_editSample";
            this.BTN_editXML_editSample.Size = new System.Drawing.Size(75, 23);
            this.BTN_editXML_editSample.TabIndex = 2;
            this.BTN_editXML_editSample.Text = "Browse";
            this.BTN_editXML_editSample.UseVisualStyleBackColor = true;
            this.BTN_editXML_editSample.Click += new System.EventHandler(this.BTN_editXML_editSample_Click);
            // 
            // TB_editXML_samplePath
            // 
            this.TB_editXML_samplePath.Location = new System.Drawing.Point(96, 26);
            this.TB_editXML_samplePath.Name = "TB_editXML_samplePath";
            this.TB_editXML_samplePath.Size = new System.Drawing.Size(170, 20);
            this.TB_editXML_samplePath.TabIndex = 1;
            // 
            // LBL_editXML_samplePath
            // 
            this.LBL_editXML_samplePath.AutoSize = true;
            this.LBL_editXML_samplePath.Location = new System.Drawing.Point(7, 26);
            this.LBL_editXML_samplePath.Name = "LBL_editXML_samplePath";
            this.LBL_editXML_samplePath.Size = new System.Drawing.Size(67, 13);
            this.LBL_editXML_samplePath.TabIndex = 0;
            this.LBL_editXML_samplePath.Text = "Sample Path";
            // 
            // GB_xmlStructure
            // 
            this.GB_xmlStructure.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GB_xmlStructure.Controls.Add(this.CB_createCenter);
            this.GB_xmlStructure.Controls.Add(this.LBL_createCenter);
            this.GB_xmlStructure.Controls.Add(this.RB_useRelCords);
            this.GB_xmlStructure.Controls.Add(this.RB_useAbsCords);
            this.GB_xmlStructure.Controls.Add(this.CB_createBoundingBox);
            this.GB_xmlStructure.Controls.Add(this.CB_createPolygon);
            this.GB_xmlStructure.Controls.Add(this.LBL_createPolygon);
            this.GB_xmlStructure.Controls.Add(this.LBL_createBoundingBOx);
            this.GB_xmlStructure.Location = new System.Drawing.Point(3, 138);
            this.GB_xmlStructure.Name = "GB_xmlStructure";
            this.GB_xmlStructure.Size = new System.Drawing.Size(396, 137);
            this.GB_xmlStructure.TabIndex = 2;
            this.GB_xmlStructure.TabStop = false;
            this.GB_xmlStructure.Text = "Structure";
            // 
            // CB_createCenter
            // 
            this.CB_createCenter.AutoSize = true;
            this.CB_createCenter.Location = new System.Drawing.Point(138, 84);
            this.CB_createCenter.Name = "CB_createCenter";
            this.CB_createCenter.Size = new System.Drawing.Size(57, 17);
            this.CB_createCenter.TabIndex = 34;
            this.CB_createCenter.Text = "Create";
            this.CB_createCenter.UseVisualStyleBackColor = true;
            this.CB_createCenter.CheckedChanged += new System.EventHandler(this.CB_createCenter_CheckedChanged);
            // 
            // LBL_createCenter
            // 
            this.LBL_createCenter.AutoSize = true;
            this.LBL_createCenter.Location = new System.Drawing.Point(9, 85);
            this.LBL_createCenter.Name = "LBL_createCenter";
            this.LBL_createCenter.Size = new System.Drawing.Size(72, 13);
            this.LBL_createCenter.TabIndex = 33;
            this.LBL_createCenter.Text = "Create Center";
            // 
            // RB_useRelCords
            // 
            this.RB_useRelCords.AutoSize = true;
            this.RB_useRelCords.Location = new System.Drawing.Point(269, 111);
            this.RB_useRelCords.Name = "RB_useRelCords";
            this.RB_useRelCords.Size = new System.Drawing.Size(123, 17);
            this.RB_useRelCords.TabIndex = 32;
            this.RB_useRelCords.TabStop = true;
            this.RB_useRelCords.Text = "Relative Coordinates";
            this.RB_useRelCords.UseVisualStyleBackColor = true;
            this.RB_useRelCords.CheckedChanged += new System.EventHandler(this.RB_useRelCords_CheckedChanged);
            // 
            // RB_useAbsCords
            // 
            this.RB_useAbsCords.AutoSize = true;
            this.RB_useAbsCords.Location = new System.Drawing.Point(138, 111);
            this.RB_useAbsCords.Name = "RB_useAbsCords";
            this.RB_useAbsCords.Size = new System.Drawing.Size(125, 17);
            this.RB_useAbsCords.TabIndex = 31;
            this.RB_useAbsCords.TabStop = true;
            this.RB_useAbsCords.Text = "Absolute Coordinates";
            this.RB_useAbsCords.UseVisualStyleBackColor = true;
            this.RB_useAbsCords.CheckedChanged += new System.EventHandler(this.RB_useAbsCords_CheckedChanged);
            // 
            // CB_createBoundingBox
            // 
            this.CB_createBoundingBox.AutoSize = true;
            this.CB_createBoundingBox.Location = new System.Drawing.Point(138, 30);
            this.CB_createBoundingBox.Name = "CB_createBoundingBox";
            this.CB_createBoundingBox.Size = new System.Drawing.Size(57, 17);
            this.CB_createBoundingBox.TabIndex = 30;
            this.CB_createBoundingBox.Text = "Create";
            this.CB_createBoundingBox.UseVisualStyleBackColor = true;
            this.CB_createBoundingBox.CheckedChanged += new System.EventHandler(this.CB_createBoundingBox_CheckedChanged);
            // 
            // CB_createPolygon
            // 
            this.CB_createPolygon.AutoSize = true;
            this.CB_createPolygon.Location = new System.Drawing.Point(138, 56);
            this.CB_createPolygon.Name = "CB_createPolygon";
            this.CB_createPolygon.Size = new System.Drawing.Size(57, 17);
            this.CB_createPolygon.TabIndex = 29;
            this.CB_createPolygon.Text = "Create";
            this.CB_createPolygon.UseVisualStyleBackColor = true;
            this.CB_createPolygon.CheckedChanged += new System.EventHandler(this.CB_createPolygon_CheckedChanged);
            // 
            // LBL_createPolygon
            // 
            this.LBL_createPolygon.AutoSize = true;
            this.LBL_createPolygon.Location = new System.Drawing.Point(9, 57);
            this.LBL_createPolygon.Name = "LBL_createPolygon";
            this.LBL_createPolygon.Size = new System.Drawing.Size(118, 13);
            this.LBL_createPolygon.TabIndex = 28;
            this.LBL_createPolygon.Text = "Polygon (Approximated)";
            // 
            // LBL_createBoundingBOx
            // 
            this.LBL_createBoundingBOx.AutoSize = true;
            this.LBL_createBoundingBOx.Location = new System.Drawing.Point(9, 31);
            this.LBL_createBoundingBOx.Name = "LBL_createBoundingBOx";
            this.LBL_createBoundingBOx.Size = new System.Drawing.Size(73, 13);
            this.LBL_createBoundingBOx.TabIndex = 27;
            this.LBL_createBoundingBOx.Text = "Bounding Box";
            // 
            // GB_dataType
            // 
            this.GB_dataType.Controls.Add(this.TB_csvNewLine);
            this.GB_dataType.Controls.Add(this.TB_csvSeperator);
            this.GB_dataType.Controls.Add(this.LBL_newLine);
            this.GB_dataType.Controls.Add(this.LBL_csvSeperator);
            this.GB_dataType.Controls.Add(this.RB_typeCSV);
            this.GB_dataType.Controls.Add(this.RB_typeJSON);
            this.GB_dataType.Controls.Add(this.RB_typeXML);
            this.GB_dataType.Location = new System.Drawing.Point(3, 281);
            this.GB_dataType.Name = "GB_dataType";
            this.GB_dataType.Size = new System.Drawing.Size(397, 100);
            this.GB_dataType.TabIndex = 3;
            this.GB_dataType.TabStop = false;
            this.GB_dataType.Text = "Data Type";
            // 
            // TB_csvNewLine
            // 
            this.TB_csvNewLine.Enabled = false;
            this.TB_csvNewLine.Location = new System.Drawing.Point(292, 64);
            this.TB_csvNewLine.Name = "TB_csvNewLine";
            this.TB_csvNewLine.Size = new System.Drawing.Size(30, 20);
            this.TB_csvNewLine.TabIndex = 6;
            this.TB_csvNewLine.TextChanged += new System.EventHandler(this.TB_csvNewLine_TextChanged);
            // 
            // TB_csvSeperator
            // 
            this.TB_csvSeperator.Enabled = false;
            this.TB_csvSeperator.Location = new System.Drawing.Point(161, 64);
            this.TB_csvSeperator.Name = "TB_csvSeperator";
            this.TB_csvSeperator.Size = new System.Drawing.Size(30, 20);
            this.TB_csvSeperator.TabIndex = 5;
            this.TB_csvSeperator.TextChanged += new System.EventHandler(this.TB_csvSeperator_TextChanged);
            // 
            // LBL_newLine
            // 
            this.LBL_newLine.AutoSize = true;
            this.LBL_newLine.Location = new System.Drawing.Point(225, 67);
            this.LBL_newLine.Name = "LBL_newLine";
            this.LBL_newLine.Size = new System.Drawing.Size(52, 13);
            this.LBL_newLine.TabIndex = 4;
            this.LBL_newLine.Text = "New Line";
            // 
            // LBL_csvSeperator
            // 
            this.LBL_csvSeperator.AutoSize = true;
            this.LBL_csvSeperator.Location = new System.Drawing.Point(94, 67);
            this.LBL_csvSeperator.Name = "LBL_csvSeperator";
            this.LBL_csvSeperator.Size = new System.Drawing.Size(53, 13);
            this.LBL_csvSeperator.TabIndex = 3;
            this.LBL_csvSeperator.Text = "Seperator";
            // 
            // RB_typeCSV
            // 
            this.RB_typeCSV.AutoSize = true;
            this.RB_typeCSV.Location = new System.Drawing.Point(12, 65);
            this.RB_typeCSV.Name = "RB_typeCSV";
            this.RB_typeCSV.Size = new System.Drawing.Size(46, 17);
            this.RB_typeCSV.TabIndex = 2;
            this.RB_typeCSV.TabStop = true;
            this.RB_typeCSV.Text = "CSV";
            this.RB_typeCSV.UseVisualStyleBackColor = true;
            this.RB_typeCSV.CheckedChanged += new System.EventHandler(this.RB_typeCSV_CheckedChanged);
            // 
            // RB_typeJSON
            // 
            this.RB_typeJSON.AutoSize = true;
            this.RB_typeJSON.Location = new System.Drawing.Point(12, 42);
            this.RB_typeJSON.Name = "RB_typeJSON";
            this.RB_typeJSON.Size = new System.Drawing.Size(53, 17);
            this.RB_typeJSON.TabIndex = 1;
            this.RB_typeJSON.TabStop = true;
            this.RB_typeJSON.Text = "JSON";
            this.RB_typeJSON.UseVisualStyleBackColor = true;
            this.RB_typeJSON.CheckedChanged += new System.EventHandler(this.RB_typeJSON_CheckedChanged);
            // 
            // RB_typeXML
            // 
            this.RB_typeXML.AutoSize = true;
            this.RB_typeXML.Location = new System.Drawing.Point(12, 19);
            this.RB_typeXML.Name = "RB_typeXML";
            this.RB_typeXML.Size = new System.Drawing.Size(47, 17);
            this.RB_typeXML.TabIndex = 0;
            this.RB_typeXML.TabStop = true;
            this.RB_typeXML.Text = "XML";
            this.RB_typeXML.UseVisualStyleBackColor = true;
            this.RB_typeXML.CheckedChanged += new System.EventHandler(this.RB_typeXML_CheckedChanged);
            // 
            // UserControlProjectXMLSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GB_dataType);
            this.Controls.Add(this.GB_xmlStructure);
            this.Controls.Add(this.GB_xmlBasic);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "UserControlProjectXMLSettings";
            this.Size = new System.Drawing.Size(404, 387);
            this.GB_xmlBasic.ResumeLayout(false);
            this.GB_xmlBasic.PerformLayout();
            this.GB_xmlStructure.ResumeLayout(false);
            this.GB_xmlStructure.PerformLayout();
            this.GB_dataType.ResumeLayout(false);
            this.GB_dataType.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox GB_xmlBasic;
        private System.Windows.Forms.CheckBox CB_editXML_package;
        private System.Windows.Forms.TextBox TB_editXML_packetext;
        private System.Windows.Forms.Label LBL_editXML_packageext;
        private System.Windows.Forms.Label LBL_editXML_package;
        private System.Windows.Forms.Button BTN_editXML_editSample_rel;
        private System.Windows.Forms.Label LBL_editXML_roisamples;
        private System.Windows.Forms.Button BTN_editXML_editSample;
        private System.Windows.Forms.TextBox TB_editXML_samplePath;
        private System.Windows.Forms.Label LBL_editXML_samplePath;
        private System.Windows.Forms.CheckBox CB_editXML_roisamples;
        private System.Windows.Forms.GroupBox GB_xmlStructure;
        private System.Windows.Forms.CheckBox CB_createBoundingBox;
        private System.Windows.Forms.CheckBox CB_createPolygon;
        private System.Windows.Forms.Label LBL_createPolygon;
        private System.Windows.Forms.Label LBL_createBoundingBOx;
        private System.Windows.Forms.RadioButton RB_useRelCords;
        private System.Windows.Forms.RadioButton RB_useAbsCords;
        private System.Windows.Forms.CheckBox CB_createCenter;
        private System.Windows.Forms.Label LBL_createCenter;
        private System.Windows.Forms.GroupBox GB_dataType;
        private System.Windows.Forms.TextBox TB_csvNewLine;
        private System.Windows.Forms.TextBox TB_csvSeperator;
        private System.Windows.Forms.Label LBL_newLine;
        private System.Windows.Forms.Label LBL_csvSeperator;
        private System.Windows.Forms.RadioButton RB_typeCSV;
        private System.Windows.Forms.RadioButton RB_typeJSON;
        private System.Windows.Forms.RadioButton RB_typeXML;
    }
}
