/*
 * Builds a ledger-entry report inside a form. On load it fills the column checklist and the two
 * sort combos, reads the account numbers into a filter combo, applies any saved sort and
 * hidden-column settings, and renders the first report. ManageReport is the central path: it turns
 * the checked columns, the optional account filter and the two sort levels into a query, fills
 * ColSelect and DataArr from the rows, and renders them as HTML in bwReport. The Excel export
 * reuses those two lists, while print and PDF work from the rendered browser document. Settings
 * are read and saved under the form's Text, so the same title must be used both ways.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace EasyTaxpayer.Report {
public partial class TellReportForm : ValdaLor.Forms.LocalForm {
  /// <summary>
  /// Holds one entry per account number in the same order as toolStripTextBox1's items, so an index
  /// selected in that combo maps straight to an entry here.
  /// </summary>
  private List<AccountItem> accounts = new List<AccountItem>();

  public TellReportForm() {
    InitializeComponent();

    // Configure some properties
    ValdaLor.Classes.ControlTools.SetFormFont(this);

    // Edit check box items
    ValdaLor.Code.Utils.EditCheckedListCurrency(ref colChkBox);

    // Set button properties
    button9.Font = ValdaLor.Classes.ControlTools.GetSoftwareFont();
    tableLayoutPanel2.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont;
  }

  private void TellReportForm_Load(object sender, EventArgs e) {

    // Set page size
    if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1) {
      // PaperSize 1 selects the second layout entry, which ManageReport treats as non-A4, and 2
      // selects the first entry, A4; any other value leaves the designer's choice.
      layoutTypeComboBox.SelectedIndex = 1;
    }
    else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2) {
      layoutTypeComboBox.SelectedIndex = 0;
    }

    // Set items to combo sorts and colcheckBox
    for (int i = 0; i < colChkBox.Items.Count; i++) {
      // Set all checked
      colChkBox.SetItemChecked(i, true);

      // Add item to combo box
      if (i != 0) {
        // The first checklist entry is left out of the sort combos, so combo index n refers to
        // checklist item n+1.
        cbFirst.Items.Add(colChkBox.Items[i]);
        cbSecond.Items.Add(colChkBox.Items[i]);
      }
    }

    // Get all account number
    ValdaLor.Code.Utils.OpenConnection();
    System.Data.OleDb.OleDbCommand cmd =
      new System.Data.OleDb.OleDbCommand(@"Select AccountNumber from Accounts", ValdaLor.Code.Utils.Connection);
    System.Data.OleDb.OleDbDataReader dr = cmd.ExecuteReader();
    while (dr.Read()) {
      AccountItem _account = default(AccountItem);
      _account.Number = dr["AccountNumber"].ToString();
      // Both lists are filled in the same loop so their indexes stay aligned.
      accounts.Add(_account);
      toolStripTextBox1.Items.Add(dr["AccountNumber"].ToString());
    }
    dr.Close();

    // Read from CustomSort table
    ValdaLor.Classes.CustomSort customSort =
      ValdaLor.Classes.CustomSort.Get(Text);

    // Read colum name that must not be show
    List<ValdaLor.Classes.CustomShow> NotShowns =
      ValdaLor.Classes.CustomShow.GetList(Text);

    ValdaLor.Code.Utils.Connection.Close();

    // Set Sorting
    LoadToForm(customSort, NotShowns);

    // Load Report
    ManageReport();
  }

  private void LoadToForm(ValdaLor.Classes.CustomSort c, List<ValdaLor.Classes.CustomShow> e) {
    // The defaults pick the second and third combo entries, so the combos need at least three
    // items or setting SelectedIndex throws.
    int level1 = 1, level2 = 2;
    bool asc1 = true, asc2 = true;

    if (c != null) {
      // Set combo sort
      int i = cbFirst.Items.IndexOf(c.Level1Name);
      // A saved name that is no longer in the combo is ignored and the default level stays.
      if (i >= 0) {
        level1 = i;
      }
      // Set combo sort
      asc1 = c.Level1Asc;

      // Set combo sort
      i = cbSecond.Items.IndexOf(c.Level2Name);
      if (i >= 0) {
        level2 = i;
      }
      // Set combo sort
      asc2 = c.Level2Asc;

      // Set colChkBox
      if (c.UseCustomShow) {
        foreach (ValdaLor.Classes.CustomShow customShow in e) {
          i = colChkBox.Items.IndexOf(customShow.ColumnNameFa);
          if (i >= 0) {
            colChkBox.SetItemChecked(i, false);
          }
        }
      }
    }

    // Select items in combo sorts
    cbFirst.SelectedIndex = level1;
    Asc1 = asc1;
    cbSecond.SelectedIndex = level2;
    Asc2 = asc2;
  }

  /// <summary>
  /// For example, a first level whose title maps to AccountNumber, ascending, and a second mapping
  /// to Debtor, descending, give "Order By AccountNumber, Debtor DESC". A title that GetColumnName
  /// does not map adds an empty name.
  /// </summary>
  private string GetOrderBy() {
    string sql = @"Order By ";
    sql += GetColumnName(cbFirst.Text);
    if (!Asc1) {
      sql += @" DESC";
    }
    sql += @", ";
    sql += GetColumnName(cbSecond.Text);
    if (!Asc2) {
      sql += @" DESC";
    }
    return sql;
  }

  private void ManageReport() {
    // The report needs at least one column; otherwise the method returns and leaves the previous
    // report and lists in place.
    if (colChkBox.CheckedItems.Count == 0) {
      ValdaLor.Controls.MessageBoxFa.Show("حدقل یک ستون باید برای نمایش انتخاب شود", "هشدار"
        , ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
      return;
    }

    ColSelect = new List<string>();
    DataArr = new List<string[]>();
    // Layout index 1 is the non-A4 choice, matching the PaperSize mapping in Load.
    bool isA4 = (layoutTypeComboBox.SelectedIndex != 1);
    string Where = @"";
    string tellMainId = null;

    // With no account selected the query has no filter; typed text that matches no item leaves
    // SelectedIndex at -1.
    if (toolStripTextBox1.SelectedIndex != -1) {
      tellMainId = accounts[toolStripTextBox1.SelectedIndex].Number;
      Where = @"Where TellLineStack.TellMainId = ? ";
    }

    // Get select header from colChkBox
    foreach (var checkedItem in colChkBox.CheckedItems) {
      ColSelect.Add(checkedItem.ToString());
    }

    // Read data from DataBase
    ValdaLor.Code.Utils.OpenConnection();

    System.Data.OleDb.OleDbCommand cmd =
      new System.Data.OleDb.OleDbCommand(sqlStar + Where + GetOrderBy(), ValdaLor.Code.Utils.Connection);
    if (tellMainId != null) {
      // OleDb binds ? placeholders by position, so the parameter name is not used; numeric account
      // numbers are sent as long and anything else as text.
      cmd.Parameters.AddWithValue("@TellMainId", long.TryParse(tellMainId, out long id) ? (object)id : tellMainId);
    }

    System.Data.OleDb.OleDbDataReader dr = cmd.ExecuteReader();

    // numRow counts rows from 1 in the order the reader returns them, which follows the ORDER BY.
    int numRow = 0;
    while (dr.Read()) {
      numRow++;
      int i = 0;
      string[] item = new string[colChkBox.CheckedItems.Count];

      // Get row columns in item
      foreach (object column in colChkBox.CheckedItems) {
        // The row-number column has no database field, so it takes the running count instead of a
        // reader value.
        if (column.ToString() == @"ردیف") {
          item[i++] = numRow.ToString();
        }
        else {
          item[i++] = dr[GetColumnName(column.ToString())].ToString();
        }
      }

      // Add item to DataArr
      int j = 0;
      // arr has the same length as item because ColSelect was filled from the same CheckedItems,
      // so this loop copies the row unchanged.
      string[] arr = new string[ColSelect.Count];
      for (int k = 0; k < colChkBox.CheckedItems.Count; k++) {
        arr[j] = item[k];
        j++;
      }
      DataArr.Add(arr);
    }
    dr.Close();

    // The report is rebuilt from ColSelect and DataArr, which stay set for the Excel export.
    ValdaLor.Code.Utils.Connection.Close();

    // Show the report
    bwReport.DocumentText =
      Printing.ReportHtml.BuildReport(@"گزارش", ColSelect, DataArr, null, isA4, null);
  }

  private void PrintButton_Click(object sender, EventArgs e) {
    bwReport.ShowPrintDialog();
  }

  private void PrintPreviewButton_Click(object sender, EventArgs e) {
    bwReport.ShowPrintPreviewDialog();

  }

  private void PageSetupButton_Click(object sender, EventArgs e) {
    bwReport.ShowPageSetupDialog();
  }

  private void ReportButton_Click(object sender, EventArgs e) {
    ManageReport();
  }

  private void ExcelButton_Click(object sender, EventArgs e) {
    // Export needs a rendered report and a column list. It writes the stored ColSelect and DataArr
    // rather than the browser document, so it reflects the last ManageReport run.
    if (bwReport.DocumentText == string.Empty || ColSelect.Count == 0) {
      ValdaLor.Controls.MessageBoxFa.Show(@"گزارشی برای خروجی وجود ندارد", @"خطا"
        , ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
      return;
    }

    if (saveFileDialog1.ShowDialog() == DialogResult.OK) {
      ValdaLor.Code.Utils.ExportExcel(saveFileDialog1.FileName , ColSelect , DataArr);
    }
  }

  private void PdfButton_Click(object sender, EventArgs e) {
    if (bwReport.DocumentText == string.Empty) {
      ValdaLor.Controls.MessageBoxFa.Show(@"گزارشی برای خروجی وجود ندارد", @"خطا"
        , ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
      return;
    }
    // PDF output is taken from the browser control itself.
    ValdaLor.Code.Utils.ExportPdf(bwReport);
  }

  private void TogglePanelButton_Click(object sender, EventArgs e) {
    // Collapsing and hiding are set together, and the arrow icon flips to show which way the next
    // click moves the panel.
    if (splitContainer1.Panel1Collapsed) {
      splitContainer1.Panel1Collapsed = false;
      splitContainer1.Panel1.Show();
      toolStripButton27.Image = Properties.Resources.Right_1_16;
    }
    else {
      splitContainer1.Panel1Collapsed = true;
      splitContainer1.Panel1.Hide();
      toolStripButton27.Image = Properties.Resources.Left_1_16;
    }
  }

  private void TellReportForm_KeyDown(object sender, KeyEventArgs e) {
    // Shortcuts mirror the toolbar: Ctrl+R rebuilds, Ctrl+P prints, Ctrl+Q previews, and Ctrl+X
    // and Ctrl+T export Excel and PDF through the same click handlers and their guards.
    if (e.Control && e.KeyCode == Keys.R) {
      ManageReport();
    }
    else if (e.Control && e.KeyCode == Keys.P) {
      bwReport.ShowPrintDialog();
    }
    else if (e.Control && e.KeyCode == Keys.Q) {
      bwReport.ShowPrintPreviewDialog();
    }
    else if (e.Control && e.KeyCode == Keys.X) {
      ExcelButton_Click(sender, e);
    }
    else if (e.Control && e.KeyCode == Keys.T) {
      PdfButton_Click(sender, e);
    }
  }

  private void ToggleToolStripButton_Click(object sender, EventArgs e) {
    if (toolStrip2.Visible) {
      toolStrip2.Visible = false;
      toolStripButton25.Image = EasyTaxpayer.Properties.Resources.down_1_16;
    }
    else {
      toolStrip2.Visible = true;
      toolStripButton25.Image = EasyTaxpayer.Properties.Resources.up_1_16;
    }
  }

  private void SelectAllButton_Click(object sender, EventArgs e) {
    for (int i = 0; i < colChkBox.Items.Count; i++) {
      colChkBox.SetItemChecked(i, true);
    }
  }

  private void DeselectAllButton_Click(object sender, EventArgs e) {
    for (int i = 0; i < colChkBox.Items.Count; i++) {
      colChkBox.SetItemChecked(i, false);
    }
  }

  private void SelectDefaultButton_Click(object sender, EventArgs e) {
    // Restores the saved defaults by checking every column and then unchecking those saved as
    // hidden; with nothing saved, all columns stay checked.
    List<ValdaLor.Classes.CustomShow> list =
      ValdaLor.Classes.CustomShow.GetList(this.Text);

    for (int i = 0; i < colChkBox.Items.Count; i++) {
      colChkBox.SetItemChecked(i, true);
    }

    foreach (ValdaLor.Classes.CustomShow customShow in list) {
      int i = colChkBox.Items.IndexOf(customShow.ColumnNameFa);
      if (i >= 0) {
        colChkBox.SetItemChecked(i, false);
      }
    }
  }

  private string GetColumnName(string columnTitle) {
    // Maps a displayed column title to its database field; unknown titles, including the
    // row-number title, give an empty string.
    return columnTitle switch {
      "شماره حساب" => @"AccountNumber",
      "کد حساب" => @"AccountCode",
      "شرح حساب" => @"AccountSubject",
      "بدهکار" => @"Debtor",
      "بستانکار" => @"Creditor",
      "شماره سند" => @"TellNumber",
      "شرح سند" => @"Comment",
      _ => string.Empty
    };
  }

  private void FirstOrderButton_Click(object sender, EventArgs e) {
    // Toggling only flips the flag; the new direction takes effect on the next ManageReport.
    Asc1 = !Asc1;
  }

  private void SecondOrderButton_Click(object sender, EventArgs e) {
    Asc2 = !Asc2;
  }

  private void SaveColumnsButton_Click(object sender, EventArgs e) {
    // Looks up the existing settings for this form so the save updates that record instead of
    // adding a second one.
    ValdaLor.Classes.CustomSort _temp =
      ValdaLor.Classes.CustomSort.Get(Text);

    // UseCustomShow is always set true, so the next Load applies the hidden columns saved below.
    ValdaLor.Classes.CustomSort customSort = new ValdaLor.Classes.CustomSort(0, Text) {
      Level1Name = cbFirst.Text,
      Level1Asc = Asc1,
      Level2Name = cbSecond.Text,
      Level2Asc = Asc2,
      UseCustomShow = true
    };

    if (_temp == null) {
      customSort.ID = ValdaLor.Classes.CustomSort.Insert(customSort);
    }
    else {
      customSort.ID = _temp.ID;
      ValdaLor.Classes.CustomSort.Update(customSort);
    }

    List<ValdaLor.Classes.CustomShow> notShowns =
      new List<ValdaLor.Classes.CustomShow>();

    // Every unchecked column is stored as hidden; checked columns are not listed at all.
    for (int i = 0; i < colChkBox.Items.Count; i++) {
      if (colChkBox.GetItemChecked(i) == false) {
        ValdaLor.Classes.CustomShow customShow = new ValdaLor.Classes.CustomShow() {
          FormName = Text,
          ColumnNameFa = (string) colChkBox.Items[i]
        };
        notShowns.Add(customShow);
      }
    }

    ValdaLor.Classes.CustomShow.InsertGroup(Text, notShowns);
    ValdaLor.Controls.MessageBoxFa.Show("ثبت با موفقیت انجام شد", "عملیات موفق"
      , ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);

  }
}
}
