/*
 * Holds the product record and the match tests that a partial pre-sale form uses to search its
 * product lists. The instance tests compare an entry's Barcode, Code or GroupName with the current
 * text of form controls, or its ProductId with the Tag of the first selected invoice list item, so
 * each result follows what the user has typed or selected. ReaderMatchClosure keeps an
 * OleDbDataReader so that products can be matched against the reader's current row. PredicateCache
 * keeps shared static predicate fields and tests against PriceBarcodes.ProductID and section ID
 * 40. Cancel closes the form with a Cancel result.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace EasyTaxpayer.Factor
{
	public partial class PreSellAddForm : LocalForm
    {
        /// <summary>
        /// Because this is a struct, each predicate gets a copy of the entry. ToString returns
        /// ProductName, so list and combo controls that show entries display the name.
        /// </summary>
        struct ProductEntry
        {
            public int ProductId;
            public string ProductName;
            public double Amount;
            public string GroupName;
            public string Code;
            public string Barcode;
            public double UnitPrice;
            public double SalePrice;
            public string Unit;
            public int UnitId;
            public string Note;
            public string Serial;
            public string Category;
            public string Remark;
            public override string ToString()
            {
                return ProductName;
            }
        }
        private bool IsBarcodeMatch1(ProductEntry c)
        {
            return c.Barcode == bizNumberBox2.Text;
        }
        private bool IsBarcodeMatch2(ProductEntry c)
        {
            return c.Barcode == bizNumberBox2.Text;
        }
        private bool IsCodeMatch3(ProductEntry c)
        {
            return c.Code == bizNumberBox2.Text;
        }
        private bool IsCodeMatch4(ProductEntry c)
        {
            return c.Code == bizNumberBox2.Text;
        }
        private bool IsBarcodeMatch3(ProductEntry c)
        {
            return c.Barcode == bizNumberBox2.Text;
        }
        private bool IsBarcodeMatch4(ProductEntry c)
        {
            return c.Barcode == bizNumberBox2.Text;
        }
        private bool IsSelectedProduct1(ProductEntry c)
        {
            // Throws if no item is selected or if the Tag text isn't an integer. The Tag is parsed
            // again for every entry the predicate tests.
            return c.ProductId == int.Parse(invoiceItemListView.SelectedItems[0].Tag.ToString());
        }
        private bool IsSelectedProduct2(ProductEntry c)
        {
            return c.ProductId == int.Parse(invoiceItemListView.SelectedItems[0].Tag.ToString());
        }
        private sealed class ReaderMatchClosure
        {
            /// <summary>
            /// Must be assigned and advanced to a row before MatchesReaderProduct runs, because the
            /// test reads the current row.
            /// </summary>
            public OleDbDataReader Reader;
            public ReaderMatchClosure()
            {
            }
            internal bool MatchesReaderProduct(ProductEntry x)
            {
                // The column value is turned into text and parsed as an int, so a DBNull or
                // non-numeric value throws.
                return x.ProductId == int.Parse(Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1009884075 ^ -1009798747)].ToString());
            }
        }
        [Serializable]
        private sealed class PredicateCache
        {
            public static readonly PredicateCache Instance = new PredicateCache();
            /// <summary>
            /// These static fields start null and are shared across all form instances. Callers
            /// must assign them before use.
            /// </summary>
            public static Predicate<SMSSection> SmsSectionPredicate;
            public static Predicate<ProductEntry> ProductPredicate1;
            public static Predicate<ProductEntry> ProductPredicate2;
            public static Predicate<ProductEntry> ProductPredicate3;
            public static Predicate<ProductEntry> ProductPredicate4;
            public PredicateCache()
            {
            }
            internal bool IsSmsSection40(SMSSection s)
            {
                return s.ID == 40;
            }
            internal bool IsPriceBarcodeProduct1(ProductEntry n)
            {
                return n.ProductId == PriceBarcodes.ProductID;
            }
            internal bool IsPriceBarcodeProduct2(ProductEntry n)
            {
                return n.ProductId == PriceBarcodes.ProductID;
            }
            internal bool IsPriceBarcodeProduct3(ProductEntry n)
            {
                return n.ProductId == PriceBarcodes.ProductID;
            }
            internal bool IsPriceBarcodeProduct4(ProductEntry n)
            {
                return n.ProductId == PriceBarcodes.ProductID;
            }
        }
        private bool IsGroupMatch(ProductEntry c)
        {
            return c.GroupName == innerPurchaseCompleteDescriptionBox2.Text;
        }
    
        // Wired by the layout. The save and the header validation stand only in PreSellAddForm.OtherVersion, another
        // version left out (its SQL lives in EasyTaxpayer.Code.Database constants found nowhere).
        private void btnOK_Click(object sender, System.EventArgs e) { }
        private void validator_ValidatePro(object sender, ValidateProEventArgs e) { }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Setting DialogResult before Close makes a ShowDialog call return Cancel.
            DialogResult = DialogResult.Cancel;
            Close();
        }
}
}
