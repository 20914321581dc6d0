/*
 * A picture box that shows one image from the validation handle's cache, labelled with a mark id.
 * Its image can be unloaded and reloaded as it leaves and enters view. Hovering draws a thick red
 * border, and a click moves the train set to the image's index and selects the matching mark in
 * edit mode.
 */
using ObviFen;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BelvoLin
{
    public class PB_ImageHelper : PictureBox
    {
        /// <summary>
        /// Unique mark id shown on the label and matched against the marks in onClick.
        /// </summary>
        public int id = 0;
        /// <summary>
        /// Train set position of the image, read from the validation handle at construction.
        /// </summary>
        public int trainSetIndex = 0;

        private DRAVIVIOMainProcessCLI _mainProcess = null;
        private Label idLabel = null;
        public bool isFocus = false;
        public bool isClicked = false;
        /// <summary>
        /// Cache index used to load and unload the image.
        /// </summary>
        public int cacheID = 0;
        /// <summary>
        /// With a null process the control stays empty, with no image, label or event handlers.
        /// </summary>
        public PB_ImageHelper(DRAVIVIOMainProcessCLI process,int id,int cacheId) : base()
        {
            if (process != null)
            {
                this._mainProcess = process;
                // The image is loaded at once, so a new thumbnail holds its image until a
                // visibility pass unloads it.
                this.Image = _mainProcess.getHndValidation().loadImage(cacheId); 
                this.Width = 200;
                this.Height = 200;
                this.SizeMode = PictureBoxSizeMode.Zoom;
                this.trainSetIndex = _mainProcess.getHndValidation().getTrainSetIndex(cacheId);
                this.cacheID = cacheId;
                this.id = id;

                idLabel = new Label();
                idLabel.Text = this.id.ToString();
                idLabel.AutoSize = true;
                idLabel.ForeColor = Color.Black;
                idLabel.BackColor = Color.White;
                this.Controls.Add(idLabel);
                // The label is a child control at (5, 5), so it sits on top of the drawn image.
                idLabel.Location = new Point(5, 5);
                this.Click += new EventHandler(onClick);
                this.MouseHover += new EventHandler(onMouseHover);
                this.MouseLeave += new EventHandler(onMouseLeave);
            }

        }
        /// <summary>
        /// The border is drawn after the base paint, on top of the image. isFocus chooses a 4px red
        /// frame with a red label background or a 1px black frame with a light gray one.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if(isFocus)
            {
                setBorder(e, this.ClientRectangle, Color.Red, 4, Color.Red);
            }else
            {
                setBorder(e, this.ClientRectangle, Color.Black, 1, Color.LightGray);
            }
        }
        private void setBorder(PaintEventArgs e, Rectangle rect, Color colBorder, int thickness, Color colLabel)
        {
            ControlPaint.DrawBorder(e.Graphics, rect,
                           colBorder, thickness, ButtonBorderStyle.Solid, // left
                           colBorder, thickness, ButtonBorderStyle.Solid, // top
                           colBorder, thickness, ButtonBorderStyle.Solid, // right
                           colBorder, thickness, ButtonBorderStyle.Solid);// bottom

            // Without a process there is no id label to colour.
            if (this.idLabel != null)
            {
                this.idLabel.BackColor = colLabel;
                this.idLabel.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Hover and leave set isFocus and repaint at once through Refresh.
        /// </summary>
        private void onMouseLeave(object sender, EventArgs e)
        {
            this.isFocus = false;
            this.Refresh();
        }

        private void onMouseHover(object sender, EventArgs e)
        {
            this.isFocus = true;
            this.Refresh();
        }

        /// <summary>
        /// Both cases need a process. false always unloads, even when the image is already null.
        /// true reloads only when no image is held, so repeated visibility passes do not load
        /// twice.
        /// </summary>
        public void loadImage(bool value)
        {
            if(!value && _mainProcess!= null)
            {
                _mainProcess.getHndValidation().unloadImage(cacheID);
                this.Image = null;
                return;
            }
            if (value && _mainProcess != null && Image == null)
            {
                this.Image = _mainProcess.getHndValidation().loadImage(cacheID);
            }
        }

        /// <summary>
        /// Moves the train set by the signed distance from its current index to this image's index,
        /// then looks up the mark whose unique id equals id.
        /// </summary>
        private void onClick(object sender, EventArgs e)
        {
            if (this._mainProcess != null)
            {
                this.isClicked = true;
                uint curTrainSetIndex = this._mainProcess.getHndTrainSet().getTrainSetCurIdx();
                long imageIndex = this.trainSetIndex;
                // Example: with a current index of 10, image 14 gives val 4 and a forward move of
                // 4. Image 7 gives -3 and a backward move of 3. Equal indices take the backward
                // branch with a move of 0.
                long val = imageIndex - curTrainSetIndex;
                if(val > 0)
                {
                    this._mainProcess.getHndTrainSet().setTrainSetForward((uint)val, null, new DRAVIVIOWorkflowCLI[] { });
                }else
                {
                    this._mainProcess.getHndTrainSet().setTrainSetBackward((uint)(val * -1), null, new DRAVIVIOWorkflowCLI[] { });
                }
                DRAVIVIOMarkCLI[] markObj = this._mainProcess.getHndMark().getAllMarks();
                DRAVIVIOMarkCLI curMark = null;
                // The loop has no break, so if several marks share the id, the last one is kept.
                for (int i = 0; i < markObj.Length; i++)
                {
                    if (markObj[i].getUniqueId() == this.id)
                    {
                        curMark = markObj[i];
                       
                    }
                }
                if (curMark != null) {
                    // set trainsetindex
                    uint curTrain = this._mainProcess.getHndTrainSet().getTrainSetCurIdx();
                    long idx = this.trainSetIndex;
                    if (curTrain < idx)
                    {
                        this._mainProcess.getHndTrainSet().setTrainSetForward((uint)(idx - curTrain), null, new DRAVIVIOWorkflowCLI[] { });
                    }
                    if(curTrain > idx)
                    {
                        this._mainProcess.getHndTrainSet().setTrainSetBackward((uint)(curTrain - idx), null, new DRAVIVIOWorkflowCLI[] { });
                    }

                    // Edit mode is set and every mark is deselected, then only the found mark is
                    // selected.
                    this._mainProcess.getHndMark().setMarkMode("Edit");
                    this._mainProcess.getHndMark().setAllMarksSelected(false, this._mainProcess.getHndMark().getAllMarks());
                    this._mainProcess.getHndMark().setMarkSelected(curMark, true);
                    
                }
            }

        }

        /// <summary>
        /// Visibility passes map straight onto loadImage: a visible thumbnail loads and a hidden
        /// one unloads.
        /// </summary>
        public void isCompleteVisible(bool Value)
        {
            this.loadImage(Value);
        }
    }
}
