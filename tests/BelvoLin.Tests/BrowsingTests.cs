/*
 * Checks moving through a project's images, the image view's zoom and brightness, and that the
 * main window opens the project and image given as arguments.
 */
using System.Drawing;
using System.Windows.Forms;
using ObviFen;
using Xunit;

namespace BelvoLin.Tests
{
    public class BrowsingTests
    {
        [Fact]
        public void MovingThroughTheImagesStopsAtTheEnds()
        {
            using (TestFolder folder = new TestFolder())
            {
                DRAVIVIOMainProcessCLI mainProcess = folder.OpenProjectWithImages("p1", 12);
                DRAVIVIOHandlerTrainSetCLI trainSets = mainProcess.getHndTrainSet();
                DRAVIVIOWorkflowCLI[] all = new DRAVIVIOWorkflowCLI[0];
                Assert.EndsWith("img1.png", trainSets.getTrainSetCur().getImagePath());
                // Moving back from the first image stays at index 0.
                trainSets.setTrainSetBackward(1, null, all);
                Assert.Equal(0u, trainSets.getTrainSetCurIdx());
                trainSets.setTrainSetForward(10, null, all);
                Assert.Equal(10u, trainSets.getTrainSetCurIdx());
                trainSets.setTrainSetForward(10, null, all);
                // From index 10 of 12, a step of ten stops at the last index, 11.
                Assert.Equal(11u, trainSets.getTrainSetCurIdx());
                trainSets.setTrainSetBackward(3, null, all);
                Assert.Equal(8u, trainSets.getTrainSetCurIdx());
                trainSets.resetTrainSet();
                Assert.Equal(0u, trainSets.getTrainSetCurIdx());
                mainProcess.destroy();
            }
        }

        [Fact]
        public void TheImageIsZoomedToFitAndDrawnWithBrightness()
        {
            using (TestFolder folder = new TestFolder())
            {
                DRAVIVIOMainProcessCLI mainProcess = folder.OpenProjectWithImages("p1", 1);
                DRAVIVIOHandlerImageViewCLI view = mainProcess.getHndImageView();
                Assert.Equal(new Size(64, 48), view.getLoadedImageSize());
                // Fitting gives 128 x 96, the 64 x 48 image doubled with its aspect kept.
                view.setZoomLevel(new Size(148, 200), 10);
                Assert.True(view.getZoomToSize());
                Assert.Equal(new Size(128, 96), view.getARImageSize());
                // A fixed zoom level turns zoom-to-size off; 0.5 halves the image to 32 x 24.
                view.setZoomLevel(0.5);
                Assert.False(view.getZoomToSize());
                Assert.Equal(new Size(32, 24), view.getARImageSize());

                view.setCrossPosition(new PointF(-1, -1));
                int before = view.getARImage().GetPixel(5, 5).R;
                // Brightness 50 lifts a red value of about 10 into 130..145.
                view.setBrightness(50);
                int after = view.getARImage().GetPixel(5, 5).R;
                Assert.InRange(before, 8, 12);
                Assert.InRange(after, 130, 145);
                // Contrast 0 together with brightness 50 drives the pixel to near white.
                view.setContrast(0);
                Assert.InRange(view.getARImage().GetPixel(5, 5).R, 250, 255);
                mainProcess.destroy();
            }
        }

        [Fact]
        public void TheMainWindowStartsAtTheTrainSetOfTheArguments()
        {
            using (TestFolder folder = new TestFolder())
            {
                DRAVIVIOMainProcessCLI made = folder.OpenProjectWithImages("demo", 5);
                // Saving and destroying the process first lets the form open the project from
                // disk.
                made.getHndProject().projectUpdate(false);
                made.destroy();
                FormMain form = new FormMain();
                // trainSet 2 is the index of the third image, so the toolbar shows 3 / 5.
                form.setArguments(new ArgumentManager.ArgumentsProjectExec { projectOpen = "demo", trainSet = 2 });
                form.Show();
                Application.DoEvents();
                ToolStrip toolbar = (ToolStrip)form.Controls.Find("TS_main", true)[0];
                Assert.Equal("3 / 5", toolbar.Items[(int)ToolbarItems.ImageCount].Text);
                ((ToolStripButton)toolbar.Items[(int)ToolbarItems.TenImagesForward]).PerformClick();
                // Ten images forward from the third stops at the last.
                Assert.Equal("5 / 5", toolbar.Items[(int)ToolbarItems.ImageCount].Text);
                ((ToolStripButton)toolbar.Items[(int)ToolbarItems.IgnoreImage]).PerformClick();
                Assert.True(((ToolStripButton)toolbar.Items[(int)ToolbarItems.IgnoreImage]).Checked);
                // The ignore button is checked and the current train set is marked for removal.
                Assert.True(form.getMainProcess().getHndTrainSet().getRemove());
                form.Close();
            }
        }
    }
}
