/*
 * Runs a five-page wizard that imports rows from an Excel worksheet into the database through a
 * shared ExcelData object. When the user moves forward, wizExcel_BeforeSwitchPages acts on the
 * page being left. It first lists the expected fields, then validates the chosen file and calls
 * Step2 to read the headers and raw rows. Next it turns the user's column matches into field
 * indexes and calls Step3 to convert and check each row, and finally it calls AddToDB and shows
 * the outcome. Step2 must run before Step3, because Step3 reads RawData and Index values that
 * depend on the header list Step2 builds. SampleExcel writes a template workbook from SampleData.
 */
using ValdaLor.Classes;
using ValdaLor.Controls;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;


namespace ValdaLor.Forms
{
    /// <summary>
    /// ExcelImportWizardForm
    /// </summary>
    public partial class ExcelImportWizardForm : LocalForm
    {
        #region "Fields"

        /// <summary>The fields of the import (ExcelData.Fields); callers add to it before ShowDialog.</summary>
        public List<ExcelField> Fields => this._data.Fields;

        #endregion

        #region "Constructors"

        /// <summary>
        /// ExcelImportWizardForm constructor
        /// </summary>
        public ExcelImportWizardForm(ExcelData data)
        {
            InitializeComponent();
            this._data = data;
        }

        /// <summary>
        /// ExcelImportWizardForm constructor
        /// </summary>
        public ExcelImportWizardForm(ExcelData data, bool isUpdate)
        {
            InitializeComponent();
            this._data = data;
            // chkUpdate is shown and enabled only when isUpdate is true, but its Checked value is
            // still copied into UpdateExist whenever page 1 is left.
            this.chkUpdate.Enabled = this.chkUpdate.Visible = isUpdate;
        }

        #endregion

        #region "Methods"
        private void wizExcel_AfterSwitchPages(object c, EasyWizard.AfterSwitchPagesEventArgs e)
        {
            // Going back resets the Next caption; going forward, NewIndex chooses what to change
            // for the page just entered.
            if (e.NewIndex < e.OldIndex)
            {
                this.wizExcel.NextText = "";
            }
            else
            {
                switch (e.NewIndex)
                {
                    case 2:
                        this.wizExcel.NextText = "";
                        break;
                    case 3:
                        this.wizExcel.NextText = "";
                        break;
                    case 4:
                        // Page 4 is reached only after AddToDB has run on leaving page 3, so
                        // returning to page 3 and moving forward again would call AddToDB a second
                        // time; Back is disabled to prevent that.
                        this.wizExcel.BackEnabled = false;
                        this.wizExcel.CancelText = "";
                        break;
                    default:
                        break;

                }
            }
        }

        private void wizExcel_BeforeSwitchPages(object c, EasyWizard.BeforeSwitchPagesEventArgs e)
        {
            // Backward moves skip every check and action, so anything built for later pages stays
            // as it was until the user moves forward and it is rebuilt.
            if (e.NewIndex < e.OldIndex)
            {
                return;
            }

            // The switch keys on the page being left, following the Pages order: 0 welcome, 1 file
            // choice, 2 column matching, 3 verification. Setting e.Cancel keeps the wizard on that
            // page.
            int index = e.OldIndex;
            switch (index)
            {
                case 0:
                    // Fills the list on the file-choice page with each expected field's name and
                    // value description; it is cleared first so repeat visits do not add
                    // duplicates.
                    this.ListviewRaw.Items.Clear();
                    foreach (var item in this._data.Fields)
                    {
                        ListViewItem lvi = new ListViewItem(
                            new string[] { item.NameFa, item.ValueDesc });
                        this.ListviewRaw.Items.Add(lvi);
                    }
                    break;
                case 1:
                    if (this.txtPath.Text.Trim() == "")
                    {
                        MessageBoxFa.Show("", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                        e.Cancel = true;
                        return;
                    }

                    if (this.cbSheet.SelectedIndex < 0)
                    {
                        MessageBoxFa.Show("", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                        e.Cancel = true;
                        return;
                    }

                    // The file is probed again here because another program may have opened it
                    // since it was chosen; checkFilePathBusy attempts an exclusive open to detect
                    // that.
                    if (this.checkFilePathBusy(this._data.FilePath))
                    {
                        MessageBoxFa.Show("", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                        e.Cancel = true;
                        return;
                    }

                    this._data.UpdateExist = this.chkUpdate.Checked;
                    // SheetIndex is one above the combo position, and Step2 passes it straight to
                    // Worksheets[...]; the combo lists the sheets in workbook order.
                    this._data.SheetIndex = this.cbSheet.SelectedIndex + 1;
                    // The first calendar entry selects Persian (Shamsi) date parsing in Step3, and
                    // the Load handler preselects it.
                    this._data.ShamsiDate = this.cbCalendars.SelectedIndex == 0;
                    // Step2 returns false for a sheet with no used cells or with only a header
                    // row.
                    if (!this.Step2())
                    {
                        MessageBoxFa.Show("", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                        e.Cancel = true;
                        return;
                    }
                    break;
                case 2:
                    // Row i of dgvMatch belongs to Fields[i], because Step2 adds one match row per
                    // field in Fields order.
                    for (int i = 0; i < this.dgvMatch.Rows.Count; i++)
                    {
                        DataGridViewComboBoxCell dgcb = (DataGridViewComboBoxCell)this.dgvMatch[1, i];
                        // The combo items are a blank entry followed by the non-blank headers, so
                        // subtracting one gives a position in each RawData row, and the blank
                        // choice gives -1 (no column). For headers A, (blank), C the items are
                        // blank, A, C; choosing C gives 2 - 1 = 1, the slot that holds column C.
                        // With duplicate header texts, IndexOf finds the first one.
                        this._data.Fields[i].Index = dgcb.Items.IndexOf(dgcb.Value) - 1;
                        if (!this._data.Fields[i].Nullable && this._data.Fields[i].Index == -1)
                        {
                            MessageBoxFa.Show(this._data.Fields[i].NameFa + "", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                            e.Cancel = true;
                            return;
                        }
                    }
                    // Step3 reports failure only when no row passes its checks, which includes the
                    // case of no rows at all.
                    if (!Step3())
                    {
                        MessageBoxFa.Show("", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                        e.Cancel = true;
                        return;
                    }

                    convertToLVI(this.lvVerify);
                    break;
                case 3:
                    // The whole FieldsData list from Step3 is handed to AddToDB together with the
                    // update flag, and the list is then redrawn with each row's AddResult.
                    ActivityLog.Add(ActivityLog.ActivityType.ExcelImport, true);
                    this._data.AddToDB(this._data.FieldsData, this._data.UpdateExist);
                    convertToLVI(this.lvCommit);
                    break;
            }
        }
        private void ExcelImportWizardForm_Load(object c, EventArgs e)
        {
            // Index 0 is the Persian-calendar choice, so ShamsiDate ends up true unless the user
            // changes the selection.
            this.cbCalendars.SelectedIndex = 0;
            this.wbPre.Location = new System.Drawing.Point(0, 40);
            string text = "";
            string style = "";

            style += "";
            style += text + "";
            style += "";
            this.wbPre.DocumentText = style;
        }

        private void btnGetPath_Click(object c, EventArgs e)
        {
            // Writes and opens a template workbook built from SampleData at the chosen path;
            // SampleExcel shows its own error message, so its result is ignored here.
            if (sfdExcel.ShowDialog() == DialogResult.OK)
            {
                SampleExcel(sfdExcel.FileName, this._data.SampleData);
            }
        }
        /// <summary>
        /// Reports whether the file is in use by trying an exclusive read-write open. An
        /// IOException counts as busy, and a missing file also counts as busy because
        /// FileNotFoundException is an IOException. A successful open counts as not busy, and the
        /// finally block closes the stream so the probe never leaves the file locked.
        /// </summary>
        private bool checkFilePathBusy(string path)
        {
            FileInfo fi = new FileInfo(path);
            FileStream stream = null;
            try
            {
                stream = fi.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None);
            }
            catch (IOException)
            {
                return true;
            }
            catch (UnauthorizedAccessException)
            {
                // A read-only file cannot be opened for writing, but the import only reads it.
                return false;
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
            }

            return false;
        }
        private void btnGetPath_Click_1(object c, EventArgs e)
        {
            if (this.ofdExcel.ShowDialog() == DialogResult.OK)
            {
                // A busy file is rejected before anything is stored, so FilePath, the text box and
                // the sheet list keep their previous values.
                if (this.checkFilePathBusy(this.ofdExcel.FileName))
                {
                    MessageBoxFa.Show("", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                    return;
                }

                // The path goes both into the shared data, which later steps open, and into the
                // read-only text box that the page 1 check tests. The sheet list is then rebuilt
                // from scratch.
                this._data.FilePath = this.txtPath.Text = this.ofdExcel.FileName;
                this.cbSheet.Items.Clear();
                // Any failure while reading the workbook is caught and reported, leaving the sheet
                // list empty or partly filled.
                try
                {
                    using (ExcelPackage excelPackage = new ExcelPackage(new FileInfo(this._data.FilePath)))
                    {
                        ExcelWorkbook workBook = excelPackage.Workbook;
                        if (workBook != null)
                        {
                            if (workBook.Worksheets.Count > 0)
                            {
                                foreach (ExcelWorksheet item in workBook.Worksheets)
                                {
                                    this.cbSheet.Items.Add(item.Name);
                                }
                            }
                            else
                            {
                                MessageBoxFa.Show("", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                            }
                        }
                    }
                }
                catch
                {
                    MessageBoxFa.Show("", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                }
                // When there is exactly one sheet it is selected automatically; otherwise page 1
                // cannot be left until the user picks a sheet.
                if (this.cbSheet.Items.Count == 1)
                {
                    this.cbSheet.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Reads the chosen sheet, treating row 1 as headers and keeping only columns whose header
        /// text is not blank; indexvalid holds the 1-based numbers of the kept columns in order. It
        /// rebuilds the preview columns, the match combo items (blank first, then the kept
        /// headers), one match row per field, and RawData. Each RawData row holds only the kept
        /// columns, in the same order.
        /// </summary>
        private bool Step2()
        {
            using (ExcelPackage excelPackage = new ExcelPackage(new FileInfo(this._data.FilePath)))
            {
                ExcelWorksheet worksheet = excelPackage.Workbook.Worksheets[this._data.SheetIndex];
                if (worksheet.Dimension == null)
                {
                    return false;
                }

                // Dimension covers the used range; its row count minus the header row is the
                // number of data rows read from row 2 downward.
                int rows = worksheet.Dimension.Rows;
                int cols = worksheet.Dimension.Columns;

                this._data.RawData = new List<string[]>();
                this.ListviewRawData.Columns.Clear();
                this.dccFields.Items.Clear();
                this.dccFields.Items.Add("");

                List<int> indexvalid = new List<int>();

                for (int i = 0; i < cols; i++)
                {
                    try
                    {
                        string text = worksheet.Cells[1, i + 1].Text.Trim();
                        if (text != "")
                        {
                            indexvalid.Add(i + 1);

                            ColumnHeader lvc = new ColumnHeader();
                            lvc.Text = text;
                            lvc.Width = 80;
                            this.ListviewRawData.Columns.Add(lvc);

                            this.dccFields.Items.Add(text);
                        }
                    }
                    catch
                    {
                    }
                }
                if (this.dgvMatch.Rows.Count > 0)
                {
                    this.dgvMatch.Rows.Clear();
                }
                // Each field first takes a combo item equal to its name. Failing that, a second
                // pass compares prefixes in both directions and takes the first item that matches.
                // The user can change any preselection before moving on.
                foreach (ExcelField item in this._data.Fields)
                {
                    this.dgvMatch.Rows.Add(new object[] { item.NameFa, "" });
                    bool foundMatch = false;
                    foreach (object iitem in this.dccFields.Items)
                    {
                        if (item.NameFa == iitem.ToString())
                        {
                            this.dgvMatch.Rows[this.dgvMatch.Rows.Count - 1].Cells[1].Value = iitem.ToString();
                            foundMatch = true;
                            break;
                        }
                    }

                    if (!foundMatch)
                    {
                        foreach (object iitem in this.dccFields.Items)
                        {
                            if (item.NameFa.StartsWith(iitem.ToString()) || iitem.ToString().StartsWith(item.NameFa))
                            {
                                this.dgvMatch.Rows[this.dgvMatch.Rows.Count - 1].Cells[1].Value = iitem.ToString();
                                break;
                            }
                        }
                    }
                }

                this.ListviewRawData.Items.Clear();
                for (int i = 0; i < rows - 1; i++)
                {
                    string[] row = new string[indexvalid.Count];
                    for (int j = 0; j < indexvalid.Count; j++)
                    {
                        try
                        {
                            // Cells are read through their displayed Text, trimmed, so numbers and
                            // dates reach Step3 as formatted strings.
                            row[j] = worksheet.Cells[i + 2, indexvalid[j]].Text.Trim();
                        }
                        catch
                        {
                            row[j] = "";
                        }
                    }
                    this._data.RawData.Add(row);
                    ListViewItem lvi = new ListViewItem(row);
                    this.ListviewRawData.Items.Add(lvi);
                }
            }

            // Returns false when the sheet has no data rows below the header.
            return this._data.RawData.Count > 0;
        }

        /// <summary>
        /// Converts each RawData row into an ExcelRow whose Values and RawValues hold one entry per
        /// field, in Fields order. A field with no matched column gets its DefaultValue and a blank
        /// raw value. Otherwise the text at the field's Index is converted by the field's
        /// Converter, or else according to its DataType. A row where a non-nullable field fails is
        /// marked invalid, and the names of the failing fields are collected into Desc.
        /// </summary>
        private bool Step3()
        {
            int errCount = 0;
            this._data.FieldsData.Clear();
            foreach (string[] data in this._data.RawData)
            {
                ExcelRow er = new ExcelRow();
                er.Desc = "";

                string s = "";
                foreach (ExcelField item in this._data.Fields)
                {
                    object value = null;
                    if (item.Index == -1)
                    {
                        er.Values.Add(item.DefaultValue);
                        er.RawValues.Add("");
                    }
                    else
                    {
                        string text = data[item.Index].Trim();
                        // When a Converter is present the type checks below are skipped, so that
                        // field can never mark the row invalid.
                        if (item.Converter != null)
                        {
                            value = item.Converter(text);
                        }
                        else
                        {
                            int intValue;
                            double doubleValue;
                            // The variable valid becomes true when the text is empty (for strings)
                            // or fails to convert; for a non-nullable field, that marks the row
                            // invalid below.
                            bool valid = false;
                            switch (item.DataType)
                            {
                                case ExcelDataType.String:
                                    valid = text == "";
                                    value = text;
                                    break;
                                case ExcelDataType.Integer:
                                    // When the parse fails, TryParse leaves 0, and that 0 is still
                                    // stored as the value.
                                    valid = !int.TryParse(text, out intValue);
                                    value = intValue;
                                    break;
                                case ExcelDataType.Double:
                                    valid = !double.TryParse(text, out doubleValue);
                                    value = doubleValue;
                                    break;
                                case ExcelDataType.Date:
                                    // The date starts as today and stays today whenever parsing
                                    // fails, in either calendar.
                                    DateTime date = DateTime.Today;
                                    if (this._data.ShamsiDate)
                                    {
                                        try
                                        {
                                            date = EasyTaxpayer.Utilities.PersianConvert.ParsePersianDate(text);
                                        }
                                        catch
                                        {
                                            valid = true;
                                        }
                                    }
                                    else
                                    {
                                        valid = !DateTime.TryParse(text, out date);
                                        if (valid)
                                        {
                                            date = DateTime.Today;
                                        }
                                    }
                                    value = date;
                                    break;
                                case ExcelDataType.Time:
                                    int itime = 0;
                                    // The stored value is the int returned by Zaman.SetTime, or 0
                                    // when Zaman.ValidTime rejects the text.
                                    valid = !Zaman.ValidTime(text);
                                    if (!valid)
                                    {
                                        itime = Zaman.SetTime(text);
                                    }
                                    value = itime;
                                    break;
                                // Any other data type leaves the value null and never marks the
                                // row invalid.
                                default:
                                    break;
                            }

                            // Nullable fields keep their converted or fallback value without
                            // affecting the row; this is the only place IsValid is cleared.
                            if (valid && !item.Nullable)
                            {
                                er.IsValid = false;
                                if (s == "")
                                {
                                    s += "" + item.NameFa;
                                }
                                else
                                {
                                    s += "" + item.NameFa;
                                }
                            }
                        }
                        er.Values.Add(value);
                        er.RawValues.Add(text);
                    }
                }

                if (s != "")
                {
                    er.Desc = s;
                }
                if (!er.IsValid)
                {
                    errCount++;
                }
                this._data.FieldsData.Add(er);
            }

            // With 5 rows of which 2 are invalid, 5 > 2 gives true; with 0 rows, 0 > 0 gives
            // false.
            return this._data.FieldsData.Count > errCount;
        }

        /// <summary>
        /// Fills the given list with one item per ExcelRow. The first column shows Desc, and the
        /// remaining columns show the raw texts in Fields order, matching the headers added here.
        /// It also writes the total, success and error counts to the status strip.
        /// </summary>
        private void convertToLVI(ListView lvc)
        {
            int errCount = 0;
            lvc.Columns.Clear();
            ColumnHeader ch = new ColumnHeader();
            ch.Text = "";
            ch.Width = 100;
            lvc.Columns.Add(ch);
            foreach (ExcelField item in this._data.Fields)
            {
                ch = new ColumnHeader();
                ch.Text = item.NameFa;
                ch.Width = 80;
                lvc.Columns.Add(ch);
            }
            lvc.Items.Clear();

            foreach (ExcelRow item in this._data.FieldsData)
            {
                ListViewItem lvi = new ListViewItem();
                // Invalid rows are shown pink and counted as errors whatever their AddResult.
                // Valid rows are colored by AddResult: pink for Fail, light blue for Update,
                // yellow for Ignored, and Ignored also counts as an error.
                if (!item.IsValid)
                {
                    lvi.BackColor = Color.Pink;
                    errCount++;
                }
                else
                {
                    switch (item.AddResult)
                    {
                        case AddDBResult.Fail:
                            lvi.BackColor = Color.Pink;
                            errCount++;
                            break;
                        case AddDBResult.Insert:
                            // Desc is cleared on the shared ExcelRow itself, which replaces any
                            // text Step3 stored there.
                            item.Desc = "";
                            break;
                        case AddDBResult.Update:
                            lvi.BackColor = Color.LightBlue;
                            item.Desc = "";
                            break;
                        case AddDBResult.Ignored:
                            lvi.BackColor = Color.Yellow;
                            errCount++;
                            item.Desc = "";
                            break;
                        default:
                            break;
                    }
                }

                lvi.SubItems[0].Text = item.Desc;
                lvi.SubItems.AddRange(item.RawValues.ToArray());
                lvc.Items.Add(lvi);
            }

            this.tssTotalCount.Text = this._data.FieldsData.Count.ToString();
            this.tssErrorCount.Text = errCount.ToString();
            // Success is the total minus the errors; with 10 rows, 2 of them invalid and 1
            // ignored, the strip shows 10, 3 and 7.
            this.tssSuccessCount.Text = (this._data.FieldsData.Count - errCount).ToString();
        }

        /// <summary>
        /// Create sample excel sheet
        /// </summary>
        /// <param name="path"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool SampleExcel(string path, string[,] data)
        {
            // Row 0 of data is the header and later rows are samples. Any exception, including one
            // from Process.Start after the file is saved, shows a message and returns false.
            try
            {
                FileInfo sfi = new FileInfo(path);
                // An existing file is deleted and a fresh FileInfo is created, so the package
                // builds a new workbook instead of loading the old file.
                if (sfi.Exists)
                {
                    sfi.Delete();
                    sfi = new FileInfo(path);
                }

                using (ExcelPackage excelPackage = new ExcelPackage(sfi))
                {
                    ExcelWorksheet ws = excelPackage.Workbook.Worksheets.Add("Sheet1");
                    for (int i = 0; i < data.GetLength(1); i++)
                    {
                        ws.Cells[1, i + 1].Value = data[0, i];
                    }
                    for (int i = 1; i < data.GetLength(0); i++)
                    {
                        for (int j = 0; j < data.GetLength(1); j++)
                        {
                            ws.Cells[i + 1, j + 1].Value = data[i, j];
                        }
                    }

                    // The styled range spans data.GetLength(0) rows and data.GetLength(1) columns;
                    // for a 3 by 4 array that is A1:D3.
                    using (ExcelRange allData = ws.Cells[1, 1, data.GetLength(0), data.GetLength(1)])
                    {
                        allData.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        allData.Style.Fill.BackgroundColor.SetColor(Color.White);
                        allData.Style.Font.Color.SetColor(Color.Black);
                        allData.Style.Border.Top.Style = ExcelBorderStyle.Thin;
                        allData.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                        allData.Style.Border.Right.Style = ExcelBorderStyle.Thin;
                        allData.Style.Border.Left.Style = ExcelBorderStyle.Thin;
                        allData.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        allData.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        allData.Style.Numberformat.Format = "";
                        allData.Style.Font.Name = "";
                        allData.Style.Font.Size = 12f;
                    }

                    // The header row is styled after the whole range, so its blue fill and white
                    // font override the white fill and black font set above.
                    using (ExcelRange header = ws.Cells[1, 1, 1, data.GetLength(1)])
                    {
                        header.Style.Font.Bold = true;
                        header.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        header.Style.Fill.BackgroundColor.SetColor(Color.FromArgb(0, 162, 232));
                        header.Style.Font.Color.SetColor(Color.White);
                    }

                    ws.Cells.AutoFitColumns(0);
                    excelPackage.Workbook.Properties.Title = "";
                    excelPackage.Workbook.Properties.Author = "";
                    excelPackage.Workbook.Properties.Comments = "";
                    excelPackage.Workbook.Properties.Company = "";

                    excelPackage.Save();
                    // Opens the saved file with whatever program the shell associates with it.
                    System.Diagnostics.Process.Start(excelPackage.File.FullName);
                }
            }
            catch
            {
                MessageBoxFa.Show("", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }

            return true;
        }
        #endregion

    }
}
