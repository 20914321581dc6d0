/*
 * Reads a licence key from the text box and pairs it with a machine identifier from Support. Both
 * go to the main process's licence handler, and the outcome appears in a label. setMainProcess
 * must be called before the button is clicked; otherwise the click does nothing.
 */
using System;
using System.Windows.Forms;

using ObviFen;

namespace BelvoLin
{
    public partial class FormActivateLicence : Form
    {
        private DRAVIVIOMainProcessCLI _mainprocess = null;

        public FormActivateLicence() {
            InitializeComponent();
        }

        public void setMainProcess(DRAVIVIOMainProcessCLI process) {
            _mainprocess = process;
        }

        private void FormActivateLicence_Load(object sender, EventArgs e)
        {
            // Clears the designer's placeholder text, so the label starts empty.
            LBL_activationResult.Text = "";
        }

        private void BTN_activeLicence_Click(object sender, EventArgs e)
        {
            string licence = this.TB_licenceKey.Text;
            string serial = Support.getUniquePCInfo();

            if (_mainprocess != null) {
                // The key is stored before validation runs, so it stays set even when validation
                // fails.
                _mainprocess.getHndLicense().setLicenseKey(licence);
                if (_mainprocess.getHndLicense().validateLicenseKey(licence, serial))
                {
                    this.LBL_activationResult.Text = "Key successful activated!";
                }
                else
                {
                    this.LBL_activationResult.Text = "Error while activating your key. If you need help please contact our customer support";
                }
            }
        }
    }
}
