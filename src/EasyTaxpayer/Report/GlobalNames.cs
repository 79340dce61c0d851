namespace ValdaLor.GlobalNames;

/// <summary>
/// Column names the reports build their SQL from; each value is its name without the "Column" prefix.
/// FaColumnToDb names the column of a Persian caption: the caption itself, bracketed.
/// </summary>
internal static class ColumnNames
{
    public const string ColumnAccNumber = "AccNumber";
    public const string ColumnArzDetail = "ArzDetail";
    public const string ColumnArzName = "ArzName";
    public const string ColumnBalance = "Balance";
    public const string ColumnBanchId = "BanchId";
    public const string ColumnBankCode = "BankCode";
    public const string ColumnBid = "Bid";
    public const string ColumnCid = "Cid";
    public const string ColumnD2 = "D2";
    public const string ColumnDate = "Date";
    public const string ColumnDetailDesc = "DetailDesc";
    public const string ColumnDetailDesc2 = "DetailDesc2";
    public const string ColumnFamily = "Family";
    public const string ColumnFormatName = "FormatName";
    public const string ColumnGrup = "Grup";
    public const string ColumnID = "ID";
    public const string ColumnId_FormatCode = "Id_FormatCode";
    public const string ColumnId_Person = "Id_Person";
    public const string ColumnIsCompany = "IsCompany";
    public const string ColumnItemType = "ItemType";
    public const string ColumnMobile = "Mobile";
    public const string ColumnModat = "Modat";
    public const string ColumnNValOptional = "NValOptional";
    public const string ColumnName = "Name";
    public const string ColumnNationalCode = "NationalCode";
    public const string ColumnPCodeNationalOrCodeMeli = "PCodeNationalOrCodeMeli";
    public const string ColumnPLName = "PLName";
    public const string ColumnPName = "PName";
    public const string ColumnPNameFatherHav = "PNameFatherHav";
    public const string ColumnPersonStatus = "PersonStatus";
    public const string ColumnPreviousSal = "PreviousSal";
    public const string ColumnRelationStatus = "RelationStatus";
    public const string ColumnRowsNumber = "RowsNumber";
    public const string ColumnSCodeEghtesadi = "SCodeEghtesadi";
    public const string ColumnValuation = "Valuation";
    public static string FaColumnToDb(string fa) => "[" + fa + "]";
}

/// <summary>
/// Table names the reports build their SQL from; each value is its name without the "Table" prefix.
/// </summary>
internal static class TableNames
{
    public const string TableDetailByPeron = "DetailByPeron";
    public const string TableFormatCode = "FormatCode";
    public const string TableFormatCodeKind = "FormatCodeKind";
    public const string TablePerson = "Person";
    public const string TablePersonBalance = "PersonBalance";
}
