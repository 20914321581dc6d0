/*
 * Checks the automation handler, which takes the marks of a start image and turns them onto the
 * following images. The angle and centre per image come from value images that carry the same mark
 * already turned: getValueData reads them, setRotationAngle and setRotationCenter take them back,
 * and process adds the turned marks. A test without any marks checks that nothing is computed or
 * added.
 */
using System;
using System.Drawing;
using System.Linq;
using ObviFen;
using Xunit;

namespace BelvoLin.Tests
{
    public class AutomationTests
    {
        // A square of side 0.2 around (0.5, 0.5) of a 64x48 image, turned by Degrees about (32, 24).
        private static PointF[] Square(double Degrees)
        {
            // Degrees to radians; the corners are (±6.4, ±4.8) px, that is 0.2 of 64 and of 48,
            // turned and then divided by the image size.
            double t = Degrees * Math.PI / 180;
            return new[] { new PointF(-6.4f, -4.8f), new PointF(6.4f, -4.8f), new PointF(6.4f, 4.8f), new PointF(-6.4f, 4.8f) }
                .Select(p => new PointF((float)((32 + Math.Cos(t) * p.X - Math.Sin(t) * p.Y) / 64), (float)((24 + Math.Sin(t) * p.X + Math.Cos(t) * p.Y) / 48))).ToArray();
        }

        [Fact]
        public void MarksAreTurnedOntoTheFollowingImages()
        {
            using (TestFolder folder = new TestFolder())
            {
                DRAVIVIOMainProcessCLI mainProcess = folder.OpenProjectWithImages("p1", 5);
                DRAVIVIOProjectCLI project = mainProcess.getHndProject().getProject();
                project.addDNNClass("part", -1, 0);
                DRAVIVIOHandlerMarkCLI marks = mainProcess.getHndMark();
                // The start mark, on img1, the first image.
                marks.designMark(Square(0), "Polygon", project.getDNNClasses());
                marks.addDesignedMark();
                // Two images on, img3 gets the same square turned by 30 degrees, so the value is
                // 30 / 2 = 15 degrees per image.
                mainProcess.getHndTrainSet().setTrainSetForward(2, null, new DRAVIVIOWorkflowCLI[0]);
                marks.designMark(Square(30), "Polygon", project.getDNNClasses());
                marks.addDesignedMark();

                DRAVIVIOHandlerAutomationCLI automation = mainProcess.getHndAutomation();
                automation.setImageSet(project.getImageSet("set1"));
                DRAVIVIOTrainSetCLI[] starts = automation.getAvailableTrainSets();
                // Only the images that carry marks are offered as start.
                Assert.Equal(new[] { "img1.png", "img3.png" }, starts.Select(t => t.ToString()));
                automation.setStartTrainSet(starts[0]);
                DRAVIVIOTrainSetCLI[] values = automation.getAvailableValueTrainSets();
                // The start image itself is not offered as a value image.
                Assert.Equal(new[] { "img3.png" }, values.Select(t => t.ToString()));
                automation.setValueTrainSets(values);
                double degrees = 0;
                PointF center = PointF.Empty;
                automation.getValueData(ref degrees, ref center);
                // Angle per image to three decimals, centre in pixels: the squares turn about (32,
                // 24).
                Assert.Equal(15.0, degrees, 3);
                Assert.Equal(32f, center.X, 2);
                Assert.Equal(24f, center.Y, 2);

                automation.setRotationAngle(degrees);
                automation.setRotationCenter(center);
                Assert.True(automation.process());
                automation.Dispose();
                // After Dispose the handler no longer offers value images.
                Assert.Empty(automation.getAvailableValueTrainSets());
                // The turned marks are saved and the process destroyed, so the checks below read
                // them back from a newly opened project.
                mainProcess.getHndProject().projectUpdate(false);
                mainProcess.destroy();

                mainProcess = new DRAVIVIOMainProcessCLI(folder.ConfigPath);
                mainProcess.getHndProject().projectOpen("p1");
                DRAVIVIOHandlerTrainSetCLI trainSets = mainProcess.getHndTrainSet();
                trainSets.setTrainSetForward(1, null, new DRAVIVIOWorkflowCLI[0]);
                // img2, one image after the start, has a mark at the image centre.
                Assert.NotNull(mainProcess.getHndMark().getMarkMouseOver(new PointF(0.5f, 0.5f)));
                trainSets.setTrainSetForward(3, null, new DRAVIVIOWorkflowCLI[0]);
                DRAVIVIOMarkCLI turned = mainProcess.getHndMark().getAllMarks().Single();
                PointF corner = Square(60)[0];
                // img5 is four images after img1, so its mark is turned by 4 × 15 = 60 degrees and
                // its first corner lies on anchor 0.
                Assert.Equal(0, turned.isInsideEditAnchor(corner, new Size(64, 48)));
                trainSets.setTrainSetBackward(1, null, new DRAVIVIOWorkflowCLI[0]);
                // img4 holds exactly one mark as well.
                Assert.Single(mainProcess.getHndMark().getAllMarks());
                mainProcess.destroy();
            }
        }

        // The axis-aligned box of a square of side 9.6 centred 12 px right of (32, 24) of a 64x48
        // image, the square turned by Degrees about (32, 24).
        private static PointF[] Box(double Degrees)
        {
            // half is half the side of the axis-aligned box around the turned 9.6 px square: 4.8
            // at 0 degrees, 4.8 × (cos 15° + sin 15°) ≈ 5.88 at 15.
            double t = Degrees * Math.PI / 180, half = 4.8 * (Math.Abs(Math.Cos(t)) + Math.Abs(Math.Sin(t)));
            double x = 32 + 12 * Math.Cos(t), y = 24 + 12 * Math.Sin(t);
            return new[] { new PointF((float)((x - half) / 64), (float)((y - half) / 48)), new PointF((float)((x + half) / 64), (float)((y + half) / 48)) };
        }

        [Fact]
        public void RectanglesTurnWithTheirCentres()
        {
            using (TestFolder folder = new TestFolder())
            {
                DRAVIVIOMainProcessCLI mainProcess = folder.OpenProjectWithImages("p1", 6);
                DRAVIVIOProjectCLI project = mainProcess.getHndProject().getProject();
                project.addDNNClass("part", -1, 0);
                for (int i = 0; i < 3; i++)
                {
                    // Rectangles at 0, 15 and 30 degrees on img1 to img3; each pass then moves to
                    // the next image, ending on img4.
                    mainProcess.getHndMark().designMark(Box(15 * i), "Rectangle", project.getDNNClasses());
                    mainProcess.getHndMark().addDesignedMark();
                    mainProcess.getHndTrainSet().setTrainSetForward(1, null, new DRAVIVIOWorkflowCLI[0]);
                }
                DRAVIVIOHandlerAutomationCLI automation = mainProcess.getHndAutomation();
                automation.setImageSet(project.getImageSet("set1"));
                automation.setStartTrainSet(automation.getAvailableTrainSets()[0]);
                automation.setValueTrainSets(automation.getAvailableValueTrainSets());
                double degrees = 0;
                PointF center = PointF.Empty;
                automation.getValueData(ref degrees, ref center);
                Assert.Equal(15.0, degrees, 1);
                Assert.Equal(32f, center.X, 1);
                Assert.Equal(24f, center.Y, 1);

                automation.setRotationAngle(degrees);
                automation.setRotationCenter(center);
                Assert.True(automation.process());
                DRAVIVIOMarkCLI turned = mainProcess.getHndMark().getAllMarks().Single();
                // img4 is three images after the start, so the centre is turned by 45 degrees to
                // about (40.49, 32.49).
                float x = (float)(32 + 12 * Math.Cos(Math.PI / 4)), y = (float)(24 + 12 * Math.Sin(Math.PI / 4));
                Assert.Equal(0, turned.isInsideEditAnchor(new PointF((x - 4.8f) / 64, (y - 4.8f) / 48), new Size(64, 48)));
                // The corners keep the start rectangle's half side of 4.8 px: the rectangle moves
                // with its centre but keeps its size, not that of the box of a turned square.
                Assert.Equal(1, turned.isInsideEditAnchor(new PointF((x + 4.8f) / 64, (y + 4.8f) / 48), new Size(64, 48)));
                mainProcess.destroy();
            }
        }

        [Fact]
        public void WithoutStartImageNothingIsComputedOrAdded()
        {
            using (TestFolder folder = new TestFolder())
            {
                DRAVIVIOMainProcessCLI mainProcess = folder.OpenProjectWithImages("p1", 3);
                DRAVIVIOHandlerAutomationCLI automation = mainProcess.getHndAutomation();
                automation.setImageSet(mainProcess.getHndProject().getProject().getImageSet("set1"));
                Assert.Empty(automation.getAvailableTrainSets());
                Assert.Empty(automation.getAvailableValueTrainSets());
                double degrees = 7;
                PointF center = new PointF(1, 2);
                automation.getValueData(ref degrees, ref center);
                // Without marks getValueData leaves the values it is given unchanged.
                Assert.Equal(7, degrees);
                Assert.False(automation.process());
                Assert.Equal(0u, mainProcess.getHndMark().getMarkCount());
                mainProcess.destroy();
            }
        }
    }
}
