using System.Windows.Forms;

namespace BelvoLin
{
    public class UIToolStripRender : System.Windows.Forms.ToolStripSystemRenderer
    {
        //note that we inherit from ToolStripSystemRenderer

        public UIToolStripRender()
        {

        }

        /// <summary>
        /// Left empty so the system renderer draws no border line around toolbars.
        /// </summary>
        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            //just don't do an border
        }
    }
}
