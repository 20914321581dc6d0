/*
 * Reads the license file from the License folder beside the program into a read-only box, and
 * shows its resolved path above it.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace BelvoLin
{
    public partial class FormLicense : Form
    {
        public FormLicense()
        {
            InitializeComponent();

            String path = AppDomain.CurrentDomain.BaseDirectory + "/License/license.rtf";
            path = Support.getAbsolutePath(path);
            String text = File.ReadAllText(path);
            LBL_formLicense_licenseFilePath.Text = path;
            TB_formLicense_licenseContent.Text = text;
            // Puts the caret at the start with nothing selected.
            TB_formLicense_licenseContent.Select(0, 0);
        }

        private void BTN_formLicense_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
