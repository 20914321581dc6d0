/*
 * Shows an about dialog with the running assembly's version and buttons and links that hand web
 * addresses or folder paths to the shell. Folders are opened only when they exist. The version
 * label is filled right after InitializeComponent, so the designer's placeholder text is replaced
 * before the form can be shown.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Reflection;

namespace BelvoLin {
    public partial class FormAbout : Form {
        public FormAbout() {
            InitializeComponent();

            // Must follow InitializeComponent, because LBL_version is created there and would
            // still be null before it.
            initForm();
        }

        private void initForm() {
            LBL_version.Text = "Version: " + Assembly.GetExecutingAssembly().GetName().Version.ToString();

        }

        private void LBL_formAbout_license_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            System.Diagnostics.Process.Start(@"https://exemplar.example/annotation-exemplar-license/");
        }

        private void BTN_formAbout_close_Click(object sender, EventArgs e) {
            Close();
        }

        private void BTN_formAbout_annotation_Click(object sender, EventArgs e) {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            // Each folder button checks Directory.Exists first, so a missing folder makes the
            // click do nothing instead of starting the shell on a bad path.
            if (Directory.Exists(folder)) {
                Process.Start(folder);
            }
        }

        private void BTN_formAbout_gstreamer_Click(object sender, EventArgs e) {
            string folder = AppDomain.CurrentDomain.BaseDirectory + @"/DLLs/lib/gstreamer-1.0";
            if (Directory.Exists(folder)) {
                Process.Start(folder);
            }
        }

        private void BTN_formAbout_document_Click(object sender, EventArgs e) {
            string folder = ObviFen.DRAVIVIOAppConfigCLI.getInstance().getDocumentsSoftwareDir();
            if (Directory.Exists(folder)) {
                Process.Start(folder);
            }

        }

        private void BTN_formAbout_license_Click(object sender, EventArgs e) {
            FormLicense f = new FormLicense();
            // ShowDialog blocks until the license form closes, and a form shown modally is not
            // disposed on close, hence the explicit Dispose.
            f.ShowDialog();
            f.Dispose();
        }

        private void LBL_formAbout_imprint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            System.Diagnostics.Process.Start(@"https://exemplar.example/startseite/impressum/");
        }

        private void LBL_formAbout_website_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            System.Diagnostics.Process.Start(@"https://www.exemplar.example");
        }
    }
}
