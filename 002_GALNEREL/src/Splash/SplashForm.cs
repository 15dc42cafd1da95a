using System;
using System.Windows.Forms;

namespace Veldetec.GALNEREL.Common.Splash
{
    /// <summary>
    /// Splash form that shows the loading progress
    /// </summary>
    public partial class SpashForm : Form, ISplashForm
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SpashForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the text of the caption bar.
        /// </summary>
        /// <param name="caption">Text to be displayed as caption of the form.</param>
        public void SetCaption(string caption)
        {
            this.Text = caption;
        }

        #region ISplashForm Members

        /// <summary>
        /// Sets the current status info. For the loaded assembly.
        /// </summary>
        /// <param name="NewStatusInfo">Status to be displayed.</param>
        public void SetStatusInfo(string NewStatusInfo)
        {
            labelStatus.Text = NewStatusInfo;
            // Each status update moves the bar one step. Increment stops at Maximum. The designer
            // sets Maximum to 0, so SetOperationCount must come first or the bar stays empty.
            progressBarOperations.Increment(1);
        }

        /// <summary>
        /// Sets the number of operations that we have and the progress bar shold manage
        /// </summary>
        /// <param name="OperationNumber">The number of total operations.</param>
        public void SetOperationCount(int OperationNumber)
        {
            // WinForms rejects a negative count with ArgumentOutOfRangeException. A count below
            // the current position pulls the position down to it.
            progressBarOperations.Maximum = OperationNumber;
        }
        #endregion

        /// <summary>
        /// WHen the close button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            // The button is hidden by the designer, so this only runs if other code makes it
            // visible.
            this.Close();
        }
    }
}
