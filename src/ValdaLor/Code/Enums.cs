namespace ValdaLor.Code
{
    /// <summary>
    /// The kinds of document: the invoice kinds and the finance and stock documents.
    /// </summary>
    public enum DocTypes
    {
        Factor,
        BuyFactor,
        SellFactor,
        ReturnFactor,
        BackFactor,
        PreSellFactor,
        Received,
        Pay,
        Fund,
        Harvest,
        Income,
        Cost,
        BuyCheck,
        SellCheck,
        Transfer,
        Wage,
        Dealing,
        Creditor,
        Debtor,
        Enter,
        Exit,
        InBack,
        OutBack
    }

    public enum FinanceTypes
    {
        Received,
        Pay,
        Fund,
        Harvest,
        Income,
        Cost,
        BuyCheck,
        SellCheck,
        Transfer,
        Wage,
        Dealing
    }

    /// <summary>
    /// DataAccess.CreateBackup indexes its suffix and name arrays by these values, so each kind
    /// takes the place of its entry there (Auto, Temp, RangePrint, Invoice, InvoicePrint, Excel,
    /// AutoMail, AutoFtp, ManualMail, ManualFtp); the rest take Manual, Unknown and Other.
    /// </summary>
    public enum BackupTypes
    {
        Auto = 0,
        AutoBackup = 0,
        DocPasswordOwner = 1,
        Manual = 1,
        DocPrintTemp = 2,
        DocScreenshot = 3,
        Restore = 4,
        DocPrint = 7,
        DocInvoice = 8,
        DocInvoicePrint = 9,
        DocExport = 11,
        WebBackupMail = 14,
        WebBackupFTP = 15,
        ManualBackupMail = 16,
        ManualBackupFTP = 17
    }

    public enum PrintTypes
    {
        A5,
        Thermal
    }

    /// <summary>
    /// How a field's value is written into SQL.
    /// </summary>
    public enum DBDataType
    {
        Ignore,
        String,
        StringTrim,
        Integer,
        Double,
        Boolean,
        Date,
        DateTime,
        Now
    }

    public enum SMSDataType
    {
        String,
        Number,
        Money,
        Date,
        Time
    }
}

namespace ValdaLor.Forms
{
    public enum ExcelDataType
    {
        String,
        Double,
        Integer,
        Date,
        Time
    }

    public enum AddDBResult
    {
        NotChecked,
        Insert,
        Update,
        Ignored,
        Fail
    }
}
