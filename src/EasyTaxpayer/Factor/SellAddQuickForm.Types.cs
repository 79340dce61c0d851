/*
 * Supplies filter tests over Customer records that read the form's controls each time they run, so
 * a result depends on what is typed in txtDJH, chosen in cmbBMBBBZL or selected in listView1 at
 * that moment, and the ProductItem value type that holds one line's fields.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Code;
using ValdaLor.Classes;

namespace EasyTaxpayer.Factor
{
    public partial class SellAddQuickForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Exact, case-sensitive string equality of Serial with the raw box text, with no trimming,
        /// so "123 " does not match "123".
        /// </summary>
        private bool MatchesBarcode1(Customer c)
        {
            return c.Serial == txtDJH.Text;
        }

        private bool MatchesBarcode2(Customer c)
        {
            return c.Serial == txtDJH.Text;
        }

        /// <summary>
        /// Compares Code rather than Serial, with the same exact equality and no trimming.
        /// </summary>
        private bool MatchesCode1(Customer c)
        {
            return c.Code == txtDJH.Text;
        }

        private bool MatchesCode2(Customer c)
        {
            return c.Code == txtDJH.Text;
        }

        private bool MatchesBarcode3(Customer c)
        {
            return c.Serial == txtDJH.Text;
        }

        private bool MatchesBarcode4(Customer c)
        {
            return c.Serial == txtDJH.Text;
        }

        private bool MatchesCode3(Customer c)
        {
            return c.Code == txtDJH.Text;
        }

        private bool MatchesCode4(Customer c)
        {
            return c.Code == txtDJH.Text;
        }

        /// <summary>
        /// Uses the first selected row of listView1, so it throws when nothing is selected or
        /// when that row's Tag is null or not an integer.
        /// </summary>
        private bool IsSelectedProduct1(Customer c)
        {
            return c.idPerson == int.Parse(listView1.SelectedItems[0].Tag.ToString());
        }

        private bool IsSelectedProduct2(Customer c)
        {
            return c.idPerson == int.Parse(listView1.SelectedItems[0].Tag.ToString());
        }

        /// <summary>
        /// Exact string equality against cmbBMBBBZL's text; an empty box matches only records
        /// whose group name is also empty.
        /// </summary>
        private bool MatchesGroupName(Customer c)
        {
            return c.Group == cmbBMBBBZL.Text;
        }

        /// <summary>
        /// As a struct, a ProductItem is copied on assignment, so changing a copy leaves the stored
        /// item unchanged.
        /// </summary>
        private struct ProductItem
        {
            public int ProductID;
            public string Name;
            public double Quantity;
            public string GroupName;
            public string Barcode;
            public string Code;
            public double Price;
            public double Discount;
            public int RowNumber;
            public double Tax;
            public string UnitName;
            public int UnitID;
            public string Description;
            public string Serial;
            public string Comment;
            public string Extra;
            /// <summary>
            /// Returns Name, so any control or string conversion that calls ToString displays the
            /// product name.
            /// </summary>
            public override string ToString()
            {
                return Name;
            }
        }
    }
}
