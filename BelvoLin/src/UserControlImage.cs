/*
 * Displays the current annotated image in a scrollable panel and turns mouse input into mark
 * editing and mark creation. A main-process object is attached with setMainProcess, which
 * registers this control as an observer of the train-set, image-view and mark handlers;
 * unsetMainProcess reverses that, and every method does nothing useful while it is null. Mouse
 * moves and clicks are converted into coordinates relative to the image size and passed to the
 * mark handler, which holds the marks and the design preview. The handlers' change events call
 * updateImage, which fetches the rendered bitmap, re-lays out the picture box and keeps the
 * relative scroll position. Right-click menus are rebuilt on each mark-mode change, and several
 * handlers address their entries by fixed index.
 */
using ObviFen;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BelvoLin
{
    public partial class UserControlImage : UserControl, DRAVIVIOHandlerTrainSetObserverCLI, DRAVIVIOHandlerImageViewObserverCLI, DRAVIVIOHandlerMarkObserverCLI
    {
        private DRAVIVIOMainProcessCLI _mainProcess = null; // Ref to DRAVIVIOMainprocess

        // Drawing
        private List<PointF> _clickPoints = new List<PointF>(); // Points of mouseclicks, used to create polygons
        private List<MarkClass> _selectedMarks = new List<MarkClass>(); // List of selected marks
        private List<DRAVIVIOMarkCLI> _marksFound = new List<DRAVIVIOMarkCLI>(); // List of hovered marks
        /// <summary>
        /// Stays -1 while the mouse is over no handle, so checks use &gt;= 0 and a handle at index
        /// 0 still counts. It is set together with _anchorMark during mouse moves in Edit mode.
        /// </summary>
        private int _anchorIdx = -1; // Index of selected handle
        private DRAVIVIOMarkCLI _anchorMark = null; // Selected mark with handle
        /// <summary>
        /// Set in MouseDown when a handle was hovered and cleared in MouseUp. While true, mouse
        /// moves drag the handle instead of re-testing hover.
        /// </summary>
        private bool _anchorMoving = false; // Here the mouse is pressed
        /// <summary>
        /// Read by addClassHandler, which uses this right-click spot as the final construction
        /// point of the mark.
        /// </summary>
        private Point _contextMenuPoint; // Where the context menu was opened (picture box)
        /// <summary>
        /// Compared in updateImage so that the box is re-laid out when the panel was resized, even
        /// if the bitmap size is unchanged.
        /// </summary>
        private Size oldSize = new Size(0, 0); // Panel size at the last layout of the picture box
        /// <summary>
        /// Holds AutoScrollPosition divided by the scrollable overflow, so it is zero or negative,
        /// with -0.5 for an axis that had no scroll bar. It is captured before a re-layout and
        /// reapplied after it.
        /// </summary>
        private PointF before = new PointF(0f, 0f); // Relative scroll position before the last layout

        /// <summary>
        /// Constructor
        /// </summary>
        public UserControlImage()
        {
            // The designer-generated setup runs first, so the picture box, panel and tool strip
            // exist before styles are set.
            this.InitializeComponent();
            // Painting goes to an off-screen buffer first, which reduces flicker while the cross
            // and marks are redrawn on every mouse move.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true); // double buffered drawing for the best view
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// Sets all the UI elements to standard value if there is no new project loaded
        /// </summary>
        public void clear()
        {
            // Only local UI state is reset here; the main-process reference and the observer
            // registrations are kept.
            _clickPoints.Clear();
            _selectedMarks.Clear();
            _marksFound.Clear();
            updateToolStripeLables(0, 0, 0, 0, 0, 0);
            PB_image_image.Image = null;
        }

        /// <summary>
        /// Inits the view when a new project is loaded
        /// </summary>
        public void initUserControl()
        {
            // Both checks must pass; without a loaded project the zoom, labels and text boxes keep
            // their earlier values.
            if (_mainProcess != null)
            {
                if (_mainProcess.getHndProject().getProject() != null)
                {
                    var classes = _mainProcess.getHndProject().getProject().getDNNClasses();
                    // Fits the zoom to the panel's current size, the same call the resize handler
                    // uses when zoom-to-size is on.
                    _mainProcess.getHndImageView().setZoomLevel(panel1.Size, 10);
                    updateToolStripeLables(0, 0, 0, 0, 0, 0);
                    updateImageName();
                    // The text boxes are filled from the handler so they match its stored contrast
                    // and brightness instead of designer defaults.
                    TB_contrast.Text = _mainProcess.getHndImageView().getContrast().ToString();
                    TB_brightness.Text = _mainProcess.getHndImageView().getBrightness().ToString();
                }
            }
        }

        /// <summary>
        /// Handler for created polygons -> they need at least 3 points for a full polygon, manual drawing must be discarded
        /// </summary>
        private void removeLastPtHandler(Object sender, EventArgs e)
        {
            // The menu enables this entry only while the click count lies between the form's
            // minimum and maximum construction points.
            _clickPoints.RemoveAt(_clickPoints.Count - 1);
        }

        #region CTVHandlerTrainSetObserverCLI

        /// <summary>
        /// Updates current image (if existing) when train set is changed
        /// </summary>
        public void OnEventTrainSetChanged()
        {
            // Update current image
            PB_image_image.Image = null;
            // The image is cleared before the null check, so the old picture disappears even when
            // no main process is attached.
            if (_mainProcess != null)
            {
                _clickPoints.Clear(); // if unfinished polygon was present, discard the clickpoints so their not covering the new image
                // Refits the zoom to the panel for the new image; the name label is then refreshed
                // from the current train set.
                _mainProcess.getHndImageView().setZoomLevel(panel1.Size, 10);
                updateImageName();
            }
        }

        #endregion

        /// <summary>
        /// Sets the reference to the DRAVIVIOMainProcess class
        /// </summary>
        public void setMainProcess(DRAVIVIOMainProcessCLI MainProcess)
        {
            // Call this before the other public methods, since every handler is skipped while the
            // reference is null.
            _mainProcess = MainProcess;

            // register for observers
            if (_mainProcess != null)
            {
                // Registering with all three handlers is what makes the OnEvent callbacks below
                // reach this control.
                _mainProcess.getHndTrainSet().registerObserver(this);
                _mainProcess.getHndImageView().registerObserver(this);
                _mainProcess.getHndMark().registerObserver(this);
            }
        }

        /// <summary>
        /// Unsets the reference to the DRAVIVIOMainProcess class
        /// </summary>
        public void unsetMainProcess()
        {
            // unregister from observers
            if (_mainProcess != null)
            {
                // Must run before the control is discarded or given another main process, or the
                // handlers keep calling into this instance.
                _mainProcess.getHndTrainSet().unregisterObserver(this);
                _mainProcess.getHndImageView().unregisterObserver(this);
                _mainProcess.getHndMark().unregisterObserver(this);
            }

            _mainProcess = null;
        }

        /// <summary>
        /// Sets the given bitmap as image in the picture box
        /// </summary>
        public void setPictureBox(Bitmap image)
        {

            // The size comes from the handler's rendered-image size, not from the bitmap passed
            // in.
            if (image != null && _mainProcess != null)
            {
                var imagesize = _mainProcess.getHndImageView().getARImageSize();

                PB_image_image.Size = imagesize;

                // Centers the box in its parent's client area; for an 800x600 client and a 400x300
                // image the location is (200, 150).
                PB_image_image.Location = new Point(PB_image_image.Parent.ClientSize.Width / 2 - PB_image_image.Width / 2, PB_image_image.Parent.ClientSize.Height / 2 - PB_image_image.Height / 2);
                // Refresh runs before the new bitmap is assigned, so the resized box is repainted
                // first.
                PB_image_image.Refresh();
                PB_image_image.Image = image;
            }
            else
            {
                PB_image_image.Image = null;
            }
        }

        /// <summary>
        /// Updates the image in the UI (ex: there are new ROIs to be drawn, etc.)
        /// </summary>
        void updateImage()
        {
            // Fetches the rendered bitmap under the handler's lock, re-lays out the picture box
            // when the bitmap or panel size changed, shows the bitmap, and then restores the
            // scroll position as a fraction of the new overflow.
            if (_mainProcess != null)
            {
                bool burnins_drawn = false;
                // The bitmap reference is read between lock and unlock; it is drawn after the lock
                // has been released.
                _mainProcess.getHndImageView().lockARImage();
                Bitmap image = _mainProcess.getHndImageView().getARImage();
                _mainProcess.getHndImageView().unlockARImage();

                if (image != null)
                {
                    var imageRes = _mainProcess.getHndImageView().getLoadedImageSize();
                    // Shows the loaded image's own resolution, which can differ from the rendered
                    // bitmap size that follows the zoom.
                    LBL_imageResValue.Text = string.Format("{0} x {1} (Px)", imageRes.Width, imageRes.Height);
                    Size newSize = image.Size;


                    // change image size and position of picturebox -> if image size changed
                    if ((newSize != PB_image_image.Size) || oldSize != panel1.Size)
                    {
                        // The visible area is the panel minus any scroll bar that is showing,
                        // because a bar covers part of the client area.
                        Size outerSize = panel1.Size;
                        if (panel1.VerticalScroll.Visible) { outerSize.Width -= SystemInformation.VerticalScrollBarWidth; }
                        if (panel1.HorizontalScroll.Visible) { outerSize.Height -= SystemInformation.HorizontalScrollBarHeight; }

                        // Overflow is the part of the box that does not fit; for example, a
                        // 1800-wide box in a 783-wide visible area gives an overflow of 1017.
                        Size innerSize = PB_image_image.Size - outerSize;

                        // get info of scroll position before updating
                        before = new PointF(-0.5f, -0.5f);
                        // AutoScrollPosition reads back as a negative offset, so scrolling 203 px
                        // of a 1017 px overflow stores -0.2; an axis without a bar keeps -0.5,
                        // which later scrolls to its middle.
                        if (panel1.HorizontalScroll.Visible) { before.X = (panel1.AutoScrollPosition.X / (float)(innerSize.Width)); }
                        if (panel1.VerticalScroll.Visible) { before.Y = (panel1.AutoScrollPosition.Y / (float)(innerSize.Height)); }
                        // The box is sized, then placed, in the unscrolled panel; the scroll is restored below.
                        panel1.AutoScrollPosition = Point.Empty;

                        // set default position -> center
                        Point newLocation = new Point(panel1.Width / 2 - newSize.Width / 2, panel1.Height / 2 - newSize.Height / 2);

                        // The center default is replaced per axis: an axis that overflows starts
                        // at 0, the scroll origin just reset, and the anchor sticks the box to
                        // that edge; for an 800-wide panel and a 600-wide image the centered X is
                        // 100.
                        if (newSize.Width > panel1.Width && newSize.Height > panel1.Height) // If the image need to be scrolled in both directions
                        {
                            // After the reset the scroll position is (0, 0), so the box is placed
                            // at the panel's top-left corner.
                            newLocation = panel1.AutoScrollPosition;
                            PB_image_image.Anchor = ((AnchorStyles.Top | AnchorStyles.Left));

                        }
                        else if (newSize.Width > panel1.Width)                              // If the image need to be scrolled horizontally
                        {
                            // Only X is moved to the scroll origin; Y keeps its centered value.
                            newLocation.X = panel1.AutoScrollPosition.X;
                            PB_image_image.Anchor = ((AnchorStyles.Left));
                        }
                        else if (newSize.Height > panel1.Height)                           // If the image need to be scrolled vertically
                        {
                            // Only Y is moved to the scroll origin; X keeps its centered value.
                            newLocation.Y = panel1.AutoScrollPosition.Y;
                            PB_image_image.Anchor = (AnchorStyles.Top);
                        }
                        else
                        {
                            // The image fits in both directions, so it stays centered with no
                            // anchored edge.
                            PB_image_image.Anchor = AnchorStyles.None;
                        }

                        PB_image_image.Size = newSize;
                        PB_image_image.Location = newLocation;
                        // Stored so that the next call can tell whether the panel was resized
                        // since this layout.
                        oldSize = panel1.Size;

                        // Marks that a layout happened, which is what triggers the scroll restore
                        // further down.
                        burnins_drawn = true;
                    }

                    // Update image -> avoid unneccessery refresh
                    if (PB_image_image.Image != image)
                    {
                        // A new bitmap object is assigned; when the handler returns the same
                        // object, Refresh redraws its current pixels instead.
                        PB_image_image.Image = image;
                    }
                    else
                    {
                        PB_image_image.Refresh();
                    }

                    // update scroll position when image size was updated (ex when new images were loaded)
                    if (burnins_drawn)
                    {
                        // The visible area and overflow are measured again, because the new box
                        // size can add or remove scroll bars.
                        Size outerSize = panel1.Size;
                        if (panel1.VerticalScroll.Visible) { outerSize.Width -= SystemInformation.VerticalScrollBarWidth; }
                        if (panel1.HorizontalScroll.Visible) { outerSize.Height -= SystemInformation.HorizontalScrollBarHeight; }

                        Size innerSize = PB_image_image.Size - outerSize;

                        // The stored fraction is scaled to the new overflow; for example, -0.2
                        // with an overflow of 2000 gives -400.
                        float newAutoScrollPositionX = before.X * innerSize.Width;
                        float newAutoScrollPositionY = before.Y * innerSize.Height;

                        // The sign is flipped because the setter takes positive offsets; -400
                        // becomes a scroll of 400, and the -0.5 default centers an axis.
                        panel1.AutoScrollPosition = new Point((-1) * (int)newAutoScrollPositionX, (-1) * (int)newAutoScrollPositionY);

                    }
                }
            }
        }

        /// <summary>
        /// Is called when the mouse is moved over the PictureBox -> for drawing the cross and to update the positions in the tool strip
        /// </summary>
        private void PB_image_image_MouseMove(object sender, MouseEventArgs e)
        {
            if (_mainProcess != null)
            {
                // The mouse position is expressed as a fraction of the rendered image size; x =
                // 150 on a 600-wide image gives 0.25, and all mark calls use these fractions.
                var markMode = _mainProcess.getHndMark().getMarkMode();
                var imageSize = _mainProcess.getHndImageView().getARImageSize();
                PointF posRel = new PointF(e.X / (float)imageSize.Width, e.Y / (float)imageSize.Height);

                // In Edit mode, hover states are updated unless a handle is being dragged; then
                // the dragged handle follows the mouse, or the selected marks are searched for a
                // handle under it.
                if (markMode == "Edit")
                {
                    var findSet = _mainProcess.getHndMark().getMarkMouseOver(posRel);
                    if (!_anchorMoving)
                    {
                        // Hover marks are left alone during a drag, so the dragged mark does not
                        // lose its state when the cursor leaves it.
                        _mainProcess.getHndMark().setMarkHoveredOnly(findSet);
                    }

                    // update selected Edit-Anchor position
                    if (_anchorMoving)
                    {
                        // Moves handle _anchorIdx of the grabbed mark to the mouse; the image size
                        // lets the mark convert the relative point.
                        _anchorMark.updateEditAnchor(_anchorIdx, posRel, imageSize);
                    }
                    else // hover on Edit-Anchor
                    {
                        var markArr = _mainProcess.getHndMark().getMarksSelected();
                        _anchorMark = null;
                        _anchorIdx = -1; // -1 -> idx==0 makes problem -> check with >0

                        // The first selected mark reporting a handle under the mouse wins;
                        // MouseDown then uses _anchorMark and _anchorIdx to start the drag.
                        foreach (var markSet in markArr) // find selected handle
                        {
                            var idx = markSet.isInsideEditAnchor(posRel, imageSize);
                            if (idx >= 0)
                            {
                                _anchorMark = markSet;
                                _anchorIdx = idx;
                                break;
                            }
                        }

                        Cursor = (_anchorIdx >= 0) ? Cursors.SizeAll : Cursors.Default; // move cursor if mouse is over point -> allways if in Edit Mode since only one should be selected
                    }

                }
                else if (markMode == "Create")
                {
                    // In Create mode, the placed points plus the current mouse position are drawn
                    // as a preview, like a rubber band.
                    var form = _mainProcess.getHndMark().getMarkForm();
                    var clickPoints = new List<PointF>(_clickPoints);
                    var classes = _mainProcess.getHndMark().getDNNClassSelected();
                    var min = _mainProcess.getHndMark().getMarkMinConstructionPoints(form);
                    var max = _mainProcess.getHndMark().getMarkMaxConstructionPoints(form);

                    // Draw new Marks
                    if (clickPoints.Count < max) // only if not yet finished
                    {
                        // The mouse point is appended only after the first click and while more
                        // points are allowed; a triangle with 3 maximum points and 2 clicks
                        // previews 3 points.
                        if (_clickPoints.Count < max && _clickPoints.Count >= 1)
                        {
                            clickPoints.Add(posRel);
                        }

                        if (clickPoints.Count <= max) // Create temp Mark and Draw the mark
                        {
                            // designMark gets a copy of the click list, so the preview point never
                            // enters _clickPoints.
                            _mainProcess.getHndMark().designMark(clickPoints.ToArray(), form, classes);
                        }
                    }
                }
                var posPxRel = _mainProcess.getHndImageView().getCrossPositionPixelRelative();
                var posPxAbs = _mainProcess.getHndImageView().getCrossPositionPixelAbsolute();
                // The tool strip shows three readings: absolute and relative pixel positions from
                // the handler, and the image fractions computed above.
                updateToolStripeLables(posPxAbs.X, posPxAbs.Y, posPxRel.X, posPxRel.Y, posRel.X, posRel.Y);
                // The new cross position is stored and then drawn by updateImage, so the cross
                // follows the mouse on every move.
                _mainProcess.getHndImageView().setCrossPosition(posRel);
                updateImage();
            }
        }

        /// <summary>
        /// Sets the positions in the tool strip
        /// </summary>
        private void updateToolStripeLables(float AbsPxX, float AbsPxY, float RelPxX, float RelPxY, float RelX, float RelY)
        {
            // Math.Round to one decimal and then the int cast truncates: 12.96 becomes 13.0 and
            // then 13, while 12.94 becomes 12.9 and then 12.
            TS_userControlImageView_X_absolute.Text = "X: " + (int)Math.Round(AbsPxX, 1);
            TS_userControlImageView_Y_absolute.Text = "Y: " + (int)Math.Round(AbsPxY, 1);

            TS_userControlImageView_X_relpx.Text = "X: " + (int)Math.Round(RelPxX, 1);
            TS_userControlImageView_Y_relpx.Text = "Y: " + (int)Math.Round(RelPxY, 1);

            // Relative values show five decimals; 0.25 is displayed as "0.25000".
            TS_userControlImageView_X_rel.Text = "X: " + RelX.ToString("#0.00000");
            TS_userControlImageView_Y_rel.Text = "Y: " + RelY.ToString("#0.00000");

            // The strip is repainted at once so the values keep pace with rapid mouse moves.
            TS_userControlImage_toolstrip.Refresh();
        }

        /// <summary>
        /// Sets name of loaded image in tool strip
        /// </summary>
        public void updateImageName()
        {
            // Three cases: train sets exist, giving the current image's file name or a not-found
            // text when none is current; the project has no train sets, giving the not-found text;
            // no project or main process, leaving the label unchanged.
            if (_mainProcess != null && _mainProcess.getHndProject().getProject() != null && _mainProcess.getHndProject().getProject().getTrainSets().Length != 0)
            {
                var trainSet = _mainProcess.getHndTrainSet().getTrainSetCur();
                if (trainSet != null)
                {
                    // Only the file-name part of the stored path is shown.
                    var path = Path.GetFileName(trainSet.getImagePath());
                    TS_userControlImageView_imageName.Text = "Current Image: " + path;
                }
                else
                {
                    TS_userControlImageView_imageName.Text = "No Train Sets found!";
                }
            }
            else
            {
                if (_mainProcess != null && _mainProcess.getHndProject().getProject() != null && _mainProcess.getHndProject().getProject().getTrainSets().Length == 0)
                {
                    TS_userControlImageView_imageName.Text = "No Train Sets found!";
                }
            }
        }

        /// <summary>
        /// Is called when the mouse is right / left clicked -> new mark shape is drawn / context menu is opened
        /// </summary>
        private void PB_image_image_MouseDown(object sender, MouseEventArgs e)
        {
            // Left clicks edit or create marks; right clicks enable or disable context-menu
            // entries by index before WinForms shows the menu.
            if (_mainProcess == null) { return; }
            if (e.Button == MouseButtons.Left)
            {
                var imageSize = _mainProcess.getHndImageView().getARImageSize();
                var markMode = _mainProcess.getHndMark().getMarkMode();
                // Uses the same relative conversion as MouseMove, so click points and preview
                // points share one coordinate system.
                PointF posRel = new PointF(e.X / (float)imageSize.Width, e.Y / (float)imageSize.Height);

                if (markMode == "Edit")
                {
                    // A handle found by the last mouse move starts a drag; otherwise the click
                    // toggles the hovered mark's selection, or clears all selections when nothing
                    // is hovered.
                    if (_anchorIdx >= 0 && _anchorMark != null)
                    {
                        _anchorMoving = true;
                    }
                    else // not found on anchor
                    {
                        var mark = _mainProcess.getHndMark().getMarkMouseOver(posRel);
                        if (mark != null)
                        {
                            _mainProcess.getHndMark().setMarkSelected(mark, !mark.getIsSelected());
                        }
                        else // deselct all if no mark is hovered
                        {
                            _mainProcess.getHndMark().setAllMarksSelected(false, new DRAVIVIOMarkCLI[0]);
                        }
                    }
                }

                // Click-Event Create Mark
                if (markMode == "Create")
                {
                    // Each left click adds one construction point.
                    _clickPoints.Add(new PointF(e.X / (float)imageSize.Width, e.Y / (float)imageSize.Height));

                    var form = _mainProcess.getHndMark().getMarkForm();
                    var instantAdd = _mainProcess.getHndMark().getAddInstantly();
                    var min = _mainProcess.getHndMark().getMarkMinConstructionPoints(form);
                    var max = _mainProcess.getHndMark().getMarkMaxConstructionPoints(form);


                    // A design is built once the count reaches the form's minimum; with
                    // add-instantly on, it is finalised, stored and the points cleared at once.
                    if (_clickPoints.Count >= min && _clickPoints.Count <= max)
                    {
                        _mainProcess.getHndMark().designMark(_clickPoints.ToArray(), form, null);
                        if (instantAdd)
                        {
                            _mainProcess.getHndMark().applyAssistDesignMark();
                            _mainProcess.getHndMark().addDesignedMark();
                            _clickPoints.Clear();
                        }
                    }
                    // A click beyond the maximum discards the design and all points; with a
                    // maximum of 2, the third click starts over.
                    if (_clickPoints.Count > max)
                    {
                        _mainProcess.getHndMark().designMark(new PointF[0], form, null);
                        _clickPoints.Clear();
                    }
                }

            } // if left mouse button

            // Open context menu
            if (e.Button == MouseButtons.Right)
            {
                // Saved for addClassHandler, which uses this spot as the mark's last point.
                _contextMenuPoint = e.Location;
                var markMode = _mainProcess.getHndMark().getMarkMode();
                // The menu was built in OnEventMarkModeChanged, and the item indices below follow
                // the order used there.
                ContextMenuStrip contextMenu = PB_image_image.ContextMenuStrip;
                // enable / disable markstuff
                if (markMode == "Edit")
                {
                    var selectedMarksCnt = _mainProcess.getHndMark().getMarksSelectedCnt();
                    if (selectedMarksCnt == 0)
                    {
                        // With nothing selected, only items 4 and 5 stay on; in both menus these
                        // are Save Image and Save AR Image.
                        foreach (var entry in contextMenu.Items)
                        {
                            (entry as ToolStripItem).Enabled = false;
                        }
                        contextMenu.Items[4].Enabled = true;
                        contextMenu.Items[5].Enabled = true;
                    }
                    if (selectedMarksCnt > 1)
                    {
                        // With several marks selected, Edit (0) and the Save submenu (2) are
                        // turned off, while Change Class (1), Remove (3) and the image saves stay
                        // on.
                        contextMenu.Items[0].Enabled = false;
                        contextMenu.Items[1].Enabled = true;
                        contextMenu.Items[2].Enabled = false;
                        contextMenu.Items[3].Enabled = true;
                        contextMenu.Items[4].Enabled = true;
                        contextMenu.Items[5].Enabled = true;
                    }
                    if (selectedMarksCnt == 1)
                    {
                        // With exactly one mark, every entry is enabled, which is the only case
                        // where saveAsFileHandler and saveAsSampleHandler can be reached.
                        foreach (var entry in contextMenu.Items)
                        {
                            (entry as ToolStripItem).Enabled = true;
                        }
                    }
                }
                else if (markMode == "Create")
                {
                    // Before any click, only the two image-save entries are enabled.
                    if (_clickPoints.Count == 0)
                    {
                        foreach (var entry in contextMenu.Items)
                        {
                            (entry as ToolStripItem).Enabled = false;
                        }
                        contextMenu.Items[4].Enabled = true;
                        contextMenu.Items[5].Enabled = true;
                    }
                    if (_clickPoints.Count > 0)
                    {
                        var form = _mainProcess.getHndMark().getMarkForm();
                        var min = _mainProcess.getHndMark().getMarkMinConstructionPoints(form);
                        var max = _mainProcess.getHndMark().getMarkMaxConstructionPoints(form);
                        // Add, Add Class and Remove last point are enabled only while the click
                        // count lies between the form's minimum and maximum.
                        if (_clickPoints.Count >= min && _clickPoints.Count <= max)
                        {
                            contextMenu.Items[0].Enabled = true;
                            contextMenu.Items[1].Enabled = true;
                            contextMenu.Items[2].Enabled = true;
                        }
                        // Abort is available whenever at least one point has been placed.
                        contextMenu.Items[3].Enabled = true;
                    }
                }
            } // right mouse button
        }

        #region DRAVIVIOHandlerImageViewObserverCLI

        /// <summary>
        /// Handler of ctrl + mousewheel -> Zoom in / out
        /// </summary>
        public void OnEventMouseWheel(object sender, MouseEventArgs e)
        {
            // The wheel zooms only while Ctrl is held, stepping the zoom level by 0.5 in either
            // direction.
            if (_mainProcess != null && ModifierKeys == Keys.Control)
            {
                // Zoom in
                if (e.Delta > 0)
                {
                    var zoomLevel = _mainProcess.getHndImageView().getZoomLevel();
                    zoomLevel += 0.5;
                    _mainProcess.getHndImageView().setZoomLevel(zoomLevel);
                }
                // Zoom out
                else
                {
                    var zoomLevel = _mainProcess.getHndImageView().getZoomLevel();
                    zoomLevel -= 0.5;
                    _mainProcess.getHndImageView().setZoomLevel(zoomLevel);
                }

                // After the zoom change, the panel is scrolled to the mouse location within the
                // picture box.
                Point scrollPosition = e.Location;
                panel1.AutoScrollPosition = scrollPosition;
            }
        }

        /// <summary>
        /// Called when Border Colour of the marks in the config manager is changed
        /// </summary>
        public void OnEventMarkStyleChanged()
        {
            // Style, draw-info, zoom and cross changes all affect only the rendered bitmap, so a
            // redraw is all they need.
            updateImage();
        }

        /// <summary>
        /// Called when a DrawInfo Item has changed
        /// </summary>
        public void OnEventMarkDrawInfoChanged()
        {
            updateImage();
        }

        /// <summary>
        /// Called when the ZoomLevel has changed
        /// </summary>
        public void OnEventZoomLevelChanged()
        {
            updateImage();
        }

        /// <summary>
        /// Called when the Style of the Cross In the Helper has changed
        /// </summary>
        public void OnEventCrossStyleChanged()
        {
            updateImage();
        }

        #endregion

        /// <summary>
        /// The panel size is the area the zoom-to-size calls in this control fit the image into.
        /// </summary>
        public Size getUserControlSize()
        {
            return panel1.Size;
        }

        #region DRAVIVIOHandlerMarkObserverCLI
        /// <summary>
        /// Called when the Mark Form has changed
        /// </summary>
        public void OnEventMarkFormChanged()
        {
            if (_mainProcess != null)
            {
                // A form change makes the current points meaningless, so the design is reset to
                // empty with the new form and the points are dropped.
                var form = _mainProcess.getHndMark().getMarkForm();
                _mainProcess.getHndMark().designMark(new PointF[0], form, null);
                _clickPoints.Clear();
                updateImage();
            }
        }

        /// <summary>
        /// Called when the control is resized -> zoom to size or redraw the image
        /// </summary>
        private void UserControlImage_Resize(object sender, EventArgs e)
        {
            // With zoom-to-size on, the zoom is refit to the new panel size and the method
            // returns; otherwise updateImage re-lays out, since the panel size no longer matches
            // oldSize.
            if (_mainProcess != null)
            {
                if (_mainProcess.getHndImageView().getZoomToSize())
                {
                    _mainProcess.getHndImageView().setZoomLevel(panel1.Size, 10);
                    return;
                }
                updateImage();
            }
        }

        /// <summary>
        /// Called when the Mark Mode has changed
        /// </summary>
        public void OnEventMarkModeChanged()
        {
            // Each mode change builds a new context menu. In both menus item 1 holds one drop-down
            // entry per DNN class in array order, which the class handlers and updateCMSFont rely
            // on.
            if (_mainProcess != null && _mainProcess.getHndProject().getProject() != null)
            {
                var markMode = _mainProcess.getHndMark().getMarkMode();

                // Create Event Context Menue
                if (markMode == "Create")
                {
                    // Create mode clears selection and hover on all marks so no handles or hover
                    // highlights are drawn while a new mark is placed.
                    _mainProcess.getHndMark().setAllMarksSelected(false, _mainProcess.getHndMark().getAllMarks()); // dont draw anchors
                    _mainProcess.getHndMark().setAllMarksHovered(false, _mainProcess.getHndMark().getAllMarks()); // remove burnins on leave
                    var cmsContextMenu = new ContextMenuStrip();

                    var classes = _mainProcess.getHndProject().getProject().getDNNClasses();
                    // Item order: 0 Add, 1 Add Class, 2 Remove last point, 3 Abort, 4 Save Image,
                    // 5 Save AR Image.
                    cmsContextMenu.Items.Add("Add", null, createAddClickHandler);
                    cmsContextMenu.Items.Add("Add Class");
                    for (int i = 0; i < classes.Length; i++)
                    {
                        (cmsContextMenu.Items[1] as ToolStripMenuItem).DropDownItems.Add(classes[i].getName(), null, addClassHandler);
                    }
                    cmsContextMenu.Items.Add("Remove last point", null, removeLastPtHandler);
                    cmsContextMenu.Items.Add("Abort", null, removeHandler);
                    cmsContextMenu.Items.Add("Save Image", null, saveImageHandler);
                    cmsContextMenu.Items.Add("Save AR Image", null, saveARImageHandler);
                    PB_image_image.ContextMenuStrip = cmsContextMenu;

                    // Point-of-interest markers of all marks are hidden in Create mode.
                    _mainProcess.getHndMark().setAllMarksPOIVisible(false, _mainProcess.getHndMark().getAllMarks());
                }
                // Edit Event Context Menue
                else if (markMode == "Edit")
                {
                    // Leaving Create mode drops any unfinished points and the design preview.
                    _clickPoints.Clear(); // if unfinished polygon was present, discard the clickpoints so their not covering the new image
                    _mainProcess.getHndMark().clearDesignMark();

                    var cmsContextMenu = new ContextMenuStrip();

                    var classes = _mainProcess.getHndProject().getProject().getDNNClasses();
                    // Item order: 0 Edit, 1 Change Class, 2 Save submenu, 3 Remove, 4 Save Image,
                    // 5 Save AR Image.
                    cmsContextMenu.Items.Add("Edit", null, editClickHandler);
                    cmsContextMenu.Items.Add("Change Class");
                    for (int i = 0; i < classes.Length; i++)
                    {
                        (cmsContextMenu.Items[1] as ToolStripMenuItem).DropDownItems.Add(classes[i].getName(), null, editClassHandler);
                    }
                    cmsContextMenu.Items.Add("Save");
                    (cmsContextMenu.Items[2] as ToolStripMenuItem).DropDownItems.Add("Save as Sample Image", null, saveAsSampleHandler);
                    (cmsContextMenu.Items[2] as ToolStripMenuItem).DropDownItems.Add("Save as File", null, saveAsFileHandler);
                    cmsContextMenu.Items.Add("Remove", null, removeClassHandler);
                    cmsContextMenu.Items.Add("Save Image", null, saveImageHandler);
                    cmsContextMenu.Items.Add("Save AR Image", null, saveARImageHandler);

                    PB_image_image.ContextMenuStrip = cmsContextMenu;
                    // Point-of-interest markers are shown again in Edit mode.
                    _mainProcess.getHndMark().setAllMarksPOIVisible(true, new DRAVIVIOMarkCLI[0]);
                }
                // A single redraw after the mode switch shows the cleared selection or design.
                updateImage();

            }
        }

        /// <summary>
        /// Saves the actual image as AR image on the disk
        /// </summary>
        private void saveARImageHandler(Object sender, EventArgs e)
        {

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.DefaultExt = "jpg";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (_mainProcess != null)
                {
                    // The cross is moved off the image to (-1, -1), the position MouseLeave uses
                    // to remove it, so it is not in the saved file; its old position is restored
                    // afterwards.
                    var pos = _mainProcess.getHndImageView().getCrossPositionRelative();
                    _mainProcess.getHndImageView().setCrossPosition(new PointF(-1, -1));
                    _mainProcess.getHndImageView().saveARImage(saveFileDialog.FileName);
                    _mainProcess.getHndImageView().setCrossPosition(pos);
                }
            }
        }

        /// <summary>
        /// Saves the cropped image as JPG
        /// </summary>
        private void saveImageHandler(Object sender, EventArgs e)
        {

            // Unlike the AR save, the cross position is not touched here; the handler's saveImage
            // writes the file.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.DefaultExt = "jpg";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (_mainProcess != null)
                {
                    _mainProcess.getHndImageView().saveImage(saveFileDialog.FileName);
                }
            }
        }

        /// <summary>
        /// Saves the Mark as File
        /// </summary>
        private void saveAsFileHandler(Object sender, EventArgs e)
        {
            if (_mainProcess != null)
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                // The user picks bmp, jpg or png.
                saveFileDialog.Filter = "Bitmap | *.bmp|JPG |*.jpg|PNG | *.png";

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    if (_mainProcess != null)
                    {
                        // The chosen path is split into a folder with a trailing backslash and a
                        // file name; C:\out\roi.png gives "C:\out\" and "roi.png".
                        string path = saveFileDialog.FileName;
                        path = Path.GetFileName(path);
                        string folder = Path.GetDirectoryName(saveFileDialog.FileName);
                        folder += @"\";
                        // Only the first selected mark is saved; the menu enables this entry only
                        // when exactly one mark is selected.
                        DRAVIVIOMarkCLI[] selectedMarks = _mainProcess.getHndMark().getMarksSelected();
                        _mainProcess.getHndImageView().saveROIImage(selectedMarks[0], folder, path);
                    }
                }
            }
        }

        /// <summary>
        /// Saves the Mark as Sample
        /// </summary>
        private void saveAsSampleHandler(Object sender, EventArgs e)
        {
            // Stores the single selected mark's image region in the project's samples folder and
            // records that path on the mark's first class.
            if (_mainProcess != null && _mainProcess.getHndProject().getProject() != null)
            {
                var selectedMarks = _mainProcess.getHndMark().getMarksSelected();
                var classes = _mainProcess.getHndProject().getProject().getDNNClasses();
                if (selectedMarks.Length == 1)
                {
                    // A mark may carry several class indices; only the first one is used.
                    var classIdx = selectedMarks[0].getClassIdx();
                    CVTDNNClassCLI dnnClass = null;
                    if (classIdx.Length > 0)
                    {
                        dnnClass = CVTDNNClassCLI.getDNNClassByIdx(classes, classIdx[0]);
                    }
                    if (dnnClass != null)
                    {
                        // The call returns the written file's path, which becomes the class's
                        // image path below.
                        var imagePath = _mainProcess.getHndImageView().saveROIImage(selectedMarks[0], _mainProcess.getHndProject().getProject().getSamplesDirectoryPath(), "");
                        // Every other class field is passed back unchanged, so only the image path
                        // is replaced.
                        _mainProcess.getHndProject().getProject().updateDNNClass(dnnClass, dnnClass.getName(), dnnClass.getDNNId(), imagePath, dnnClass.getComment(), dnnClass.getColor());
                    }

                }
            }

        }

        /// <summary>
        /// Removes the selected Marks
        /// </summary>
        private void removeClassHandler(Object sender, EventArgs e)
        {
            if (_mainProcess != null)
            {
                // Deletes every selected mark through the mark handler.
                _mainProcess.getHndMark().removeSelectedMarks();
            }
        }

        /// <summary>
        /// Edit the class of a existing Mark
        /// </summary>
        private void editClassHandler(Object sender, EventArgs e)
        {
            if (_mainProcess != null && _mainProcess.getHndProject().getProject() != null)
            {
                // The clicked entry's position inside the Change Class drop-down equals the
                // class's index in getDNNClasses, because the menu was filled in that order.
                if (sender is ToolStripMenuItem item)
                {
                    var strip = item.OwnerItem as ToolStripMenuItem;
                    int index = strip.DropDownItems.IndexOf(item);
                    var classes = _mainProcess.getHndProject().getProject().getDNNClasses();
                    CVTDNNClassCLI[] param = { classes[index] };
                    // The single chosen class is assigned to all selected marks.
                    _mainProcess.getHndMark().updateSelectedMarks(param);
                }
            }
        }

        /// <summary>
        /// Start editing by click on the designed Mark, unused now!
        /// </summary>
        private void editClickHandler(Object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Add Class to a designed Mark
        /// </summary>
        private void addClassHandler(Object sender, EventArgs e)
        {
            if (_mainProcess != null)
            {
                // The clicked item's position in the drop-down is the class index, as in
                // editClassHandler.
                var item = (ToolStripMenuItem)sender;
                int index = ((ToolStripMenuItem)item.OwnerItem).DropDownItems.IndexOf(item);
                CVTDNNClassCLI[] classes = { _mainProcess.getHndProject().getProject().getDNNClasses()[index] };
                var form = _mainProcess.getHndMark().getMarkForm();
                var clickPoints = new List<PointF>(_clickPoints);
                var imageSize = _mainProcess.getHndImageView().getARImageSize();
                // The right-click position becomes the last point, converted like a mouse move;
                // with one point already placed on a triangle, the menu spot supplies the second.
                PointF posRel = new PointF(_contextMenuPoint.X / (float)imageSize.Width, _contextMenuPoint.Y / (float)imageSize.Height);

                var min = _mainProcess.getHndMark().getMarkMinConstructionPoints(form);
                var max = _mainProcess.getHndMark().getMarkMaxConstructionPoints(form);

                // Draw new Marks
                if (_clickPoints.Count < max && _clickPoints.Count >= 1)
                {
                    clickPoints.Add(posRel);
                }

                // The design is added with the clicked class. It is then reset to an empty
                // design and the click points are cleared.
                if (clickPoints.Count <= max) // Create temp Mark and Draw the mark
                {
                    _mainProcess.getHndMark().designMark(clickPoints.ToArray(), form, classes);
                    _mainProcess.getHndMark().addDesignedMark();
                }

                // The form is read again, and an empty design is set with the same classes so the
                // preview disappears.
                form = _mainProcess.getHndMark().getMarkForm(); // switch to another Annotation class
                _mainProcess.getHndMark().designMark(new PointF[0], form, classes);
                _clickPoints.Clear();
                updateImage();
            }
        }

        /// <summary>
        /// Abort the Mark, and take another one
        /// </summary>
        private void removeHandler(Object sender, EventArgs e)
        {
            if (_mainProcess != null)
            {
                // Abort drops the design and the placed points, keeping the current form.
                var form = _mainProcess.getHndMark().getMarkForm();
                _mainProcess.getHndMark().designMark(new PointF[0], form, null);
                _clickPoints.Clear();
            }
        }

        /// <summary>
        /// Adds the designed Mark
        /// </summary>
        private void createAddClickHandler(Object sender, EventArgs e)
        {
            if (_mainProcess != null)
            {
                // Adds the design only if the click count lies between the form's minimum and
                // maximum; the assist step runs before storing, as for instant adding in
                // MouseDown.
                var form = _mainProcess.getHndMark().getMarkForm();
                var min = _mainProcess.getHndMark().getMarkMinConstructionPoints(form);
                var max = _mainProcess.getHndMark().getMarkMaxConstructionPoints(form);
                var finalPoints = _clickPoints.ToArray();

                if (_clickPoints.Count <= max && _clickPoints.Count >= min)
                {
                    _mainProcess.getHndMark().applyAssistDesignMark();
                    _mainProcess.getHndMark().addDesignedMark();
                    _clickPoints.Clear();
                }
            }
        }

        /// <summary>
        /// Called when a MarkState hovered has changed (to not draw hovered)
        /// </summary>
        public void OnEventMarkStateSelected()
        {
            // Selection changes alter the drawn handles and which class is shown in bold in the
            // menu.
            updateImage();
            updateCMSFont();
        }

        /// <summary>
        /// Update the font in the Cms after Mark Selection has changed
        /// </summary>
        private void updateCMSFont()
        {
            // Bolds the drop-down entry for the class of the single selected mark, matched by
            // name; any other case sets all entries to regular.
            var cms = PB_image_image.ContextMenuStrip;
            if (_mainProcess != null && _mainProcess.getHndProject().getProject() != null && _mainProcess.getHndMark().getMarksSelectedCnt() == 1 && cms != null)
            {
                var classes = _mainProcess.getHndProject().getProject().getDNNClasses();
                var markClasses = _mainProcess.getHndMark().getMarksSelected()[0].getDNNClasses(classes);
                if (markClasses.Length != 0)
                {
                    // Entry i stands for classes[i], the order used when the drop-down was built.
                    for (int i = 0; i < (cms.Items[1] as ToolStripMenuItem).DropDownItems.Count; i++)
                    {
                        var font = new Font((cms.Items[1] as ToolStripMenuItem).DropDownItems[i].Font, FontStyle.Regular);
                        if (markClasses[0].getName().Equals(classes[i].getName()))
                        {
                            font = new Font((cms.Items[1] as ToolStripMenuItem).DropDownItems[i].Font, FontStyle.Bold);
                        }
                        (cms.Items[1] as ToolStripMenuItem).DropDownItems[i].Font = font;
                    }
                }
            }
            else if (cms != null)
            {
                for (int i = 0; i < (cms.Items[1] as ToolStripMenuItem).DropDownItems.Count; i++)
                {
                    (cms.Items[1] as ToolStripMenuItem).DropDownItems[i].Font = new Font((cms.Items[1] as ToolStripMenuItem).DropDownItems[i].Font, FontStyle.Regular);
                }
            }
        }

        /// <summary>
        /// An updated mark may have a new class, so the menu fonts are refreshed along with the
        /// image.
        /// </summary>
        public void OnEventMarkUpdated()
        {
            updateImage();
            updateCMSFont();
        }

        /// <summary>
        /// Class, point-of-interest, removal and fill changes all alter the rendered bitmap, so
        /// these handlers only redraw.
        /// </summary>
        public void OnEventDNNClassChanged()
        {
            updateImage();
        }

        public void OnEventPOIPointsUpdated()
        {
            updateImage();
        }

        public void OnEventPOISizeUpdated()
        {
            updateImage();
        }

        public void OnEventMarkRemoved()
        {
            updateImage();
        }

        public void OnEventDrawMarkFilledChanged()
        {
            updateImage();
        }

        public void OnEventDrawOnlyDNNsChanged()
        {
            updateImage();
        }

        /// <summary>
        /// Called when mouse is leaving the PictureBox -> delete cross/burnins
        /// </summary>
        private void PB_image_image_MouseLeave(object sender, EventArgs e)
        {
            if (_mainProcess != null)
            {
                // Moving the cross to (-1, -1) removes it from the picture once the mouse has left
                // the box.
                _mainProcess.getHndImageView().setCrossPosition(new PointF(-1, -1));
                updateImage();
            }
        }

        /// <summary>
        /// Called when left mouse button is released -> if handle was dragged, stop it
        /// </summary>
        private void PB_image_image_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends a handle drag; the next mouse move searches for a handle under the cursor
            // again.
            if (_anchorMoving)
            {
                _anchorMoving = false;
            }
        }

        public void OnEventImageLoaded()
        {
            // The event can arrive off the UI thread, so updateImage is passed to Invoke, which
            // waits until the UI thread has run it.
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)delegate ()
                {
                    updateImage();
                });

            }
            else
            {
                updateImage();
            }

        }

        public void OnEventMarkStateHovered()
        {
            updateImage();
        }

        #endregion

        #region Contrast and Brightness
        /// <summary>
        /// Slider moves go straight to the handler; the contrast-changed event then syncs the text
        /// box and redraws.
        /// </summary>
        private void TRB_contrast_Scroll(object sender, EventArgs e)
        {
            if (_mainProcess != null)
            {
                _mainProcess.getHndImageView().setContrast(TRB_contrast.Value);
            }
        }

        private void TRB_brightness_Scroll(object sender, EventArgs e)
        {
            if (_mainProcess != null)
            {
                _mainProcess.getHndImageView().setBrightness(TRB_brightness.Value);
            }
        }

        private void TB_contrast_Leave(object sender, EventArgs e)
        {
            int val; 
            // Accepts only whole numbers from 0 to 200; anything else shows an error and resets
            // the text to the slider's value.
            if (!int.TryParse(TB_contrast.Text, out val) || val < 0 || val > 200)
            {
                
                MessageBox.Show("Please Enter a Number between 0 and 200", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                TB_contrast.Text = TRB_contrast.Value.ToString();
            }
            else
            {
                if (_mainProcess != null)
                {
                    // Setting the slider first keeps it in step even before the handler reports
                    // the change.
                    TRB_contrast.Value = val;
                    _mainProcess.getHndImageView().setContrast(val);
                }
            }
        }

        private void TB_brightness_Leave(object sender, EventArgs e)
        {
            int val;
            // Accepts only whole numbers from -100 to 100; invalid text is reset from the slider.
            if (!int.TryParse(TB_brightness.Text, out val) || val < -100 || val > 100)
            {
                
                MessageBox.Show("Please Enter a Number between -100 and 100", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                TB_brightness.Text = TRB_brightness.Value.ToString();
            }
            else
            {
                if (_mainProcess != null)
                {
                    TRB_brightness.Value = val;
                    _mainProcess.getHndImageView().setBrightness(val);
                }
            }
        }

        /// <summary>
        /// Copies the handler's contrast into both the slider and the text box, so values set from
        /// any source end up in both controls.
        /// </summary>
        public void OnEventContrastChanged()
        {
            if (_mainProcess != null)
            {
                int contrast = _mainProcess.getHndImageView().getContrast();
                TRB_contrast.Value = contrast;
                TB_contrast.Text = contrast.ToString();
                updateImage();
            }
        }

        /// <summary>
        /// Copies the handler's brightness into the slider and text box, then redraws.
        /// </summary>
        public void OnEventBrightnessChanged()
        {
            if (_mainProcess != null)
            {
                int brightness = _mainProcess.getHndImageView().getBrightness();
                TRB_brightness.Value = brightness;
                TB_brightness.Text = brightness.ToString();
                updateImage();
            }
        }

        private void TB_contrast_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter applies the typed value the same way leaving the box does.
            if(e.KeyCode == Keys.Return)
            {
                TB_contrast_Leave(null, null);
            }
        }

        private void TB_brightness_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                TB_brightness_Leave(null, null);
            }
        }

        private void BTN_contrastDefault_Click(object sender, EventArgs e)
        {
            if(_mainProcess != null)
            {
                // Sets contrast to 100, within the 0 to 200 range the text box accepts.
                _mainProcess.getHndImageView().setContrast(100);
            }
        }

        private void BTN_brightnessDefault_Click(object sender, EventArgs e)
        {
            if(_mainProcess != null)
            {
                // Sets brightness to 0, the middle of the -100 to 100 range.
                _mainProcess.getHndImageView().setBrightness(0);
            }
        }
        #endregion

        #region unused
        /// <summary>
        /// These observer callbacks take no action in this view; they complete the implemented
        /// interfaces.
        /// </summary>
        public void OnEventHelperTypeChanged() { }

        public void OnEventCrossPositionChanged() { }

        public void OnEventProjectSaved() { }

        public void OnEventHelperZoomLevelChanged() { }

        public void OnEventHelperModeChanged() { }

        public void OnEventHelperWndSizeChanged() { }

        public void OnEventHelperShowCrossChanged() { }

        public void OnEventMarkDesigned() { }

        public void OnEventMarkAdded() { }

        public void OnEventAddInstantlyChanged() { }

        public void OnEventMarkMouseOver() { }

        public void OnEventCommentUpdated() { }

        public void OnEventMarkStatePOIVisible() { }

        public void OnEventAssistChanged() { }

        public void OnEventProjectOpened() { }

        public void OnEventProjectClosed() { }

        public void OnEventUseSpecialTestUpdated() { }

        public void OnEventRemoveChanged() { }

        public void OnEventWorkflowChanged() { }
        #endregion
    }
}
