/*
 * User control holding one list view. It keeps the main process passed to setMainProcess, which
 * ignores null and keeps any process already set.
 */
using ObviFen;
using System.Drawing;
using System.Windows.Forms;

namespace BelvoLin.ProjectSetup
{
    public partial class Image : UserControl
    {
        private DRAVIVIOMainProcessCLI _mainProcess;

        public Image()
        {
            InitializeComponent();
        }

        public void setMainProcess(DRAVIVIOMainProcessCLI process)
        {
            if (process != null)
                _mainProcess = process;
        }
    }
}
