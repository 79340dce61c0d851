namespace EasyTaxpayer.Report;

/// <summary>
/// The values of DisplayInfo.PaperSize (1 picks the A5 entry, 2 the A4 entry of the paper boxes).
/// </summary>
internal static class PaperSize
{
    public const int A5 = 1;
    public const int A4 = 2;
}

/// <summary>
/// The value of DisplayInfo.DateLanguage that turns the Persian date format off.
/// </summary>
internal static class DateLanguage
{
    public const int Gregorian = 1;
}

/// <summary>
/// The value of DisplayInfo.PersonSeparation under which only selling persons are listed.
/// </summary>
internal static class PersonSeparation
{
    public const int SeparateBuyAndSellPerson = 2;
}

/// <summary>
/// The column captions of the service report that checkCol maps to Invoice_Basic columns.
/// </summary>
internal static class MainText
{
    public const string RadifCol = "رديف";
    public const string DateCol = "تاريخ";
    public const string NameCol = "نام و نام خانوادگي";
    public const string NameComPanyCol = "نام شرکت";
    public const string URLCol = "آدرس سایت";
    public const string LicenceCol = "اشتراک";
    public const string EcoCol = "کد اقتصادی";
    public const string ServiceCol = "سرويس";
    public const string PeriodCol = "دوره";
    public const string VariziCol = "وريزي";
    public const string AmountsCol = "مبلغ";
    public const string AmountsCol1 = "مبلغ با قالب";
    public const string TaxCol = "مالیات/عوا. ریال";
    public const string NoteCol = "توضيح";
}

/// <summary>
/// Tooltips of the sort direction buttons.
/// </summary>
internal static class TextBoxText
{
    public const string Asc = "Ascending";
    public const string Desc = "Descending";
}

/// <summary>
/// The enterprise kind; the person report keeps only its first 31 columns for two special kinds.
/// </summary>
internal static class Enterprise
{
    public static string Kind = "";
}

/// <summary>
/// A coded entry of the invoice report's filter boxes (customer types, classes, customers).
/// </summary>
internal class CodeItem
{
    public int Code;
    public string Title;
    public int ParentKey;
    public string ImagePath;

    public override string ToString() => Title;
}

/// <summary>
/// A named class entry of the invoice report's filter boxes.
/// </summary>
internal class ClassItem
{
    public int Code;
    public string Name;

    public override string ToString() => Name;
}
