/*
 * Holds the return form's item record and the small predicates used to search collections of
 * items. ReturnItem carries one product row's fields. Each matcher class stores a value (a data
 * reader or an id), and its instance method compares that value with an item's Id, which fits the
 * Predicate<ReturnItem> signature. PredicateCache has static predicate slots and one shared
 * instance whose methods test section ids or compare an item's Id with PriceBarcodes.ProductID.
 * The form-level predicates read TXT7_serial, CMB3_codeTitle2 or the selected LV1_returnPays row
 * on each call, so their result depends on what those controls hold at that moment.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace EasyTaxpayer.Factor
{
    public partial class ReturnAddForm : LocalForm
    {
        /// <summary>
        /// A value type, so each predicate receives a copy of the item; the tests in this file use
        /// only Id, Code, Barcode and ProductName.
        /// </summary>
        private struct ReturnItem
        {
            public int Id;

            public string Description;

            public double Price;

            public string ProductName;

            public string Code;

            public string Barcode;

            public double Cost;

            public double Discount;

            public int Quantity;

            public string Unit;

            public string Category;

            public string Supplier;

            public string Note;

            /// <summary>
            /// Gives Description whenever the item is converted to a string, so it returns null if
            /// Description was never set.
            /// </summary>
            public override string ToString()
            {
                return Description;
            }
        }

        private sealed class ReaderIdMatcher
        {
            public OleDbDataReader Reader;

            /// <summary>
            /// Reads a column from the reader's current row on every call, and the column name
            /// comes from the string table. The value is then parsed as an int and compared with
            /// Id. Reader must be set and positioned on a row, and a non-numeric value makes
            /// int.Parse throw.
            /// </summary>
            internal bool MatchesReaderId(ReturnItem item)
            {
                return item.Id == int.Parse(Reader[TextLookup.StringTable.kgV9RaqNnpX(1784319248 ^ 1784371424)].ToString());
            }
        }

        [Serializable]
        private sealed class PredicateCache
        {
            /// <summary>
            /// These static slots default to null and are not filled here; Instance supplies
            /// methods they can point to.
            /// </summary>
            public static Predicate<SMSSection> SectionFilter47;

            public static Predicate<SMSSection> SectionFilter2;

            public static Predicate<SMSSection> SectionFilter42;

            public static Predicate<ReturnItem> ItemFilterProductIdA;

            public static Predicate<ReturnItem> ItemFilterProductIdB;

            public static Predicate<ReturnItem> ItemFilterProductIdC;

            public static Predicate<ReturnItem> ItemFilterProductIdD;

            public static readonly PredicateCache Instance = new PredicateCache();

            internal bool IsSection47(SMSSection section)
            {
                return section.ID == 47;
            }

            internal bool IsSection2(SMSSection section)
            {
                return section.ID == 2;
            }

            internal bool IsSection42(SMSSection section)
            {
                return section.ID == 42;
            }

            /// <summary>
            /// Each ProductID comparison reads PriceBarcodes.ProductID when it runs, so changing
            /// that value between calls changes which item matches.
            /// </summary>
            internal bool IsProductIdMatchA(ReturnItem item)
            {
                return item.Id == PriceBarcodes.ProductID;
            }

            internal bool IsProductIdMatchB(ReturnItem item)
            {
                return item.Id == PriceBarcodes.ProductID;
            }

            internal bool IsProductIdMatchC(ReturnItem item)
            {
                return item.Id == PriceBarcodes.ProductID;
            }

            internal bool IsProductIdMatchD(ReturnItem item)
            {
                return item.Id == PriceBarcodes.ProductID;
            }
        }

        private sealed class ProductIdMatcher
        {
            /// <summary>
            /// Set this before passing MatchesExpectedId to a search, or items are compared with
            /// the default 0.
            /// </summary>
            public int ExpectedId;

            internal bool MatchesExpectedId(ReturnItem item)
            {
                return item.Id == ExpectedId;
            }
        }

        /// <summary>
        /// Like ProductIdMatcher, this compares with a fixed stored id, unlike the form methods
        /// below that read controls during the search.
        /// </summary>
        private sealed class TargetIdMatcher
        {
            public int TargetId;

            internal bool MatchesTargetId(ReturnItem item)
            {
                return item.Id == TargetId;
            }
        }

        private sealed class LookupIdMatcher
        {
            public int LookupId;

            internal bool MatchesLookupId(ReturnItem item)
            {
                return item.Id == LookupId;
            }
        }

        private sealed class SearchIdMatcher
        {
            public int SearchId;

            internal bool MatchesSearchId(ReturnItem item)
            {
                return item.Id == SearchId;
            }
        }

        /// <summary>
        /// Case-sensitive ordinal equality with the text box's current text, so a null Code does
        /// not match non-empty text.
        /// </summary>
        private bool MatchesCodeText1(ReturnItem item)
        {
            return item.Code == TXT7_serial.Text;
        }

        private bool MatchesCodeText2(ReturnItem item)
        {
            return item.Code == TXT7_serial.Text;
        }

        /// <summary>
        /// The barcode variants test the same TXT7_serial text, but against Barcode instead of
        /// Code.
        /// </summary>
        private bool MatchesBarcodeText1(ReturnItem item)
        {
            return item.Barcode == TXT7_serial.Text;
        }

        private bool MatchesBarcodeText2(ReturnItem item)
        {
            return item.Barcode == TXT7_serial.Text;
        }

        private bool MatchesCodeText3(ReturnItem item)
        {
            return item.Code == TXT7_serial.Text;
        }

        private bool MatchesCodeText4(ReturnItem item)
        {
            return item.Code == TXT7_serial.Text;
        }

        private bool MatchesBarcodeText3(ReturnItem item)
        {
            return item.Barcode == TXT7_serial.Text;
        }

        private bool MatchesBarcodeText4(ReturnItem item)
        {
            return item.Barcode == TXT7_serial.Text;
        }

        private bool MatchesSelectedId1(ReturnItem item)
        {
            // This needs at least one selected row in LV1_returnPays, or SelectedItems[0] throws, and
            // the row's Tag text must parse as an int.
            return item.Id == int.Parse(LV1_returnPays.SelectedItems[0].Tag.ToString());
        }

        /// <summary>
        /// Same rule as MatchesSelectedId1, and the Tag is read and parsed again for every item
        /// tested.
        /// </summary>
        private bool MatchesSelectedId2(ReturnItem item)
        {
            return item.Id == int.Parse(LV1_returnPays.SelectedItems[0].Tag.ToString());
        }

        private bool MatchesProductName(ReturnItem item)
        {
            // The name must equal CMB3_codeTitle2.Text exactly, including case.
            return item.ProductName == CMB3_codeTitle2.Text;
        }
    
        // Wired by the layout; their bodies stand only in ReturnAddForm.OtherVersion, another version left out.
        private void RDO1_2__t10N_CheckedChanged(object sender, EventArgs e) { }
        private void MTXT5_tax_TextChanged(object sender, EventArgs e) { }
        private void TXT13_surchargeR_TextChanged(object sender, EventArgs e) { }
        private void T155_41_TextChanged(object sender, EventArgs e) { }
        /// <summary>
        /// These handlers have empty bodies, so the events they are wired to run no code in this
        /// class.
        /// </summary>
        private void START3_return_Click(object sender, EventArgs e) { }
        private void L_A_Click(object sender, EventArgs e) { }
        private void CMB6_period_Click(object sender, EventArgs e) { }
        private void B9_16_Click(object sender, EventArgs e) { }
        private void B4_returnPayAdd_Click(object sender, EventArgs e) { }
        private void B3_taxAdd_Click(object sender, EventArgs e) { }
        private void B1_returnPayCopy_Click(object sender, EventArgs e) { }
        private void B1_accountCopy_Click(object sender, EventArgs e) { }
        private void B10_17_Click(object sender, EventArgs e) { }
        private void B101_1_Click(object sender, EventArgs e) { }
        private void V2_Form_KeyDown(object sender, KeyEventArgs e) { }
        private void LV1_returnPays_ColumnClick(object sender, ColumnClickEventArgs e) { }
}
}
