using ValdaLor.Code;
using ValdaLor.Common;
using ValdaLor.Configuration;
using ValdaLor.Data;
using ValdaLor.Forms;
using ValdaLor.Helpers;
using EasyTaxpayer.Data.Table;
using EasyTaxpayer.Objects;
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
    }
}
