/*
 * Shows a form titled "Invalid Licence" that holds no controls of its own.
 */
using System.Windows.Forms;

namespace BelvoLin.LicenceForms
{
    public partial class FormInvalidLicence : Form
    {
        public FormInvalidLicence()
        {
            InitializeComponent();
        }
    }
}
