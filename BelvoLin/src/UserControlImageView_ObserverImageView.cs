/*
 * Declares that the control implements the train-set and image-view observer interfaces, which
 * lets setMainProcess pass it to registerObserver. Every image-view handler here is empty, so a
 * setting changed elsewhere in the handler is not shown back in this panel's combos or check
 * boxes.
 */
using ObviFen;
using System.Windows.Forms;

namespace BelvoLin
{
    public partial class UserControlImageView : DRAVIVIOHandlerTrainSetObserverCLI, DRAVIVIOHandlerImageViewObserverCLI
    {
        public void OnEventDrawOnlyDNNsChanged()
        {
        }

        public void OnEventDrawMarkFilledChanged()
        {
        }

        public void OnEventMarkStyleChanged()
        {
        }

        public void OnEventMarkDrawInfoChanged()
        {
        }

        public void OnEventCrossStyleChanged()
        {
        }

        public void OnEventZoomLevelChanged()
        {
        }

        public void OnEventImageLoaded()
        {
        }

        public void OnEventRemoveChanged()
        {
        }

        public void OnEventWorkflowChanged()
        {
        }

        public void OnEventHelperTypeChanged()
        {
        }

        public void OnEventContrastChanged()
        {
        }

        public void OnEventBrightnessChanged()
        {
        }
    }
}
