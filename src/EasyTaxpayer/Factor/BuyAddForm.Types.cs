/*
 * Holds the item record that BuyAddForm's pickers list, plus empty event handlers and a helper
 * that matches an item against the invoice row being read. The record shows its Name as display
 * text, and the helper compares its Id with a column of an open data reader.
 */
using ValdaLor.Code;
using ValdaLor.Forms;
using System.Windows.Forms;

namespace EasyTaxpayer.Factor
{
    public partial class BuyAddForm : LocalForm
    {
        /// <summary>
        /// Being a struct, each assignment or list read copies it, so changing a copied field
        /// leaves the stored entry unchanged.
        /// </summary>
        private struct ProductItem
        {
            public int Id;
            public string Name;
            public double Price;
            public string Title;
            public string Barcode;
            public string AltBarcode;
            public double BuyPrice;
            public double SellPrice;
            public int Count;
            public string Unit;
            public string Group;
            public string Category;
            public string Note;
            /// <summary>
            /// List controls without a DisplayMember show ToString, so items appear by Name.
            /// </summary>
            public override string ToString()
            {
                return Name;
            }
        }
    
        // Wired by the layout; their bodies stand only in BuyAddForm.OtherVersion, another version left out.
        private void txtHeaderAmounts_TextChanged(object sender, System.EventArgs e) { }
        private void txtTaxPercent_TextChanged(object sender, System.EventArgs e) { }
        private void txtDiscountPercent_TextChanged(object sender, System.EventArgs e) { }
        private void btnMoveBottom_Click(object sender, System.EventArgs e) { }
        private void btnMoveDown_Click(object sender, System.EventArgs e) { }
        private void btnMoveUp_Click(object sender, System.EventArgs e) { }
        private void btnMoveTop_Click(object sender, System.EventArgs e) { }
        private void btnNewItem_Click(object sender, System.EventArgs e) { }
        private void btnAddParty_Click(object sender, System.EventArgs e) { }
        private void rdoItemKind_CheckedChanged(object sender, System.EventArgs e) { }
        private void cmbGoods_SelectedIndexChanged(object sender, System.EventArgs e) { }
        private void cmbService_SelectedIndexChanged(object sender, System.EventArgs e) { }
        private void cmbParty_SelectedIndexChanged(object sender, System.EventArgs e) { }
        private void BuyAddForm_KeyDown(object sender, KeyEventArgs e) { }
        /// <summary>
        /// With these bodies empty, the events fire and change nothing on the form.
        /// </summary>
        private void lvItems_ColumnClick(object sender, ColumnClickEventArgs e) { }

        // Whether p is the person the loaded invoice header names (the column the form reads into PersonId).
        private bool IsLoadedPerson(ProductItem p, System.Data.OleDb.OleDbDataReader r)
        {
            // Compares as text: Id 42 becomes "42" and must equal the column's ToString exactly,
            // so a DBNull column, which gives an empty string, never matches. The reader must
            // already sit on a row.
            return p.Id.ToString() == r[EncodedStrings.Get(-1873149943 ^ -1873029639)].ToString();
        }
}
}
