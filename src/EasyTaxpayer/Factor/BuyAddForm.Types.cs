using ValdaLor.Code;
using ValdaLor.Forms;
using System.Windows.Forms;

namespace EasyTaxpayer.Factor
{
    public partial class BuyAddForm : LocalForm
    {
        /// <summary>
        /// Value type, so assigning or passing a ProductItem copies every field; editing a copy
        /// leaves the original row unchanged.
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
            /// List controls show an item's ToString, so rows display by Name; a null Name shows
            /// blank.
            /// </summary>
            public override string ToString()
            {
                return Name;
            }
        }
    
        // Wired by the layout; their bodies stand only in BuyAddForm.OtherVersion, another version left out.
        private void Itk9Kl49pfv(object sender, System.EventArgs e) { }
        private void rXQ9KeHweuJ(object sender, System.EventArgs e) { }
        private void tjl9KMvV4C7(object sender, System.EventArgs e) { }
        private void GD49KdnKP6a(object sender, System.EventArgs e) { }
        private void BQ79KF6G9kV(object sender, System.EventArgs e) { }
        private void cnk9KK3tYgN(object sender, System.EventArgs e) { }
        private void VYA9KP3VsWc(object sender, System.EventArgs e) { }
        private void jwy9KotEt6H(object sender, System.EventArgs e) { }
        private void wpe9KTk1nUy(object sender, System.EventArgs e) { }
        private void zyh9KiqpA5I(object sender, System.EventArgs e) { }
        private void Ir29KhwoIoN(object sender, System.EventArgs e) { }
        private void moW9Ksxbgj7(object sender, System.EventArgs e) { }
        private void Owp9Kpy1MS8(object sender, System.EventArgs e) { }
        private void Kbw9KwgYYt6(object sender, KeyEventArgs e) { }
        private void pPJ9K6XKjXZ(object sender, ColumnClickEventArgs e) { }

        // Whether p is the person the loaded invoice header names (the column the form reads into PersonId).
        private bool IsLoadedPerson(ProductItem p, System.Data.OleDb.OleDbDataReader r)
        {
            return p.Id.ToString() == r[EncodedStrings.Get(-1873149943 ^ -1873029639)].ToString();
        }
}
}
