/*
 * A help dialog that shows a different explanation in lblMsg for each entry of its five-item
 * drop-down list. Load picks the first entry, which raises SelectedIndexChanged, so the label is
 * filled before the user sees the form. Each selection change replaces the label text, and the
 * close button ends the dialog with a Cancel result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EasyTaxpayer.Help
{
    public partial class AlgorithmHelpForm : ValdaLor.Forms.LocalSoftForm
    {
        private List<int> values = new List<int>();

        #region __ Construction __

        public AlgorithmHelpForm()
        {
            InitializeComponent();
        }

        #endregion

        #region __ Methods __

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;

            Close();
        }

        private void AlgorithmHelpForm_Load(object sender, EventArgs e)
        {
            // Setting the index from code also fires SelectedIndexChanged, so the first entry's
            // message is shown when the form opens.
            cmbAlgorithm.SelectedIndex = 0;
        }

        private void cmbAlgorithm_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbAlgorithm.SelectedIndex == 0)
            {
                lblMsg.Text = "Message (0)";
                return;
            }

            if (cmbAlgorithm.SelectedIndex == 1)
            {
                lblMsg.Text = "Message (1)";
                return;
            }

            if (cmbAlgorithm.SelectedIndex == 2)
            {
                lblMsg.Text = "Message (2)";
                return;
            }

            if (cmbAlgorithm.SelectedIndex == 3)
            {
                lblMsg.Text = "Message (3)";
                return;
            }

            // Any index past 3 lands here, which in the designer's five-item list is only index 4.
            lblMsg.Text = "Message (4)";
        }

        #endregion
    }
}
