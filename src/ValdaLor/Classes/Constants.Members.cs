using System.Collections.Generic;
using System.Data.OleDb;
using ValdaLor.Code;

namespace ValdaLor.Classes;

/// <summary>
/// The members of Constants that the screens read and the first commit lacks. Table and column
/// names come from the readable SQL around their use; where nothing in the source says a value,
/// the constant holds its own name.
/// </summary>
public static partial class Constants
{
    /// <summary>
    /// These names go into SQL text as they are, so each must match the database exactly.
    /// </summary>
    public const string TBL_USER = "T_User";
    public const string PRFX_USER = "U_";
    public const string TBL_USERACCESS = "UserAccess";
    /// <summary>
    /// Two characters, carriage return then line feed.
    /// </summary>
    public const string vbCrLf = "\r\n";
    public const string BulletChar = "BulletChar";
    public const string SuffixChar = "SuffixChar";
    public const string FarsiTitle = "FarsiTitle";
    public const string SelectAll = "SelectAll";
    public const string ServicePrintLabelsFormName = "ServicePrintLabelsFormName";
    public const string DISCOUNTVALUE = "DISCOUNTVALUE";
    public const string PRODUCTID = "PRODUCTID";
    public const string PRODUCTID1 = "PRODUCTID1";
    public const string PRODUCTSCUSTOMERCAT = "PRODUCTSCUSTOMERCAT";
    public const string PRODUCTSCUSTOMERCAT1 = "PRODUCTSCUSTOMERCAT1";
    public const string PRODUCTSDISCOUNTSAPPLYT3 = "PRODUCTSDISCOUNTSAPPLYT3";
    public const string PRODUCTSDISCOUNTSAPPLYTOTHER = "PRODUCTSDISCOUNTSAPPLYTOTHER";
    public const string PRODUCTSDISCOUNTSAPPLYTPURCHASE = "PRODUCTSDISCOUNTSAPPLYTPURCHASE";
    public const string PRODUCTSDISCOUNTSAPPLYTSALE = "PRODUCTSDISCOUNTSAPPLYTSALE";
    public const string PRODUCTSDISCOUNTSHISTORY = "PRODUCTSDISCOUNTSHISTORY";
    public const string PRODUCTSDISCOUNTSPERCENTAGEHISTORY = "PRODUCTSDISCOUNTSPERCENTAGEHISTORY";
    public const string V3_COLORS = "V3_COLORS";
    public const string V3_COLORS1 = "V3_COLORS1";
    public const string V3_OPRICES = "V3_OPRICES";
    public const string V3_OPRICES1 = "V3_OPRICES1";

    /// <summary>The edition running: every "current software" name reads Program.Software.</summary>
    public static Softwares CurrentSoftware => global::EasyTaxpayer.Program.Software;
    /// <summary>
    /// Same value as CurrentSoftware. Both read Program.Software on every access, so a change there
    /// shows at once.
    /// </summary>
    public static Softwares UsageOfSoftware => global::EasyTaxpayer.Program.Software;

    /// <summary>The numbering pattern of each kind of document, with the plain number as default.</summary>
    public static Pattern[] Patterns = CreatePatterns();

    /// <summary>
    /// Builds one pattern per FactorPatterns member, in the value order GetValues returns. Each
    /// starts as "[$Number($D)]", "Continual", 1. It runs once, when Constants is first used, and
    /// the shared array can be changed by anyone.
    /// </summary>
    private static Pattern[] CreatePatterns()
    {
        List<Pattern> patterns = new List<Pattern>();
        foreach (FactorPatterns pattern in System.Enum.GetValues(typeof(FactorPatterns)))
        {
            // The id is the member's number and the name is its identifier, so renaming a member
            // renames its pattern.
            patterns.Add(new Pattern((int)pattern, pattern.ToString(), "[$Number($D)]", "Continual", 1));
        }
        return patterns.ToArray();
    }

    /// <summary>
    /// Holds one entry, mapping the empty key to the empty value. Any other key throws
    /// KeyNotFoundException when read through the indexer.
    /// </summary>
    public static readonly Dictionary<string, string> Controls = new Dictionary<string, string> { [""] = "" };

    /// <summary>DisplayInfo.AutoSizeList: 2 (the default) sizes list columns to their text.</summary>
    public static class AutoSize
    {
        /// <summary>
        /// Stored in DisplayInfo.AutoSizeList, so this must stay 1 for saved settings to keep
        /// meaning off.
        /// </summary>
        public const int Off = 1;
    }

    public static class Accesses
    {
        public const string AccessSuffix = "AccessSuffix";
    }

    public static class Modules
    {
        public const string Factor = "Factor";
    }

    public static class Rights
    {
        /// <summary>
        /// Modules.Factor and Rights.Factor hold the same text, "Factor", so a comparison by text
        /// sees them as equal.
        /// </summary>
        public const string Factor = "Factor";
        public const string BuyFactor = "BuyFactor";
        public const string SellFactor = "SellFactor";
        public const string ReturnFactor = "ReturnFactor";
        public const string BackFactor = "BackFactor";
        public const string PreSellFactor = "PreSellFactor";
        public const string IssuedWay = "IssuedWay";
        public const string Packing = "Packing";
        public const string Star = "Star";
        public const string Tools = "Tools";
    }

    public static class SMSSections
    {
        /// <summary>
        /// These numbers must stay equal to SMS.SMSSections.FactorBuy and FactorSell, named beside
        /// them.
        /// </summary>
        public const int NewFactors = 37; // SMS.SMSSections.FactorBuy
        public const int NewSells = 38; // SMS.SMSSections.FactorSell
    }

    public static class FieldType
    {
        public const string Double1 = "Double1";
        public const string Double2 = "Double2";
        public const string Double3 = "Double3";
        public const string Double4 = "Double4";
    }

    /// <summary>The program's one connection and its query helpers under another name.</summary>
    public static class DataBaseInfo
    {
        /// <summary>
        /// Every name here reaches Connections.Local, so closing DataConn closes it for all
        /// callers.
        /// </summary>
        public static OleDbConnection DataConn => Connections.Local;
        public static object CountRecords(string sql) => Utils.ExecuteScalar(sql);
        public static int MyExecSQL(string sql) => Utils.ExecuteNonQuery(sql);
        public static string GetConnStr(string a, string b, string c, string d, FactorPatterns pattern) => Connections.Local.ConnectionString;
    }

    public static class SqlPatterns
    {
        public const string DeleteBuy = "DeleteBuy";
        public const string EntryCondition = "EntryCondition";
        public const string EntryDateField = "EntryDateField";
        public const string EntryNoField = "EntryNoField";
        public const string EntryTable = "EntryTable";
        public const string GetMaxBuyCode = "GetMaxBuyCode";
        public const string GetMaxCode = "GetMaxCode";
        public const string GetMaxNo = "GetMaxNo";
        public const string GetMaxNoEntry = "GetMaxNoEntry";
        public const string GetMaxNoInvoice = "GetMaxNoInvoice";
        public const string InsertBuy = "InsertBuy";
        public const string InsertBuyDetail = "InsertBuyDetail";
        public const string LogText = "LogText";
        public const string UpdateBuy = "UpdateBuy";
    }

    public static class UrduSqlParameters
    {
        public const string BranchID = "BranchID";
        public const string BuyAmount = "BuyAmount";
        public const string BuyAmountOfItem = "BuyAmountOfItem";
        public const string Code = "Code";
        public const string Count = "Count";
        public const string Date = "Date";
        public const string DepotCode = "DepotCode";
        public const string Description = "Description";
        public const string EmployeeID = "EmployeeID";
        public const string GoodsCode = "GoodsCode";
        public const string GoodsName = "GoodsName";
        public const string No = "No";
        public const string RegisterDate = "RegisterDate";
    }

    // FullReportForm's texts, SQL pieces and column names: nothing in the source gives them.
    public const string _Pdf = "_Pdf";
    public const string _Setup = "_Setup";
    public const string errorT = "errorT";
    public const string obBonus = "obBonus";
    public const string obTaxpayer = "obTaxpayer";
    public const string txtAccountant = "txtAccountant";
    public const string txtAccountantFilterEnd = "txtAccountantFilterEnd";
    public const string txtAccountantId = "txtAccountantId";
    public const string txtAccountantLabel = "txtAccountantLabel";
    public const string txtAccountantName = "txtAccountantName";
    public const string txtAll = "txtAll";
    public const string txtAllTaxpayers = "txtAllTaxpayers";
    public const string txtBackToBuyer = "txtBackToBuyer";
    public const string txtBackToBuyerDate = "txtBackToBuyerDate";
    public const string txtBackToBuyerWhere = "txtBackToBuyerWhere";
    public const string txtBank = "txtBank";
    public const string txtBankDate = "txtBankDate";
    public const string txtBonusDays = "txtBonusDays";
    public const string txtCash = "txtCash";
    public const string txtCashDate = "txtCashDate";
    public const string txtCheck = "txtCheck";
    public const string txtCheckDate = "txtCheckDate";
    public const string txtCheckWhere = "txtCheckWhere";
    public const string txtColumnAmount = "txtColumnAmount";
    public const string txtColumnAmountEnd = "txtColumnAmountEnd";
    public const string txtColumnRow = "txtColumnRow";
    public const string txtColumnTitle = "txtColumnTitle";
    public const string txtCreateReport = "txtCreateReport";
    public const string txtCreateReportTip = "txtCreateReportTip";
    public const string txtCustomer = "txtCustomer";
    public const string txtDateRange0 = "txtDateRange0";
    public const string txtDateRange1 = "txtDateRange1";
    public const string txtDateRange2 = "txtDateRange2";
    public const string txtDateRange3 = "txtDateRange3";
    public const string txtDateRange4 = "txtDateRange4";
    public const string txtDateRange5 = "txtDateRange5";
    public const string txtDateRange6 = "txtDateRange6";
    public const string txtDateRange7 = "txtDateRange7";
    public const string txtDocument = "txtDocument";
    public const string txtDocumentDate = "txtDocumentDate";
    public const string txtDocumentWhere = "txtDocumentWhere";
    public const string txtEqualE = "txtEqualE";
    public const string txtEqualS = "txtEqualS";
    public const string txtEqualTransfer = "txtEqualTransfer";
    public const string txtErrorPdf = "txtErrorPdf";
    public const string txtExcel = "txtExcel";
    public const string txtExcelTip = "txtExcelTip";
    public const string txtForward = "txtForward";
    public const string txtForwardDate = "txtForwardDate";
    public const string txtForwardWhere = "txtForwardWhere";
    public const string txtFromLabel = "txtFromLabel";
    public const string txtFullReportTitle = "txtFullReportTitle";
    public const string txtGoBackToTheSeller = "txtGoBackToTheSeller";
    public const string txtGoBackToTheSellerDate = "txtGoBackToTheSellerDate";
    public const string txtGoBackToTheSellerWhere = "txtGoBackToTheSellerWhere";
    public const string txtInvoices = "txtInvoices";
    public const string txtInvoicesDate = "txtInvoicesDate";
    public const string txtMobile = "txtMobile";
    public const string txtMobileSeparator = "txtMobileSeparator";
    public const string txtNoReport = "txtNoReport";
    public const string txtNoReportPdf = "txtNoReportPdf";
    public const string txtOwner = "txtOwner";
    public const string txtOwnerW = "txtOwnerW";
    public const string txtPaperSize1 = "txtPaperSize1";
    public const string txtPaperSize2 = "txtPaperSize2";
    public const string txtPdfTip = "txtPdfTip";
    public const string txtPreview = "txtPreview";
    public const string txtPreviewTip = "txtPreviewTip";
    public const string txtPrint = "txtPrint";
    public const string txtPrintTip = "txtPrintTip";
    public const string txtProforma = "txtProforma";
    public const string txtProformaDate = "txtProformaDate";
    public const string txtProformaWhere = "txtProformaWhere";
    public const string txtRealPerson = "txtRealPerson";
    public const string txtReceipt = "txtReceipt";
    public const string txtReceiptDate = "txtReceiptDate";
    public const string txtReciveBill = "txtReciveBill";
    public const string txtReciveBillDate = "txtReciveBillDate";
    public const string txtReciveBillWhere = "txtReciveBillWhere";
    public const string txtReciveChecks = "txtReciveChecks";
    public const string txtReciveChecksWhere = "txtReciveChecksWhere";
    public const string txtShippingTickets = "txtShippingTickets";
    public const string txtShippingTicketsDate = "txtShippingTicketsDate";
    public const string txtShippingTicketsWhere = "txtShippingTicketsWhere";
    public const string txtSum = "txtSum";
    public const string txtSumA = "txtSumA";
    public const string txtSumADate = "txtSumADate";
    public const string txtSumAWhere = "txtSumAWhere";
    public const string txtSumB = "txtSumB";
    public const string txtSumBDate = "txtSumBDate";
    public const string txtSumBWhere = "txtSumBWhere";
    public const string txtSumC = "txtSumC";
    public const string txtSumCDate = "txtSumCDate";
    public const string txtSumCWhere = "txtSumCWhere";
    public const string txtSumD = "txtSumD";
    public const string txtSumDDate = "txtSumDDate";
    public const string txtSumDWhere = "txtSumDWhere";
    public const string txtSumE = "txtSumE";
    public const string txtSumEDate = "txtSumEDate";
    public const string txtSumEWhere = "txtSumEWhere";
    public const string txtSumF = "txtSumF";
    public const string txtSumFWhere = "txtSumFWhere";
    public const string txtSumWhere = "txtSumWhere";
    public const string txtTaxpayerId = "txtTaxpayerId";
    public const string txtTaxpayerName = "txtTaxpayerName";
    public const string txtTitleBackToBuyer = "txtTitleBackToBuyer";
    public const string txtTitleBank = "txtTitleBank";
    public const string txtTitleCash = "txtTitleCash";
    public const string txtTitleCheck = "txtTitleCheck";
    public const string txtTitleDocument = "txtTitleDocument";
    public const string txtTitleForward = "txtTitleForward";
    public const string txtTitleGoBackToTheSeller = "txtTitleGoBackToTheSeller";
    public const string txtTitleInvoices = "txtTitleInvoices";
    public const string txtTitleProforma = "txtTitleProforma";
    public const string txtTitleReceipt = "txtTitleReceipt";
    public const string txtTitleReciveBill = "txtTitleReciveBill";
    public const string txtTitleReciveChecks = "txtTitleReciveChecks";
    public const string txtTitleShippingTickets = "txtTitleShippingTickets";
    public const string txtTitleSumA = "txtTitleSumA";
    public const string txtTitleSumB = "txtTitleSumB";
    public const string txtTitleSumC = "txtTitleSumC";
    public const string txtTitleSumD = "txtTitleSumD";
    public const string txtTitleSumE = "txtTitleSumE";
    public const string txtTitleSumF = "txtTitleSumF";
    public const string txtToLabel = "txtToLabel";
    public const string txtWhereTaxpayer = "txtWhereTaxpayer";
    public const string txtWhereTaxpayerEnd = "txtWhereTaxpayerEnd";
}
