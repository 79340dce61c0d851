using ValdaLor.Classes;

namespace ValdaLor.Code;

/// <summary>
/// The members of DisplayInfo that the screens read and the first commit lacks. The messages are
/// hidden strings like the rest of DisplayInfo's texts; the tax program's table and field names
/// are given nowhere in the source, so each holds its own name.
/// </summary>
public partial class DisplayInfo
{
    /// <summary>
    /// Readonly fields, so these codes are fixed. They are the values stored for ToolbarImageSize.
    /// </summary>
    public class ImageSizeValues
    {
        public readonly int x16 = 1;
        public readonly int x32 = 2;
    }

    /// <summary>
    /// The values stored for DateLanguage. They are readonly and cannot change.
    /// </summary>
    public class DateLanguageValues
    {
        public readonly int Gregorian = 1;
        public readonly int Persian = 2;
    }

    /// <summary>ToolbarImageSize: 1 is the small images, 2 (the default) the large ones.</summary>
    public readonly ImageSizeValues ImageSizes = new ImageSizeValues();
    /// <summary>DateLanguage: 1 shows dates Gregorian, 2 (the default) Persian.</summary>
    public readonly DateLanguageValues DateLanguages = new DateLanguageValues();
    /// <summary>ShowMobile: 2 shows the person's mobile beside the name.</summary>
    public readonly int PersonDesrteMobile = 2;

    /// <summary>
    /// Software and SoftwareKind both read Program.Software on each call and cache nothing.
    /// </summary>
    public Constants.Softwares Software => global::EasyTaxpayer.Program.Software;
    public Constants.Softwares SoftwareKind => global::EasyTaxpayer.Program.Software;
    /// <summary>
    /// The edition's enum number as text. An edition whose value is 3 gives "3".
    /// </summary>
    public string ProductType => ((int)global::EasyTaxpayer.Program.Software).ToString();
    /// <summary>
    /// Read on each call, so it follows a change of current user.
    /// </summary>
    public string LoginUser => User.CurrentUser.UserName;
    /// <summary>
    /// The same value as Currency, under the name the screens use.
    /// </summary>
    public string CurrencyText => Currency;

    public string IsNull => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
    public string NotFind => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
    public string MustNumber => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
    public string StockNum => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
    public string IfContinue => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
    public string Prompt => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);

    /// <summary>
    /// Writable fields, each starting as its own name. SQL built from them uses whatever is set
    /// here, so a caller may put the real names in before querying.
    /// </summary>
    public string Invoice_BillID_Field_Name = "Invoice_BillID_Field_Name";
    public string Invoice_Buyer_Economic_Code_Field_Name = "Invoice_Buyer_Economic_Code_Field_Name";
    public string Invoice_Buyer_National_Code_Field_Name = "Invoice_Buyer_National_Code_Field_Name";
    public string Invoice_CRN_Field_Name = "Invoice_CRN_Field_Name";
    public string Invoice_Cash_Payment_Field_Name = "Invoice_Cash_Payment_Field_Name";
    public string Invoice_Credit_Payment_Field_Name = "Invoice_Credit_Payment_Field_Name";
    public string Invoice_Date_Field_Name = "Invoice_Date_Field_Name";
    public string Invoice_FT_Field_Name = "Invoice_FT_Field_Name";
    public string Invoice_Form_Field_Name = "Invoice_Form_Field_Name";
    public string Invoice_Header_Table_Field_InLineOrder = "Invoice_Header_Table_Field_InLineOrder";
    /// <summary>
    /// This and Invoice_Item_Table_Name hold table names; the others hold field names.
    /// </summary>
    public string Invoice_Header_Table_Name = "Invoice_Header_Table_Name";
    public string Invoice_IRTAXID_Field_Name = "Invoice_IRTAXID_Field_Name";
    public string Invoice_Item_Count_Field_Name = "Invoice_Item_Count_Field_Name";
    public string Invoice_Item_Discount_Price_Field_Name = "Invoice_Item_Discount_Price_Field_Name";
    public string Invoice_Item_Name_Field_Name = "Invoice_Item_Name_Field_Name";
    public string Invoice_Item_Table_Name = "Invoice_Item_Table_Name";
    public string Invoice_Item_Tax_Code_Field_Name = "Invoice_Item_Tax_Code_Field_Name";
    public string Invoice_Item_Total_Field_Name = "Invoice_Item_Total_Field_Name";
    public string Invoice_Item_Unit_Field_Name = "Invoice_Item_Unit_Field_Name";
    public string Invoice_Item_Vat_Field_Name = "Invoice_Item_Vat_Field_Name";
    public string Invoice_Item_Vat_Per_Field_Name = "Invoice_Item_Vat_Per_Field_Name";
    public string Invoice_PostCustomerCode_Field_Name = "Invoice_PostCustomerCode_Field_Name";
    public string Invoice_Reference_Number_Field_Name = "Invoice_Reference_Number_Field_Name";
    public string Invoice_Shinase_Haghighi_Field_Name = "Invoice_Shinase_Haghighi_Field_Name";
    public string Invoice_Type_Field_Name = "Invoice_Type_Field_Name";
}
