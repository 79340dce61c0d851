using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Code;
using System.Data.OleDb;
using System.Windows.Forms;

namespace EasyTaxpayer.Factor
{
    public partial class BackAddForm : Forms.LocalForm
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
    }
}
