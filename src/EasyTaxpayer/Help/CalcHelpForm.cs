/*
 * A help dialog whose two description labels keep their designer text unless Program.Software is
 * one of three listed values. For those values, Load swaps both texts and moves the labels left.
 * Closing returns Cancel, the same result the designer gives the button and the form's
 * CancelButton.
 */
using System;
using System.Windows.Forms;

namespace EasyTaxpayer.Help
{
    public partial class CalcHelpForm : ValdaLor.Forms.LocalSoftForm
    {
        #region __ Construction __

        public CalcHelpForm()
        {
            InitializeComponent();
        }

        #endregion

        #region __ Methods __

        private void CalcHelpForm_Load(object sender, EventArgs e)
        {
            if (Program.Software ==
                    ValdaLor.Classes.Constants.Softwares
                                    .Inventory ||
                Program.Software ==
                    ValdaLor.Classes.Constants.Softwares
                                    .AccountingPlus ||
                Program.Software ==
                    ValdaLor.Classes.Constants.Softwares
                                    .AS)
            {
                lblLast.Text = "Text (13)";
                lblFirst.Text = "Text (14)";
                // Moves lblLast 35 pixels left, so the designer's X of 75 becomes 40.
                lblLast.Location =
                    new System.Drawing.Point(
                                lblLast.Location.X - 35,
                                lblLast.Location.Y);
                // lblFirst's X is taken from lblLast's already-moved X and not from its own, so
                // this must run after the line above: 40 - 22 gives 18.
                lblFirst.Location =
                    new System.Drawing.Point(
                                lblLast.Location.X - 22,
                                lblFirst.Location.Y);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;

            Close();
        }

        #endregion
    }
}
