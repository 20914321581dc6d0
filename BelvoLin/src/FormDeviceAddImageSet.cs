/*
 * Dialog whose Add and Cancel buttons close it with OK or Cancel; callers then read the typed
 * name.
 */
using System;
using System.Windows.Forms;

namespace BelvoLin
{
    public partial class FormDeviceAddImageSet : Form
    {   
        public FormDeviceAddImageSet()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Returns the raw text box contents, which may be empty, with no trimming or checks.
        /// </summary>
        public String getImageSetName()
        {
            return TB_deviceAddImageSet_name.Text;
        }
    }
}
