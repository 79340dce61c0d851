namespace EasyTaxpayer.Properties;

/// <summary>
/// The program's user settings (the source has no Settings.settings): the keys read, each with
/// its default. The names are those of the controls FullReportForm lays out; a key whose value
/// nothing in the source shows holds its own name.
/// </summary>
internal sealed class Settings
{
    public static Settings Default { get; } = new Settings();

    public string UserID { get; set; } = "";
    public string FontName { get; set; } = "Tahoma";
    public string FormName { get; set; } = "FullReportForm";
    public string FormIconKey { get; set; } = "$this.Icon";
    public string BrowserName { get; set; } = "browser";
    public string ToolStripMainName { get; set; } = "toolStripMain";
    public string ToolStripMainText { get; set; } = "toolStripMain";
    public string ToolStripFiltersName { get; set; } = "toolStripFilters";
    public string ToolStripFiltersText { get; set; } = "toolStripFilters";
    public string SeparatorName { get; set; } = "separator";
    public string PageSetupButtonName { get; set; } = "btnPageSetup";
    public string PreviewButtonName { get; set; } = "btnPreview";
    public string PrintButtonName { get; set; } = "btnPrint";
    public string CreateButtonName { get; set; } = "btnCreate";
    public string ExcelButtonName { get; set; } = "btnExcel";
    public string PdfButtonName { get; set; } = "btnPdf";
    public string ToggleButtonName { get; set; } = "btnToggleFilters";
    public string PaperSizeComboName { get; set; } = "cmbPaperSize";
    public string AccountantLabelName { get; set; } = "lblAccountant";
    public string AccountantComboName { get; set; } = "cmbAccountants";
    public string TaxpayerLabelName { get; set; } = "lblTaxpayer";
    public string TaxpayerComboName { get; set; } = "cmbTaxpayers";
    public string FromLabelName { get; set; } = "lblFromDate";
    public string FromDateName { get; set; } = "dtFrom";
    public string ToLabelName { get; set; } = "lblToDate";
    public string ToDateName { get; set; } = "dtTo";
    public string DateRangeLabelName { get; set; } = "lblDateRange";
    public string DateRangeComboName { get; set; } = "cmbDateRange";
    public string ExcelFileName { get; set; } = "ExcelFileName";
    public string ExcelFilter { get; set; } = "ExcelFilter";
    public string SelectAccountants { get; set; } = "SelectAccountants";
    public string SelectTaxpayers { get; set; } = "SelectTaxpayers";
    public string SelectTaxpayersEnd { get; set; } = "SelectTaxpayersEnd";
    /// <summary>Base address of the tax API (TaxHelper): the stand-in on this machine (stubs/TaxApi); "" for the tax authority's own.</summary>
    public string TaxApiAddress { get; set; } = "http://127.0.0.1:8585";
}
