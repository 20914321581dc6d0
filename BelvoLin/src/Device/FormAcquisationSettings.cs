/*
 * Lets the user pick a manual capture mode (image count and delay) or an automatic mode (captures
 * per second) and hands the choice back through public fields. The radio handlers switch which
 * group can be edited and set useAutomatic as soon as the selection changes. Save copies the three
 * numeric controls into the fields and closes with OK. The three value handlers keep the numbers
 * linked, and _updatingValues stops the values they write from running the linking logic again.
 */
using System;
using System.Windows.Forms;

namespace BelvoLin.Device
{
    public partial class FormAcquisationSettings : Form
    {
        /// <summary>
        /// Set while one handler writes another control's Value, because that write raises the
        /// other control's ValueChanged; the handlers check it and skip their work.
        /// </summary>
        private bool _updatingValues = false;

        public bool useAutomatic;
        /// <summary>
        /// These keep their initial values until Save runs; the controls are not loaded from them.
        /// </summary>
        public int maxCountImages = 10;
        public int delay = 5;
        public int capturesPerSecond = 10;

        public FormAcquisationSettings()
        {
            InitializeComponent();
        }

        private void BTN_save_Click(object sender, EventArgs e)
        {
            maxCountImages = (int)NUD_maxImages.Value;
            delay = (int)NUD_delay.Value;
            capturesPerSecond = (int)NUD_capturesPerSecond.Value;

            DialogResult = DialogResult.OK;
            Close();
        }

        private void BTN_cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void RB_useManual_CheckedChanged(object sender, EventArgs e)
        {
            if(RB_useManual.Checked)
            {
                useAutomatic = false;
                GB_manualSettings.Enabled = true;
            }
            else
                GB_manualSettings.Enabled = false;
        }

        private void RB_useAutomatic_CheckedChanged(object sender, EventArgs e)
        {
            if(RB_useAutomatic.Checked)
            {
                GB_automaticSettings.Enabled = true;
                useAutomatic = true;
            }
            else
                GB_automaticSettings.Enabled = false;
        }


        private void NUD_capturesPerSecond_ValueChanged(object sender, EventArgs e)
        {
            if(!_updatingValues)
            {
                try
                {
                    // A value of 10 gives 10 images and a 100 ms delay; with 150 the integer
                    // division gives 6 ms.
                    int fps = (int)NUD_capturesPerSecond.Value;

                    _updatingValues = true;

                    NUD_maxImages.Value = fps;
                    NUD_delay.Value = 1000 / fps;

                    _updatingValues = false;
                }
                catch
                {
                    _updatingValues = false;
                }
            }
        }

        private void NUD_maxImages_ValueChanged(object sender, EventArgs e)
        {
            if(!_updatingValues)
            {
                try
                {
                    _updatingValues = true;

                    // With 2 images at 100 ms, freq is 10 and the result is 20 captures per
                    // second. With 100 images at 5 ms the result is 20000, which is over the
                    // control's maximum of 150, so setting Value throws and the catch only clears
                    // the flag.
                    decimal freq = 1000 / NUD_delay.Value;
                    NUD_capturesPerSecond.Value = NUD_maxImages.Value * freq;

                    _updatingValues = false;
                }
                catch(Exception)
                {
                    _updatingValues = false;
                }
            }
        }

        private void NUD_delay_ValueChanged(object sender, EventArgs e)
        {
            // The delay enters the same product of image count and frequency.
            NUD_maxImages_ValueChanged(sender, e);
        }
    }
}
