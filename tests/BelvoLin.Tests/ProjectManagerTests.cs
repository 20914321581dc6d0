/*
 * Drives ProjectManager with manage arguments and checks the result on disk and through a main
 * process. Update creates the project if it is missing and stores settings; remove deletes its
 * folder and returns false once nothing is left.
 */
using System.Collections.Generic;
using System.IO;
using ObviFen;
using Xunit;

namespace BelvoLin.Tests
{
    public class ProjectManagerTests
    {
        /// <summary>
        /// Builds a new manager for each call and passes an empty settings map when none is given.
        /// </summary>
        private static bool Manage(string Project, bool Update, bool Remove, Dictionary<string, string> Settings = null)
        {
            ProjectManager manager = new ProjectManager();
            manager.setArguments(new ArgumentManager.ArgumentsProjectManage { project = Project, update = Update, remove = Remove, settings = Settings ?? new Dictionary<string, string>() });
            return manager.manage();
        }

        [Fact]
        public void UpdateCreatesStoresSettingsAndRemoveDeletes()
        {
            using (TestFolder folder = new TestFolder())
            {
                // No config path is passed; the project is expected under the test folder, which
                // TestFolder made the current directory.
                Manage("demo", true, false);
                Assert.True(File.Exists(Path.Combine(folder.ProjectDir("demo"), "project.xml")));

                Manage("demo", true, false, new Dictionary<string, string> { { "SaveAuto", "True" }, { "CacheImagesCount", "42" }, { "NoSuchKey", "1" } });
                DRAVIVIOMainProcessCLI mainProcess = new DRAVIVIOMainProcessCLI(DRAVIVIOAppConfigCLI.getDefaultPath());
                Assert.True(mainProcess.getHndProject().projectOpen("demo"));
                Assert.True(mainProcess.getHndProject().getProject().getSaveAuto());
                Assert.Equal(42, mainProcess.getHndProject().getProject().getCacheImagesCount());
                mainProcess.destroy();

                Assert.True(Manage("demo", false, true));
                Assert.False(Directory.Exists(folder.ProjectDir("demo")));
                // A second remove finds nothing and returns false.
                Assert.False(Manage("demo", false, true));
            }
        }
    }
}
