/*
 * Shows the progress of an image sequence and is driven by calls from the capture code, which may
 * arrive on another thread. Each update method sets the bar, the label and a repaint, and sends
 * every step to the UI thread with a synchronous Invoke when called from another thread.
 * updateManual shows the count against a maximum and closes the form itself on the last count.
 * updateAutomatic shows a running count with a marquee bar and leaves closing to the Cancel
 * button. Both ways of closing set DialogResult to Abort.
 */
using BelvoLin;
using System;
using System.Windows.Forms;

namespace BelvoLin.Device
{
    public partial class FormSequenceProgress : Form
    {
        public FormSequenceProgress()
        {
            InitializeComponent();
        }

        public void updateManual(int currentCount, int maxCount)
        {
            if(PB_progress.InvokeRequired)
            {
                PB_progress.Invoke(new Action(() =>
                {
                    PB_progress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;

                    // Maximum is set before Value because a ProgressBar rejects a Value above its
                    // current Maximum with an ArgumentOutOfRangeException.
                    PB_progress.Maximum = maxCount;
                    PB_progress.Value = currentCount;
                }));
            }
            else
            {
                PB_progress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;

                PB_progress.Maximum = maxCount;
                PB_progress.Value = currentCount;
            }

            if(LBL_imageCount.InvokeRequired)
            {
                LBL_imageCount.Invoke(new Action(() =>
                {
                    LBL_imageCount.Text = string.Format("Capturing Images {0}/{1}", currentCount, maxCount);
                }));
            }
            else
                LBL_imageCount.Text = string.Format("Capturing Images {0}/{1}", currentCount, maxCount);


            // Refresh forces an immediate repaint rather than waiting for queued paint messages.
            if(this.InvokeRequired)
            {
                this.Invoke(new Action(() =>
                {
                    this.Refresh();
                }));
            }
            else
                this.Refresh();

            // With maxCount 10, the call carrying 9 closes the dialog, so the label's last text is
            // "9/10".
            if(currentCount == maxCount - 1)
            {
                if(this.InvokeRequired)
                {
                    this.Invoke(new Action(() =>
                    {
                        DialogResult = System.Windows.Forms.DialogResult.Abort;
                        Close();
                    }));
                }
                else
                {
                    DialogResult = System.Windows.Forms.DialogResult.Abort;
                    Close();
                }
            }
        }

        public void updateAutomatic(int currentCount)
        {
            if(PB_progress.InvokeRequired)
            {
                PB_progress.Invoke(new Action(() =>
                {
                    // In marquee style the bar shows no amount, so only the label reports the
                    // count.
                    PB_progress.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
                }));
            }
            else
            {
                PB_progress.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            }

            if(LBL_imageCount.InvokeRequired)
            {
                LBL_imageCount.Invoke(new Action(() =>
                {
                    LBL_imageCount.Text = string.Format("Capturing Images Count: {0}", currentCount);
                }));
            }
            else
                LBL_imageCount.Text = string.Format("Capturing Images Count: {0}", currentCount);

            if(this.InvokeRequired)
            {
                this.Invoke(new Action(() =>
                {
                    this.Refresh();
                }));
            }
            else
                this.Refresh();
        }

        private void BTN_cancel_Click(object sender, EventArgs e)
        {
            // This is the same result as the automatic close in updateManual, so a caller reading
            // DialogResult sees Abort either way.
            DialogResult = System.Windows.Forms.DialogResult.Abort;
            Close();
        }
    }
}
