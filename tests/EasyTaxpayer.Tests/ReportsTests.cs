using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OfficeOpenXml;
using ValdaLor.Classes;
using ValdaLor.Code;
using Xunit;
using static EasyTaxpayer.Tests.TestApp;

namespace EasyTaxpayer.Tests;

/// <summary>
/// The reports through the main window's items and the report forms' own buttons. A report form builds
/// its header and rows, then renders them through ReportHtml.BuildReport, which re-reads the display
/// settings (DisplayInfo.Read); that SQL is hidden, so the rendering stops there and the rows are read
/// from the form (the fonts it reads stay unset for the same reason).
/// </summary>
public class ReportsTests : IDisposable
{
    /// <summary>
    /// Opens the access-log report. Mono has no browser engine here: its WebBrowser fails when a message
    /// box disables the form, so the preview (blank under Mono anyway) is taken off the form.
    /// </summary>
    private static Report.UserLogReportForm OpenAccessLog()
    {
        MainForm main = TestApp.Main;
        TestApp.Click(main, "accessLogMenuItem_Click");
        Report.UserLogReportForm form = TestApp.Open<Report.UserLogReportForm>();
        TestApp.Ui(() =>
        {
            WebBrowser preview = Field<WebBrowser>(form, "wbrPreView");
            preview.Parent.Controls.Remove(preview);
        });
        return form;
    }

    public void Dispose() => TestApp.CloseChildren();

    /// <summary>
    /// Shows the access-log report and gives back its header and the rows of this test's logs. A stop may
    /// only come from the renderer; a connection it left open is closed again.
    /// </summary>
    private static (List<string> header, List<string[]> rows) Show(Report.UserLogReportForm form, string mark)
    {
        Exception stop = Record.Exception(() => TestApp.Click(form, "btnShow_Click"));
        TestApp.Ui(() => ValdaLor.Code.Connections.Local.Close());
        if (stop != null)
            Assert.Contains("ReportHtml.BuildReport", stop.ToString());
        return TestApp.Ui(() => (Field<List<string>>(form, "tableHeader"),
            Field<List<string[]>>(form, "tables").Where(r => r.Any(c => c != null && c.Contains(mark))).ToList()));
    }

    private static string AddLogs(params string[] names)
    {
        string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
        TestApp.Ui(() =>
        {
            foreach (string name in names)
                Log.Insert(new Log { Name = name + mark, Type = 1, Desc = "desc" + mark, DateAndTime = DateTime.Now });
        });
        return mark;
    }

    [Fact]
    public void AccessLogReportListsTheLogRows()
    {
        _ = TestApp.Main;
        string mark = AddLogs("a", "b");
        Report.UserLogReportForm form = OpenAccessLog();

        var (header, rows) = Show(form, mark);

        Assert.Equal(5, header.Count);
        Assert.Equal(2, rows.Count);
        Assert.Contains(rows, r => r[2] == "a" + mark && r[4] == "desc" + mark);
        Assert.Contains(rows, r => r[2] == "b" + mark);
    }

    [Fact]
    public void HidingAColumnDropsItAndTheChoiceIsKeptWhenTheReportOpensAgain()
    {
        _ = TestApp.Main;
        string mark = AddLogs("c");
        Report.UserLogReportForm form = OpenAccessLog();
        TestApp.Ui(() => Field<CheckedListBox>(form, "lsbColumns").SetItemChecked(4, false));

        var (header, rows) = Show(form, mark);
        Assert.Equal(4, header.Count);
        Assert.Equal(new[] { "c" + mark }, rows.Select(r => r[2]));
        Assert.DoesNotContain(rows[0], c => c == "desc" + mark);

        TestApp.Click(form, "tsbSaveSort_Click");
        TestApp.Ui(() => form.Close());
        Report.UserLogReportForm again = OpenAccessLog();
        TestApp.Ui(() =>
        {
            CheckedListBox columns = Field<CheckedListBox>(again, "lsbColumns");
            Assert.False(columns.GetItemChecked(4));
            Assert.True(columns.GetItemChecked(2));
            columns.SetItemChecked(4, true);
        });
        TestApp.Click(again, "tsbSaveSort_Click");
    }

    [Fact]
    public void SortingByTheNameColumnOrdersTheRowsBothWays()
    {
        _ = TestApp.Main;
        string mark = AddLogs("b", "c", "a");
        Report.UserLogReportForm form = OpenAccessLog();
        TestApp.Ui(() => Field<ComboBox>(form, "cbxField1").SelectedIndex = 1);

        var (_, rows) = Show(form, mark);
        Assert.Equal(new[] { "a", "b", "c" }.Select(n => n + mark), rows.Select(r => r[2]));

        TestApp.Click(form, "Level1Asc_Click");
        (_, rows) = Show(form, mark);
        Assert.Equal(new[] { "c", "b", "a" }.Select(n => n + mark), rows.Select(r => r[2]));
    }

    [Fact]
    public void ExcelExportWritesTheReportRows()
    {
        _ = TestApp.Main;
        string mark = AddLogs("x", "y");
        Report.UserLogReportForm form = OpenAccessLog();
        TestApp.Ui(() => Field<ComboBox>(form, "cbxField1").SelectedIndex = 1);
        var (header, rows) = Show(form, mark);
        string path = Path.Combine(Path.GetTempPath(), "report-" + mark + ".xlsx");

        TestApp.Ui(() => Utils.ExportExcel(path, header, rows));

        using (ExcelPackage package = new(new FileInfo(path)))
        {
            ExcelWorksheet sheet = package.Workbook.Worksheets[1];
            Assert.Equal(header[2], sheet.Cells[1, 3].Text);
            Assert.Equal("x" + mark, sheet.Cells[2, 3].Text);
            Assert.Equal("y" + mark, sheet.Cells[3, 3].Text);
            Assert.Equal("desc" + mark, sheet.Cells[3, 5].Text);
        }
        File.Delete(path);
    }

    [Fact]
    public void SellAndBuyInvoiceReportsOpenFromTheMainWindowUnderTheirTitles()
    {
        MainForm main = TestApp.Main;
        TestApp.Click(main, "ReportFactorsUp_Click");
        Report.AllFactorReportForm form = TestApp.Open<Report.AllFactorReportForm>();
        TestApp.Ui(() => Assert.Equal("گزارش کلیه فاکتور های فروش", form.Text));

        // The customer group filter lists the selling persons with their addresses; a stop leaves the connection open.
        string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
        TestApp.Ui(() => Utils.ExecuteNonQuery("INSERT INTO Person (PersonCode, PersonName, Address, IsSaleingPerson) VALUES (9101, 'شخص" + mark + "', 'تهران', 1)"));
        Exception stop = Record.Exception(() => TestApp.Click(form, "cboDepartment_SelectedIndexChanged"));
        TestApp.Ui(() =>
        {
            Connections.Local.Close();
            Utils.ExecuteNonQuery("DELETE FROM Person WHERE PersonCode = 9101");
        });
        Assert.Null(stop);
        TestApp.Ui(() => Assert.Contains(Field<ValdaLor.Controls.EasyCompletionToolStripComboBox>(form, "accountComboBox").Items.Cast<object>(),
            i => i.ToString() == "شخص" + mark + "-تهران"));

        // F8, the received-invoices item, opens the buy invoice report.
        TestApp.Ui(() => TestApp.Field<ToolStripMenuItem>(main, "reportFactorDownMenuItem").PerformClick());
        form = TestApp.Open<Report.AllFactorReportForm>();
        TestApp.Ui(() => Assert.Equal("گزارش کلیه فاکتور های خرید", form.Text));
    }

    [Fact]
    public void PersonInfoJoinsTheShownContactsByPrintType()
    {
        _ = TestApp.Main;
        TestApp.Ui(() =>
        {
            DisplayInfo d = Utils.DisplayData;
            int tel = d.FactorTel, mobile = d.FactorMobile, address = d.FactorAddress;
            d.FactorTel = 2;
            d.FactorMobile = 1;
            d.FactorAddress = 2;
            Assert.Equal("Ali 021; Tehran", Printing.ReportHtml.GetPersonInfo("Ali", "021", "0912", "Tehran", PrintTypes.Thermal));
            Assert.Equal("Ali; 021; Tehran;", Printing.ReportHtml.GetPersonInfo("Ali", "021", "0912", "Tehran", PrintTypes.A5));
            Assert.Equal("Ali", Printing.ReportHtml.GetPersonInfo("Ali", " ", "0912", "", PrintTypes.A5));
            d.FactorTel = tel;
            d.FactorMobile = mobile;
            d.FactorAddress = address;
        });
    }

    [Fact]
    public void TheBackupReportListsTheArchivesByDateThenTime()
    {
        MainForm main = TestApp.Main;
        TestApp.Ui(() =>
        {
            Utils.ExecuteNonQuery("INSERT INTO BackupKeys (BackupRowKey, ForDate) VALUES (1, '2024-05-01 00:00:00')");
            foreach ((string number, string time) in new[] { ("B", "10:00"), ("A", "09:00") })
                Utils.ExecuteNonQuery("INSERT INTO BackupDetails (BackupRowKey, ArchiveNum, [Archive Date (PDate)], ArchiveDateTime, ArchiveTime, ArchiveToServer) " +
                    "VALUES (1, '" + number + "', '2024-05-01 00:00:00', '2024-05-01 00:00:00', '" + time + "', 'No')");
        });
        TestApp.Click(main, "backupReportMenuItem_Click");
        Report.BackupReportForm form = TestApp.Open<Report.BackupReportForm>();
        Exception stop = Record.Exception(() => TestApp.Click(form, "ReportButton_Click"));
        TestApp.Ui(() =>
        {
            Connections.Local.Close();
            Utils.ExecuteNonQuery("DELETE FROM BackupDetails");
            Utils.ExecuteNonQuery("DELETE FROM BackupKeys");
        });
        if (stop != null)
            Assert.Contains("ReportHtml.BuildReport", stop.ToString());
        List<string[]> rows = TestApp.Ui(() => Field<List<string[]>>(form, "rows"));
        Assert.Equal(new[] { "A", "B" }, rows.Select(r => r[1]));
        Assert.Equal("09:00", rows[0][3]);
    }
}
