using ObviFen;
using System.Windows.Forms;

namespace BelvoLin
{
    public partial class UserControlImageView : DRAVIVIOHandlerTrainSetObserverCLI
    {
        /// <summary>
        /// Train-set and project notifications arrive here after registration, but each handler is
        /// empty, so opening, closing or saving a project leaves this panel's settings untouched.
        /// </summary>
        public void OnEventTrainSetChanged()
        {
        }

        public void OnEventProjectSaved()
        {
        }

        public void OnEventCommentUpdated()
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
    }
}
