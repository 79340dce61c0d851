using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Code;
using System.Data.OleDb;
using System.Windows.Forms;

namespace EasyTaxpayer.Factor
{
    public partial class BackAddForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// A struct, so every assignment copies it; changing a copy leaves the stored record as it
        /// was.
        /// </summary>
        private struct ProductRow
        {
            public int ProductId;
            public string Name;
            public double Price;
            public string Group;
            public string Code;
            public string Barcode;
            public double Cost;
            public double Discount;
            public int Quantity;
            public string Unit;
            public string Supplier;
            public string Notes;
            public string Description;
            /// <summary>
            /// Controls that list these records display the name.
            /// </summary>
            public override string ToString()
            {
                return Name;
            }
        }
    
        // The lookup objects the stock code builds: each matches a product by id.
        private class StoreOutMatch { public int ProductId; public bool MatchesProductId(ProductRow p) { return p.ProductId == ProductId; } }
        private class StoreOutRowMatch { public int ProductId; public bool MatchesProductId(ProductRow p) { return p.ProductId == ProductId; } }

        // The product whose name is the text typed in the goods box.
        private bool IsGoodsNameMatch(ProductRow p) { return p.Name == cmbGoods.Text; }

        // Wired by the layout; no body for them stands anywhere in src.
        private void tsbAddPayment_Click(object sender, System.EventArgs e) { }
        private void tsbDeletePayment_Click(object sender, System.EventArgs e) { }
        private void cmbService_SelectedIndexChanged(object sender, System.EventArgs e) { }
        private void btnPartyInfo_Click(object sender, System.EventArgs e) { }
}
}
