using System.Collections.Generic;

namespace ValdaLor.Controls;

/// <summary>
/// The invoice page builders under the names FactorPrintForm and FactorSettings call; each
/// body stands in src under another name.
/// </summary>
internal static class FactorHtml
{
    /// <summary>
    /// Each method only forwards its arguments unchanged, so the page it gives is whatever its
    /// target builds.
    /// </summary>
    public static string RasmiFactor(string title, List<string> columns, List<string[]> rows, bool a4, List<string> labels, List<string> values, string extra) => Invoices.TaxpayerInvoiceHtml.BuildTaxpayerInvoice(title, columns, rows, a4, labels, values, extra);
    public static string RasmiFactorA(string title, List<string> columns, List<string[]> rows, bool a4, List<string> labels, List<string> values, string extra) => App.Printing.FactorReportBuilder.BuildFactorText(title, columns, rows, a4, labels, values, extra);
    /// <summary>
    /// The two roll builders take no a4 flag, unlike the other four.
    /// </summary>
    public static string RollFactorModelThermal(string title, List<string> columns, List<string[]> rows, List<string> labels, List<string> values, string extra) => App.Printing.FactorReportBuilder.FormatInvoice(title, columns, rows, labels, values, extra);
    public static string RollFactorModelThermalA(string title, List<string> columns, List<string[]> rows, List<string> labels, List<string> values, string extra) => TicketPrinting.MonthlyQuotaTicketPrinter.GetPrintHtml(title, columns, rows, labels, values, extra);
    public static string RollFactorModel(string title, List<string> columns, List<string[]> rows, bool a4, List<string> labels, List<string> values, string extra) => EasyPrint_Template.RemoteMultipleA45(title, columns, rows, a4, labels, values, extra);
    public static string RollFactorModelA(string title, List<string> columns, List<string[]> rows, bool a4, List<string> labels, List<string> values, string extra) => EasyTaxpayer.Printing.PageInvoiceHtml.BuildInvoice(title, columns, rows, a4, labels, values, extra);

    // The same builders under the names the factor settings page calls.
    public static string BuildOfficial(string title, List<string> columns, List<string[]> rows, bool a4, List<string> labels, List<string> values, string extra) => RasmiFactor(title, columns, rows, a4, labels, values, extra);
    /// <summary>
    /// The Build names call the older names rather than the targets, so retargeting one older name
    /// changes both entry points.
    /// </summary>
    public static string BuildOfficialAlternate(string title, List<string> columns, List<string[]> rows, bool a4, List<string> labels, List<string> values, string extra) => RasmiFactorA(title, columns, rows, a4, labels, values, extra);
    /// <summary>
    /// BuildRoll maps to the thermal roll builder, while BuildPage maps to RollFactorModel, which
    /// is not a roll builder despite its name.
    /// </summary>
    public static string BuildRoll(string title, List<string> columns, List<string[]> rows, List<string> labels, List<string> values, string extra) => RollFactorModelThermal(title, columns, rows, labels, values, extra);
    public static string BuildRollAlternate(string title, List<string> columns, List<string[]> rows, List<string> labels, List<string> values, string extra) => RollFactorModelThermalA(title, columns, rows, labels, values, extra);
    public static string BuildPage(string title, List<string> columns, List<string[]> rows, bool a4, List<string> labels, List<string> values, string extra) => RollFactorModel(title, columns, rows, a4, labels, values, extra);
    public static string BuildPageAlternate(string title, List<string> columns, List<string[]> rows, bool a4, List<string> labels, List<string> values, string extra) => RollFactorModelA(title, columns, rows, a4, labels, values, extra);
}
