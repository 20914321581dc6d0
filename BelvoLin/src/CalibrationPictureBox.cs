/*
 * A PictureBox that carries an index, starting at -1, and a second PictureBox created alongside
 * it.
 */
using System.Windows.Forms;

namespace BelvoLin
{
    public class CalibrationPictureBox : System.Windows.Forms.PictureBox
    {
        public int idx = -1;
        public PictureBox statusImagePB = new PictureBox();

        public CalibrationPictureBox() : base()
        {
        }
    }
}
