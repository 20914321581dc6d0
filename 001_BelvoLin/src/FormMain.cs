using System.Windows.Forms;

namespace BelvoLin
{
    /// <summary>
    /// The main window.
    /// </summary>
    public partial class FormMain : Form
    {
        private ArgumentManager.ArgumentsProjectExec _arguments;

        /// <summary>
        /// Set by the observer when the active image sets changed.
        /// </summary>
        public bool activeImageSetChanged = false;

        public FormMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Takes the -project/-trainset arguments; they are applied once the window is shown.
        /// </summary>
        public void setArguments(ArgumentManager.ArgumentsProjectExec Arguments)
        {
            _arguments = Arguments;
        }

        public void enableProject()
        {
        }

        public void disableProject()
        {
        }
    }
}
