/*
 * Checks what the generation step writes for a marked project, both in Darknet format and as JSON
 * files. MarkedProject builds the shared fixture: it copies the platform files and adds two
 * classes. It then marks every image through the mark handler and steps forward with the train set
 * handler, so each image gets its marks before the next one is shown. Augment's process runs the
 * generation, and the tests read back the image, label and config files it wrote.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using ObviFen;
using Xunit;

namespace BelvoLin.Tests
{
    public class GenerationTests
    {
        // A project of four 64x48 images in set "set1", two classes, a car on every image and a
        // bike on the first; the third image is flagged removed.
        private static DRAVIVIOMainProcessCLI MarkedProject(TestFolder Folder, string Augmentation)
        {
            Folder.CopyPlatforms();
            DRAVIVIOMainProcessCLI mainProcess = Folder.OpenProjectWithImages("p1", 4);
            DRAVIVIOProjectCLI project = mainProcess.getHndProject().getProject();
            project.addDNNClass("car", -1, 0);
            project.addDNNClass("bike", -1, 1);
            project.getImageSet("set1").setAugmentation(Augmentation);
            CVTDNNClassCLI[] classes = project.getDNNClasses();
            DRAVIVIOHandlerMarkCLI marks = mainProcess.getHndMark();
            DRAVIVIOHandlerTrainSetCLI trainSets = mainProcess.getHndTrainSet();
            // Marks are added to the current image, and setTrainSetForward then moves to the next
            // one, so the loop visits images 1 to 4 in order.
            for (int i = 0; i < 4; i++)
            {
                // A rectangle from (0.25, 0.5) to (0.5, 1) in relative coordinates is given class
                // "car".
                marks.designMark(new[] { new PointF(0.25f, 0.5f), new PointF(0.5f, 1f) }, "Rectangle", new[] { classes[0] });
                marks.addDesignedMark();
                if (i == 0)
                {
                    marks.designMark(new[] { new PointF(0f, 0f), new PointF(0.1f, 0.2f) }, "Ellipse", new[] { classes[1] });
                    marks.addDesignedMark();
                }
                // setRemove applies to the current image, so only image 3 (i == 2) is flagged
                // removed.
                trainSets.setRemove(i == 2);
                trainSets.setTrainSetForward(1, null, new DRAVIVIOWorkflowCLI[0]);
            }
            // The image set must be switched on for augmentation, or process would not include its
            // images.
            mainProcess.getHndAugment().setImageSetUse("set1", true);
            return mainProcess;
        }

        [Fact]
        public void DarknetTrainingDataIsWrittenForTheMarkedImages()
        {
            using (TestFolder folder = new TestFolder())
            {
                DRAVIVIOMainProcessCLI mainProcess = MarkedProject(folder, "None");
                DRAVIVIOGenerationDarknetCLI darknet = (DRAVIVIOGenerationDarknetCLI)mainProcess.getHndProject().getProject().getGeneration();
                // Of the three images left after removal, one third goes to the test list.
                darknet.setTestRatio(1.0 / 3);
                Assert.True(mainProcess.getHndAugment().process());

                string dir = darknet.getDarknetDataDirectory(), images = darknet.getSampleDirectory();
                // Image 3 is flagged removed, so no sample is written for it.
                Assert.Equal(new[] { "set1_img1.jpg", "set1_img2.jpg", "set1_img4.jpg" }, Directory.GetFiles(images, "*.jpg").Select(Path.GetFileName).OrderBy(n => n));
                // Darknet lines are class, centre x, centre y, width, height, all relative. The
                // car (0.25, 0.5)-(0.5, 1) gives centre (0.375, 0.75) and size 0.25 by 0.5; the
                // bike gives centre (0.05, 0.1).
                Assert.Equal(new[] { "0 0.375 0.75 0.25 0.5", "1 0.05 0.1 0.1 0.2" }, File.ReadAllLines(Path.Combine(images, "set1_img1.txt")));
                Assert.Equal(2, File.ReadAllLines(Path.Combine(dir, "train.txt")).Length);
                // With the ratio at one third, the last of the three remaining images, img4, is
                // the one listed for testing, and the other two are used for training.
                Assert.Equal(new[] { Path.Combine(images, "set1_img4.jpg") }, File.ReadAllLines(Path.Combine(dir, "test.txt")));
                Assert.Equal(new[] { "car", "bike" }, File.ReadAllLines(Path.Combine(dir, "obj.names")));
                Assert.Contains("classes = 2", File.ReadAllText(Path.Combine(dir, "obj.data")));
                // The YOLO layers get (classes + 5) * 3 filters, so two classes give (2 + 5) * 3 =
                // 21.
                Assert.Contains("filters=21", File.ReadAllText(Path.Combine(dir, "yolov3-tiny.cfg")));
                mainProcess.destroy();
            }
        }

        [Fact]
        public void AnAugmentationAddsSamplesWithTheirMarksMovedAlike()
        {
            using (TestFolder folder = new TestFolder())
            {
                // With "Flip" augmentation each sample is written again, mirrored, beside the
                // original.
                DRAVIVIOMainProcessCLI mainProcess = MarkedProject(folder, "Flip");
                using (Bitmap image = new Bitmap(64, 48))
                using (Graphics g = Graphics.FromImage(image))
                {
                    g.Clear(Color.White);
                    g.FillRectangle(Brushes.Black, 0, 0, 32, 48);
                    // The left half of img1 is painted black so the mirroring can be seen in the
                    // flipped sample.
                    image.Save(Path.Combine(folder.Root, "images", "img1.png"));
                }
                Assert.True(mainProcess.getHndAugment().process());
                string images = ((DRAVIVIOGenerationDarknetCLI)mainProcess.getHndProject().getProject().getGeneration()).getSampleDirectory();
                // The three kept images and their three flipped copies make six JPEG files.
                Assert.Equal(6, Directory.GetFiles(images, "*.jpg").Length);
                // A horizontal flip maps a centre x to 1 - x, so 0.375 becomes 0.625 and 0.05
                // becomes 0.95, while y and the sizes stay the same.
                Assert.Equal(new[] { "0 0.625 0.75 0.25 0.5", "1 0.95 0.1 0.1 0.2" }, File.ReadAllLines(Path.Combine(images, "set1_img1_fliphorizontal.txt")));
                using (Bitmap flipped = new Bitmap(Path.Combine(images, "set1_img1_fliphorizontal.jpg")))
                {
                    // After the flip the black half is on the right: the left edge reads bright
                    // and the right edge reads dark.
                    Assert.InRange(flipped.GetPixel(4, 24).R, 200, 255);
                    Assert.InRange(flipped.GetPixel(60, 24).R, 0, 50);
                }
                mainProcess.destroy();
            }
        }

        [Fact]
        public void TheFilePlatformWritesJsonAnnotationsInPixels()
        {
            using (TestFolder folder = new TestFolder())
            {
                DRAVIVIOMainProcessCLI mainProcess = MarkedProject(folder, "None");
                DRAVIVIOProjectCLI project = mainProcess.getHndProject().getProject();
                project.setGeneration("File");
                DRAVIVIOGenerationFileCLI file = (DRAVIVIOGenerationFileCLI)project.getGeneration();
                file.setFileType((int)DRAVIVIOGenerationFileXMLBased.GenerationFileTypes.JSON);
                // UseAbsCords writes pixel values instead of relative ones.
                file.setCreateMode((int)DRAVIVIOGenerationFileCLI.CreateMode.UseAbsCords);
                file.setCreateCenter(true);
                file.setCreatePackage(true);
                Assert.True(mainProcess.getHndAugment().process());
                string json = File.ReadAllText(Path.Combine(file.getSampleDirectory(), "set1_img1.json"));
                // On the 64x48 image the car rectangle (0.25, 0.5)-(0.5, 1) becomes x 16, y 24,
                // width 16 and height 24, with its centre at (24, 36).
                Assert.Contains("\"class\":\"car\",\"id\":0,\"boundingBox\":{\"x\":16,\"y\":24,\"width\":16,\"height\":24},\"center\":[24,36]", json);
                Assert.Contains("\"class\":\"bike\"", json);
                // With packaging on, the sample folder is also zipped next to it under the
                // folder's own name.
                Assert.True(File.Exists(file.getSampleDirectory().TrimEnd('/') + ".zip"));
                mainProcess.destroy();
            }
        }
    }
}
