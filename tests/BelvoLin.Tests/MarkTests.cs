/*
 * Checks marks on an image: drawing, hit testing, editing, POIs, classes, and saving them with the
 * project. OpenWithClasses opens a project of two images with the classes "car" and "bike". Draw
 * designs a mark of the given form, applies the current assist, and adds it; with no classes
 * passed, the mark takes the classes selected in the handler. Mark coordinates are relative to the
 * image, so the same points match any displayed size. Several tests save the project and reopen it
 * to check what the project file keeps.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using ObviFen;
using Xunit;

namespace BelvoLin.Tests
{
    public class MarkTests
    {
        private static DRAVIVIOMainProcessCLI OpenWithClasses(TestFolder Folder)
        {
            DRAVIVIOMainProcessCLI mainProcess = Folder.OpenProjectWithImages("p1", 2);
            DRAVIVIOProjectCLI project = mainProcess.getHndProject().getProject();
            project.addDNNClass("car", -1, 0);
            project.addDNNClass("bike", -1, 1);
            return mainProcess;
        }

        private static void Draw(DRAVIVIOHandlerMarkCLI Marks, string Form, params PointF[] Points)
        {
            Marks.setMarkForm(Form);
            // Passing null for the classes lets the mark take the handler's selected classes.
            Marks.designMark(Points, Marks.getMarkForm(), null);
            // The assist runs before adding, so a corrected shape is what gets stored.
            Marks.applyAssistDesignMark();
            Assert.True(Marks.addDesignedMark());
        }

        [Fact]
        public void MarksAreDrawnEditedRemovedAndSaved()
        {
            using (TestFolder folder = new TestFolder())
            {
                DRAVIVIOMainProcessCLI mainProcess = OpenWithClasses(folder);
                DRAVIVIOHandlerMarkCLI marks = mainProcess.getHndMark();
                CVTDNNClassCLI[] classes = mainProcess.getHndProject().getProject().getDNNClasses();
                // Marks can only be drawn in "Create" mode; selection and anchor edits below
                // switch to "Edit".
                marks.setMarkMode("Create");
                marks.setDNNClassSelected(new[] { classes[0] });
                Draw(marks, "Rectangle", new PointF(0.25f, 0.25f), new PointF(0.75f, 0.75f));
                Draw(marks, "Polygon", new PointF(0.1f, 0.1f), new PointF(0.2f, 0.1f), new PointF(0.15f, 0.2f));
                Assert.Equal(2u, marks.getMarkCount());

                marks.setMarkMode("Edit");
                // The point (0.5, 0.5) lies inside the rectangle and outside the small polygon, so
                // the rectangle is returned.
                DRAVIVIOMarkCLI rectangle = marks.getMarkMouseOver(new PointF(0.5f, 0.5f));
                marks.setMarkSelected(rectangle, true);
                Assert.Equal(1, marks.getMarksSelectedCnt());
                Size size = mainProcess.getHndImageView().getARImageSize();
                // (0.76, 0.76) is just past the rectangle's corner at 0.75 but still within the
                // anchor's grab area, and it yields anchor index 1.
                int anchor = rectangle.isInsideEditAnchor(new PointF(0.76f, 0.76f), size);
                Assert.Equal(1, anchor);
                // Dragging that corner to (0.5, 0.5) shrinks the rectangle to (0.25, 0.25)-(0.5,
                // 0.5), so (0.6, 0.6) no longer hits it.
                rectangle.updateEditAnchor(anchor, new PointF(0.5f, 0.5f), size);
                Assert.Null(marks.getMarkMouseOver(new PointF(0.6f, 0.6f)));
                // The class change goes to every selected mark, so the rectangle switches from car
                // to bike.
                marks.updateSelectedMarks(new[] { classes[1] });
                Assert.Equal("bike", marks.getMarksSelected()[0].getDNNClasses(classes).Single().getName());

                PointF[] pois = rectangle.getPOIsGenerated("Grid", new SizeF(64, 48), 4);
                marks.setPOIPoints(rectangle, pois);
                marks.setPOISize(rectangle, new SizeF(0.05f, 0.02f));
                // The scalar form sets the width and scales the height to keep the ratio: 0.05 x
                // 0.02 becomes 0.1 x 0.04.
                marks.setPOISize(rectangle, 0.1);
                Assert.Equal(new SizeF(0.1f, 0.04f), rectangle.getRelPOISize());
                Assert.Equal(4, pois.Length);
                // All grid points fall within the shrunken rectangle's x range of 0.25 to 0.5.
                Assert.All(pois, p => Assert.InRange(p.X, 0.25f, 0.5f));

                // The ROI is cut out of the current image, so its size follows the rectangle: 0.25
                // of 64 by 0.25 of 48 gives 16x12 pixels.
                string roi = mainProcess.getHndImageView().saveROIImage(rectangle, Path.Combine(folder.Root, "rois") + "\\", "");
                using (Bitmap saved = new Bitmap(roi))
                {
                    Assert.Equal(new Size(16, 12), saved.Size);
                    Assert.Equal(10, saved.GetPixel(0, 0).R);
                }

                // (0.15, 0.12) is inside the polygon only, so it is selected while the rectangle
                // is deselected, and only the polygon is removed.
                marks.setMarkSelected(marks.getMarkMouseOver(new PointF(0.15f, 0.12f)), true);
                marks.setMarkSelected(rectangle, false);
                marks.removeSelectedMarks();
                mainProcess.getHndProject().projectUpdate(false);
                mainProcess.destroy();

                mainProcess = new DRAVIVIOMainProcessCLI(folder.ConfigPath);
                mainProcess.getHndProject().projectOpen("p1");
                DRAVIVIOMarkCLI kept = mainProcess.getHndMark().getAllMarks().Single();
                // Marks store classes by their unique id, so the kept rectangle holds bike's id.
                Assert.Equal(new[] { classes[1].getUniqueId() }, kept.getClassIdx());
                Assert.Equal(new SizeF(0.1f, 0.04f), kept.getRelPOISize());
                // (0.3, 0.3) lies within the shrunken rectangle, which shows the edited shape was
                // saved rather than the first one.
                Assert.NotNull(mainProcess.getHndMark().getMarkMouseOver(new PointF(0.3f, 0.3f)));
                mainProcess.destroy();
            }
        }

        [Fact]
        public void AMarkNeedsTheNumberOfPointsOfItsForm()
        {
            using (TestFolder folder = new TestFolder())
            {
                DRAVIVIOMainProcessCLI mainProcess = OpenWithClasses(folder);
                DRAVIVIOHandlerMarkCLI marks = mainProcess.getHndMark();
                // A rectangle takes exactly two points, a polygon at least three, and an ellipse
                // at least two.
                Assert.Equal(new[] { 2, 2, 3, 2 }, new[] { marks.getMarkMinConstructionPoints("Rectangle"), marks.getMarkMaxConstructionPoints("Rectangle"), marks.getMarkMinConstructionPoints("Polygon"), marks.getMarkMinConstructionPoints("Ellipse") });
                marks.designMark(new[] { new PointF(0.1f, 0.1f), new PointF(0.2f, 0.2f) }, "Polygon", null);
                // Each design below has the wrong number of points for its form, so the add is
                // refused and no mark is created.
                Assert.False(marks.addDesignedMark());
                marks.designMark(new[] { new PointF(0.1f, 0.1f), new PointF(0.2f, 0.2f), new PointF(0.3f, 0.3f) }, "Rectangle", null);
                Assert.False(marks.addDesignedMark());
                marks.designMark(new PointF[0], "Rectangle", null);
                Assert.False(marks.addDesignedMark());
                Assert.Equal(0u, marks.getMarkCount());
                mainProcess.destroy();
            }
        }

        [Fact]
        public void HitTestingFollowsTheFormAndSelectionAppliesToAllWhenNoMarksAreGiven()
        {
            using (TestFolder folder = new TestFolder())
            {
                DRAVIVIOMainProcessCLI mainProcess = OpenWithClasses(folder);
                DRAVIVIOHandlerMarkCLI marks = mainProcess.getHndMark();
                // The ellipse fits the box (0, 0)-(0.4, 0.4), so a point near the box corner
                // misses while its centre hits.
                Draw(marks, "Ellipse", new PointF(0.0f, 0.0f), new PointF(0.4f, 0.4f));
                Draw(marks, "Rectangle", new PointF(0.6f, 0.6f), new PointF(0.9f, 0.9f));
                Assert.Null(marks.getMarkMouseOver(new PointF(0.02f, 0.02f)));
                Assert.NotNull(marks.getMarkMouseOver(new PointF(0.2f, 0.2f)));
                // A rectangle is hit up to its edges, so (0.61, 0.89) just inside two sides still
                // counts.
                Assert.NotNull(marks.getMarkMouseOver(new PointF(0.61f, 0.89f)));

                // An empty mark list means the change applies to all marks.
                marks.setAllMarksSelected(true, new DRAVIVIOMarkCLI[0]);
                Assert.Equal(2, marks.getMarksSelectedCnt());
                // setMarkHoveredOnly sets the hover flag on the given mark and clears it on all
                // others.
                marks.setMarkHoveredOnly(marks.getAllMarks()[1]);
                Assert.Equal(new[] { false, true }, marks.getAllMarks().Select(m => m.getIsHovered()));
                // With a list given, only those marks change, so the rectangle keeps its
                // selection.
                marks.setAllMarksSelected(false, new[] { marks.getAllMarks()[0] });
                Assert.Equal(new[] { false, true }, marks.getAllMarks().Select(m => m.getIsSelected()));

                marks.setAssist("Inside Image");
                // The rectangle runs past both sides of the image, from x -0.5 to 1.5.
                marks.designMark(new[] { new PointF(-0.5f, 0.5f), new PointF(1.5f, 0.7f) }, "Rectangle", null);
                marks.applyAssistDesignMark();
                Assert.True(marks.addDesignedMark());
                // The "Inside Image" assist keeps the mark within the image, so it is accepted and
                // is hit at x 0.01.
                Assert.NotNull(marks.getMarkMouseOver(new PointF(0.01f, 0.6f)));
                mainProcess.destroy();
            }
        }

        [Fact]
        public void ClassesAreAddedRenamedAndRemovedFromTheirMarks()
        {
            using (TestFolder folder = new TestFolder())
            {
                DRAVIVIOMainProcessCLI mainProcess = OpenWithClasses(folder);
                DRAVIVIOProjectCLI project = mainProcess.getHndProject().getProject();
                CVTDNNClassCLI car = project.getDNNClasses()[0];
                // A duplicate class name is refused with null, whatever id is passed.
                Assert.Null(project.addDNNClass("car", -1, 5));
                Assert.Equal(1, project.getMaxDNNClassId());
                // Renaming to the name of another class is refused.
                Assert.False(project.updateDNNClass(car, "bike", 0, "", "", Color.Red));
                Assert.True(project.updateDNNClass(car, "truck", 3, "", "big", Color.Blue));
                // The highest id follows the update, so changing car's id to 3 makes it the
                // maximum.
                Assert.Equal(3, project.getMaxDNNClassId());

                mainProcess.getHndMark().setDNNClassSelected(new[] { car });
                Draw(mainProcess.getHndMark(), "Rectangle", new PointF(0.1f, 0.1f), new PointF(0.5f, 0.5f));
                DRAVIVIOMarkCLI mark = mainProcess.getHndMark().getAllMarks()[0];
                // The mark holds the class id, and getDNNClassByIdx resolves it to the renamed
                // class.
                Assert.Equal("truck", CVTDNNClassCLI.getDNNClassByIdx(project.getDNNClasses(), mark.getClassIdx()[0]).getName());
                Assert.Equal(Color.Blue.ToArgb(), project.getDNNClasses()[0].getColor().ToArgb());

                project.removeDNNClass(car);
                Assert.Equal(new[] { "bike" }, project.getDNNClasses().Select(c => c.getName()));
                // Removing a class also strips its id from every mark that held it, so the mark
                // has no classes left.
                Assert.Empty(mark.getClassIdx());
                mainProcess.destroy();
            }
        }

        [Fact]
        public void ARemovedClassIsNoLongerGivenToMarksNorItsIdToANewClass()
        {
            using (TestFolder folder = new TestFolder())
            {
                DRAVIVIOMainProcessCLI mainProcess = OpenWithClasses(folder);
                DRAVIVIOProjectCLI project = mainProcess.getHndProject().getProject();
                CVTDNNClassCLI bike = project.getDNNClasses()[1];
                // The class is still selected in the mark handler when it is removed from the
                // project.
                mainProcess.getHndMark().setDNNClassSelected(new[] { bike });
                project.removeDNNClass(bike);
                Draw(mainProcess.getHndMark(), "Rectangle", new PointF(0.1f, 0.1f), new PointF(0.5f, 0.5f));
                // The new mark is not given the removed class even though it was still selected.
                Assert.Empty(mainProcess.getHndMark().getAllMarks()[0].getClassIdx());
                mainProcess.getHndProject().projectUpdate(false);
                mainProcess.destroy();

                mainProcess = new DRAVIVIOMainProcessCLI(folder.ConfigPath);
                mainProcess.getHndProject().projectOpen("p1");
                // Bike had id 1 and was removed, and the new class gets 2 instead, so the freed id
                // is not handed out again after reopening.
                Assert.Equal(2, mainProcess.getHndProject().getProject().addDNNClass("van", -1, 1).getUniqueId());
                mainProcess.destroy();
            }
        }

        [Fact]
        public void TheGridPlacesThePOIsInTheColumnsAndRowsThatFit()
        {
            using (TestFolder folder = new TestFolder())
            {
                DRAVIVIOMainProcessCLI mainProcess = OpenWithClasses(folder);
                DRAVIVIOHandlerMarkCLI marks = mainProcess.getHndMark();
                Draw(marks, "Rectangle", new PointF(0.1f, 0.1f), new PointF(0.4f, 0.4f));
                DRAVIVIOMarkCLI mark = marks.getAllMarks()[0];
                marks.setPOISize(mark, new SizeF(0.1f, 0.1f));
                // In an 800x400 image the mark covers 240x120 pixels and the POI 80x40. That fits
                // three columns and three rows, giving the 9 counted here.
                int count = mark.getPOICountForSize(new Size(800, 400));
                PointF[] pois = mark.getPOIsGenerated("Grid", new SizeF(800, 400), count);
                Assert.Equal(9, pois.Length);
                Assert.Equal(3, pois.Select(p => p.X).Distinct().Count());
                Assert.Equal(3, pois.Select(p => p.Y).Distinct().Count());

                // The POI panel locks the height while Keep Dimension is checked, and a new image
                // leaves the size of the mark still selected alone.
                UserControlPOISettings settings = new UserControlPOISettings();
                settings.setMainProcess(mainProcess);
                // Keep Dimension is checked before the mark is selected, and selecting the mark in
                // Edit mode updates the panel.
                TestFolder.Find<System.Windows.Forms.CheckBox>(settings, "CB_poiTab_keepDimension").Checked = true;
                marks.setMarkMode("Edit");
                marks.setMarkSelected(mark, true);
                Assert.False(TestFolder.Find<System.Windows.Forms.NumericUpDown>(settings, "NUD_poiTab_poiHeight").Enabled);
                // A train-set change event, as sent for a new image, must not write the panel's
                // values back into the selected mark.
                settings.OnEventTrainSetChanged();
                Assert.Equal(new SizeF(0.1f, 0.1f), mark.getRelPOISize());
                mainProcess.destroy();
            }
        }
    }
}
