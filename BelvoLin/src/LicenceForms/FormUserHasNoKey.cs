using System.Windows.Forms;

namespace BelvoLin.LicenceForms
{
    /// <summary>
    /// Informs the user, that a licence has not been found.
    /// </summary>
    public partial class FormUserHasNoKey : Form
    {

        /// <summary>
        /// Constructor for the form.
        /// </summary>
        public FormUserHasNoKey()
        {
            // Builds the controls. The warning text is read from the form's resource file.
            InitializeComponent();
        }

    }
}
