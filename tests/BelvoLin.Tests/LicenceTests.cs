/*
 * Checks the licence activation dialog and the About and licence forms. Each key typed in is
 * written to settings/license.key before the activation is attempted. The test expects the
 * activation to be refused, with the error shown in the result label.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ObviFen;
using Xunit;

namespace BelvoLin.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void AKeyIsStoredAndRefusedByTheLicenceServer()
        {
            using (TestFolder folder = new TestFolder())
            {
                DRAVIVIOMainProcessCLI mainProcess = new DRAVIVIOMainProcessCLI(folder.ConfigPath);
                FormActivateLicence activate = new FormActivateLicence();
                activate.setMainProcess(mainProcess);
                activate.Show();
                // An empty key goes the same way: it is stored, replacing the previous key, and an
                // error is shown.
                foreach (string key in new[] { "ABCD-1234", "" })
                {
                    TestFolder.Find<TextBox>(activate, "TB_licenceKey").Text = key;
                    TestFolder.Find<Button>(activate, "BTN_activeLicence").PerformClick();
                    Assert.StartsWith("Error while activating your key", TestFolder.Find<Label>(activate, "LBL_activationResult").Text);
                    Assert.Equal(key, File.ReadAllText(Path.Combine(folder.Root, "settings", "license.key")));
                }
                Assert.False(mainProcess.getHndLicense().validateLicenseKey("ABCD-1234", Support.getUniquePCInfo()));
                // The machine identifier passed to validation is expected to be 32 characters
                // long.
                Assert.Equal(32, Support.getUniquePCInfo().Length);
                activate.Dispose();
                mainProcess.destroy();
            }
        }

        [Fact]
        public void AboutShowsTheVersionAndTheLicenceText()
        {
            FormAbout about = new FormAbout();
            Assert.Equal("Version: 1.0.0.0", TestFolder.Find<Label>(about, "LBL_version").Text);
            FormLicense licence = new FormLicense();
            // The licence form shows its text on construction, without being shown.
            Assert.StartsWith("BelvoLin - licence note", TestFolder.Find<TextBox>(licence, "TB_formLicense_licenseContent").Text);
            licence.Dispose();
            about.Dispose();
        }
    }
}
