using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ObviFen;

namespace BelvoLin
{
    /// <summary>
    /// This form is for choosing which image sets of the project are active.
    /// </summary>
    public partial class FormActiveImageSets : Form
    {
        /// <summary>
        /// Main process for handling and processing the requests to the project
        /// </summary>
        private DRAVIVIOMainProcessCLI _mainProcess;

        /// <summary>
        /// The constructor of this class.
        /// </summary>
        public FormActiveImageSets()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Description: To set the process which is displayed in this form.
        /// </summary>
        /// <param name="MainProcess">set the process for this form.</param>
        public void setMainProcess(DRAVIVIOMainProcessCLI MainProcess)
        {
            // A null argument is ignored, so an earlier process stays in place.
            if (MainProcess != null)
            {
                _mainProcess = MainProcess;
            }

        }

        /// <summary>
        /// Description: To init this form, based on the previous set main item and his values.
        /// </summary>
        public void initForm()
        {
            // AddRange below appends, so this must run once per form instance. A second call would
            // list every image set twice.
            if (_mainProcess != null)
            {
                var project = _mainProcess.getHndProject().getProject();
                if (project != null)
                {
                    DRAVIVIOImageSetCLI[] imagesets = project.getImageSets();
                    // load the image sets to the view
                    this.ChLB_filterImageSets_allImageSets.Items.AddRange(imagesets);

                    // load the active states
                    for (int n = 0; n < this.ChLB_filterImageSets_allImageSets.Items.Count; n++)
                    {
                        // Index n matches imagesets only because the list was empty before
                        // AddRange filled it from this array in the same order.
                        if (imagesets[n].getActive())
                        {
                            this.ChLB_filterImageSets_allImageSets.SetItemChecked(n, true);
                        }
                        else
                        {
                            this.ChLB_filterImageSets_allImageSets.SetItemChecked(n, false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets called, when the save button is hit.
        /// Sets the checked image sets as active.
        /// </summary>
        /// <param name="sender">the object which called this method.</param>
        /// <param name="e">provides additional informaion.</param>
        private void BTN_filterImageSets_save_Click(object sender, EventArgs e)
        {
            // get new active Image Sets
            List<DRAVIVIOImageSetCLI> activeImageSets = new List<DRAVIVIOImageSetCLI>();
            // With no main process or no open project, nothing is saved and the form stays open.
            if (_mainProcess != null)
            {
                if (_mainProcess.getHndProject().getProject() != null)
                {
                    for (int n = 0; n < this.ChLB_filterImageSets_allImageSets.Items.Count; n++)
                    {
                        if (this.ChLB_filterImageSets_allImageSets.GetItemChecked(n) == true)
                        {
                            // The items are the image set objects themselves, so the cast returns
                            // the project's own instances.
                            activeImageSets.Add((DRAVIVIOImageSetCLI)this.ChLB_filterImageSets_allImageSets.Items[n]);
                        }
                    }

                    // All checked sets are passed in one call. The array is empty if nothing is
                    // checked.
                    _mainProcess.getHndProject().imageSetSetActive(activeImageSets.ToArray());
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Gets called, when the cancel button was hit. Closes the form.
        /// </summary>
        /// <param name="sender">the object which called this method.</param>
        /// <param name="e">provides additional informaion.</param>
        private void BTN_filterImageSets_cancel_Click(object sender, EventArgs e)
        {
            // The designer hides the control box, so this button is the way out without saving.
            this.Close();
        }
    }
}
