/*
 * Checks the project handler of a main process, with a fresh test folder for each test. It covers
 * the events the handler reports and their order, the names it refuses, failed opens and removes
 * that keep the open project, and settings and classes that survive a restart. Each test builds
 * its own DRAVIVIOMainProcessCLI from the folder's config path and destroys it before the folder
 * is deleted.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using ObviFen;
using Xunit;

namespace BelvoLin.Tests
{
    public class ProjectHandlerTests
    {
        /// <summary>
        /// Records each observer callback by name in call order, so a test can compare the whole
        /// sequence in one assertion.
        /// </summary>
        private class Events : DRAVIVIOHandlerProjectObserverCLI
        {
            public readonly List<string> Seen = new List<string>();
            public void OnEventProjectOpened() { Seen.Add("Opened"); }
            public void OnEventProjectClosed() { Seen.Add("Closed"); }
            public void OnEventProjectCreated() { Seen.Add("Created"); }
            public void OnEventProjectRemoved() { Seen.Add("Removed"); }
            public void OnEventProjectUpdated() { Seen.Add("Updated"); }
            public void OnEventImageSetActiveChanged() { Seen.Add("ImageSetActiveChanged"); }
        }

        /// <summary>
        /// Expected sequence: projectCreate reports Created then Opened, projectUpdate reports
        /// Updated and projectClose reports Closed. projectRemove on the open project reports
        /// Closed before Removed.
        /// </summary>
        [Fact]
        public void CreateOpenCloseRemoveFireTheirEvents()
        {
            using (TestFolder folder = new TestFolder())
            {
                DRAVIVIOMainProcessCLI mainProcess = new DRAVIVIOMainProcessCLI(folder.ConfigPath);
                DRAVIVIOHandlerProjectCLI projects = mainProcess.getHndProject();
                Events events = new Events();
                projects.registerObserver(events);

                Assert.True(projects.projectCreate("p1"));
                Assert.Equal("p1", projects.getProject().getProjectName());
                // While the project stays open, getProject hands back the same object on each
                // call, so references to it can be compared by identity.
                Assert.Same(projects.getProject(), projects.getProject());
                projects.projectUpdate(false);
                projects.projectClose();
                Assert.Null(projects.getProject());
                Assert.True(projects.projectOpen("p1"));
                // Removing the project that is open also closes it, which is why getProject is
                // null afterwards.
                Assert.True(projects.projectRemove("p1"));
                Assert.Null(projects.getProject());

                Assert.Equal(new[] { "Created", "Opened", "Updated", "Closed", "Opened", "Closed", "Removed" }, events.Seen);
                mainProcess.destroy();
                // After destroy, the main process no longer gives out its project handler.
                Assert.Null(mainProcess.getHndProject());
            }
        }

        [Fact]
        public void CreateRefusesAnExistingProjectAndBadNames()
        {
            using (TestFolder folder = new TestFolder())
            {
                DRAVIVIOMainProcessCLI mainProcess = new DRAVIVIOMainProcessCLI(folder.ConfigPath);
                Assert.True(mainProcess.getHndProject().projectCreate("p1"));
                Assert.False(mainProcess.getHndProject().projectCreate("p1"));
                // Each of these is refused: empty, a leading space, either path separator, a
                // colon, the parent-directory name and a wildcard.
                foreach (string bad in new[] { "", " p", "a/b", "a\\b", "a:b", "..", "a*b" })
                {
                    Assert.False(mainProcess.getHndProject().projectCreate(bad));
                }
                // Only p1 has a folder under projects, so neither the duplicate nor any refused
                // name left a directory behind.
                Assert.Equal(new[] { folder.ProjectDir("p1") }, Directory.GetDirectories(Path.Combine(folder.Root, "projects")));

                // A project built outside the handler with the same name and projects folder also
                // fails create, as p1 already exists there.
                DRAVIVIOProjectCLI standalone = new DRAVIVIOProjectCLI("p1", Path.Combine(folder.Root, "projects"), "", "");
                Assert.False(standalone.create());
                standalone.destroy();
                mainProcess.destroy();
            }
        }

        [Fact]
        public void OpenOrRemoveOfAMissingProjectFailsAndKeepsTheOpenOne()
        {
            using (TestFolder folder = new TestFolder())
            {
                DRAVIVIOMainProcessCLI mainProcess = new DRAVIVIOMainProcessCLI(folder.ConfigPath);
                // Open fails for a missing name both with no project open and, below, with p1
                // open; neither this failure nor the failed remove closes p1.
                Assert.False(mainProcess.getHndProject().projectOpen("missing"));
                Assert.True(mainProcess.getHndProject().projectCreate("p1"));
                Assert.False(mainProcess.getHndProject().projectOpen("missing"));
                Assert.False(mainProcess.getHndProject().projectRemove("missing"));
                Assert.Equal("p1", mainProcess.getHndProject().getProject().getProjectName());
                mainProcess.destroy();
            }
        }

        [Fact]
        public void SettingsAndClassesReadBackAfterARestart()
        {
            using (TestFolder folder = new TestFolder())
            {
                DRAVIVIOProjectCLI project = new DRAVIVIOProjectCLI("p1", Path.Combine(folder.Root, "projects"), "", "");
                // Classes can be added before the project exists on disk. A second class with the
                // same name is refused with null even though its third argument differs.
                Assert.NotNull(project.addDNNClass("Default DNN Class", -1, 0));
                Assert.Null(project.addDNNClass("Default DNN Class", -1, 1));
                Assert.True(project.create());
                project.destroy();

                DRAVIVIOMainProcessCLI mainProcess = new DRAVIVIOMainProcessCLI(folder.ConfigPath);
                Assert.True(mainProcess.getHndProject().projectOpen("p1"));
                // Keys and values are matched by position. POIRelSize is two numbers split by a
                // semicolon, so 0.25;0.5 comes back as SizeF(0.25, 0.5); the unknown key is
                // dropped and never written to project.xml.
                mainProcess.getHndProject().projectStoreSettings(new[] { "POIRelSize", "SaveTrainSetChange", "CacheImagesQuality", "Unknown" }, new[] { "0.25;0.5", "True", "50", "x" });
                mainProcess.getHndProject().getProject().setPOIAbsSize(new SizeF(12, 34));
                // Written before destroy so the new main process below can read these values back.
                mainProcess.getHndProject().projectUpdate(true);
                mainProcess.destroy();

                mainProcess = new DRAVIVIOMainProcessCLI(folder.ConfigPath);
                Assert.True(mainProcess.getHndProject().projectOpen("p1"));
                DRAVIVIOProjectCLI opened = mainProcess.getHndProject().getProject();
                Assert.Equal(new SizeF(0.25f, 0.5f), opened.getPOIRelSize());
                Assert.Equal(new SizeF(12, 34), opened.getPOIAbsSize());
                Assert.True(opened.getSaveTrainSetChange());
                Assert.Equal(50, opened.getCacheImagesQuality());
                Assert.False(opened.getSaveAuto());
                Assert.Equal(new[] { "Default DNN Class" }, System.Array.ConvertAll(opened.getDNNClasses(), c => c.getName()));
                Assert.DoesNotContain("Unknown", File.ReadAllText(Path.Combine(folder.ProjectDir("p1"), "project.xml")));
                mainProcess.destroy();
            }
        }
    }
}
