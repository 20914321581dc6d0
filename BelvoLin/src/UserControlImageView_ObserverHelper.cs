/*
 * Supplies empty handlers for cross position and helper zoom, mode, window size and show-cross
 * events, so these notifications change nothing in this control.
 */
using ObviFen;
using System.Windows.Forms;

namespace BelvoLin
{
    public partial class UserControlImageView
    {
        public void OnEventCrossPositionChanged()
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
    }
}
