/*
 * Declares nested helper types for a partial form: a value-type record holding one row of factor
 * report data, and two small item types whose ToString supplies their display text.
 */
using ValdaLor;
using ValdaLor.Forms;
using System;
using System.Windows.Forms;

namespace EasyTaxpayer.Report
{
    public partial class AllFactorReportForm : LocalForm
    {

        /// <summary>
        /// As a struct, each row is copied on assignment, so editing a copy leaves the original
        /// unchanged.
        /// </summary>
        struct FactorReportRow
        {
            public DateTime PeriodStart;
            public DateTime PeriodEnd;
            public string SellerName;
            public string SellerCode;
            public string BuyerName;
            public string BuyerCode;
            public DateTime FactorDate;
            public string FactorNumber;
            public string FactorSerial;
            public string FactorType;
            public string SubjectType;
            public string PatternType;
            public string Status;
            public string ReferenceNumber;
            public string TaxId;
            public string Description;
            public double Quantity;
            public double UnitPrice;
            public double Amount;
            public string Unit;
            public double Discount;
            public double AmountAfterDiscount;
            public double Tax;
            public double OtherCharges;
            public double Total;
            public string PaymentMethod;
            public string Note;
        }

        struct ListItemInfo
        {
            public int Id;
            public string Name;
            public int Code;
            public string Description;
            /// <summary>
            /// Returns only Name, so Id, Code and Description stay hidden when the item is shown as
            /// text.
            /// </summary>
            public override string ToString()
            {
                return Name;
            }
        }
        /// <summary>
        /// A reference type, unlike the structs above; a WinForms list control with no display
        /// member set shows its Title.
        /// </summary>
        class ComboItem
        {
            public int Id;
            public string Title;

            public override string ToString()
            {
                return Title;
            }
        }

    }
}
