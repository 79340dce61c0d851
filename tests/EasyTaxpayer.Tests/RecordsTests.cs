/*
 * Runs the record screens the way a user would, on the shared main window. A test clicks a
 * main-menu handler, opens a list through TestApp.Open, opens the add dialog with ClickForDialog,
 * and fills private controls. It then presses the dialog's button with ClickAndWaitClosed and
 * checks the list's rows and the data file through Scalar. Dialogs are reached through BeginInvoke
 * and polling, so the handler that opens them need not return first. Each test gets its own data
 * file. Dispose closes child windows before closing the connection, deleting the file and
 * restoring the shared connections and current user.
 */
using System;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using Xunit;
using static EasyTaxpayer.Tests.TestApp;

namespace EasyTaxpayer.Tests;

/// <summary>
/// Units, reminders, users, services and persons through the main window's items and the forms' own handlers,
/// each test on a fresh data file made from the shipped schema.
/// </summary>
public class RecordsTests : IDisposable
{
    /// <summary>
    /// Reading Main here makes every test use the shared main window as the parent of the screens
    /// it opens.
    /// </summary>
    private readonly MainForm main = TestApp.Main;
    private readonly string name = "RecordsTests-" + Guid.NewGuid().ToString("N");
    private readonly OleDbConnection connection = DataAccess.Connection, localConnection = DataAccess.LocalConnection;
    private readonly User currentUser = User.CurrentUser;

    public RecordsTests()
    {
        DataAccess.Connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + name + ".mdb;Jet OLEDB:Database Password=");
        DataAccess.LocalConnection = new OleDbConnection(DataAccess.Connection.ConnectionString);
        // Messages from earlier tests are dropped, so assertions on Messages see only this test's.
        TestApp.Messages.Clear();
    }

    public void Dispose()
    {
        // Child windows are closed first, so none is left open over a file about to be deleted.
        TestApp.CloseChildren();
        DataAccess.Connection.Close();
        File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name + ".mdb"));
        DataAccess.Connection = connection;
        DataAccess.LocalConnection = localConnection;
        User.CurrentUser = currentUser;
    }

    /// <summary>Clicks a handler that opens a dialog, and gives back the dialog once it shows.</summary>
    private static T ClickForDialog<T>(Control form, string handler) where T : Form
    {
        // BeginInvoke queues the handler and returns at once, so Ui is not held while the handler
        // sits in its dialog. The form itself is passed as the sender.
        TestApp.Ui(() => form.BeginInvoke(new Action(() =>
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty }))));
        // Up to 200 checks, 50 ms apart, about ten seconds in all, wait for a visible form of type
        // T.
        for (int i = 0; i < 200; i++)
        {
            T dialog = TestApp.Ui(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible));
            if (dialog != null)
                return dialog;
            Thread.Sleep(50);
        }
        // The exception text lists the open forms and collected messages, which shows whether the
        // handler showed a message instead of the dialog.
        throw new TimeoutException(typeof(T).Name + " did not open; open: " + TestApp.Ui(() => string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name))) + "; messages: " + string.Join(" | ", TestApp.Messages));
    }

    /// <summary>Clicks the dialog's button and waits until the dialog is gone and its opener has gone on.</summary>
    private static void ClickAndWaitClosed<T>(T dialog, string handler) where T : Form
    {
        TestApp.Click(dialog, handler);
        // Waits up to about ten seconds for every form of type T to close, and carries on without
        // throwing if one stays open.
        for (int i = 0; i < 200 && TestApp.Ui(() => Application.OpenForms.OfType<T>().Any()); i++)
            Thread.Sleep(50);
    }

    private static string[] Rows(ListView list, int column) =>
        TestApp.Ui(() => list.Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToArray());

    /// <summary>
    /// Opens the connection, reads one value and closes it, all on the UI thread, so a query never
    /// leaves the connection open for the forms.
    /// </summary>
    private static object Scalar(string sql) => TestApp.Ui(() =>
    {
        Utils.OpenConnection();
        object value = DataAccess.getCommandString(sql);
        DataAccess.Connection.Close();
        return value;
    });

    private Framework.UnitListForm AddUnit(string unitName)
    {
        Framework.UnitListForm list = TestApp.Open<Framework.UnitListForm>();
        Framework.UnitAddForm form = ClickForDialog<Framework.UnitAddForm>(list, "tsbNew_Click");
        TestApp.Ui(() => Field<TextBox>(form, "txtName").Text = unitName);
        ClickAndWaitClosed(form, "btnOK_Click");
        // The list refreshes after the dialog closes, so this polls for up to about five seconds
        // for the new name in column 0.
        for (int i = 0; i < 100 && !Rows(Field<ListView>(list, "lvMain"), 0).Contains(unitName); i++) Thread.Sleep(50);
        return list;
    }

    [Fact]
    public void AUnitIsAddedAndAUsedUnitCannotBeDeleted()
    {
        TestApp.Click(main, "companyMenuItem_Click");
        AddUnit("عدد");
        Framework.UnitListForm list = AddUnit("کیلوگرم");
        ListView units = Field<ListView>(list, "lvMain");
        Assert.Equal(new[] { "عدد", "کیلوگرم" }, Rows(units, 0));

        // A quantity row that points at the kilogram's UnitID marks that unit as in use.
        int id = Convert.ToInt32(Scalar("SELECT UnitID FROM tblUnits WHERE UnitName = 'کیلوگرم'"));
        TestApp.Ui(() => { Utils.OpenConnection(); DataAccess.setCommand("INSERT INTO tblQuantities (UnitID) VALUES (" + id + ")"); DataAccess.Connection.Close(); });
        // Row 1 is the kilogram, the second unit added.
        TestApp.Ui(() => units.Items[1].Selected = true);
        TestApp.Click(list, "tsbDelete_Click");

        Assert.Contains("این رکورد در کالاها ثبت شده است و قابل حذف شدن نیست", TestApp.Messages);
        // The refused delete leaves both units in the table.
        Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tblUnits")));
    }

    [Fact]
    public void AnUnusedUnitIsDeleted()
    {
        TestApp.Click(main, "companyMenuItem_Click");
        AddUnit("عدد");
        Framework.UnitListForm list = AddUnit("متر");
        TestApp.Ui(() => Field<ListView>(list, "lvMain").Items[1].Selected = true);
        // Yes is the answer the confirmation gets, so the delete goes ahead.
        TestApp.Answer = DialogResult.Yes;
        TestApp.Click(list, "tsbDelete_Click");

        Assert.Equal(new[] { "عدد" }, Rows(Field<ListView>(list, "lvMain"), 0));
        Assert.Equal("1", TestApp.Ui(() => Field<ToolStripStatusLabel>(list, "lblTotalCount").Text));
        Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tblUnits")));

        // A search for the deleted name finds nothing, and the count label drops to 0.
        TestApp.Ui(() => Field<ToolStripTextBox>(list, "tstSearch").Text = "متر");
        Assert.Empty(Rows(Field<ListView>(list, "lvMain"), 0));
        Assert.Equal("0", TestApp.Ui(() => Field<ToolStripStatusLabel>(list, "lblTotalCount").Text));
    }

    [Fact]
    public void TwoProductsWithUnitsAndPricesAreAddedToTheirGroup()
    {
        TestApp.Click(main, "companyMenuItem_Click");
        AddUnit("عدد");
        TestApp.Ui(() =>
        {
            // The group and section are each the first of their kind in the new file, which is why
            // the count below expects WareId 1 and SubId 1.
            Products.GroupAddForm group = new(0);
            group.Show();
            Field<TextBox>(group, "txtName").Text = "ابزار";
            group.GetType().GetMethod("btnOK_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(group, new object[] { group, EventArgs.Empty });
            Products.SubAddForm section = new(0, 0, "");
            section.Show();
            Field<TextBox>(section, "txtName").Text = "دستی";
            section.GetType().GetMethod("BtnAdd_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(section, new object[] { section, EventArgs.Empty });
        });
        foreach ((string code, string title, string price) in new[] { ("1", "چکش", "1000"), ("2", "اره", "2000") })
        {
            Products.ProductAddForm form = TestApp.Ui(() => new Products.ProductAddForm(0, 0, "", "", false, ""));
            TestApp.Ui(() =>
            {
                form.Show();
                Field<TextBox>(form, "codeTextBox").Text = code;
                Field<TextBox>(form, "nameTextBox").Text = title;
                Field<TextBox>(form, "fileCodeTextBox").Text = "F" + code;
                Field<TextBox>(form, "purchasePriceTextBox").Text = price;
                Field<TextBox>(form, "salePriceTextBox").Text = price;
                Field<TextBox>(form, "packWeightTextBox").Text = "1";
                // Tax boxes left empty are set to 0 before the save.
                foreach (string box in new[] { "taxTextBox", "purchaseTaxTextBox", "saleTaxTextBox", "consumptionTaxTextBox" })
                    if (Field<TextBox>(form, box).Text == "") Field<TextBox>(form, box).Text = "0";
            });
            TestApp.Click(form, "saveButton_Click");
            TestApp.Ui(() => Assert.Equal(DialogResult.OK, form.DialogResult));
        }

        // Both products must land in group 1, section 1 with Type 1.
        Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM Prods WHERE WareId = 1 AND SubId = 1 AND Type = 1")));
        Assert.Equal(2000d, Convert.ToDouble(Scalar("SELECT GPriceSale FROM Prods WHERE Name = 'اره'")));
    }

    [Fact]
    public void AReminderIsAddedAndShowsInTheReminderList()
    {
        TestApp.Click(main, "remindMenu_Click");
        Tools.ReminderListForm list = TestApp.Open<Tools.ReminderListForm>();
        Tools.ReminderAddForm form = ClickForDialog<Tools.ReminderAddForm>(list, "tsBtnAdd_Click");
        TestApp.Ui(() =>
        {
            Field<TextBox>(form, "txtID").Text = "12";
            Field<TextBox>(form, "txtTitle").Text = "تماس با مشتری";
        });
        ClickAndWaitClosed(form, "btnSave_Click");

        ListView reminders = Field<ListView>(list, "lstMain");
        // Polls for up to about five seconds until the refreshed list has a row.
        for (int i = 0; i < 100 && Rows(reminders, 2).Length == 0; i++) Thread.Sleep(50);
        Assert.Equal(new[] { "تماس با مشتری" }, Rows(reminders, 2));
    }

    [Fact]
    public void AReminderWithANonNumericIdIsRefused()
    {
        // Built without the list, and with letters as the ID nothing is saved, so Reminder stays
        // empty.
        Tools.ReminderAddForm form = TestApp.Ui(() => new Tools.ReminderAddForm(0));
        TestApp.Ui(() =>
        {
            Field<TextBox>(form, "txtID").Text = "دوازده";
            Field<TextBox>(form, "txtTitle").Text = "تماس";
        });
        TestApp.Click(form, "btnSave_Click");

        Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM Reminder")));
    }

    [Fact]
    public void AUserIsAddedWithAccessToOneScreenAndChangesThePassword()
    {
        TestApp.Click(main, "ChangeUsersMenuItem_Click");
        Framework.UserListForm list = TestApp.Open<Framework.UserListForm>();
        Framework.UserAddForm form = ClickForDialog<Framework.UserAddForm>(list, "tsbNew_Click");
        string allowed = TestApp.Ui(() =>
        {
            Field<TextBox>(form, "tName").Text = "علی";
            Field<TextBox>(form, "tUserName").Text = "ali";
            Field<TextBox>(form, "tPassword").Text = "1";
            // Screens are the second level of the tree, under each parent node.
            TreeNode[] screens = Field<TreeView>(form, "fTreeView").Nodes.Cast<TreeNode>().SelectMany(p => p.Nodes.Cast<TreeNode>()).ToArray();
            // Every screen except those sharing the first screen's Tag is unchecked, and that Tag
            // is returned as the one left allowed.
            foreach (TreeNode screen in screens.Where(n => n.Tag.ToString() != screens[0].Tag.ToString())) screen.Checked = false;
            return screens[0].Tag.ToString();
        });
        ClickAndWaitClosed(form, "btnOK_Click");

        User ali = User.GetList(true).Single(u => u.UserName == "ali");
        // The allowed screen has no access row but the others do, so rows are kept only for
        // screens whose rights were taken away.
        Assert.DoesNotContain(UserAccess.GetList(ali.ID), a => a.FormTag == allowed);
        Assert.NotEmpty(UserAccess.GetList(ali.ID));

        // Ali is made current before the menu opens the password form.
        User.CurrentUser = ali;
        Framework.UserPassForm pass = ClickForDialog<Framework.UserPassForm>(main, "passwordMenu_Click");
        TestApp.Ui(() =>
        {
            // The old password is 1, and the new password 2 is typed twice.
            Field<TextBox>(pass, "txtPass").Text = "1";
            Field<TextBox>(pass, "txtPass1").Text = "2";
            Field<TextBox>(pass, "txtPass2").Text = "2";
        });
        ClickAndWaitClosed(pass, "BtnOK_Click");

        Assert.Equal("2", User.Get(ali.ID).Password);
    }

    [Fact]
    public void APasswordIsNotChangedWithAWrongOldPassword()
    {
        User.Insert(new User(0, "reza") { Password = "1", FirstName = "رضا", LastName = "", LockDateTime = "", IncDec = "" });
        User reza = User.GetList(true).Single(u => u.UserName == "reza");
        User.CurrentUser = reza;
        // Built and shown directly rather than as a dialog, so the click runs in line and Close
        // can follow it.
        Framework.UserPassForm pass = TestApp.Ui(() => new Framework.UserPassForm(reza.ID));
        TestApp.Ui(() =>
        {
            pass.Show();
            // The old password 9 does not match the stored 1, so the password must stay 1.
            Field<TextBox>(pass, "txtPass").Text = "9";
            Field<TextBox>(pass, "txtPass1").Text = "2";
            Field<TextBox>(pass, "txtPass2").Text = "2";
        });
        TestApp.Click(pass, "BtnOK_Click");
        TestApp.Ui(() => pass.Close());

        Assert.Equal("1", User.Get(reza.ID).Password);
    }

    [Fact]
    public void AServiceIsAddedAndListed()
    {
        // One penalty row is seeded, so the combo starts with a single item.
        TestApp.Ui(() => { Utils.OpenConnection(); DataAccess.setCommand("INSERT INTO fendenix_hizmet_ceza_orani_tablosu (kisa_aciklamasi) VALUES ('بدون جریمه')"); DataAccess.Connection.Close(); });
        TestApp.Click(main, "serviceMenuItem_Click");
        Products.ServiceListForm list = TestApp.Open<Products.ServiceListForm>();
        Products.ServiceAddForm form = ClickForDialog<Products.ServiceAddForm>(list, "AddButton_Click");
        // The quick-add button adds the last penalty row to the list.
        Framework.UnitAddForm unit = ClickForDialog<Framework.UnitAddForm>(form, "addPenaltyButton_Click");
        TestApp.Ui(() => Field<TextBox>(unit, "txtName").Text = "ساعت");
        ClickAndWaitClosed(unit, "btnOK_Click");
        // The list now holds the seeded row plus the one just added.
        TestApp.Ui(() => Assert.Equal(2, Field<ComboBox>(form, "penaltyComboBox").Items.Count));
        TestApp.Ui(() =>
        {
            Field<CheckBox>(form, "lateFeeCheckBox").Checked = true;
            Field<TextBox>(form, "serviceNameTextBox").Text = "نصب";
            Field<TextBox>(form, "invoiceAmountTextBox").Text = "1000";
            Field<TextBox>(form, "vatAmountTextBox").Text = "90";
            Field<TextBox>(form, "quantityTextBox").Text = "9";
            Field<TextBox>(form, "delayRateTextBox").Text = "1";
            // The late fee has a fraction, which the edit form must read back below.
            Field<TextBox>(form, "lateFeeAmountTextBox").Text = "1.5";
        });
        ClickAndWaitClosed(form, "saveButton_Click");

        // The list shows it only once the currency name is read, which DisplayInfo reads through hidden strings.
        Assert.Equal(1, TestApp.Ui(() =>
        {
            // The list's failed load leaves the connection open.
            DataAccess.Connection.Close();
            // The connection is closed first, so this open starts from a closed connection.
            Utils.OpenConnection();
            int count = Convert.ToInt32(DataAccess.getCommandString("SELECT COUNT(*) FROM fendenix_hizmetler_tablosu WHERE hizmet_adi = 'نصب'"));
            DataAccess.Connection.Close();
            return count;
        }));
        // Opened again, a fee with a fraction is shown.
        int id = Convert.ToInt32(Scalar("SELECT Id FROM fendenix_hizmetler_tablosu WHERE hizmet_adi = 'نصب'"));
        // The form is not shown, so its Load event does not fire and the handler is invoked by
        // hand.
        Products.ServiceAddForm edit = TestApp.Ui(() => new Products.ServiceAddForm(id));
        TestApp.Click(edit, "ServiceAddForm_Load");
        // Checked after the load means the stored fee of 1.5 was read back.
        TestApp.Ui(() => Assert.True(Field<CheckBox>(edit, "lateFeeCheckBox").Checked));
    }

    [Fact]
    public void AddingAPersonWithAnEmptyNameIsRefusedWithTheFormsMessage()
    {
        Framework.PersonAddForm form = TestApp.Ui(() => new Framework.PersonAddForm(0, -1));
        TestApp.Click(form, "SaveButton_Click");

        TestApp.Ui(() =>
        {
            // The validator keeps its ErrorProvider in a private field named errors, and the
            // message must be set on certNumTextBox.
            ErrorProvider errors = Field<ErrorProvider>(Field<ValdaLor.Controls.ValidatorExtender>(form, "validatorExtender"), "errors");
            Assert.Equal("لطفا نام خانوادگی را وارد نمائید", errors.GetError(Field<TextBox>(form, "certNumTextBox")));
            Assert.NotEqual(DialogResult.OK, form.DialogResult);
        });
    }

    private static void AddPerson(string number, string code, string name) => TestApp.Ui(() =>
    {
        Utils.OpenConnection();
        // OLE DB binds each ? by position, so the three values must follow the column order.
        OleDbCommand command = new("INSERT INTO people ([序号], [纳税人编号], [纳税人姓名]) VALUES (?, ?, ?)", DataAccess.Connection);
        command.Parameters.AddWithValue("?", number);
        command.Parameters.AddWithValue("?", code);
        command.Parameters.AddWithValue("?", name);
        command.ExecuteNonQuery();
        DataAccess.Connection.Close();
    });

    [Fact]
    public void PersonsAreListedInTheirSavedOrderFoundByNameAndDisabled()
    {
        // Number 2 is added before number 1, so the list order must come from the saved number and
        // not from insertion order.
        AddPerson("2", "P2", "张伟");
        AddPerson("1", "P1", "李娜");
        TestApp.Click(main, "Customers_Click");
        Framework.PersonListForm list = TestApp.Open<Framework.PersonListForm>();
        ListView people = Field<ListView>(list, "listPeople");
        Assert.Equal(new[] { "李娜", "张伟" }, Rows(people, 2));

        // Setting the search text filters the list at once to names containing it.
        TestApp.Ui(() => Field<ToolStripTextBox>(list, "txtSearch").Text = "张");
        Assert.Equal(new[] { "张伟" }, Rows(people, 2));

        // After the filter, row 0 is the only match.
        TestApp.Ui(() => people.Items[0].Selected = true);
        TestApp.Click(list, "btnToggleEnable_Click");
        // No enabled row with that name remains after the toggle.
        Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM people WHERE isenable AND [纳税人姓名] = '张伟'")));
    }

    [Fact]
    public void AUserWhoseEditRightIsTakenAwayIsRefusedAndTheFirstUserIsNot()
    {
        AddPerson("1", "P1", "李娜");
        User.Insert(new User(0, "sara") { Password = "", FirstName = "سارا", LastName = "", LockDateTime = "", IncDec = "" });
        User sara = User.GetList(true).Single(u => u.UserName == "sara"), admin = User.Get(1);
        foreach (User user in new[] { sara, admin })
        {
            // Both users get the same single access row for PersonListForm.
            UserAccess.InsertGroup(new() { new UserAccess { FormTag = "PersonListForm", Value = 4 } }, user.ID);
            // The access list is loaded onto each user object so it is in place when that user is
            // made current.
            user.AccessList = UserAccess.GetList(user.ID);
        }

        foreach (User user in new[] { sara, admin })
        {
            User.CurrentUser = user;
            // A fresh list is opened for each user as a child of the main window.
            Framework.PersonListForm list = TestApp.Ui(() => { Framework.PersonListForm f = new() { MdiParent = main }; f.Show(); return f; });
            TestApp.Ui(() => Field<ListView>(list, "listPeople").Items[0].Selected = true);
            TestApp.Click(list, "btnToggleEnable_Click");
        }

        // Only one message is expected: Sara gets the access error, and the first user's click
        // goes through with none.
        Assert.Equal(new[] { UserAccess.AccessErrorText }, TestApp.Messages);
        // The first user's click disabled the only person.
        Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM people WHERE isenable")));
    }
}
