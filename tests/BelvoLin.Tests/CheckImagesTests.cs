/*
 * Checks the validation handler's image cache: processGeneration cuts one image out for each mark,
 * grouped by class, and the handler gives pages of image indices, the train set of an index, and
 * cached images that stay loaded until unloaded. An observer that stops at the first update shows
 * that a stop ends the preparation after the current image.
 */
using System.Drawing;
using System.Linq;
using ObviFen;
using Xunit;

namespace BelvoLin.Tests
{
    public class CheckImagesTests
    {
        /// <summary>
        /// Stops the handler on the first update and records at the finish event whether it is
        /// still stopping.
        /// </summary>
        private class StopAtFirstUpdate : DRAVIVIOHandlerValidationObserverCLI
        {
            public DRAVIVIOHandlerValidationCLI Handler;
            public int Updates;
            public bool StoppingAtFinish;
            public void OnEventValidGenStarted() { }
            public void OnEventValidGenUpdate() { Updates++; Handler.processStop(); }
            public void OnEventValidGenFinished() { StoppingAtFinish = Handler.processIsStopping(); }
        }

        // Three images: a car on each, a bike on the second; 55 more cars on the third.
        private static DRAVIVIOMainProcessCLI Marked(TestFolder Folder)
        {
            DRAVIVIOMainProcessCLI mainProcess = Folder.OpenProjectWithImages("p1", 3);
            DRAVIVIOProjectCLI project = mainProcess.getHndProject().getProject();
            project.addDNNClass("car", -1, 0);
            project.addDNNClass("bike", -1, 1);
            CVTDNNClassCLI[] classes = project.getDNNClasses();
            DRAVIVIOHandlerMarkCLI marks = mainProcess.getHndMark();
            for (int i = 0; i < 3; i++)
            {
                // One car on each of the first two images and 56 on the third: 58 cars in all.
                for (int n = 0; n < (i == 2 ? 56 : 1); n++)
                {
                    marks.designMark(new[] { new PointF(0.5f, 0.5f), new PointF(1f, 1f) }, "Rectangle", new[] { classes[0] });
                    marks.addDesignedMark();
                }
                if (i == 1)
                {
                    marks.designMark(new[] { new PointF(0f, 0f), new PointF(0.25f, 0.5f) }, "Rectangle", new[] { classes[1] });
                    marks.addDesignedMark();
                }
                mainProcess.getHndTrainSet().setTrainSetForward(1, null, new DRAVIVIOWorkflowCLI[0]);
            }
            return mainProcess;
        }

        [Fact]
        public void TheCacheHoldsOneImageOfEachMarkByClass()
        {
            using (TestFolder folder = new TestFolder())
            {
                DRAVIVIOMainProcessCLI mainProcess = Marked(folder);
                DRAVIVIOHandlerValidationCLI validation = mainProcess.getHndValidation();
                // A complete run returns true and leaves the handler stopped.
                Assert.True(validation.processGeneration());
                Assert.True(validation.processIsStopped());
                CVTDNNClassCLI[] classes = validation.getDNNClasses();
                Assert.Equal(new[] { "car", "bike" }, classes.Select(c => c.getName()));
                Assert.Equal(58, validation.getDNNImageCount(classes[0]));
                int bike = validation.getDNNImageIndices(classes[1]).Single();
                // The single bike mark lies on the second image, index 1.
                Assert.Equal(1, validation.getTrainSetIndex(bike));
                Assert.Equal(2, validation.getMarkUniqueId(bike));
                Image roi = validation.loadImage(bike);
                // The bike rectangle (0, 0)-(0.25, 0.5) of a 64 x 48 image cuts out 16 x 24
                // pixels.
                Assert.Equal(new Size(16, 24), roi.Size);
                Assert.Equal(20, ((Bitmap)roi).GetPixel(1, 1).R);
                // A loaded image is cached: loading again returns the same object until
                // unloadImage drops it.
                Assert.Same(roi, validation.loadImage(bike));
                validation.unloadImage(bike);
                Assert.NotSame(roi, validation.loadImage(bike));
                mainProcess.destroy();
            }
        }

        [Fact]
        public void PagesTakeTheIndicesFromToBothIncluded()
        {
            using (TestFolder folder = new TestFolder())
            {
                DRAVIVIOMainProcessCLI mainProcess = Marked(folder);
                DRAVIVIOHandlerValidationCLI validation = mainProcess.getHndValidation();
                validation.processGeneration();
                CVTDNNClassCLI car = validation.getDNNClasses()[0];
                int[] all = validation.getDNNImageIndices(car);
                // From and to are both included: 0..49 gives the first 50 of the 58 indices and
                // 50..57 the last 8.
                Assert.Equal(all.Take(50), validation.getDNNImageIndices(car, 0, 49));
                Assert.Equal(all.Skip(50), validation.getDNNImageIndices(car, 50, 57));
                // A to past the end is cut to the last index, and a range starting past it gives
                // none.
                Assert.Equal(all.Skip(50), validation.getDNNImageIndices(car, 50, 99));
                Assert.Empty(validation.getDNNImageIndices(car, 60, 70));
                // An index outside the cache gives train set -1.
                Assert.Equal(-1, validation.getTrainSetIndex(all.Length + 5));
                mainProcess.destroy();
            }
        }

        [Fact]
        public void AStopEndsThePreparationAfterTheCurrentImage()
        {
            using (TestFolder folder = new TestFolder())
            {
                DRAVIVIOMainProcessCLI mainProcess = Marked(folder);
                DRAVIVIOHandlerValidationCLI validation = mainProcess.getHndValidation();
                StopAtFirstUpdate observer = new StopAtFirstUpdate { Handler = validation };
                validation.registerObserver(observer);
                // A stopped run returns false after a single update.
                Assert.False(validation.processGeneration());
                Assert.Equal(1, observer.Updates);
                Assert.True(observer.StoppingAtFinish);
                // The stopping state is true during the finish event and cleared after it.
                Assert.False(validation.processIsStopping());
                // Only the first image, with its one car, was prepared before the stop.
                Assert.Equal(1, validation.getDNNImageCount(validation.getDNNClasses()[0]));
                mainProcess.destroy();
            }
        }
    }
}
