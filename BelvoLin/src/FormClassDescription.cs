/*
 * Shows a class name as the window title, its description in a read-only text box and a sample
 * bitmap zoomed into a picture box, all set through setDescription.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BelvoLin
{
    public partial class FormClassDescription : Form
    {
        public FormClassDescription()
        {
            InitializeComponent();
        }

        public void setDescription(String desc, String className, Bitmap DNNSampleImage)
        {
            this.Text = className;
            TB_classDesc_description.Text = desc;
            PB_classDesc_sampleImage.Image = DNNSampleImage;
        }
    }
}
