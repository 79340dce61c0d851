using ValdaLor.Controls;
using ValdaLor.Forms;
using System;
using System.Windows.Forms;


namespace EasyTaxpayer.Factor
{
    public partial class SellAddForm : LocalForm
    {
        /// <summary>
        /// Handler for picking an item; the selected index is used as a position in ProductList, so
        /// that list must stay in the same order as the items shown in personComboBox.
        /// </summary>
        void ApplySelectedItem(object c, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is picked; indexing with it would throw.
            if (personComboBox.SelectedIndex < 0)
            {
                MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(638049983 ^ 638565631), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-209592927 - 398702956) ^ -608282143), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                
                return;
            }
            descriptionTextBox.Text = ProductList[personComboBox.SelectedIndex].TaxRate;
        }

        protected override void Dispose(bool disposing)
        {
            // Components are freed only on an explicit dispose, not when called from a finalizer.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
    }
}
