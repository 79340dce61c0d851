using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using EasyTaxpayer.Pridazo;
using Newtonsoft.Json.Linq;
using OfficeOpenXml;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Xunit;
using static EasyTaxpayer.Tests.TestApp;

namespace EasyTaxpayer.Tests;

/// <summary>
/// The tax part: taxpayers (TpListForm / TpAddForm), the bill list and sending a bill to the tax
/// system (its stand-in on this machine), and the Excel import wizard.
/// </summary>
public class TaxTests
{
    [Fact]
    public void TaxpayerIsListedAndItsTaxIdentitySaved()
    {
        MainForm main = TestApp.Main;
        // The data file is created once per run (TestApp.Main), so each test uses its own ids (7,
        // 11, 12) and access rows (901, 902) to keep from meeting another test's rows.
        Db("INSERT INTO tblSellFact (id, DocCode, DocNo, InOut, DocDate, CustName, CustCode) VALUES (7, 'D7', '77', 'فروش', '" + Today + "', 'مودی نمونه', 'C7')");
        Db("INSERT INTO TAX (ID, TAX_TYPE) VALUES (7, 1)");
        // Without this access row the list screen is not opened for the current user.
        Grant(901, "TpListForm");

        TestApp.Click(main, "Taxpayers_Click");
        TpListForm list = TestApp.Ui(() => main.MdiChildren.OfType<TpListForm>().Last());
        ListView rows = Field<ListView>(list, "lviList");
        // Set up before the edit click because the add form is opened from inside that click. The
        // action then runs on the timer while that call is still waiting.
        StrongBox<Exception> failure = WhenOpen<TpAddForm>(form =>
        {
            // Index 1 is stored as TAX_TYPE 2 (asserted below), one more than the index.
            Field<ComboBox>(form, "cmbTaxType").SelectedIndex = 1;
            Field<TextBox>(form, "txtNin").Text = new string('1', 22);
            TextBox credit = Field<TextBox>(form, "txtCreditNin");
            ValidatorExtender validator = Field<ValidatorExtender>(form, "validator");
            // The credit number may stay empty, and when given it must be 22 characters.
            Assert.True(validator.Validate());
            // With 21 characters, save leaves the form open and puts an error on the credit box;
            // only the 22-character value below is saved.
            credit.Text = new string('2', 21);
            Invoke(form, "btnSave_Click");
            Assert.True(form.Visible);
            Assert.Equal("شماره مشتری تکراری می باشد", Field<ErrorProvider>(validator, "errors").GetError(credit));
            credit.Text = new string('2', 22);
            Invoke(form, "btnSave_Click");
        });
        TestApp.Ui(() =>
        {
            ListViewItem row = rows.Items.Cast<ListViewItem>().Single(i => (int)i.Tag == 7);
            Assert.Equal("مودی نمونه", row.SubItems[5].Text);
            row.Selected = true;
            Invoke(list, "tbiEdit_Click");
        });

        // Read after the click returns, by which time the form has been closed and the action has
        // finished.
        Assert.Null(failure.Value);
        Assert.Equal(new string('1', 22), Db("SELECT NIN FROM TAX WHERE ID = 7"));
        Assert.Equal(new string('2', 22), Db("SELECT CREDIT_NIN FROM TAX WHERE ID = 7"));
        Assert.Equal(2, Convert.ToInt32(Db("SELECT TAX_TYPE FROM TAX WHERE ID = 7")));
    }

    [Fact]
    public void SellBillIsListedAndSendingReachesTheTaxSystemWithItsNumberAndTotal()
    {
        MainForm main = TestApp.Main;
        // The send goes to the address in the setting, and the server there keeps each invoice
        // body it receives.
        TaxApiServer.Start(Properties.Settings.Default.TaxApiAddress);
        TestApp.Ui(() =>
        {
            Utils.DisplayData.NationalCodeText = "14000000000";
            Utils.DisplayData.YektaTax = "A1B2C3";
            // A new key is made each run, so no key is kept with the tests.
            Utils.DisplayData.PrivateKey = PrivateKeyPem();
            Utils.DisplayData.FormatMoney = 0;
        });
        DateTime date = DateTime.Today;
        Db("INSERT INTO SellDocs (id, factorNo, customerCode, customerTitle, factorDate, vat, amount, sumPayment, taxBillType, taxBillNo) VALUES (11, '1011', 'C11', 'خریدار', '" + Today + "', 100, 1100, 1100, 1, 1)");
        Db("INSERT INTO Invoice_Item_Table_Name (id_Invoice_Header_Table_Name, Invoice_Item_Tax_Code_Field_Name, Invoice_Item_Name_Field_Name, Invoice_Item_Unit_Field_Name, Invoice_Item_Count_Field_Name, Invoice_Item_Total_Field_Name, Invoice_Item_Vat_Per_Field_Name, Invoice_Item_Vat_Field_Name) VALUES (11, '2720000114542', 'کالا', '164', 1, 1000, 10, 100)");

        Grant(902, "BillListForm");
        TestApp.Click(main, "Payments_Click");
        BillListForm list = TestApp.Ui(() => main.MdiChildren.OfType<BillListForm>().Last());
        ListView rows = Field<ListView>(list, "lvList");
        TestApp.Ui(() =>
        {
            ListViewItem row = rows.Items.Cast<ListViewItem>().Single(i => (int)i.Tag == 11);
            Assert.Equal("ارسال نشده", row.SubItems[9].Text);
            row.Selected = true;
            Invoke(list, "btnSend_Click");
        });

        JObject sent = TaxApiServer.Invoices.Last();
        // 1000 for the item plus 100 VAT gives 1100, the bill's amount.
        Assert.Equal(1100m, (decimal)sent["header"]["tbill"]);
        // The invoice number is the whole seconds from 2023-01-01 to today, padded to 10 digits.
        // For example, on 2023-01-02 it is 86400, which gives "0000086400".
        Assert.Equal(((long)(date - new DateTime(2023, 1, 1)).TotalSeconds).ToString().PadLeft(10, '0'), (string)sent["header"]["inno"]);
        Assert.Equal("SENT", Db("SELECT factorStatus FROM SellDocs WHERE id = 11"));
        TestApp.Ui(() => Assert.Equal("ارسال شده", rows.Items.Cast<ListViewItem>().Single(i => (int)i.Tag == 11).SubItems[9].Text));
    }

    [Fact]
    public void BillAlreadySentIsNotSentAgain()
    {
        _ = TestApp.Main;
        Db("INSERT INTO SellDocs (id, factorNo, factorDate, factorStatus) VALUES (12, '1012', '" + Today + "', 'SENT')");

        // The bill is already SENT, so it is refused with this warning instead of being sent
        // again.
        string message = TaxProgram.DoAction("getTaxStat", 12).Result;

        Assert.Equal("هشدار: وضعیت صورتحساب برای ارسال معتبر نیست", message);
    }

    [Fact]
    public void TaxHelperTakesTheSandboxOnlyWhenAskedAndTheSettingFirst()
    {
        // Other tests read this setting (the send test), so it is put back even when an assertion
        // fails.
        string address = Properties.Settings.Default.TaxApiAddress;
        try
        {
            // With an empty setting the tax system's own hosts are used; the third argument picks
            // the sandbox path.
            Properties.Settings.Default.TaxApiAddress = "";
            Assert.Equal("https://sandboxrc.tax.gov.ir/req/api/self-tsp/sync", new TaxHelper("A1", "", true).BaseUrl);
            Assert.Equal("https://api.tax.gov.ir/req/api", new TaxHelper("A1", "", false, false).BaseUrl);
            // When the setting is given, it replaces only the host; the sandbox path stays the
            // same.
            Properties.Settings.Default.TaxApiAddress = "http://127.0.0.1:9";
            Assert.Equal("http://127.0.0.1:9/req/api/self-tsp/sync", new TaxHelper("A1", "", true).BaseUrl);
        }
        finally
        {
            Properties.Settings.Default.TaxApiAddress = address;
        }
    }

    [Fact]
    public void ExcelFileWithTwoRowsIsImportedThroughTheWizard()
    {
        _ = TestApp.Main;
        string file = Xlsx(new[] { "کد موضوع معامله", "نام موضوع معامله", "واحد سنجش" },
            new[] { "A1", "مشاوره", "عدد" }, new[] { "A2", "حسابرسی", "عدد" });
        string[] committed = null;
        StrongBox<Exception> failure = WhenOpen<ExcelImportWizardForm>(wizard =>
        {
            Drive(wizard, file);
            // Read inside the action, while the wizard is still open.
            committed = Field<ListView>(wizard, "lvCommit").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
        });

        // This call opens the wizard and returns only after it closes, so WhenOpen must already be
        // waiting.
        TestApp.Ui(() => TaxpayerSoft.Tools.OrderTypesExcelImport.ImportOrderTypes());

        Assert.Null(failure.Value);
        Assert.Equal(new[] { "A1", "A2" }, committed);
        // Only the two data rows are stored; the header row is not.
        Assert.Equal(2, Convert.ToInt32(Db("SELECT COUNT(*) FROM dt_OrderTypes WHERE id_Ordr IN ('A1', 'A2')")));
        Assert.Equal("حسابرسی", Db("SELECT FieldName FROM dt_OrderTypes WHERE id_Ordr = 'A2'"));
    }

    [Fact]
    public void ExcelFileWithoutTheRequiredColumnIsRefused()
    {
        _ = TestApp.Main;
        string file = Xlsx(new[] { "نام موضوع معامله", "واحد سنجش" }, new[] { "مشاوره", "عدد" }, new[] { "طراحی", "عدد" });
        TestApp.Messages.Clear();
        StrongBox<Exception> failure = WhenOpen<ExcelImportWizardForm>(wizard =>
        {
            Drive(wizard, file);
        });

        TestApp.Ui(() => TaxpayerSoft.Tools.OrderTypesExcelImport.ImportOrderTypes());

        Assert.Null(failure.Value);
        Assert.Contains("کد موضوع معامله", TestApp.Messages);
        // Neither column may hold the second row, which shows that nothing from the refused file
        // was stored.
        Assert.Equal(0, Convert.ToInt32(Db("SELECT COUNT(*) FROM dt_OrderTypes WHERE FieldName = 'طراحی' OR id_Ordr = 'طراحی'")));
    }

    /// <summary>Goes through the wizard's pages with Next, the file picked on the second page.</summary>
    private static void Drive(ExcelImportWizardForm wizard, string file)
    {
        EasyWizard pages = Field<EasyWizard>(wizard, "wizExcel");
        // The file has to be set on page 1, before the pages that read the file.
        pages.SwitchPage(1, true);
        Field<ExcelData>(wizard, "_data").FilePath = Field<TextBox>(wizard, "txtPath").Text = file;
        ComboBox sheets = Field<ComboBox>(wizard, "cbSheet");
        // The name matches the sheet Xlsx writes.
        sheets.Items.Add("Sheet1");
        sheets.SelectedIndex = 0;
        for (int page = 2; page <= 4; page++)
            pages.SwitchPage(page, true);
    }

    /// <summary>
    /// Once a form of type T shows (a dialog the next step opens), acts on it on the UI thread and
    /// closes it if it is still open; the box holds what the action threw, if anything.
    /// </summary>
    private static StrongBox<Exception> WhenOpen<T>(Action<T> action) where T : Form
    {
        StrongBox<Exception> failure = new StrongBox<Exception>();
        TestApp.Ui(() =>
        {
            // Made on the UI thread, so it also ticks inside a modal dialog's message loop.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault();
                // Returning leaves the timer running, so it tries again 50 ms later.
                if (form == null || !form.Visible)
                    return;
                // Stopped before the action runs, so a long action or a dialog it opens does not
                // act on the form a second time.
                timer.Dispose();
                try
                {
                    action(form);
                }
                catch (Exception ex)
                {
                    // Kept instead of thrown: a throw from a Tick would reach the message loop,
                    // not the test.
                    failure.Value = ex;
                }
                // Closing ends the form's ShowDialog, so the call that opened it can return.
                if (!form.IsDisposed && form.Visible)
                    form.Close();
            };
            timer.Start();
        });
        return failure;
    }

    /// <summary>
    /// Runs on the calling thread, so it is used only inside code already on the UI thread;
    /// TestApp.Click also goes through Ui.
    /// </summary>
    private static void Invoke(object form, string handler) =>
        form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });

    /// <summary>Runs one statement on the program's data file; a SELECT gives its first value.</summary>
    private static object Db(string sql) => TestApp.Ui(() =>
        sql.StartsWith("SELECT") ? Utils.ExecuteScalar(sql) : Utils.ExecuteNonQuery(sql));

    /// <summary>Gives the current user every right on a screen (its access row), as the user form does.</summary>
    private static void Grant(int id, string formTag)
    {
        Db("INSERT INTO UserAccess (ID, UserID, FormID, FormTag, Value) VALUES (" + id + ", 1, 0, '" + formTag + "', 15)");
        // The access list is reloaded so the new row counts without signing in again.
        TestApp.Ui(() => ValdaLor.Classes.User.CurrentUser.AccessList = ValdaLor.Classes.UserAccess.GetList(1));
    }

    /// <summary>
    /// The time part is always 00:00:00, in the form the SQL literals in these tests use.
    /// </summary>
    private static string Today => DateTime.Today.ToString("yyyy-MM-dd HH:mm:ss");

    private static string Xlsx(params string[][] rows)
    {
        // A new file for each call, so tests never share or overwrite a workbook.
        string path = Path.Combine(Path.GetTempPath(), "tax-" + Guid.NewGuid().ToString("N") + ".xlsx");
        using ExcelPackage package = new ExcelPackage(new FileInfo(path));
        ExcelWorksheet sheet = package.Workbook.Worksheets.Add("Sheet1");
        // The first array is row 1, the header; cells are counted from 1.
        for (int r = 0; r < rows.Length; r++)
            for (int c = 0; c < rows[r].Length; c++)
                sheet.Cells[r + 1, c + 1].Value = rows[r][c];
        package.Save();
        return path;
    }

    /// <summary>A taxpayer's signing key as the tax system hands it out: PKCS#8 PEM.</summary>
    private static string PrivateKeyPem()
    {
        var generator = new Org.BouncyCastle.Crypto.Generators.RsaKeyPairGenerator();
        generator.Init(new Org.BouncyCastle.Crypto.KeyGenerationParameters(new Org.BouncyCastle.Security.SecureRandom(), 2048));
        StringWriter pem = new StringWriter();
        new Org.BouncyCastle.OpenSsl.PemWriter(pem).WriteObject(new Org.BouncyCastle.OpenSsl.Pkcs8Generator(generator.GenerateKeyPair().Private).Generate());
        return pem.ToString();
    }
}
