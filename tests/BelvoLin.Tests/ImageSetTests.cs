/*
 * Checks image sets and the images they hold, in memory and after saving and reopening a project.
 * The project opens with three images in "set1", a second set is added and filled, and flags and
 * the active set are stored before the project is updated. Only active sets feed the train set
 * handler, which explains why its counts change with activation. A second test covers reading
 * images from a folder and listing augmentation configs.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using ObviFen;
using Xunit;

namespace BelvoLin.Tests
{
    public class ImageSetTests
    {
        [Fact]
        public void ImageSetsAndTheirFlagsAreSavedAndReadBack()
        {
            using (TestFolder folder = new TestFolder())
            {
                DRAVIVIOMainProcessCLI mainProcess = folder.OpenProjectWithImages("p1", 3);
                DRAVIVIOProjectCLI project = mainProcess.getHndProject().getProject();
                // "set1" already exists in the fixture project, so adding it again is refused with
                // null.
                Assert.Null(project.addImageSet("set1"));
                DRAVIVIOImageSetCLI second = project.addImageSet("set2");
                second.setAugmentation("Flip");
                second.addTrainSets(DRAVIVIOImageSetCLI.readImagesFromDirectory(folder.MakeImages("more", 2), false), true);
                // Adding the same two files a second time leaves the total at 5 (3 + 2), so paths
                // already in the set are not added again.
                second.addTrainSets(DRAVIVIOImageSetCLI.readImagesFromDirectory(Path.Combine(folder.Root, "more"), false), true);
                Assert.Equal(5u, mainProcess.getHndTrainSet().getTrainSetCount());
                // The remove and special-test flags are set on the current image and are expected
                // to survive the reopen below.
                mainProcess.getHndTrainSet().setRemove(true);
                mainProcess.getHndTrainSet().setUseSpecialTest(true);
                mainProcess.getHndProject().imageSetSetActive(new[] { project.getImageSet("set2") });
                using (FormProjectEnterImageSetName enterName = new FormProjectEnterImageSetName())
                {
                    // Without augmentations to choose from, the set gets none.
                    TestFolder.Find<System.Windows.Forms.TextBox>(enterName, "TB_enterImageSetName_name").Text = "set3";
                    TestFolder.Call(enterName, "BTN_enterImageSetName_continue_Click", null, System.EventArgs.Empty);
                    // With no augmentation files offered, the dialog leaves the chosen
                    // augmentation as an empty string.
                    Assert.Equal("", enterName.augmentationName);
                }
                mainProcess.getHndProject().projectUpdate(false);
                mainProcess.destroy();

                mainProcess = new DRAVIVIOMainProcessCLI(folder.ConfigPath);
                Assert.True(mainProcess.getHndProject().projectOpen("p1"));
                project = mainProcess.getHndProject().getProject();
                Assert.Equal(new[] { "set1", "set2" }, project.getImageSets().Select(s => s.getName()));
                // Only "set2" was marked active before saving, and that state is saved with each
                // set.
                Assert.Equal(new[] { false, true }, project.getImageSets().Select(s => s.getActive()));
                Assert.Equal("Flip", project.getImageSet("set2").getAugmentation());
                Assert.Equal(2u, project.getImageSet("set2").getTrainSetCount());
                // The train set handler holds only images of active sets, so it shows set2's two
                // images.
                Assert.Equal(2u, mainProcess.getHndTrainSet().getTrainSetCount());

                mainProcess.getHndProject().imageSetSetActive(project.getImageSets());
                // Activating every set alone does not refill the handler's list; resetTrainSet
                // rebuilds it from the now-active sets.
                mainProcess.getHndTrainSet().resetTrainSet();
                Assert.Equal(5, project.getTrainSets().Length);
                Assert.True(mainProcess.getHndTrainSet().getRemove());
                Assert.True(mainProcess.getHndTrainSet().getUseSpecialTest());
                mainProcess.destroy();
            }
        }

        [Fact]
        public void ReadingAFolderFindsItsImagesOnly()
        {
            using (TestFolder folder = new TestFolder())
            {
                string dir = folder.MakeImages("images", 2);
                File.WriteAllText(Path.Combine(dir, "notes.txt"), "");
                Directory.CreateDirectory(Path.Combine(dir, "sub"));
                File.Copy(Path.Combine(dir, "img1.png"), Path.Combine(dir, "sub", "deep.JPG"));

                Assert.Equal(new[] { "img1.png", "img2.png" }, DRAVIVIOImageSetCLI.readImagesFromDirectory(dir, false).Select(Path.GetFileName));
                // The recursive read also finds sub/deep.JPG, so the extension check ignores case.
                Assert.Equal(3, DRAVIVIOImageSetCLI.readImagesFromDirectory(dir, true).Length);
                // A folder that does not exist yields an empty array rather than an error.
                Assert.Empty(DRAVIVIOImageSetCLI.readImagesFromDirectory(Path.Combine(dir, "missing"), true));
                // "None" is always offered first; the .cfg files add their base names, and
                // readme.txt is not listed.
                Assert.Equal(new[] { "None", "Brightness", "Flip" }, DRAVIVIOHandlerAugmentCLI.getAvailableAugmentations(WriteAugments(folder)));
            }
        }

        private static string WriteAugments(TestFolder Folder)
        {
            string dir = Path.Combine(Folder.Root, "augments");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "Flip.cfg"), "flip=horizontal\n");
            File.WriteAllText(Path.Combine(dir, "Brightness.cfg"), "brightness=-40,40\n");
            File.WriteAllText(Path.Combine(dir, "readme.txt"), "");
            return dir;
        }
    }
}
