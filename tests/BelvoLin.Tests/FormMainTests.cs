/*
 * Drives the main window with a real message pump to check how it reacts to a project being
 * opened, saved and closed. Arguments are set before Show, and Application.DoEvents lets the
 * window process them; it then updates its title, status strip and toolbar. Toolbar items are
 * reached by the ToolbarItems enum value as an index. The splash-screen test checks that showing
 * the main window disposes the logo form.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ObviFen;
using Xunit;

namespace BelvoLin.Tests
{
    public class FormMainTests
    {
        /// <summary>
        /// Creates the project through a separate main process and destroys it again, so the form
        /// under test opens it from disk.
        /// </summary>
        private static void CreateProject(TestFolder Folder, string Name)
        {
            DRAVIVIOMainProcessCLI mainProcess = new DRAVIVIOMainProcessCLI(Folder.ConfigPath);
            Assert.True(mainProcess.getHndProject().projectCreate(Name));
            mainProcess.destroy();
        }

        [Fact]
        public void OpensTheProjectOfTheArgumentsSavesAndCloses()
        {
            using (TestFolder folder = new TestFolder())
            {
                CreateProject(folder, "demo");
                FormMain form = new FormMain();
                // trainSet -1 is passed when no particular image should be selected after opening.
                form.setArguments(new ArgumentManager.ArgumentsProjectExec { projectOpen = "demo", trainSet = -1 });
                form.Show();
                Application.DoEvents();

                StatusStrip status = TestFolder.Find<StatusStrip>(form, "SS_main");
                ToolStrip toolbar = TestFolder.Find<ToolStrip>(form, "TS_main");
                Assert.Equal("BelvoLin - demo", form.Text);
                Assert.Equal("Project: demo", status.Items[0].Text);
                // "0 / 0" is the image counter of a project with no images yet.
                Assert.Equal("0 / 0", toolbar.Items[(int)ToolbarItems.ImageCount].Text);
                Assert.True(toolbar.Items[(int)ToolbarItems.SaveImage].Enabled);

                File.Delete(Path.Combine(folder.ProjectDir("demo"), "project.xml"));
                ((ToolStripButton)toolbar.Items[(int)ToolbarItems.SaveImage]).PerformClick();
                // Deleting project.xml first proves that the save button writes the file rather
                // than leaving an old one in place.
                Assert.True(File.Exists(Path.Combine(folder.ProjectDir("demo"), "project.xml")));
                Assert.StartsWith("Last Save: ", status.Items[2].Text);

                form.getMainProcess().getHndProject().projectClose();
                // Closing the project through the handler resets the title to the bare application
                // name and disables saving, without any click on the form.
                Assert.Equal("BelvoLin", form.Text);
                Assert.False(toolbar.Items[(int)ToolbarItems.SaveImage].Enabled);
                form.Close();
            }
        }

        [Fact]
        public void TheSplashClosesWhenTheMainWindowIsShown()
        {
            using (TestFolder folder = new TestFolder())
            {
                FormLogo logo = new FormLogo();
                logo.Show();
                logo.Refresh();
                Assert.True(logo.Visible);
                FormMain form = new FormMain();
                // The logo is linked to the main form before Show, so the form's showing can close
                // the splash.
                logo.setFormMain(form);
                form.Show();
                Application.DoEvents();
                Assert.True(logo.IsDisposed);
                form.Close();
            }
        }

        [Fact]
        public void AProjectThatDoesNotOpenLeavesTheWindowWithoutProject()
        {
            using (TestFolder folder = new TestFolder())
            {
                FormMain form = new FormMain();
                form.setArguments(new ArgumentManager.ArgumentsProjectExec { projectOpen = "nosuch", trainSet = 3 });
                // applyArguments returns false for a project that does not exist, and the form is
                // left with no project and saving disabled.
                Assert.False(form.applyArguments());
                Assert.Null(form.getMainProcess().getHndProject().getProject());
                Assert.False(TestFolder.Find<ToolStrip>(form, "TS_main").Items[(int)ToolbarItems.SaveImage].Enabled);
                form.Close();
                // The form was never shown, so Dispose is called besides Close.
                form.Dispose();
            }
        }
    }
}
