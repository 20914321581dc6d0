using System.Windows.Forms;

namespace BelvoLin
{
    /// <summary>
    /// Splash window shown while the main window is made. It closes itself once the main window is
    /// shown.
    /// </summary>
    public partial class FormLogo : Form
    {
        public FormLogo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The splash is shown before any message loop runs, so it handles its pending window
        /// messages here to be mapped and painted at once.
        /// </summary>
        public override void Refresh()
        {
            Application.DoEvents();
            base.Refresh();
            Application.DoEvents();
        }

        public void setFormMain(FormMain Form)
        {
            Form.Shown += (sender, e) => Close();
        }
    }
}
