/*
 * Shows the rows of the Item table as a list of services, with toolbar actions to add, edit,
 * delete, toggle active state, edit prices, print and import or export, each checked against the
 * user's access rules first. RefreshData reads every row in the saved sort order and maps each
 * visible column header to a database field. It stores each row both in the ListView and in
 * itemsList, so FilterList can rebuild the visible rows from that cache without another query. The
 * columns start from the designer set, lose the two rate columns for the Order software, and then
 * lose any column named in the saved CustomShow list, on load and after the settings dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using EasyTaxpayer.Properties;
using EasyTaxpayer.Report;
using EasyTaxpayer.Tools;

namespace EasyTaxpayer.Products
{
	/// <summary>
	/// لیست خدمات ارائه شده
	/// </summary>
	public class ServiceListForm : LocalForm
	{
		/// <summary>
		/// Every row loaded by the last RefreshData, in query order; FilterList copies from here,
		/// and the same ListViewItem objects are shared with the view, so a colour change made on
		/// one shows in both.
		/// </summary>
		private List<ListViewItem> itemsList = new List<ListViewItem>();
		/// <summary>
		/// Header texts captured after the Order-software removal but before custom hiding;
		/// ShowSettingsForm receives them as the full set of columns the user can choose from.
		/// </summary>
		private List<string> orgColumns = new List<string>();
		/// <summary>
		/// Access rights looked up by the form's Name, checked at the start of every action that
		/// changes data.
		/// </summary>
		private UserAccess service;

		private IContainer components = null;
		private ListView List;
		private ColumnHeader RowColumn;
		private ColumnHeader Code1Column;
		private ColumnHeader Code2Column;
		private ColumnHeader Code3Column;
		private ColumnHeader Code4Column;
		private ColumnHeader Code5Column;
		private ColumnHeader ItemNameColumn;
		private ColumnHeader EnglishItemNameColumn;
		private ColumnHeader UnitPriceColumn;
		private ColumnHeader ValueAddedRateColumn;
		private ColumnHeader AdditionsRateColumn;
		private ToolStrip SearchToolStrip;
		private ToolStripLabel SearchLabel;
		private ToolStripTextBox SearchText;
		private ToolStripButton DoSearchToolstripButton;
		private ToolStripLabel searchCount;
		private ToolStripButton ClearSearchButton;
		private ToolStripButton WidthToolbarButton;
		private ToolStripButton AutoResizeColumnsButton;
		private ToolStripButton ShowSettingsButton;
		private ToolStrip ToolBar;
		private ToolStripButton AddButton;
		private ToolStripButton EditButton;
		private ToolStripButton DeleteButton;
		private ToolStripButton ToggleActivationButton;
		private ToolStripButton ItemPriceButton;
		private ToolStripButton PrintPriceServicesToolStripButton;
		private ToolStripButton ImportExportButton;
		private StatusStrip StatusBar;
		private ToolStripStatusLabel recordCountTitleLabel;
		private ToolStripStatusLabel recordCountLabel;

		/// <summary>
		/// فرم مدیریت اقلام
		/// </summary>
		public ServiceListForm()
		{
			InitializeComponent();
			service = UserAccess.GetFromTag(Name);

			ControlTools.SetFormFont(this);

			if (ValdaLor.Code.Utils.DisplayData.ToolbarImageSize == 1) ControlTools.SetToolStripImage(ToolBar);

			ValdaLor.Code.Utils.EditListViewCurrency(ref List);

			// Removing index 9 twice relies on the designer column order: the first call drops the
			// value-added rate column, the additions rate column then shifts to index 9 and the
			// second call drops it.
			if (Program.Software == Constants.Softwares.Order)
			{
				List.Columns.RemoveAt(9); // نرخ ارزش افزوده
				List.Columns.RemoveAt(9); // نرخ عوارض
			}

			// Runs after the Order removal, so for that software orgColumns never offers the rate
			// columns.
			foreach (var item in List.Columns)
			{
				orgColumns.Add(((ColumnHeader)item).Text);
			}

			// Without View access to the print-labels form the print button is hidden;
			// Form_KeyDown checks Visible, so Ctrl+R is blocked too.
			if (!UserAccess.GetFromTag(Constants.ServicePrintLabelsFormName)
				.HasAccess(AccessRules.View, false))
			{
				PrintPriceServicesToolStripButton.Enabled = PrintPriceServicesToolStripButton.Visible = false;
			}
		}

		#region Events

		private void Form_Load(object sender, EventArgs e)
		{
			ValdaLor.Code.Utils.OpenConnection();

			var cs = CustomShow.GetList(Text);
			ValdaLor.Code.Utils.Connection.Close();

			// Walks backwards so each RemoveAt only shifts columns already visited; headers are
			// compared as full text, including the line break and the parenthetical part.
			for (int i = List.Columns.Count - 1; i >= 0; i--)
			{
				if (cs.FindIndex(x => x.ColumnNameFa == List.Columns[i].Text) >= 0)
				{
					List.Columns.RemoveAt(i);
				}
			}

			// Must run after the columns are settled, because RefreshData builds one subitem per
			// current column.
			RefreshData();
		}

		private void List_SelectedIndexChanged(object c, EventArgs e)
		{
			if (List.SelectedItems.Count > 0)
			{
				EditButton.Enabled = DeleteButton.Enabled = ToggleActivationButton.Enabled = true;
			}
			else
			{
				EditButton.Enabled = DeleteButton.Enabled = ToggleActivationButton.Enabled = false;
			}
		}

		private void DeleteButton_Click(object sender, EventArgs e)
		{
			if (!service.HasAccess(AccessRules.Delete, true)) return;

			// Tag holds the row's Id, set in RefreshData; this handler is reached only with a
			// selection, through the enabled button or the guarded shortcut.
			int ID = (int)List.SelectedItems[0].Tag;

			// The delete goes ahead only when IsItemInformationModified returns true for this Id.
			if (!ValdaLor.Code.Utils.IsItemInformationModified(ID)) return;

			var result = ValdaLor.Controls.MessageBoxFa.Show(
									Resources.ServiceListForm_DeleteConfirmation,
									Resources.Confirmation,
									MessageBoxFaButtons.YesNo,
									MessageBoxFaIcon.Information);

			if (result == MBFDialogResult.Yes)
			{
				ValdaLor.Code.Utils.OpenConnection();

				OleDbCommand command = new OleDbCommand(
											"DELETE FROM Item WHERE Id=" + ID.ToString(),
											ValdaLor.Code.Utils.Connection);

				command.ExecuteNonQuery();

				ValdaLor.Code.Utils.Connection.Close();

				// Reloading rebuilds the cache and reapplies any search text.
				RefreshData();
			}
		}

		private void AddButton_Click(object sender, EventArgs e)
		{
			if (!service.HasAccess(AccessRules.Add, true)) return;

			// Passes 0 where EditButton_Click passes the selected row's Id; the list reloads only
			// when the dialog returns OK.
			ServiceAddForm form = new ServiceAddForm(0);
			if (form.ShowDialog() == DialogResult.OK)
			{
				RefreshData();
			}
		}

		private void EditButton_Click(object sender, EventArgs e)
		{
			if (!service.HasAccess(AccessRules.Edit, true)) return;

			ServiceAddForm form = new ServiceAddForm((int)List.SelectedItems[0].Tag);
			if (form.ShowDialog() == DialogResult.OK)
			{
				RefreshData();
			}
		}

		private void ClearSearch_Click(object sender, EventArgs e)
		{
			SearchText.Text = "";
			RefreshData();
		}

		private void SearchText_TextChanged(object sender, EventArgs e)
		{
			// Live filtering is skipped for large lists: with SearchCount 500 and 800 cached rows,
			// typing does nothing until the search button, which RefreshData shows under the same
			// condition, is pressed.
			if (ValdaLor.Code.Utils.DisplayData.SearchCount > 0 &&
				itemsList.Count > ValdaLor.Code.Utils.DisplayData.SearchCount)
				return;

			FilterList();
		}

		private void List_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			// One comparer is created on the first click and then reused, receiving the new column
			// index each time.
			if (List.ListViewItemSorter == null)
				List.ListViewItemSorter = new ListViewItemComparer(e.Column);
			else
				((ListViewItemComparer)List.ListViewItemSorter).UpdateComparer(e.Column);

			List.Sort();
		}

		private void SortAndGroup_Click(object sender, EventArgs e)
		{
			RefreshData();
		}

		private void ItemPrice_Click(object sender, EventArgs e)
		{
			if (!service.HasAccess(AccessRules.Edit, true)) return;

			ServicePriceForm form = new ServicePriceForm();

			if (form.ShowDialog() == DialogResult.OK)
			{
				RefreshData();
			}
		}

		private void ImportExport_Click(object sender, EventArgs e)
		{
			if (!service.HasAccess(AccessRules.Add | AccessRules.Edit, true)) return;

			ImportExport.Show();
			// Reloads whatever the import or export did, without waiting for an OK result as the
			// other dialogs do.
			RefreshData();
		}

		/// <summary>
		/// KeyPreview is set, so the form sees these keys before the focused control; F5 does the
		/// same as the clear-search button.
		/// </summary>
		private void Form_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5)
			{
				SearchText.Text = "";
				RefreshData();
			}
			else if (
				e.Control && e.KeyCode == Keys.N)
			{
				AddButton_Click(sender, e);
			}
			else if (e.Control && e.KeyCode == Keys.I)
			{
				ItemPrice_Click(sender, e);
			}
			else if (e.Control && e.KeyCode == Keys.R && PrintPriceServicesToolStripButton.Visible)
			{
				PrintSelectedToolStripButton_Click(sender, e);
			}
			else if (e.Control && e.KeyCode == Keys.X)
			{
				ImportExport_Click(sender, e);
			}
			else if (e.Control && e.KeyCode == Keys.F)
			{
				SearchText.Focus();
			}

			// The edit, delete and toggle shortcuts read SelectedItems[0], so they are allowed
			// only while a row is selected.
			if (List.SelectedItems.Count > 0)
			{
				if (e.Control && e.KeyCode == Keys.E)
				{
					EditButton_Click(sender, e);
				}
				else if (e.Control && e.KeyCode == Keys.D)
				{
					DeleteButton_Click(sender, e);
				}
				else if (e.Control && e.KeyCode == Keys.Y)
				{
					ToggleActivation_Click(sender, e);
				}
			}
		}

		private void ToggleActivation_Click(object sender, EventArgs e)
		{
			if (!service.HasAccess(AccessRules.Edit, true)) return;

			int id = (int)List.SelectedItems[0].Tag;

			// Silver is the on-screen sign of an inactive row, as RefreshData sets it; the colour
			// is flipped here instead of reloading, and the UPDATE then negates IsActive in the
			// database.
			if (List.SelectedItems[0].BackColor == Color.Silver)
			{
				List.SelectedItems[0].BackColor = Color.White;
			}
			else
			{
				List.SelectedItems[0].BackColor = Color.Silver;
			}

			ValdaLor.Code.Utils.OpenConnection();
			ValdaLor.Code.Utils.ExecuteCommand("UPDATE Item SET IsActive=Not IsActive WHERE Id=" + id.ToString());

			ValdaLor.Code.Utils.Connection.Close();

			// Clearing the selection raises SelectedIndexChanged, which disables the edit, delete
			// and toggle buttons.
			List.SelectedItems.Clear();
		}

		private void PrintSelectedToolStripButton_Click(object sender, EventArgs e)
		{
			var serviceReportForm = new ServiceReportForm();

			// Opens the report as a non-modal child of this form's MDI parent.
			serviceReportForm.MdiParent = ParentForm;
			serviceReportForm.Show();
		}

		/// <summary>
		/// نمایش رکوردها بر اساس مقدار درج شده در کادر جستجو
		/// </summary>
		private void DoSearchToolstripButton_Click(object sender, EventArgs e)
		{
			// Hidden while rebuilding so the ListView does not repaint after every added item.
			List.Visible = false;
			FilterList();
			List.Visible = true;
		}

		private void FilterList()
		{
			List.Items.Clear();
			// The search text and each subitem pass through the same NormalizeText, so matching is
			// done on the normalized forms with a case-sensitive Contains.
			string arabify = Utilities.PersianConvert.NormalizeText(SearchText.Text);

			if (string.IsNullOrEmpty(arabify))
				List.Items.AddRange(itemsList.ToArray());
			else
				foreach (var item in itemsList)
				{
					// A row is added once, at its first matching subitem; only the displayed
					// columns exist as subitems, so hidden columns are never searched.
					for (int i = 0; i < item.SubItems.Count; i++)
					{
						if (Utilities.PersianConvert.NormalizeText(item.SubItems[i].Text).Contains(arabify))
						{
							List.Items.Add(item);
							break;
						}
					}
				}

			recordCountLabel.Text = List.Items.Count.ToString();

			EditButton.Enabled = DeleteButton.Enabled = ToggleActivationButton.Enabled = false;
		}

		private void WidthToolbarButton_Click(object sender, EventArgs e)
		{
			if (ToolBar.Visible)
			{
				ToolBar.Visible = false;
				WidthToolbarButton.Image = Resources.down_1_16;
			}
			else
			{
				ToolBar.Visible = true;
				WidthToolbarButton.Image = Resources.up_1_16;
			}
		}

		private void AutoResizeColumns_Click(object sender, EventArgs e)
		{
			ControlTools.ListAutoSizeColumns(List);
		}

		private void ShowSettingsButton_Click(object sender, EventArgs e)
		{
			// The form title is the key shared by ShowSettingsForm, CustomShow.GetList and
			// CustomSort.Get.
			ShowSettingsForm showSettingsForm = new ShowSettingsForm(Text, orgColumns);

			if (showSettingsForm.ShowDialog() == DialogResult.OK)
			{
				AutoProgressForm form = new AutoProgressForm();

				form.Show();
				List.Visible = false;

				// Rebuilds the full column set first, so columns hidden earlier can come back
				// before the new hidden list is applied.
				InitializeColumns();

				var cs = CustomShow.GetList(Text);

				for (int i = List.Columns.Count - 1; i >= 0; i--)
				{
					if (cs.FindIndex(x => x.ColumnNameFa == List.Columns[i].Text) >= 0)
					{
						List.Columns.RemoveAt(i);
					}
				}
				RefreshData();
				form.Close();
			}
		}

		#endregion

		#region Tools

		/// <summary>
		/// تنظیم اولیه ستون های لیست
		/// </summary>
		private void InitializeColumns()
		{
			// Removes every column, then adds the same headers the designer uses; the unit-price
			// header carries the currency text that RefreshData uses to find the price column.
			for (int i = List.Columns.Count - 1; i >= 0; i--)
			{
				List.Columns.RemoveAt(i);
			}

			List.Columns.Add("ردیف");
			List.Columns.Add("شماره بخش", 90);
			List.Columns.Add("شماره قسمت");
			List.Columns.Add("شماره زیربخش", 80);
			List.Columns.Add("شماره فصل", 100);
			List.Columns.Add("شماره سر فصل", 100);
			List.Columns.Add("شرح کالا/خدمت" + Environment.NewLine + "(عنوان فارسی)", 120);
			List.Columns.Add("شرح کالا/خدمت" + Environment.NewLine + "(عنوان انگلیسی)", 100);
			List.Columns.Add("نرخ مبلغ واحد" + Environment.NewLine + CurrencyLabel.Currency, 120);
			// Matches the constructor: the rate columns exist only outside the Order software.
			if (Program.Software != Constants.Softwares.Order)
			{
				List.Columns.Add("نرخ ارزش افزوده" + Environment.NewLine + "(درصد)", 90);
				List.Columns.Add("نرخ عوارض" + Environment.NewLine + "(درصد)", 80);
			}
		}

		/// <summary>
		/// پر کردن اطلاعات برای نمایش در فهرست
		/// </summary>
		private void RefreshData()
		{
			// Both the view and the cache are emptied, so every row comes fresh from the database.
			List.Visible = false;
			List.Items.Clear();
			itemsList.Clear();

			ValdaLor.Code.Utils.OpenConnection();

			string sql = "SELECT * FROM Item"
				+ GetDisplayCommand();

			if (Program.Software == Constants.Softwares.Order)
			{
				sql =
					"SELECT * FROM Item"
					+ GetDisplayCommand();
			}

			OleDbCommand command = new OleDbCommand(
				sql,
				ValdaLor.Code.Utils.Connection);

			OleDbDataReader rdr = command.ExecuteReader();

			int coli;
			string[] subItems;
			int counter;
			ListViewItem item;

			while (rdr.Read())
			{
				// One string per current column, in column order, so subitem i always belongs to
				// header i.
				subItems = new string[List.Columns.Count];

				counter = 0;
				for (int col = 0; col < List.Columns.Count; col++)
				{
					string colItemName = List.Columns[col].Text;
					// Cuts a header at its parenthetical part and trims it, for example the
					// Persian title header "شرح کالا/خدمت", line break, "(عنوان فارسی)" becomes
					// "شرح کالا/خدمت", which GetReaderColumnName maps to ItemName.
					if (colItemName.Contains("("))
					{
						coli = colItemName.IndexOf('(');
						colItemName = colItemName.Substring(0, coli).Trim();
					}

					string readerColName = GetReaderColumnName(colItemName);
					if (colItemName == "شرح کالا/خدمت")
					{
						// Line breaks in names become spaces so each row stays on one line.
						subItems[counter++] = rdr[readerColName].ToString().Replace(Environment.NewLine, " ");
					}
					else if (List.Columns[col].Text.Contains(ValdaLor.Code.Utils.DisplayData.Currency))
					{
						subItems[counter++] = ValdaLor.Code.Utils.ToNumberStringList(
													double.Parse(rdr[readerColName].ToString()),
													true);
					}
					else if (colItemName == "نرخ ارزش افزوده")
					{
						subItems[counter++] = ValdaLor.Code.Utils.ToNumberStringList(
													double.Parse(rdr[readerColName].ToString()),
													false);
					}
					else
					{
						subItems[counter++] = rdr[readerColName].ToString();
					}
				}

				item = new ListViewItem(subItems);
				// This Id is what delete, edit and toggle read back from the selected row.
				item.Tag = (int)rdr["Id"];

				if (!(bool)rdr["IsActive"])
				{
					item.BackColor = Color.Silver;
				}

				itemsList.Add(item);
				List.Items.Add(item);
			}

			rdr.Close();
			ValdaLor.Code.Utils.Connection.Close();

			recordCountLabel.Text = List.Items.Count.ToString();
			EditButton.Enabled =
				DeleteButton.Enabled =
				ToggleActivationButton.Enabled = false;

			List.Visible = true;

			// Same threshold test as SearchText_TextChanged: the search button and star appear
			// only when SearchCount is positive and the row count is above it.
			if (ValdaLor.Code.Utils.DisplayData.SearchCount > 0 &&
				itemsList.Count > ValdaLor.Code.Utils.DisplayData.SearchCount)
			{
				DoSearchToolstripButton.Visible = searchCount.Visible = true;
			}
			else
			{
				DoSearchToolstripButton.Visible = searchCount.Visible = false;
			}

			// Reapplies an existing search so a reload after add or edit keeps the current filter.
			if (!string.IsNullOrEmpty(SearchText.Text))
				FilterList();

			// Columns are auto-sized unless the AutoSizeList setting is 2.
			if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
				ControlTools.ListAutoSizeColumns(List);
		}

		/// <summary>
		/// دستور مرتب سازی بر اساس تنظیمات نمایش
		/// </summary>
		/// <returns></returns>
		private string GetDisplayCommand()
		{
			// The saved two-level sort for this form title; for Level1 "شماره بخش" ascending and
			// Level2 "نرخ مبلغ واحد" descending the result is " ORDER BY Code1, UnitPrice DESC".
			CustomSort customSort = CustomSort.Get(Text);
			string level1 = customSort.Level1Name;
			string level2 = customSort.Level2Name;

			// Cuts one character before '(', so "name (x)" becomes "name"; a name that starts with
			// '(' has index 0 and is kept whole.
			int index = level1.IndexOf("(");
			if (index > 0)
			{
				level1 = level1.Substring(0, index - 1);
			}

			index = level2.IndexOf("(");
			if (index > 0)
			{
				level2 = level2.Substring(0, index - 1);
			}

			string field1 = GetSortColumnName(level1);
			string field2 = GetSortColumnName(level2);

			// When neither level maps to a field the query gets no ORDER BY and rows come in
			// database order.
			if (field1 == "" && field2 == "")
				return "";

			string result = " ORDER BY ";

			if (field1 != "")
			{
				result += field1;
				if (!customSort.Level1Asc)
					result += " DESC";
			}

			if (field1 != "" && field2 != "")
				result += ", ";

			if (field2 != "")
			{
				result += field2;
				if (!customSort.Level2Asc)
					result += " DESC";
			}

			return result;
		}

		/// <summary>
		/// فیلدهای سینک سازی
		/// </summary>
		/// <param name="colItemName"></param>
		/// <returns></returns>
		private string GetReaderColumnName(string colItemName)
		{
			// Any header not listed returns an empty string, so every column that can be shown
			// needs a case here; both price labels map to UnitPrice.
			string result = "";

			switch (colItemName)
			{
				case "ردیف":
					result = "Id";
					break;
				case "سرگروه":
					result = "ItemGroup";
					break;
				case "زیرگروه":
					result = "ItemSubGroup";
					break;
				case "شماره بخش":
					result = "Code1";
					break;
				case "شماره قسمت":
					result = "Code2";
					break;
				case "شماره زیربخش":
					result = "Code3";
					break;
				case "شماره فصل":
					result = "Code4";
					break;
				case "شماره سر فصل":
					result = "Code5";
					break;
				case "شرح کالا/خدمت":
					result = "ItemName";
					break;
				case "بهای فروش واحد":
					result = "UnitPrice";
					break;
				case "نرخ مبلغ واحد":
					result = "UnitPrice";
					break;
				case "نرخ ارزش افزوده":
					result = "ValueAddedRate";
					break;
				case "نرخ عوارض":
					result = "AdditionsRate";
					break;
			}

			return result;
		}

		/// <summary>
		/// فیلدهای مرتب سازی
		/// </summary>
		/// <param name="colItemName"></param>
		/// <returns></returns>
		private string GetSortColumnName(string colItemName)
		{
			// The same table as GetReaderColumnName, used only for ORDER BY; an unmatched level
			// name gives an empty string and that level is left out.
			string result = "";

			switch (colItemName)
			{
				case "ردیف":
					result = "Id";
					break;
				case "سرگروه":
					result = "ItemGroup";
					break;
				case "زیرگروه":
					result = "ItemSubGroup";
					break;
				case "شماره بخش":
					result = "Code1";
					break;
				case "شماره قسمت":
					result = "Code2";
					break;
				case "شماره زیربخش":
					result = "Code3";
					break;
				case "شماره فصل":
					result = "Code4";
					break;
				case "شماره سر فصل":
					result = "Code5";
					break;
				case "شرح کالا/خدمت":
					result = "ItemName";
					break;
				case "بهای فروش واحد":
					result = "UnitPrice";
					break;
				case "نرخ مبلغ واحد":
					result = "UnitPrice";
					break;
				case "نرخ ارزش افزوده":
					result = "ValueAddedRate";
					break;
				case "نرخ عوارض":
					result = "AdditionsRate";
					break;
			}

			return result;
		}

		#endregion

		#region Designer

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: double-clicking a row runs the edit handler, and KeyPreview is turned
		/// on so Form_KeyDown receives the shortcuts.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ServiceListForm));
			this.List = new ListView();
			this.RowColumn = new ColumnHeader();
			this.Code1Column = new ColumnHeader();
			this.Code2Column = new ColumnHeader();
			this.Code3Column = new ColumnHeader();
			this.Code4Column = new ColumnHeader();
			this.Code5Column = new ColumnHeader();
			this.ItemNameColumn = new ColumnHeader();
			this.EnglishItemNameColumn = new ColumnHeader();
			this.UnitPriceColumn = new ColumnHeader();
			this.ValueAddedRateColumn = new ColumnHeader();
			this.AdditionsRateColumn = new ColumnHeader();
			this.SearchToolStrip = new ToolStrip();
			this.SearchLabel = new ToolStripLabel();
			this.SearchText = new ToolStripTextBox();
			this.DoSearchToolstripButton = new ToolStripButton();
			this.searchCount = new ToolStripLabel();
			this.ClearSearchButton = new ToolStripButton();
			this.WidthToolbarButton = new ToolStripButton();
			this.AutoResizeColumnsButton = new ToolStripButton();
			this.ShowSettingsButton = new ToolStripButton();
			this.ToolBar = new ToolStrip();
			this.AddButton = new ToolStripButton();
			this.EditButton = new ToolStripButton();
			this.DeleteButton = new ToolStripButton();
			this.ToggleActivationButton = new ToolStripButton();
			this.ItemPriceButton = new ToolStripButton();
			this.PrintPriceServicesToolStripButton = new ToolStripButton();
			this.ImportExportButton = new ToolStripButton();
			this.StatusBar = new StatusStrip();
			this.recordCountTitleLabel = new ToolStripStatusLabel();
			this.recordCountLabel = new ToolStripStatusLabel();
			this.SearchToolStrip.SuspendLayout();
			this.ToolBar.SuspendLayout();
			this.StatusBar.SuspendLayout();
			this.SuspendLayout();
			// 
			// List
			// 
			this.List.Columns.AddRange(new ColumnHeader[] {
				this.RowColumn,
				this.Code1Column,
				this.Code2Column,
				this.Code3Column,
				this.Code4Column,
				this.Code5Column,
				this.ItemNameColumn,
				this.EnglishItemNameColumn,
				this.UnitPriceColumn,
				this.ValueAddedRateColumn,
				this.AdditionsRateColumn});
			this.List.Dock = DockStyle.Fill;
			this.List.FullRowSelect = true;
			this.List.GridLines = true;
			this.List.HideSelection = false;
			this.List.Location = new Point(0, 94);
			this.List.MultiSelect = false;
			this.List.Name = "List";
			this.List.RightToLeftLayout = true;
			this.List.Size = new Size(1075, 277);
			this.List.TabIndex = 10;
			this.List.UseCompatibleStateImageBehavior = false;
			this.List.View = View.Details;
			this.List.SelectedIndexChanged += new EventHandler(this.List_SelectedIndexChanged);
			this.List.DoubleClick += new EventHandler(this.EditButton_Click);
			// 
			// RowColumn
			// 
			this.RowColumn.Text = "ردیف";
			// 
			// Code1Column
			// 
			this.Code1Column.Text = "شماره بخش";
			this.Code1Column.Width = 150;
			// 
			// Code2Column
			// 
			this.Code2Column.Text = "شماره قسمت";
			// 
			// Code3Column
			// 
			this.Code3Column.Text = "شماره زیربخش";
			this.Code3Column.Width = 80;
			// 
			// Code4Column
			// 
			this.Code4Column.Text = "شماره فصل";
			this.Code4Column.Width = 100;
			// 
			// Code5Column
			// 
			this.Code5Column.Text = "شماره سر فصل";
			this.Code5Column.Width = 100;
			// 
			// ItemNameColumn
			// 
			this.ItemNameColumn.Text = "شرح کالا/خدمت\r\n(عنوان فارسی)";
			this.ItemNameColumn.Width = 120;
			// 
			// EnglishItemNameColumn
			// 
			this.EnglishItemNameColumn.Text = "شرح کالا/خدمت\r\n(عنوان انگلیسی)";
			this.EnglishItemNameColumn.Width = 100;
			// 
			// UnitPriceColumn
			// 
			this.UnitPriceColumn.Text = "نرخ مبلغ واحد";
			this.UnitPriceColumn.Width = 120;
			// 
			// ValueAddedRateColumn
			// 
			this.ValueAddedRateColumn.Text = "نرخ ارزش افزوده\r\n(درصد)";
			this.ValueAddedRateColumn.Width = 90;
			// 
			// AdditionsRateColumn
			// 
			this.AdditionsRateColumn.Text = "نرخ عوارض\r\n(درصد)";
			this.AdditionsRateColumn.Width = 80;
			// 
			// SearchToolStrip
			// 
			this.SearchToolStrip.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.SearchToolStrip.Items.AddRange(new ToolStripItem[] {
				this.SearchLabel,
				this.SearchText,
				this.DoSearchToolstripButton,
				this.searchCount,
				this.ClearSearchButton,
				this.WidthToolbarButton,
				this.AutoResizeColumnsButton,
				this.ShowSettingsButton});
			this.SearchToolStrip.Location = new Point(0, 69);
			this.SearchToolStrip.Name = "SearchToolStrip";
			this.SearchToolStrip.Size = new Size(1075, 25);
			this.SearchToolStrip.TabIndex = 11;
			this.SearchToolStrip.Text = "SearchToolStrip";
			// 
			// SearchLabel
			// 
			this.SearchLabel.Name = "SearchLabel";
			this.SearchLabel.Size = new Size(49, 22);
			this.SearchLabel.Text = "جستجو:";
			// 
			// SearchText
			// 
			this.SearchText.BorderStyle = BorderStyle.FixedSingle;
			this.SearchText.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.SearchText.Name = "SearchText";
			this.SearchText.Size = new Size(100, 25);
			this.SearchText.TextChanged += new EventHandler(this.SearchText_TextChanged);
			// 
			// DoSearchToolstripButton
			// 
			this.DoSearchToolstripButton.Image = Resources.Search_16;
			this.DoSearchToolstripButton.ImageTransparentColor = Color.Magenta;
			this.DoSearchToolstripButton.Name = "DoSearchToolstripButton";
			this.DoSearchToolstripButton.Size = new Size(65, 22);
			this.DoSearchToolstripButton.Text = "جستجو";
			this.DoSearchToolstripButton.Visible = false;
			this.DoSearchToolstripButton.Click += new EventHandler(this.DoSearchToolstripButton_Click);
			// 
			// searchCount
			// 
			this.searchCount.Name = "searchCount";
			this.searchCount.Size = new Size(20, 22);
			this.searchCount.Text = "*";
			this.searchCount.Visible = false;
			// 
			// ClearSearchButton
			// 
			this.ClearSearchButton.Image = Resources.Refresh_16;
			this.ClearSearchButton.ImageTransparentColor = Color.Magenta;
			this.ClearSearchButton.Name = "ClearSearchButton";
			this.ClearSearchButton.Size = new Size(91, 22);
			this.ClearSearchButton.Text = "نمایش همه";
			this.ClearSearchButton.ToolTipText = "نمایش همه (F5)";
			this.ClearSearchButton.Click += new EventHandler(this.ClearSearch_Click);
			// 
			// WidthToolbarButton
			// 
			this.WidthToolbarButton.Alignment = ToolStripItemAlignment.Right;
			this.WidthToolbarButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.WidthToolbarButton.Image = Resources.up_1_16;
			this.WidthToolbarButton.ImageScaling = ToolStripItemImageScaling.None;
			this.WidthToolbarButton.ImageTransparentColor = Color.Magenta;
			this.WidthToolbarButton.Name = "WidthToolbarButton";
			this.WidthToolbarButton.Size = new Size(23, 22);
			this.WidthToolbarButton.Click += new EventHandler(this.WidthToolbarButton_Click);
			// 
			// AutoResizeColumnsButton
			// 
			this.AutoResizeColumnsButton.Alignment = ToolStripItemAlignment.Right;
			this.AutoResizeColumnsButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.AutoResizeColumnsButton.Image = Resources.Resize_16;
			this.AutoResizeColumnsButton.ImageScaling = ToolStripItemImageScaling.None;
			this.AutoResizeColumnsButton.ImageTransparentColor = Color.Magenta;
			this.AutoResizeColumnsButton.Name = "AutoResizeColumnsButton";
			this.AutoResizeColumnsButton.Size = new Size(23, 22);
			this.AutoResizeColumnsButton.Text = "تنظیم عرض ستون ها";
			this.AutoResizeColumnsButton.Click += new EventHandler(this.AutoResizeColumns_Click);
			// 
			// ShowSettingsButton
			// 
			this.ShowSettingsButton.Alignment = ToolStripItemAlignment.Right;
			this.ShowSettingsButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ShowSettingsButton.Image = Resources.Settings_16;
			this.ShowSettingsButton.ImageScaling = ToolStripItemImageScaling.None;
			this.ShowSettingsButton.ImageTransparentColor = Color.Magenta;
			this.ShowSettingsButton.Name = "ShowSettingsButton";
			this.ShowSettingsButton.Size = new Size(23, 22);
			this.ShowSettingsButton.Text = "تنظیمات نمایش";
			this.ShowSettingsButton.Click += new EventHandler(this.ShowSettingsButton_Click);
			// 
			// ToolBar
			// 
			this.ToolBar.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.ToolBar.ImageScalingSize = new Size(48, 48);
			this.ToolBar.Items.AddRange(new ToolStripItem[] {
				this.AddButton,
				this.EditButton,
				this.DeleteButton,
				this.ToggleActivationButton,
				this.ItemPriceButton,
				this.PrintPriceServicesToolStripButton,
				this.ImportExportButton});
			this.ToolBar.Location = new Point(0, 0);
			this.ToolBar.Name = "ToolBar";
			this.ToolBar.Size = new Size(1075, 69);
			this.ToolBar.TabIndex = 9;
			this.ToolBar.Text = "ToolBar";
			// 
			// AddButton
			// 
			this.AddButton.Image = Resources.FolderAdd_48;
			this.AddButton.ImageScaling = ToolStripItemImageScaling.None;
			this.AddButton.ImageTransparentColor = Color.Magenta;
			this.AddButton.Name = "AddButton";
			this.AddButton.Size = new Size(52, 66);
			this.AddButton.Text = "جدید";
			this.AddButton.TextImageRelation = TextImageRelation.ImageAboveText;
			this.AddButton.ToolTipText = "جدید (Ctrl+N)";
			this.AddButton.Click += new EventHandler(this.AddButton_Click);
			// 
			// EditButton
			// 
			this.EditButton.Enabled = false;
			this.EditButton.Image = Resources.FolderEdit_48;
			this.EditButton.ImageScaling = ToolStripItemImageScaling.None;
			this.EditButton.ImageTransparentColor = Color.Magenta;
			this.EditButton.Name = "EditButton";
			this.EditButton.Size = new Size(52, 66);
			this.EditButton.Text = "ویرایش";
			this.EditButton.TextImageRelation = TextImageRelation.ImageAboveText;
			this.EditButton.ToolTipText = "ویرایش (Ctrl+E)";
			this.EditButton.Click += new EventHandler(this.EditButton_Click);
			// 
			// DeleteButton
			// 
			this.DeleteButton.Enabled = false;
			this.DeleteButton.Image = Resources.FolderDelete_48;
			this.DeleteButton.ImageScaling = ToolStripItemImageScaling.None;
			this.DeleteButton.ImageTransparentColor = Color.Magenta;
			this.DeleteButton.Name = "DeleteButton";
			this.DeleteButton.Size = new Size(52, 66);
			this.DeleteButton.Text = "حذف";
			this.DeleteButton.TextImageRelation = TextImageRelation.ImageAboveText;
			this.DeleteButton.ToolTipText = "حذف (Ctrl+D)";
			this.DeleteButton.Click += new EventHandler(this.DeleteButton_Click);
			// 
			// ToggleActivationButton
			// 
			this.ToggleActivationButton.Enabled = false;
			this.ToggleActivationButton.Image = Resources.FolderCancel_48;
			this.ToggleActivationButton.ImageScaling = ToolStripItemImageScaling.None;
			this.ToggleActivationButton.ImageTransparentColor = Color.Magenta;
			this.ToggleActivationButton.Name = "ToggleActivationButton";
			this.ToggleActivationButton.Size = new Size(82, 66);
			this.ToggleActivationButton.Text = "فعال/غیرفعال";
			this.ToggleActivationButton.TextImageRelation = TextImageRelation.ImageAboveText;
			this.ToggleActivationButton.ToolTipText = "فعال/غیرفعال (Ctrl+Y)";
			this.ToggleActivationButton.Click += new EventHandler(this.ToggleActivation_Click);
			// 
			// ItemPriceButton
			// 
			this.ItemPriceButton.Image = Resources.FolderEdit_48;
			this.ItemPriceButton.ImageScaling = ToolStripItemImageScaling.None;
			this.ItemPriceButton.ImageTransparentColor = Color.Magenta;
			this.ItemPriceButton.Name = "ItemPriceButton";
			this.ItemPriceButton.Size = new Size(64, 66);
			this.ItemPriceButton.Text = "قیمت ها";
			this.ItemPriceButton.TextImageRelation = TextImageRelation.ImageAboveText;
			this.ItemPriceButton.ToolTipText = "قیمت ها (Ctrl+I)";
			this.ItemPriceButton.Click += new EventHandler(this.ItemPrice_Click);
			// 
			// PrintPriceServicesToolStripButton
			// 
			this.PrintPriceServicesToolStripButton.Image = Resources.FolderPrint_48;
			this.PrintPriceServicesToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
			this.PrintPriceServicesToolStripButton.ImageTransparentColor = Color.Magenta;
			this.PrintPriceServicesToolStripButton.Name = "PrintPriceServicesToolStripButton";
			this.PrintPriceServicesToolStripButton.Size = new Size(52, 66);
			this.PrintPriceServicesToolStripButton.Text = "چاپ";
			this.PrintPriceServicesToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
			this.PrintPriceServicesToolStripButton.ToolTipText = "چاپ (Ctrl+R)";
			this.PrintPriceServicesToolStripButton.Click += new EventHandler(this.PrintSelectedToolStripButton_Click);
			// 
			// ImportExportButton
			// 
			this.ImportExportButton.Image = Resources.FolderExcel_48;
			this.ImportExportButton.ImageScaling = ToolStripItemImageScaling.None;
			this.ImportExportButton.ImageTransparentColor = Color.Magenta;
			this.ImportExportButton.Name = "ImportExportButton";
			this.ImportExportButton.Size = new Size(77, 66);
			this.ImportExportButton.Text = "ورود/خروج";
			this.ImportExportButton.TextImageRelation = TextImageRelation.ImageAboveText;
			this.ImportExportButton.ToolTipText = "ورود/خروج (Ctrl+X)";
			this.ImportExportButton.Click += new EventHandler(this.ImportExport_Click);
			// 
			// StatusBar
			// 
			this.StatusBar.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.StatusBar.Items.AddRange(new ToolStripItem[] {
				this.recordCountTitleLabel,
				this.recordCountLabel});
			this.StatusBar.Location = new Point(0, 371);
			this.StatusBar.Name = "StatusBar";
			this.StatusBar.Size = new Size(1075, 22);
			this.StatusBar.TabIndex = 8;
			this.StatusBar.Text = "StatusBar";
			// 
			// recordCountTitleLabel
			// 
			this.recordCountTitleLabel.Name = "recordCountTitleLabel";
			this.recordCountTitleLabel.Size = new Size(77, 17);
			this.recordCountTitleLabel.Text = "تعداد رکوردها:";
			// 
			// recordCountLabel
			// 
			this.recordCountLabel.Name = "recordCountLabel";
			this.recordCountLabel.Size = new Size(0, 17);
			// 
			// ServiceListForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(1075, 393);
			this.Controls.Add(this.List);
			this.Controls.Add(this.SearchToolStrip);
			this.Controls.Add(this.ToolBar);
			this.Controls.Add(this.StatusBar);
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "ServiceListForm";
			this.Text = "لیست خدمات";
			this.Load += new EventHandler(this.Form_Load);
			this.KeyDown += new KeyEventHandler(this.Form_KeyDown);
			this.SearchToolStrip.ResumeLayout(false);
			this.SearchToolStrip.PerformLayout();
			this.ToolBar.ResumeLayout(false);
			this.ToolBar.PerformLayout();
			this.StatusBar.ResumeLayout(false);
			this.StatusBar.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
