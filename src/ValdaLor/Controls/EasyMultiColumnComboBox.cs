/*
 * Turns a ComboBox into a multi-column picker. Rows from a DataTable are shown in a read-only
 * DataGridView, which sits in a UserControl hosted by a PopupWindows instance and is opened in
 * place of the native list. SetData builds the table and a parallel Items list. Assigning
 * DataSource rebinds the grid through a shared BindingSource, whose Filter is rewritten from the
 * typed text. Clicks and arrow keys open, filter and move through the popup, and clicking a row or
 * pressing Enter or Tab commits it through SetSelectedRow, which writes Text, SelectedItem and
 * SelectedIndex. The isTyping flag separates user edits from text set in code, so only user edits
 * refilter on a text change.
 */
using ValdaLor.MdiTabStrip;
using DropDownHost;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ValdaLor.Controls
{
    public class EasyMultiColumnComboBox : ComboBox
    {
        /// <summary>
        /// Popup that hosts popupHost. Its Visible state is what DroppedDown reports and what most
        /// handlers test before opening or closing.
        /// </summary>
        private readonly PopupWindows popup;
        private DataGridView grid;
        private UserControl popupHost;
        /// <summary>
        /// Set by every key in OnKeyDown and cleared on a grid click, when the drop-down closes, or
        /// at the end of OnTextChanged. OnTextChanged only filters while it is true.
        /// </summary>
        private bool isTyping;
        /// <summary>
        /// The grid is bound to this BindingSource rather than to the table directly, so all
        /// filtering goes through its Filter.
        /// </summary>
        private BindingSource bindingSource;
        private DataTable dataSource;
        /// <summary>
        /// Field names used as DataPropertyName for each grid column; null lets the grid generate
        /// columns itself.
        /// </summary>
        private string[] sourceDataString;
        private string[] sourceDataHeader;
        /// <summary>
        /// Pixel widths as strings, matched to columns by position. A value of 0, or one
        /// int.TryParse rejects, hides the column, and only columns with a positive width take part
        /// in filtering.
        /// </summary>
        private string[] columnWidth;
        /// <summary>
        /// Index seen at the last OnSelectedIndexChanged. OnTextChanged compares against it to
        /// raise that event when typing changed the selection.
        /// </summary>
        private int lastSelectedIndex = -1;
        /// <summary>
        /// Recomputed by CalculateDropDownWidth as the sum of ColumnWidth; the popup opens 20
        /// pixels wider than this.
        /// </summary>
        private int dropDownWidth = 200;
        /// <summary>
        /// Column positions in each row for the value and the shown text. The defaults 0 and 1 mean
        /// the data needs at least two columns.
        /// </summary>
        private int valueColumnNo;
        private int displayColumnNo = 1;
        private int maxDropDownHeight = 200;
        private bool showHeader = true;
        private GridLines gridLine = GridLines.Both;
        /// <summary>
        /// Committed row as a ComboBoxItem, kept apart from the base combo's item selection. It
        /// becomes null after Escape, after ClearData, or when a row without a usable display cell
        /// is committed.
        /// </summary>
        private ComboBoxItem selectedItem;
        /// <summary>
        /// Setting this rebinds the grid at once through BindData, so SourceDataString,
        /// ColumnWidth, ShowHeader and GridLine must be set before it to take effect.
        /// </summary>
        public DataTable DataSource
        {
            get
            {
                return dataSource;
            }
            set
            {
                dataSource = value;
                BindData();
            }
        }
        public string[] SourceDataString
        {
            get
            {
                return sourceDataString;
            }
            set
            {
                sourceDataString = value;
            }
        }
        public string[] SourceDataHeader
        {
            get
            {
                return sourceDataHeader;
            }
            set
            {
                sourceDataHeader = value;
            }
        }
        public string[] ColumnWidth
        {
            get
            {
                return columnWidth;
            }
            set
            {
                columnWidth = value;
            }
        }
        public int DisplayColumnNo
        {
            get
            {
                return displayColumnNo;
            }
            set
            {
                displayColumnNo = value;
            }
        }
        public int ValueColumnNo
        {
            get
            {
                return valueColumnNo;
            }
            set
            {
                valueColumnNo = value;
            }
        }
        public int MaxDropDownHeight
        {
            get
            {
                return maxDropDownHeight;
            }
            set
            {
                maxDropDownHeight = value;
            }
        }
        public bool ShowHeader
        {
            get
            {
                return showHeader;
            }
            set
            {
                showHeader = value;
            }
        }
        public GridLines GridLine
        {
            get
            {
                return gridLine;
            }
            set
            {
                gridLine = value;
            }
        }
        public ComboBoxItem SelectedItem
        {
            get
            {
                return selectedItem;
            }
            set
            {
                selectedItem = value;
            }
        }
        /// <summary>
        /// InitializeGrid has to run before popup is built, because PopupWindows receives
        /// popupHost, which InitializeGrid creates. Calling the font handler once at the end copies
        /// the font chosen here to the grid.
        /// </summary>
        public EasyMultiColumnComboBox()
        {
            HighlightMatches = false;
            this.Font = new Font(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(140462912 ^ 140462278), 9F);
            DropDownStyle = ComboBoxStyle.DropDown;
            AutoCompleteMode = AutoCompleteMode.None;
            InitializeGrid();
            bindingSource = new BindingSource();
            this.FontChanged += new EventHandler(ComboBox_FontChanged);
            popup = new PopupWindows(popupHost);
            ComboBox_FontChanged(null, null);
        }
        /// <summary>
        /// Sets up a read-only grid with single full-row selection and no row headers, sized to the
        /// default 200 by 200 pixels and placed as the only child of popupHost. Its click, hover
        /// and key events route back into the combo's selection logic.
        /// </summary>
        private void InitializeGrid()
        {
            grid = new DataGridView();
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeColumns = false;
            grid.AllowUserToResizeRows = false;
            grid.AutoGenerateColumns = false;
            grid.BackgroundColor = Color.White;
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid.Location = new Point(0, 0);
            grid.MultiSelect = false;
            grid.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(897139590 ^ 897061334);
            grid.ReadOnly = true;
            grid.RowHeadersVisible = false;
            grid.RowHeadersWidth = 25;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.Size = new Size(dropDownWidth, maxDropDownHeight);
            grid.TabIndex = 0;
            grid.DefaultCellStyle.Font = this.Font;
            grid.CellClick += new DataGridViewCellEventHandler(Grid_CellClick);
            grid.CellMouseEnter += new DataGridViewCellEventHandler(Grid_CellMouseEnter);
            grid.KeyDown += new KeyEventHandler(Grid_KeyDown);
            popupHost = new UserControl();
            popupHost.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(389814765 ^ 389892995);
            popupHost.Size = grid.Size;
            popupHost.Controls.Add(grid);
        }
        /// <summary>
        /// Column layout, drop-down width and border style are rebuilt only when a table is
        /// present. The rebinding below runs even for null, so clearing DataSource empties the
        /// grid.
        /// </summary>
        private void BindData()
        {
            if (DataSource != null)
            {
                grid.DataSource = null;
                CreateColumns();
                CalculateDropDownWidth();
                grid.ColumnHeadersVisible = ShowHeader;
                switch (GridLine)
                {
                    case GridLines.None:
                        {
                            grid.CellBorderStyle = DataGridViewCellBorderStyle.None;
                            break;
                        }
                    case GridLines.Vertical:
                        {
                            grid.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
                            break;
                        }
                    case GridLines.Horizontal:
                        {
                            grid.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
                            break;
                        }
                    case GridLines.Both:
                        {
                            grid.CellBorderStyle = DataGridViewCellBorderStyle.Single;
                            break;
                        }
                }
            }
            // Any previous sort is dropped so grid rows keep table order, which
            // OnSelectedIndexChanged relies on when it uses SelectedIndex as a grid row index.
            bindingSource.Sort = null;
            bindingSource.DataSource = dataSource;
            grid.DataSource = bindingSource;
            // The first row starts highlighted so Enter or Tab can commit it at once.
            if (grid.Rows.Count > 0)
            {
                grid.Rows[0].Selected = true;
            }
        }
        /// <summary>
        /// When field names are set, builds one text column per name. The header comes from
        /// SourceDataHeader when it has an entry at that position, otherwise from the name. The
        /// width comes from ColumnWidth: 0 or unparsable text hides the column, and a missing entry
        /// gives a visible 100-pixel column. For example, widths {"0","150"} over fields {"A","B"}
        /// give a hidden A column and a 150-pixel B column. Without field names the grid generates
        /// columns from the table.
        /// </summary>
        private void CreateColumns()
        {
            if (sourceDataString != null)
            {
                grid.AutoGenerateColumns = false;
                grid.BorderStyle = BorderStyle.None;
                grid.Columns.Clear();
                for (int i = 0; i < sourceDataString.Length; i++)
                {
                    DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                    column.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1804336226 >> 4 ^ -112848203) + sourceDataString[i];
                    column.DataPropertyName = sourceDataString[i];
                    column.HeaderText = (sourceDataHeader?.Length > i ? sourceDataHeader[i] : sourceDataString[i]);
                    if (columnWidth?.Length > i)
                    {
                        int width;
                        int.TryParse(columnWidth[i], out width);
                        if (width == 0)
                        {
                            column.Width = width;
                            column.Visible = false;
                        }
                        else
                        {
                            column.Width = width;
                            column.Visible = true;
                        }
                    }
                    else
                    {
                        column.Width = 100;
                        column.Visible = true;
                    }
                    grid.Columns.Add(column);
                }
                return;
            }
            grid.AutoGenerateColumns = true;
            grid.Columns.Clear();
        }
        /// <summary>
        /// Sums ColumnWidth, with hidden zero-width columns adding nothing: {"0","150","80"} gives
        /// 230, and ShowDropDown then opens the popup at 250. Entries are parsed with
        /// Convert.ToInt32, which throws on non-numeric text, so widths here must be numeric rather
        /// than merely parseable-or-hidden as in CreateColumns.
        /// </summary>
        private void CalculateDropDownWidth()
        {
            dropDownWidth = 0;
            if (columnWidth != null)
            {
                for (int i = 0; i < columnWidth.Length; i++)
                {
                    dropDownWidth = dropDownWidth + Convert.ToInt32(columnWidth[i]);
                }
            }
        }
        /// <summary>
        /// Filters by the current Text, then re-applies ColumnWidth to the grid columns by
        /// position. Any exception from either step is swallowed, leaving the grid as it was at
        /// that point.
        /// </summary>
        private void ApplyFilter()
        {
            try
            {
                FilterRows(this.Text);
                ApplyColumnWidths();
            }
            catch
            {
            }
        }
        private void ApplyColumnWidths()
        {
            if (columnWidth == null)
            {
                return;
            }
            for (int i = 0; i < columnWidth.Length; i++)
            {
                int width;
                int.TryParse(columnWidth[i], out width);
                if (grid.Columns.Count > i)
                {
                    if (width == 0)
                    {
                        grid.Columns[i].Width = width;
                        grid.Columns[i].Visible = false;
                    }
                    else
                    {
                        grid.Columns[i].Width = width;
                        grid.Columns[i].Visible = true;
                    }
                }
            }
        }
        /// <summary>
        /// For non-blank text, builds one clause per column whose ColumnWidth entry is positive,
        /// joining the column's DataPropertyName to the typed text with two fixed fragments. It
        /// then cuts the last four characters from the joined string before assigning it as the
        /// filter. Blank or whitespace text, or a grid with no columns, removes the filter so every
        /// row shows. Any exception is caught and leaves the previous filter in place, for example
        /// a null or short ColumnWidth, no positive width, or an invalid expression.
        /// </summary>
        private void FilterRows(string text)
        {
            try
            {
                if (text.Trim().Length > 0 && grid.Columns.Count > 0)
                {
                    string filter = "";
                    for (int i = 0; i < grid.Columns.Count; i++)
                    {
                        if (int.Parse(columnWidth[i]) > 0)
                        {
                            filter = (filter + grid.Columns[i].DataPropertyName) + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(638049983 ^ 637963303) + text + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(922532578 ^ 922609742);
                        }
                    }
                    bindingSource.Filter = filter.Substring(0, filter.Length - 4);
                }
                else
                {
                    bindingSource.Filter = null;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Resets the committed item, the text and Items, and empties the rows of the current table
        /// in place before SetData builds a new one.
        /// </summary>
        private void ClearData()
        {
            selectedItem = null;
            this.Text = "";
            Items.Clear();
            DataSource?.Clear();
        }
        /// <summary>
        /// Checks that titles, widths and the data's second dimension agree on column count. It
        /// then builds a new table and an Items list in the same row order, so Items index i and
        /// table row i describe the same record, and assigning DataSource last triggers BindData.
        /// Example: a 3 by 2 data array with two titles yields 3 rows and 3 ComboBoxItems, each
        /// showing column 1 and carrying column 0 as its value.
        /// </summary>
        public void SetData(string[] titles, string[] widths, string[,] data)
        {
            if (titles.Length != widths.Length || titles.Length != data.GetLength(1))
            {
                throw new Exception(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(606131670 - 149346909) ^ 456698309));
            }
            ClearData();
            // SourceDataString holds the caller's titles array itself, so the cleaning in the loop
            // below rewrites that array in place. The names CreateColumns later binds to therefore
            // stay equal to the DataColumn names.
            SourceDataString = titles;
            ColumnWidth = widths;
            int columnCount = titles.Length;
            int rowCount = data.GetLength(0);
            DataTable table = new DataTable();
            DataColumn[] columns = new DataColumn[columnCount];
            for (int i = 0; i < columnCount; i++)
            {
                titles[i] = titles[i].Trim().Replace(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-179160584 ^ -179170922), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(31300725)) ^ -31234445));
                columns[i] = new DataColumn(titles[i]) { DataType = Type.GetType(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1903225014 ^ 1903279030)) };
                table.Columns.Add(columns[i]);
            }
            Items.Clear();
            for (int i = 0; i < rowCount; i++)
            {
                DataRow row = table.NewRow();
                ComboBoxItem item = new ComboBoxItem();
                for (int j = 0; j < columnCount; j++)
                {
                    row[j] = data[i, j];
                    item.ItemData.Add(data[i, j]);
                }
                table.Rows.Add(row);
                // These indexes use DisplayColumnNo and ValueColumnNo, so data with fewer columns
                // than either position fails here.
                item.Text = (string)row[displayColumnNo];
                item.Value = (string)row[valueColumnNo];
                Items.Add(item);
            }
            DataSource = table;
        }
        /// <summary>
        /// The popup is created by this control in its constructor, so it is disposed here along
        /// with the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                popup.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Any move of the control closes an open popup.
        /// </summary>
        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);
            HideDropDown();
        }
        /// <summary>
        /// Keeps the popup as wide as the control after a resize; ShowDropDown replaces this with
        /// the column-based width each time it opens.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            popup.Width = this.Width;
        }
        /// <summary>
        /// Does nothing in the designer. If the native list is open, it is closed inside
        /// BeginUpdate/EndUpdate and the text and text selection are put back afterwards, so only
        /// the grid popup remains. Height is the rows' total height capped at MaxDropDownHeight,
        /// plus top and bottom margins, plus one more row when the header shows. With 22-pixel
        /// rows, 12 rows and a 200 cap, that is 200 plus margins plus 22. Grid and host are then
        /// resized to the popup before it is shown.
        /// </summary>
        private void ShowDropDown()
        {
            if (this.DesignMode)
            {
                return;
            }
            int height;
            if (base.DroppedDown)
            {
                BeginUpdate();
                string text = this.Text;
                int selectionStart = SelectionStart;
                int selectionLength = SelectionLength;
                base.DroppedDown = false;
                this.Text = text;
                Select(selectionStart, selectionLength);
                EndUpdate();
            }
            height = Math.Min(MaxDropDownHeight, grid.RowCount * grid.RowTemplate.Height) +
                this.Margin.Bottom +
                this.Margin.Top;
            if (ShowHeader)
            {
                height += grid.RowTemplate.Height;
            }
            popup.Height = height;
            popup.Width = dropDownWidth + 20;
            grid.Size = popup.Size;
            popupHost.Size = popup.Size;
            popup.Show(this, default(Size));
        }
        /// <summary>
        /// Only acts when the popup is visible, and hands focus back to the combo so typing
        /// continues there.
        /// </summary>
        private void HideDropDown()
        {
            if (popup.Visible)
            {
                popup.Close();
                this.Focus();
            }
        }
        /// <summary>
        /// The two window messages tested here are never passed to the base, so the native list
        /// does not open for them. With the popup open they close it. Otherwise the grid is
        /// filtered by the typed text when nothing is selected, or shows all rows when an item is
        /// selected, and the popup opens.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            int message = m.Msg;
            if (message == 513 || message == 515)
            {
                if (popup.Visible)
                {
                    HideDropDown();
                    return;
                }
                if (this.SelectedIndex < 0)
                {
                    ApplyFilter();
                }
                else
                {
                    bindingSource.Filter = null;
                }
                ShowDropDown();
                return;
            }
            base.WndProc(ref m);
        }
        /// <summary>
        /// isTyping is cleared first, so the Text assignment in SetSelectedRow is not taken as user
        /// input by OnTextChanged.
        /// </summary>
        private void Grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            isTyping = false;
            if (grid.SelectedRows.Count > 0)
            {
                SelectRow(grid.SelectedRows[0]);
            }
        }
        private void SelectRow(DataGridViewRow row)
        {
            SetSelectedRow(row, true);
        }
        /// <summary>
        /// Builds a ComboBoxItem only if the row has cells at both DisplayColumnNo and
        /// ValueColumnNo and a non-null display cell; otherwise the committed item becomes null.
        /// With apply, it takes the first table row whose display and value text both match, so
        /// duplicates resolve to the earliest. It then writes and selects Text, closes the popup
        /// and sets SelectedIndex. That index falls back to -1 when nothing matches or it is beyond
        /// Items, as when DataSource was assigned without SetData.
        /// </summary>
        private void SetSelectedRow(DataGridViewRow row, bool apply)
        {
            int index = -1;
            ComboBoxItem item = null;
            if (row != null && row.Cells.Count > displayColumnNo && row.Cells.Count > valueColumnNo && row.Cells[displayColumnNo].Value != null)
            {
                item = new ComboBoxItem();
                item.Text = row.Cells[displayColumnNo].Value.ToString();
                item.Value = row.Cells[valueColumnNo].Value.ToString();
                for (int i = 0; i < row.Cells.Count; i++)
                {
                    item.ItemData.Add(row.Cells[i].Value.ToString());
                }
                if (apply)
                {
                    for (int i = 0; i < DataSource.Rows.Count; i++)
                    {
                        if (DataSource.Rows[i][displayColumnNo].ToString() == item.Text &&
                            DataSource.Rows[i][valueColumnNo].ToString() == item.Value)
                        {
                            index = i;
                            break;
                        }
                    }
                }
            }
            selectedItem = item;
            if (apply)
            {
                this.Text = selectedItem == null ? "" : selectedItem.Text;
                Select(0, this.Text.Length);
                HideDropDown();
                this.SelectedIndex = index < Items.Count ? index : -1;
            }
        }
        /// <summary>
        /// Tab is seen here before focus moves on, so the highlighted row is committed while the
        /// popup is still open; the key is then processed as usual.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Tab && popup.Visible)
            {
                SelectRow(grid.SelectedRows.Count > 0 ? grid.SelectedRows[0] : null);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Every key marks the change as typing. Enter, Tab, Escape, Down and Up are handled here
        /// and suppressed. All other keys go to the base and return early, so typed characters
        /// still reach the text and trigger OnTextChanged.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            isTyping = true;
            switch (e.KeyCode)
            {
                case Keys.Return:
                case Keys.Tab:
                    {
                        if (popup.Visible)
                        {
                            // With no selected row in the visible popup, the selection is cleared.
                            SelectRow(grid.SelectedRows.Count > 0 ? grid.SelectedRows[0] : null);
                        }
                        Select(0, this.Text.Length);
                        this.Focus();
                        break;
                    }
                // Escape clears the committed item and the text through SelectRow, then closes the
                // popup.
                case Keys.Escape:
                    {
                        SelectRow(null);
                        popup.Close();
                        this.Focus();
                        break;
                    }
                // Down moves focus through popup, host and grid and refilters. It then either
                // opens the popup or, when the popup is already open with at least two rows,
                // highlights the second row.
                case Keys.Down:
                    {
                        popup.Focus();
                        popupHost.Focus();
                        grid.Focus();
                        ApplyFilter();
                        if (!popup.Visible)
                        {
                            ShowDropDown();
                        }
                        else if (grid.Rows.Count > 1)
                        {
                            grid.Rows[0].Selected = false;
                            grid.Rows[1].Selected = true;
                            // CurrentCell is set to the first visible cell because DataGridView
                            // does not accept a hidden cell as current, and zero widths make
                            // columns hidden.
                            for (int i = 0; i < grid.Rows[1].Cells.Count; i++)
                            {
                                if (grid.Rows[1].Cells[i].Visible)
                                {
                                    grid.CurrentCell = grid.Rows[1].Cells[i];
                                    break;
                                }
                            }
                        }
                        break;
                    }
                // Up only closes the popup; it does not move the highlight.
                case Keys.Up:
                    {
                        popup.Close();
                        this.Focus();
                        break;
                    }
                default:
                    {
                        base.OnKeyDown(e);
                        return;
                    }
            }
            e.Handled = true;
            e.SuppressKeyPress = true;
        }
        /// <summary>
        /// A closed drop-down ends any typing state, so text set in code afterwards does not
        /// refilter.
        /// </summary>
        protected override void OnDropDownClosed(EventArgs e)
        {
            isTyping = false;
            base.OnDropDownClosed(e);
        }
        /// <summary>
        /// Records the index, then removes the filter before syncing, because with a filter active,
        /// grid row positions no longer line up with Items and table rows. The grid row at
        /// SelectedIndex is then committed.
        /// </summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            lastSelectedIndex = this.SelectedIndex;
            if (this.SelectedIndex >= 0)
            {
                bindingSource.Filter = null;
            }
            if (this.SelectedIndex >= 0 && this.SelectedIndex < grid.Rows.Count)
            {
                SelectRow(grid.Rows[this.SelectedIndex]);
            }
        }
        /// <summary>
        /// Acts only on user typing while the control is focused. After filtering, a single
        /// remaining row is committed at once and the popup is hidden; several rows open the popup
        /// and none hides it. Empty text clears SelectedIndex, and OnSelectedIndexChanged is raised
        /// directly when the index differs from lastSelectedIndex. isTyping is cleared at the end,
        /// so the next change must come from another key.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!isTyping || !this.Focused)
            {
                return;
            }
            ApplyFilter();
            bool hasRows = grid.Rows.Count != 0;
            if (grid.Rows.Count == 1)
            {
                SelectRow(grid.Rows[0]);
                hasRows = false;
            }
            if (hasRows)
            {
                ShowDropDown();
            }
            else
            {
                HideDropDown();
            }
            if (this.Text == "")
            {
                this.SelectedIndex = -1;
            }
            if (lastSelectedIndex != this.SelectedIndex)
            {
                OnSelectedIndexChanged(EventArgs.Empty);
            }
            isTyping = false;
        }
        /// <summary>
        /// Hovering moves the highlight, so Enter or Tab commits the row under the pointer.
        /// </summary>
        private void Grid_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                grid.Rows[e.RowIndex].Selected = true;
                grid.Rows[e.RowIndex].Selected = true;
            }
        }
        /// <summary>
        /// Handles keys while the grid itself has focus: Enter or Tab commit the highlighted row,
        /// and Escape clears the selection and text.
        /// </summary>
        private void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                if (grid.SelectedRows.Count > 0)
                {
                    SelectRow(grid.SelectedRows[0]);
                    e.Handled = true;
                    return;
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                SelectRow(null);
                e.Handled = true;
            }
        }
        /// <summary>
        /// Keeps the grid font equal to the control font; the constructor also calls this once.
        /// </summary>
        private void ComboBox_FontChanged(object sender, EventArgs e)
        {
            grid.Font = this.Font;
        }
        /// <summary>
        /// Reports and sets the grid popup rather than the native list, and every set keeps the
        /// native list closed.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public bool DroppedDown
        {
            get
            {
                return popup.Visible;
            }
            set
            {
                popup.Visible = value;
                base.DroppedDown = false;
            }
        }
        private bool highlightMatches;
        public bool HighlightMatches
        {
            get
            {
                return highlightMatches;
            }
            set
            {
                highlightMatches = value;
            }
        }
        /// <summary>
        /// These four members wrap the base properties under the same names and hide them from the
        /// designer and editor. The constructor fixes the style to DropDown and autocomplete to
        /// None.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AutoCompleteSource AutoCompleteSource
        {
            get
            {
                return base.AutoCompleteSource;
            }
            set
            {
                base.AutoCompleteSource = value;
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never)]
        public AutoCompleteStringCollection AutoCompleteCustomSource
        {
            get
            {
                return base.AutoCompleteCustomSource;
            }
            set
            {
                base.AutoCompleteCustomSource = value;
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AutoCompleteMode AutoCompleteMode
        {
            get
            {
                return base.AutoCompleteMode;
            }
            set
            {
                base.AutoCompleteMode = value;
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never)]
        public ComboBoxStyle DropDownStyle
        {
            get
            {
                return base.DropDownStyle;
            }
            set
            {
                base.DropDownStyle = value;
            }
        }
    }
}
