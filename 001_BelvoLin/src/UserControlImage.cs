using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using ObviFen;

namespace BelvoLin
{
  public class UserControlImage : UserControl, DRAVIVIOHandlerTrainSetObserverCLI, DRAVIVIOHandlerImageViewObserverCLI, DRAVIVIOHandlerMarkObserverCLI
  {
    private DRAVIVIOMainProcessCLI _mainProcess;
    private string[] _classes;
    private ContextMenuStrip cms;
    private IContainer components = null;
    private System.Windows.Forms.PictureBox PB_image_image;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.StatusStrip TS_userControlImage_toolstrip;
    private System.Windows.Forms.ToolStripStatusLabel TS_userControlImageView_X_absolute;
    private System.Windows.Forms.ToolStripStatusLabel TS_userControlImageView_Y_absolute;
    private System.Windows.Forms.ToolStripStatusLabel TS_userControlImageView_X_relpx;
    private System.Windows.Forms.ToolStripStatusLabel TS_userControlImageView_Y_relpx;
    private System.Windows.Forms.ToolStripStatusLabel TS_userControlImageView_absolute;
    private System.Windows.Forms.ToolStripStatusLabel TS_userControlImageView_relpx;
    private System.Windows.Forms.ToolStripStatusLabel TS_userControlImageView_rel;
    private System.Windows.Forms.ToolStripStatusLabel TS_userControlImageView_X_rel;
    private System.Windows.Forms.ToolStripStatusLabel TS_userControlImageView_Y_rel;
    private System.Windows.Forms.ToolStripStatusLabel TS_userControlImageView_imageName;
    /// <summary>
    /// Points of the mark under construction are stored as fractions of the displayed image size.
    /// For example, a click at (150, 75) on a 300x150 image is stored as (0.5, 0.5).
    /// </summary>
    private List<PointF> clickPoints = new List<PointF>();
    private List<MarkClass> selectedMarks = new List<MarkClass>();
    private List<DRAVIVIOMarkCLI> marksFound = new List<DRAVIVIOMarkCLI>();
    /// <summary>
    /// This is the panel size at the last layout pass in updateImage.
    /// </summary>
    private Size oldSize = new Size(0, 0);
    /// <summary>
    /// This is the scroll offset saved as a fraction of the overflow, so it survives a change of
    /// image size.
    /// </summary>
    private PointF before = new PointF(0f, 0f);

    public UserControlImage()
    {
      InitializeComponent();

      //double buffer panel
      SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
      DoubleBuffered = true;
    }

    /// <summary>
    /// Observers are unregistered while _mainProcess is still set. Nulling it afterwards turns the
    /// mouse and observer handlers that check it into no-ops.
    /// </summary>
    public void clear()
    {
      if(this._mainProcess!=null)
      {
        this._mainProcess.getHndTrainSet().unregisterObserver(this);
        this._mainProcess.getHndImageView().unregisterObserver(this);
        this._mainProcess.getHndMark().unregisterObserver(this);
      }
        
      this._mainProcess = null;
      this.clickPoints = null;
      this._classes = null;
      this.cms = null;
      this.selectedMarks = null;
      this.marksFound = null;
      this.updateToolStripeLables(0,0,0,0,0,0);
    }

    /// <summary>
    /// This requires setMainProcess to have been called with a non-null process. It recreates the
    /// lists that clear() nulled and builds the Create-mode menu.
    /// </summary>
    public void initUserControl()
    {
      if (this.clickPoints==null)
        this.clickPoints = new List<PointF>();

      if (this.selectedMarks == null)
        this.selectedMarks = new List<MarkClass>();

      if (this.marksFound == null)
        this.marksFound = new List<DRAVIVIOMarkCLI>();

      this._classes = this._mainProcess.getHndMark().getAvailableMarkForms();
      this.cms = new ContextMenuStrip();

      CVTDNNClassCLI[] classes = this._mainProcess.getProject().getDNNClasses();

      // MouseDown and OnEventMarkStateSelected address the items of this menu by position, so the
      // order of Add calls matters.
      this.cms.Items.Add("Add", null, this.createAddClickHandler);
      this.cms.Items.Add("Add Class");
      for (int i = 0; i < classes.Length; i++)
      {
        ((this.cms.Items[1]) as ToolStripMenuItem).DropDownItems.Add(classes[i].getName(), null, this.addClassHandler);
      }
      this.cms.Items.Add("Remove last point", null, this.removeLastPtHandler);
      this.cms.Items.Add("Abort", null, this.removeHandler);

      this.PB_image_image.ContextMenuStrip = this.cms;

      this._mainProcess.getHndImageView().setZoomLevel(this.panel1.Size, 10);
      this.updateToolStripeLables(0, 0, 0, 0, 0, 0);
      this.updateImageName();
    }

    /// <summary>
    /// Only MouseDown's count &gt; 0 branch enables this entry.
    /// </summary>
    private void removeLastPtHandler(object sender, EventArgs e)
    {
      this.clickPoints.RemoveAt(this.clickPoints.Count - 1);
    }

    /// <summary>
    /// Buffered points belong to the previous image, so they are dropped before the zoom is fitted
    /// to the panel again.
    /// </summary>
    public void OnEventTrainSetChanged()
    {
      if (this._mainProcess != null)
      {
        this.clickPoints.Clear();
        this._mainProcess.getHndImageView().setZoomLevel(this.panel1.Size, 10);
        this.updateImageName();
      }
    }

    public void setMainProcess(DRAVIVIOMainProcessCLI MainProcess)
    {
      this._mainProcess = MainProcess;

      if (this._mainProcess != null)
      {
        this._mainProcess.getHndTrainSet().registerObserver(this);
        this._mainProcess.getHndImageView().registerObserver(this);
        this._mainProcess.getHndMark().registerObserver(this);
      }
    }

    /// <summary>
    /// The picture box is centred in its parent using the size reported by the image view. For
    /// example, a 622x439 parent and a 300x200 image give the location (161, 119).
    /// </summary>
    public void setPictureBox(Bitmap image)
    {

      if (image != null && this._mainProcess !=null)
      {
        Size newSize = this._mainProcess.getHndImageView().getARImageSize();

        this.PB_image_image.Size = newSize;
        this.PB_image_image.Location = new Point(this.PB_image_image.Parent.ClientSize.Width / 2 - this.PB_image_image.Width / 2,
                                                 this.PB_image_image.Parent.ClientSize.Height / 2 - this.PB_image_image.Height / 2);
        this.PB_image_image.Refresh();
        this.PB_image_image.Image = image;
      }
      else
      {
        this.PB_image_image.Image = null;
      }
    }

    /// <summary>
    /// This redraws the image from the image view, relaying out and keeping the scroll position
    /// only when the image size or the panel size has changed.
    /// </summary>
    private void updateImage()
    {
      if (this._mainProcess != null)
      {
        bool posChanged = false;

        Bitmap image = this._mainProcess.getHndImageView().getARImage();
        if (image != null)
        {
          Size imageSize = image.Size;
          if (imageSize!=this.PB_image_image.Size || this.oldSize!= this.panel1.Size)
          {
            // Only the client area not covered by visible scrollbars counts as viewport when
            // computing the overflow.
            System.Drawing.Size size = this.panel1.Size;
            if (this.panel1.VerticalScroll.Visible)
            {
              size.Width -= (int)SystemInformation.VerticalScrollBarWidth;
            }

            if (this.panel1.HorizontalScroll.Visible)
            {
              size.Height -= (int)SystemInformation.HorizontalScrollBarHeight;
            }

            // size2 is how far the picture box overflows the visible area. AutoScrollPosition
            // reads back as zero or negative, so before holds the scroll offset as a fraction in
            // [-1, 0]. For example, with a 400 px overflow scrolled 100 px, AutoScrollPosition.X
            // is -100 and before.X is -0.25.
            System.Drawing.Size size2 = this.PB_image_image.Size - size;
            // The default of -0.5 applies to an axis that had no scrollbar before the change. When
            // that axis gains one, the view is restored to the middle of the new overflow.
            this.before = new PointF(-0.5f, -0.5f);

            if (this.panel1.HorizontalScroll.Visible)
            {
              this.before.X = (float)this.panel1.AutoScrollPosition.X / (float)size2.Width;
            }

            if (this.panel1.VerticalScroll.Visible)
            {
              this.before.Y = (float)this.panel1.AutoScrollPosition.Y / (float)size2.Height;
            }

            // A box that fits is centred in the panel. On an axis where the image is larger than
            // the panel, it is placed at the current scroll origin instead.
            System.Drawing.Point position = new System.Drawing.Point(this.panel1.Width / 2 - imageSize.Width / 2, this.panel1.Height / 2 - imageSize.Height / 2);

            // The anchor follows the same split. An axis that overflows is pinned to the top or
            // left, and an axis that fits has no anchor, so WinForms keeps the box centred on that
            // axis when the panel resizes.
            if (imageSize.Width > this.panel1.Width && imageSize.Height > this.panel1.Height)
            {
              position = this.panel1.AutoScrollPosition;
              this.PB_image_image.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            }
            else if (imageSize.Width > this.panel1.Width)
            {
              position.X = this.panel1.AutoScrollPosition.X;
              this.PB_image_image.Anchor = AnchorStyles.Left;
            }
            else if (imageSize.Height > this.panel1.Height)
            {
              position.Y = this.panel1.AutoScrollPosition.Y;
              this.PB_image_image.Anchor = AnchorStyles.Top;
            }
            else
            {
              this.PB_image_image.Anchor = AnchorStyles.None;
            }

            this.PB_image_image.Location = position;
            this.PB_image_image.Size = imageSize;
            // The panel size is recorded so later calls skip the layout until the image or panel
            // size changes again. oldSize starts at 0x0, so the first call with an image always
            // lays out.
            this.oldSize = this.panel1.Size;
            posChanged = true;
          }

          //only refresh if nothing was changed in size
          if (this.PB_image_image.Image == image)
          {
            this.PB_image_image.Refresh();
          }
          else
          {
            this.PB_image_image.Image = image;
          }

          if (posChanged)
          {
            // The overflow is measured again because the box size and the scrollbar visibility may
            // have changed during the layout above.
            System.Drawing.Size size = this.panel1.Size;
            if (this.panel1.VerticalScroll.Visible)
            {
              size.Width -= (int)SystemInformation.VerticalScrollBarWidth;
            }

            if (this.panel1.HorizontalScroll.Visible)
            {
              size.Height -= (int)SystemInformation.HorizontalScrollBarHeight;
            }

            System.Drawing.Size size2 = this.PB_image_image.Size - size;
            // This reapplies the fraction saved before the layout change to the new overflow. With
            // before.X = -0.25 and a new overflow of 800 px, num is -200, and the setter gets the
            // positive value 200, because AutoScrollPosition is assigned positive and read
            // negative.
            float num = this.before.X * (float)size2.Width;
            float num2 = this.before.Y * (float)size2.Height;
            this.panel1.AutoScrollPosition = new System.Drawing.Point(-1 * (int)num, -1 * (int)num2);
          }


        }
      }
    }
    /// <summary>
    /// Cursor positions are converted to fractions of the displayed image size. In Edit mode the
    /// mark under the cursor becomes the only hovered one. In Create mode a preview of the mark is
    /// designed.
    /// </summary>
    private void PB_image_image_MouseMove(object sender, MouseEventArgs e)
    {
      if (this._mainProcess != null)
      {
        string markMode = this._mainProcess.getHndMark().getMarkMode();
        Size sizePB = this._mainProcess.getHndImageView().getARImageSize();
        PointF ptClickRatio = new PointF((float)e.X / (float)sizePB.Width, (float)e.Y / (float)sizePB.Height);

        if (markMode == "Edit")
        {
          DRAVIVIOMarkCLI mark = this._mainProcess.getHndMark().getMarkMouseOver(ptClickRatio);
          this._mainProcess.getHndMark().setMarkHoveredOnly(mark);
        }
        else if(markMode == "Create")
        {
          string markForm = this._mainProcess.getHndMark().getMarkForm();
          // The preview works on a copy, so the cursor point never enters the real click buffer.
          List<PointF> clickPoints = new List<PointF>(this.clickPoints);
          CVTDNNClassCLI[] markClasses = this._mainProcess.getHndMark().getDNNClassSelected();
          int i_minPoints = this._mainProcess.getHndMark().getMarkMinConstructionPoints(markForm);
          int i_maxPoints = this._mainProcess.getHndMark().getMarkMaxConstructionPoints(markForm);

          if (clickPoints.Count < i_maxPoints)
          {
            // The cursor is appended as a trailing point only after the first click. With no
            // points buffered, the preview is designed from an empty array.
            if (clickPoints.Count < i_maxPoints && clickPoints.Count >= 1)// for lines since they are definied BY than the first 2 points
            {
              clickPoints.Add(ptClickRatio);
            }

            if (clickPoints.Count <= i_maxPoints)
            {
              this._mainProcess.getHndMark().designMark(clickPoints.ToArray(), markForm, markClasses);
            }
          }
        }

        PointF relativePxPos = this._mainProcess.getHndImageView().getCrossPositionPixelRelative();
        PointF absolutePxPos = this._mainProcess.getHndImageView().getCrossPositionPixelAbsolute();

        updateToolStripeLables(absolutePxPos.X, absolutePxPos.Y, relativePxPos.X, relativePxPos.Y, ptClickRatio.X, ptClickRatio.Y);

        this._mainProcess.getHndImageView().setCrossPosition(ptClickRatio);
        this.updateImage();
      }
    }

    /// <param name="AbsPxX">
    /// absolute x value of px
    /// </param>
    /// <param name="AbsPxY">
    /// absolute y value of px
    /// </param>
    /// <param name="RelPxX">
    /// relative x value of px
    /// </param>
    /// <param name="RelPxY">
    /// relative y value of px
    /// </param>
    /// <param name="RelX">
    /// relative (0,1) x value
    /// </param>
    /// <param name="RelY">
    /// relative (0,1) y value
    /// </param>
    private void updateToolStripeLables(float AbsPxX, float AbsPxY, float RelPxX, float RelPxY, float RelX, float RelY)
    {
        // The value is rounded to one decimal and then truncated by the cast. For example, 12.96
        // becomes 13 and 12.94 becomes 12.
        this.TS_userControlImageView_X_absolute.Text = "X: " + (int)Math.Round((double)AbsPxX, 1);
        this.TS_userControlImageView_Y_absolute.Text = "Y: " + (int)Math.Round((double)AbsPxY, 1);
        this.TS_userControlImageView_X_relpx.Text = "X: " + (int)Math.Round((double)RelPxX, 1);
        this.TS_userControlImageView_Y_relpx.Text = "Y: " + (int)Math.Round((double)RelPxY, 1);
        this.TS_userControlImageView_X_rel.Text = "X: " + RelX.ToString("#0.00000");
        this.TS_userControlImageView_Y_rel.Text = "Y: " + RelY.ToString("#0.00000");
        this.TS_userControlImage_toolstrip.Refresh();
    }

    /// <summary>
    /// The label shows the current image's file name. When the project has no train sets, or none
    /// is current, it shows a notice instead.
    /// </summary>
    public void updateImageName()
    {
      if (this._mainProcess != null && this._mainProcess.getProject().getTrainSets().Length != 0)
      {
        ObviFen.DRAVIVIOTrainSetCLI path = this._mainProcess.getHndTrainSet().getTrainSetCur();
        if (path != null)
        {
          string imName = System.IO.Path.GetFileName(path.getImagePath());
          this.TS_userControlImageView_imageName.Text = "Current Image: " + imName;
        }
        else
        {
          this.TS_userControlImageView_imageName.Text = "No Train Sets found!";
        }
      }
      else
      {
        if (this._mainProcess.getProject().getTrainSets().Length == 0)
        {
          this.TS_userControlImageView_imageName.Text = "No Train Sets found!";
        }
      }
    }

    /// <summary>
    /// In Edit mode, a left click toggles selection of the mark under the cursor, and a click on
    /// empty space deselects every mark. In Create mode, each click appends a point.
    /// </summary>
    private void PB_image_image_MouseDown(object sender, MouseEventArgs e)
    {
      if (this._mainProcess == null)
      {
        return;
      }

      if (e.Button == MouseButtons.Left)
      {
        Size imageSize = this._mainProcess.getHndImageView().getARImageSize();
        string markMode = this._mainProcess.getHndMark().getMarkMode();
        

        if (markMode == "Edit")
        {
          PointF ptClickRatio = new PointF((float)e.X / (float)imageSize.Width, (float)e.Y / (float)imageSize.Height);

          DRAVIVIOMarkCLI mark = this._mainProcess.getHndMark().getMarkMouseOver(ptClickRatio);

          DRAVIVIOMarkCLI[] allMarks = this._mainProcess.getHndMark().getAllMarks();

          if (mark!=null)
          {
            this._mainProcess.getHndMark().setMarkSelected(mark, !mark.getIsSelected());
          }
          else
          {
            this._mainProcess.getHndMark().setAllMarksSelected(false, new DRAVIVIOMarkCLI[0]);
          }
        }
        if (markMode == "Create")
        {
          this.clickPoints.Add(new PointF((float)e.X/ (float)imageSize.Width, (float)e.Y/ (float) imageSize.Height));
          string markForm = this._mainProcess.getHndMark().getMarkForm();
          bool addInstantly = this._mainProcess.getHndMark().getAddInstantly();
          int i_minPoints = this._mainProcess.getHndMark().getMarkMinConstructionPoints(markForm);
          int i_maxPoints = this._mainProcess.getHndMark().getMarkMaxConstructionPoints(markForm);

          // The mark is designed once the count reaches the form's minimum. For a form with min 2
          // and max 2, the second click designs it. With add-instantly on, the mark is added at
          // once and the buffer is emptied.
          if (clickPoints.Count >= i_minPoints && clickPoints.Count <= i_maxPoints)
          {
            this._mainProcess.getHndMark().designMark(clickPoints.ToArray(), markForm, null);
            if (addInstantly)
            {
              this._mainProcess.getHndMark().applyAssistDesignMark();

              // this Mark.formType could a) not exist at all b) there is no possibilty to access only Create Lines or such
              // fast workaround
              this._mainProcess.getHndMark().addDesignedMark();
              this.clickPoints.Clear();
            }
          }
  
          // Without add-instantly, a further click pushes the count past the maximum, and both the
          // preview and the buffer are reset. For example, a third click on a two-point form
          // resets them.
          if (clickPoints.Count > i_maxPoints)
          {
            //too many points reset buffer
            this._mainProcess.getHndMark().designMark(new PointF[0], markForm, null);
            clickPoints.Clear();
          }

        }
      }

      // A right click only changes which entries of the current menu are enabled. The menu opened
      // by the picture box shows that state.
      if (e.Button == MouseButtons.Right)
      {
        string markMode = this._mainProcess.getHndMark().getMarkMode();
        if (markMode == "Edit")
        {
          int selected = this._mainProcess.getHndMark().getMarksSelectedCnt();
          if (selected == 0)
          {
            foreach(object o in this.cms.Items)
            {
              (o as ToolStripItem).Enabled = false;
            }
            this.cms.Items[4].Enabled = true;
            this.cms.Items[5].Enabled = true;
          }

          // With several marks selected, Edit and Save are disabled, because saving a region uses
          // a single mark.
          if (selected > 1)
          {
            this.cms.Items[0].Enabled = false;
            this.cms.Items[1].Enabled = true;
            this.cms.Items[2].Enabled = false;
            this.cms.Items[3].Enabled = true;
            this.cms.Items[4].Enabled = true;
            this.cms.Items[5].Enabled = true;

          }

          if (selected == 1)
          {
            foreach(object o in this.cms.Items)
            {
              (o as ToolStripItem).Enabled = true;
            }
          }
        }
        else if(markMode == "Create")
        {
          if(clickPoints.Count == 0 )
          {
            foreach( object o in cms.Items)
            {
              (o as ToolStripItem).Enabled = false;
            }
            this.cms.Items[4].Enabled = true;
            this.cms.Items[5].Enabled = true;
          }
          if(clickPoints.Count > 0 )
          {
            string markForm = this._mainProcess.getHndMark().getMarkForm();
            int i_minPoints = this._mainProcess.getHndMark().getMarkMinConstructionPoints(markForm);
            int i_maxPoints = this._mainProcess.getHndMark().getMarkMaxConstructionPoints(markForm);
            // Add, Add Class and Remove last point are enabled only while the point count is
            // within the form's minimum and maximum. Abort is enabled as soon as any point is
            // buffered.
            if (clickPoints.Count >= i_minPoints && clickPoints.Count <= i_maxPoints)
            {
              cms.Items[0].Enabled = true;
              cms.Items[1].Enabled = true;
              cms.Items[2].Enabled = true;
            }
            cms.Items[3].Enabled = true;
            
          }


        }

      }

    }

    public void OnEventMarkStyleChanged()
    {
      this.updateImage();
    }

    public void OnEventMarkDrawInfoChanged()
    {
      this.updateImage();
    }

    public void OnEventCrossStyleChanged()
    {
      this.updateImage();
    }

    public void OnEventZoomLevelChanged()
    {
      this.updateImage();
    }

    public Size getUserControlSize()
    {
      return this.panel1.Size;
    }

    /// <summary>
    /// Points collected for the previous form are discarded because the new form may need a
    /// different number of them.
    /// </summary>
    public void OnEventMarkFormChanged()
    {
      if (this._mainProcess!=null)
      {
        string markForm = this._mainProcess.getHndMark().getMarkForm(); 

        this._mainProcess.getHndMark().designMark(new PointF[0], markForm, null);
        this.clickPoints.Clear();
        this.updateImage();
      }
    }

    /// <summary>
    /// In zoom-to-size mode the zoom is refitted to the new panel size. Otherwise only the layout
    /// is recomputed.
    /// </summary>
    private void UserControlImage_Resize(object sender, EventArgs e)
    {
      if (this._mainProcess != null)
      {
        if (this._mainProcess.getHndImageView().getZoomToSize())
        {
          this._mainProcess.getHndImageView().setZoomLevel(this.panel1.Size, 10);
        }
        else
        {
          this.updateImage();
        }
      }
    }

    /// <summary>
    /// Each mode builds its own menu, and the two differ at the same indices. In Create the order
    /// is Add, Add Class, Remove last point, Abort, Save Image, Save AR Image. In Edit it is Edit,
    /// Change Class, Save, Remove, Save Image, Save AR Image. MouseDown and
    /// OnEventMarkStateSelected address items by these indices, so the order must be kept.
    /// </summary>
    public void OnEventMarkModeChanged()
    {
      if (this._mainProcess!=null)
      {
        string markMode = this._mainProcess.getHndMark().getMarkMode();
        if (markMode == "Create")
        {
          this._mainProcess.getHndMark().setAllMarksSelected(false, this._mainProcess.getHndMark().getAllMarks());
          this._mainProcess.getHndMark().setAllMarksHovered(false, this._mainProcess.getHndMark().getAllMarks());

          this.cms = new ContextMenuStrip();
          CVTDNNClassCLI[] classes = this._mainProcess.getProject().getDNNClasses();
          this.cms.Items.Add("Add", null, createAddClickHandler);
          this.cms.Items.Add("Add Class");
          for (int i = 0; i < classes.Length; i++)
          {
            ((this.cms.Items[1]) as ToolStripMenuItem).DropDownItems.Add(classes[i].getName(), null, this.addClassHandler);
          }
          this.cms.Items.Add("Remove last point", null, removeLastPtHandler);
          this.cms.Items.Add("Abort", null, this.removeHandler);
          this.cms.Items.Add("Save Image", null, this.saveImageHandler);
          this.cms.Items.Add("Save AR Image", null, this.saveARImageHandler);
          this.PB_image_image.ContextMenuStrip = this.cms;
          this._mainProcess.getHndMark().setAllMarksPOIVisible(false, this._mainProcess.getHndMark().getAllMarks());
        }
        else if (markMode == "Edit")
        {
          this.cms = new ContextMenuStrip();
          CVTDNNClassCLI[] classes = this._mainProcess.getProject().getDNNClasses();
          this.cms.Items.Add("Edit", null, this.editClickHandler);
          this.cms.Items.Add("Change Class");

          for (int i = 0; i < classes.Length; i++)
          {
            ((this.cms.Items[1]) as ToolStripMenuItem).DropDownItems.Add(classes[i].getName(), null, this.editClassHandler);
          }

          this.cms.Items.Add("Save");

          ((this.cms.Items[2]) as ToolStripMenuItem).DropDownItems.Add("Save as Sample Image", null, this.saveAsSampleHandler);
          ((this.cms.Items[2]) as ToolStripMenuItem).DropDownItems.Add("Save as File", null, this.saveAsFileHandler);

          this.cms.Items.Add("Remove", null, this.removeClassHandler);

          this.cms.Items.Add("Save Image", null, this.saveImageHandler);
          this.cms.Items.Add("Save AR Image", null, this.saveARImageHandler);
          this.PB_image_image.ContextMenuStrip = this.cms;
          this._mainProcess.getHndMark().setAllMarksPOIVisible(true, new DRAVIVIOMarkCLI[0]);
        }
        this.updateImage();
      }

    }
    
    /// <summary>
    /// The cross is moved to (-1, -1), the same value MouseLeave uses, while the image is saved.
    /// The previous relative position is then restored.
    /// </summary>
    private void saveARImageHandler(object sender, EventArgs e)
    {
      SaveFileDialog saveDialog = new SaveFileDialog();
      saveDialog.DefaultExt = "jpg";

      if (saveDialog.ShowDialog() == DialogResult.OK)
      {
        if (this._mainProcess != null)
        {
          PointF ptRel = this._mainProcess.getHndImageView().getCrossPositionRelative();
          this._mainProcess.getHndImageView().setCrossPosition(new PointF(-1, -1));
          this._mainProcess.getHndImageView().saveARImage(saveDialog.FileName);
          this._mainProcess.getHndImageView().setCrossPosition(ptRel);
        }

      }

    }

    private void saveImageHandler(object sender, EventArgs e)
    {
      SaveFileDialog saveDialog = new SaveFileDialog();
      saveDialog.DefaultExt = "jpg";

      if (saveDialog.ShowDialog() == DialogResult.OK)
      {
        if (this._mainProcess != null)
        {
          this._mainProcess.getHndImageView().saveImage(saveDialog.FileName);
        }

      }


    }

    /// <summary>
    /// saveROIImage takes the directory, with a trailing backslash, and the file name separately.
    /// The region saved is that of the first selected mark.
    /// </summary>
    private void saveAsFileHandler(object sender, EventArgs e)
    {
      if (this._mainProcess != null)
      {
        SaveFileDialog saveDialog = new SaveFileDialog();
        saveDialog.Filter = "Bitmap | *.bmp" + "|JPG |*.jpg" + "|PNG | *.png";

        if (saveDialog.ShowDialog() == DialogResult.OK)
        {
          if (this._mainProcess != null)
          {
            string c_FilePath = saveDialog.FileName;
            c_FilePath = Path.GetFileName(c_FilePath);
            string c_FileDir = Path.GetDirectoryName(saveDialog.FileName);
            c_FileDir += @"\";

            DRAVIVIOMarkCLI[] marks = this._mainProcess.getHndMark().getMarksSelected();
            // Could just be 1 mark here...
            this._mainProcess.getHndImageView().saveROIImage(marks[0], c_FileDir, c_FilePath);
          }
        }
      }
    }

    /// <summary>
    /// This acts only with exactly one selected mark whose first class index resolves to a project
    /// class. The region is saved to the samples directory, and the returned path is stored on that
    /// class; its other fields are passed back unchanged.
    /// </summary>
    private void saveAsSampleHandler(object sender, EventArgs e)
    {
      if (this._mainProcess != null)
      {

        DRAVIVIOMarkCLI[] marks = this._mainProcess.getHndMark().getMarksSelected();
        CVTDNNClassCLI[] projectClasses = this._mainProcess.getProject().getDNNClasses();

        if (marks.Length == 1)
        {
          int[] markClasses = marks[0].getClassIdx();
          CVTDNNClassCLI c = null;
          if (markClasses.Length > 0)
          {
            c = CVTDNNClassCLI.getDNNClassByIdx(projectClasses, markClasses[0]);
          }


          if (c != null)
          {
            string savedFilePath = this._mainProcess.getHndImageView().saveROIImage(marks[0], this._mainProcess.getProject().getSamplesDirectoryPath(), "");

            this._mainProcess.getProject().updateDNNClass(c, c.getName(), c.getDNNId(), savedFilePath, c.getComment(), c.getColor());
          }
        }
      }
    }

    private void removeClassHandler(object sender, EventArgs e)
    {
      if (this._mainProcess != null)
      {
        this._mainProcess.getHndMark().removeSelectedMarks();
      }
    }

    /// <summary>
    /// The clicked entry's position in the Change Class submenu is used as an index into
    /// getDNNClasses. This holds only while the submenu was built from the same class array in the
    /// same order.
    /// </summary>
    private void editClassHandler(object sender, EventArgs e)
    {

      if (this._mainProcess != null)
      {
        ToolStripMenuItem tsmi = sender as ToolStripMenuItem;

        if (tsmi != null)
        {
          int index = ((tsmi.OwnerItem as ToolStripMenuItem).DropDownItems as ToolStripItemCollection).IndexOf(tsmi);

          CVTDNNClassCLI[] classes = this._mainProcess.getProject().getDNNClasses();

          CVTDNNClassCLI[] newClasses = new CVTDNNClassCLI[] { classes[index] };
          this._mainProcess.getHndMark().updateSelectedMarks(newClasses);
        }
      }
    }

    private void editClickHandler(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// The cursor is appended as the final point, in the same way as the MouseMove preview. The
    /// mark is designed with the selected classes and added. The preview and the buffer are then
    /// cleared whether or not a mark was added.
    /// </summary>
    private void addClassHandler(object sender, EventArgs e)
    {
      // get current DNN Class
      if (this._mainProcess != null)
      {
        CVTDNNClassCLI[] markClasses = this._mainProcess.getHndMark().getDNNClassSelected();
        string markForm = this._mainProcess.getHndMark().getMarkForm();
        List<PointF> clickPoints = new List<PointF>(this.clickPoints);

        Size sizePB = this._mainProcess.getHndImageView().getARImageSize();
        PointF ptMouse = new PointF((float)MousePosition.X / sizePB.Width, (float)MousePosition.Y / sizePB.Height);

        int i_minPoints = this._mainProcess.getHndMark().getMarkMinConstructionPoints(markForm);
        int i_maxPoints = this._mainProcess.getHndMark().getMarkMaxConstructionPoints(markForm);

        if (clickPoints.Count < i_maxPoints && clickPoints.Count >= 1)// for lines since they are definied BY than the first 2 points
        {
          clickPoints.Add(ptMouse);
        }

        if (clickPoints.Count <= i_maxPoints)
        {
          this._mainProcess.getHndMark().designMark(clickPoints.ToArray(), markForm, markClasses);
          this._mainProcess.getHndMark().addDesignedMark();
        }

        markForm = this._mainProcess.getHndMark().getMarkForm();
        this._mainProcess.getHndMark().designMark(new PointF[0], markForm, markClasses);
        this.clickPoints.Clear();
        this.updateImage();
      }

    }

    /// <summary>
    /// Abort discards the preview and every buffered point.
    /// </summary>
    private void removeHandler(object sender, EventArgs e)
    {
      if (this._mainProcess != null)
      {
        string markForm = this._mainProcess.getHndMark().getMarkForm();
        this._mainProcess.getHndMark().designMark(new PointF[0], markForm, null);
        this.clickPoints.Clear();
      }

    }

    /// <summary>
    /// This adds the designed mark only when the buffered point count is within the form's range;
    /// otherwise the buffer is kept.
    /// </summary>
    private void createAddClickHandler(object sender, EventArgs e)
    {
      if (this._mainProcess != null)
      {
        string markForm = this._mainProcess.getHndMark().getMarkForm();
        int i_minPoints = this._mainProcess.getHndMark().getMarkMinConstructionPoints(markForm);
        int i_maxPoints = this._mainProcess.getHndMark().getMarkMaxConstructionPoints(markForm);

        PointF[] pts = this.clickPoints.ToArray();
        if (clickPoints.Count <= i_maxPoints && clickPoints.Count >= i_minPoints)
        {
          this._mainProcess.getHndMark().applyAssistDesignMark();

          // this Mark.formType could a) not exist at all b) there is no possibilty to access only Create Lines or such
          // fast workaround
          this._mainProcess.getHndMark().addDesignedMark();
          this.clickPoints.Clear();
        }
      }

    }

    /// <summary>
    /// With exactly one mark selected, the submenu entry whose class name matches the mark's first
    /// class is shown in bold. The submenu index is matched to getDNNClasses by position. With zero
    /// or several marks selected, every entry is shown regular.
    /// </summary>
    public void OnEventMarkStateSelected()
    {
      this.updateImage();

      if (this._mainProcess.getHndMark().getMarksSelectedCnt() == 1)
      {
        CVTDNNClassCLI[] processClasses = this._mainProcess.getProject().getDNNClasses();
        CVTDNNClassCLI[] markClasses = this._mainProcess.getHndMark().getMarksSelected()[0].getDNNClasses(processClasses);
        if (markClasses.Length > 0)
        {
          for (int i = 0; i < ((cms.Items[1]) as ToolStripMenuItem).DropDownItems.Count; i++)
          {
            Font font = new Font(((cms.Items[1]) as ToolStripMenuItem).DropDownItems[i].Font, FontStyle.Regular);
            if (markClasses[0].getName().Equals(processClasses[i].getName()))
            {
              font = new Font(((cms.Items[1]) as ToolStripMenuItem).DropDownItems[i].Font, FontStyle.Bold);
            }
            ((cms.Items[1]) as ToolStripMenuItem).DropDownItems[i].Font = font;

          }
        }
      }
      else
      {
        for (int i = 0; i < ((cms.Items[1]) as ToolStripMenuItem).DropDownItems.Count; i++)
        {
          ((cms.Items[1]) as ToolStripMenuItem).DropDownItems[i].Font = new Font(((cms.Items[1]) as ToolStripMenuItem).DropDownItems[i].Font, FontStyle.Regular);
        }
      }
    }

    public void OnEventMarkUpdated()
    {
      this.updateImage();
    }

    public void OnEventDNNClassChanged()
    {
      this.updateImage();
    }

    public void OnEventPOIPointsUpdated()
    {
      this.updateImage();
    }

    public void OnEventPOISizeUpdated()
    {
      this.updateImage();
    }

    public void OnEventMarkRemoved()
    {
      this.updateImage();
    }

    public void OnEventDrawMarkFilledChanged()
    {
      this.updateImage();
    }

    public void OnEventDrawOnlyDNNsChanged()
    {
      this.updateImage();
    }

    /// <summary>
    /// A cross position of (-1, -1) lies outside the image, which hides the cross once the cursor
    /// leaves.
    /// </summary>
    private void PB_image_image_MouseLeave(object sender, EventArgs e)
    {
      if (this._mainProcess != null)
      {
        this._mainProcess.getHndImageView().setCrossPosition(new PointF(-1,-1));
        this.updateImage();
      }
    }

    public void OnEventCrossPositionChanged()
    {
    }

    public void OnEventProjectSaved()
    {
      
    }

    public void OnEventHelperZoomLevelChanged()
    {
     
    }

    public void OnEventHelperModeChanged()
    {
      
    }

    public void OnEventHelperWndSizeChanged()
    {
      
    }

    public void OnEventHelperShowCrossChanged()
    {
      
    }

    public void OnEventMarkDesigned()
    {
      
    }

    public void OnEventMarkAdded()
    {
      
    }

    public void OnEventAddInstantlyChanged()
    {
      
    }

    public void OnEventMarkMouseOver()
    {
     
    }

    public void OnEventMarkStateHovered()
    {
      
    }

    public void OnEventCommentUpdated()
    {
      
    }

    public void OnEventMarkStatePOIVisible()
    {
      
    }

    public void OnEventAssistChanged()
    {
      
    }

    public void OnEventProjectOpened()
    {
      
    }

    public void OnEventProjectClosed()
    {
      
    }

    public void OnEventUseSpecialTestUpdated()
    {
      
    }

    /// <summary>
    /// Image loading can be reported from another thread, so the redraw is marshalled to the UI
    /// thread. Invoke blocks until it has run.
    /// </summary>
    public void OnEventImageLoaded()
    {
      if (this.InvokeRequired)
      {
        this.Invoke((MethodInvoker)(() =>
        {
          this.updateImage();
        }));
      }
      else
      {
        this.updateImage();
      }
     
    }

    public void OnEventRemoveChanged()
    {
      
    }

    public void OnEventWorkflowChanged()
    {
      
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.PB_image_image = new System.Windows.Forms.PictureBox();
      this.panel1 = new System.Windows.Forms.Panel();
      this.TS_userControlImage_toolstrip = new System.Windows.Forms.StatusStrip();
      this.TS_userControlImageView_absolute = new System.Windows.Forms.ToolStripStatusLabel();
      this.TS_userControlImageView_X_absolute = new System.Windows.Forms.ToolStripStatusLabel();
      this.TS_userControlImageView_Y_absolute = new System.Windows.Forms.ToolStripStatusLabel();
      this.TS_userControlImageView_relpx = new System.Windows.Forms.ToolStripStatusLabel();
      this.TS_userControlImageView_X_relpx = new System.Windows.Forms.ToolStripStatusLabel();
      this.TS_userControlImageView_Y_relpx = new System.Windows.Forms.ToolStripStatusLabel();
      this.TS_userControlImageView_rel = new System.Windows.Forms.ToolStripStatusLabel();
      this.TS_userControlImageView_X_rel = new System.Windows.Forms.ToolStripStatusLabel();
      this.TS_userControlImageView_Y_rel = new System.Windows.Forms.ToolStripStatusLabel();
      this.TS_userControlImageView_imageName = new System.Windows.Forms.ToolStripStatusLabel();
      ((System.ComponentModel.ISupportInitialize)(this.PB_image_image)).BeginInit();
      this.panel1.SuspendLayout();
      this.TS_userControlImage_toolstrip.SuspendLayout();
      this.SuspendLayout();
      // 
      // PB_image_image
      // 
      this.PB_image_image.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.PB_image_image.Location = new System.Drawing.Point(198, 132);
      this.PB_image_image.Name = "PB_image_image";
      this.PB_image_image.Size = new System.Drawing.Size(244, 171);
      this.PB_image_image.TabIndex = 1;
      this.PB_image_image.TabStop = false;
      this.PB_image_image.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PB_image_image_MouseDown);
      this.PB_image_image.MouseLeave += new System.EventHandler(this.PB_image_image_MouseLeave);
      this.PB_image_image.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PB_image_image_MouseMove);
      // 
      // panel1
      // 
      this.panel1.AutoScroll = true;
      this.panel1.BackColor = System.Drawing.SystemColors.Control;
      this.panel1.Controls.Add(this.PB_image_image);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel1.Location = new System.Drawing.Point(0, 0);
      this.panel1.Margin = new System.Windows.Forms.Padding(2);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(622, 439);
      this.panel1.TabIndex = 2;
      // 
      // TS_userControlImage_toolstrip
      // 
      this.TS_userControlImage_toolstrip.BackColor = System.Drawing.Color.LightGray;
      this.TS_userControlImage_toolstrip.ImageScalingSize = new System.Drawing.Size(32, 32);
      this.TS_userControlImage_toolstrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.TS_userControlImageView_absolute,
        this.TS_userControlImageView_X_absolute,
        this.TS_userControlImageView_Y_absolute,
        this.TS_userControlImageView_relpx,
        this.TS_userControlImageView_X_relpx,
        this.TS_userControlImageView_Y_relpx,
        this.TS_userControlImageView_rel,
        this.TS_userControlImageView_X_rel,
        this.TS_userControlImageView_Y_rel,
        this.TS_userControlImageView_imageName});
      this.TS_userControlImage_toolstrip.Location = new System.Drawing.Point(0, 439);
      this.TS_userControlImage_toolstrip.MaximumSize = new System.Drawing.Size(0, 26);
      this.TS_userControlImage_toolstrip.Name = "TS_userControlImage_toolstrip";
      this.TS_userControlImage_toolstrip.Padding = new System.Windows.Forms.Padding(0, 0, 7, 0);
      this.TS_userControlImage_toolstrip.Size = new System.Drawing.Size(622, 26);
      this.TS_userControlImage_toolstrip.TabIndex = 3;
      this.TS_userControlImage_toolstrip.Text = "statusStrip1";
      // 
      // TS_userControlImageView_absolute
      // 
      this.TS_userControlImageView_absolute.Name = "TS_userControlImageView_absolute";
      this.TS_userControlImageView_absolute.Size = new System.Drawing.Size(78, 21);
      this.TS_userControlImageView_absolute.Text = "Absolute (Px)";
      this.TS_userControlImageView_absolute.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // TS_userControlImageView_X_absolute
      // 
      this.TS_userControlImageView_X_absolute.AutoSize = false;
      this.TS_userControlImageView_X_absolute.Name = "TS_userControlImageView_X_absolute";
      this.TS_userControlImageView_X_absolute.Size = new System.Drawing.Size(50, 21);
      this.TS_userControlImageView_X_absolute.Text = "X: 0";
      this.TS_userControlImageView_X_absolute.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // TS_userControlImageView_Y_absolute
      // 
      this.TS_userControlImageView_Y_absolute.AutoSize = false;
      this.TS_userControlImageView_Y_absolute.Name = "TS_userControlImageView_Y_absolute";
      this.TS_userControlImageView_Y_absolute.Size = new System.Drawing.Size(100, 21);
      this.TS_userControlImageView_Y_absolute.Text = "Y: 0";
      this.TS_userControlImageView_Y_absolute.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // TS_userControlImageView_relpx
      // 
      this.TS_userControlImageView_relpx.Name = "TS_userControlImageView_relpx";
      this.TS_userControlImageView_relpx.Size = new System.Drawing.Size(72, 21);
      this.TS_userControlImageView_relpx.Text = "Relative (Px)";
      this.TS_userControlImageView_relpx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // TS_userControlImageView_X_relpx
      // 
      this.TS_userControlImageView_X_relpx.AutoSize = false;
      this.TS_userControlImageView_X_relpx.Name = "TS_userControlImageView_X_relpx";
      this.TS_userControlImageView_X_relpx.Size = new System.Drawing.Size(50, 21);
      this.TS_userControlImageView_X_relpx.Text = "X: 0";
      this.TS_userControlImageView_X_relpx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // TS_userControlImageView_Y_relpx
      // 
      this.TS_userControlImageView_Y_relpx.AutoSize = false;
      this.TS_userControlImageView_Y_relpx.Name = "TS_userControlImageView_Y_relpx";
      this.TS_userControlImageView_Y_relpx.Size = new System.Drawing.Size(100, 21);
      this.TS_userControlImageView_Y_relpx.Text = "Y: 0";
      this.TS_userControlImageView_Y_relpx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // TS_userControlImageView_rel
      // 
      this.TS_userControlImageView_rel.Name = "TS_userControlImageView_rel";
      this.TS_userControlImageView_rel.Size = new System.Drawing.Size(48, 21);
      this.TS_userControlImageView_rel.Text = "Relative";
      this.TS_userControlImageView_rel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // TS_userControlImageView_X_rel
      // 
      this.TS_userControlImageView_X_rel.AutoSize = false;
      this.TS_userControlImageView_X_rel.Name = "TS_userControlImageView_X_rel";
      this.TS_userControlImageView_X_rel.Size = new System.Drawing.Size(70, 21);
      this.TS_userControlImageView_X_rel.Text = "X: 0";
      this.TS_userControlImageView_X_rel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // TS_userControlImageView_Y_rel
      // 
      this.TS_userControlImageView_Y_rel.AutoSize = false;
      this.TS_userControlImageView_Y_rel.Name = "TS_userControlImageView_Y_rel";
      this.TS_userControlImageView_Y_rel.Size = new System.Drawing.Size(100, 21);
      this.TS_userControlImageView_Y_rel.Text = "Y: 0";
      this.TS_userControlImageView_Y_rel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // TS_userControlImageView_imageName
      // 
      this.TS_userControlImageView_imageName.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.TS_userControlImageView_imageName.Name = "TS_userControlImageView_imageName";
      this.TS_userControlImageView_imageName.Size = new System.Drawing.Size(72, 15);
      this.TS_userControlImageView_imageName.Text = "ImageName";
      this.TS_userControlImageView_imageName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // UserControlImage
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.TS_userControlImage_toolstrip);
      this.Name = "UserControlImage";
      this.Size = new System.Drawing.Size(622, 465);
      this.Resize += new System.EventHandler(this.UserControlImage_Resize);
      ((System.ComponentModel.ISupportInitialize)(this.PB_image_image)).EndInit();
      this.panel1.ResumeLayout(false);
      this.TS_userControlImage_toolstrip.ResumeLayout(false);
      this.TS_userControlImage_toolstrip.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
