/*
 * Lists sell or return invoices whose dates fall between two chosen dates. OpenList picks the
 * table from cbxListMode, reads the rows, and caches each ListViewItem in lviItems. SearchList
 * then filters that cache without going back to the database. Choosing a row enables the edit,
 * print and track buttons, which use the record id stored in the item's Tag. OpenList runs on
 * Load, on every activation, on refresh, and after an edit that returns OK.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using EasyTaxpayer.Properties;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace EasyTaxpayer.Pridazo
{
	/// <summary>
	/// لیست فاکتورهای فروش یا برگشتی مودیان
	/// </summary>
	public partial class TpListForm : ValdaLor.Forms.LocalForm
	{
		public TpListForm()
		{
			InitializeComponent();
			
			// Access rights are looked up by the form's Name; tbiEdit_Click checks them before
			// opening the editor.
			hus = UserAccess.GetFromTag(this.Name);
			
			ControlTools.SetFormFont(this);
			if (Utils.DisplayData.ToolbarImageSize == 1)
				ControlTools.SetToolStripImage(tosHeader);
		}
		
		/// <summary>
		/// Access Tools
		/// </summary>
		private UserAccess hus;
		
		private void YFD_Load(object sender, EventArgs e)
		{
			// Index 0 fires cbxMode_SelectedIndexChanged, but that handler ignores 0, so the
			// default dates set next are kept: a week ago through today.
			cbxMode.SelectedIndex = 0;
			txtBeginDate.Value = DateTime.Today.AddDays(-7);
			txtEndDate.Value = DateTime.Today;
			if (Utils.DisplayData.DateLanguage == 1)
			{
				txtBeginDate.UsePersianFormat = false;
				txtEndDate.UsePersianFormat = false;
			}
			// cbxListMode has no change handler, so switching between sell and return takes effect
			// only on the next OpenList, such as a refresh or an activation.
			cbxListMode.SelectedIndex = 0;
			
			OpenList();
		}
		
		/// <summary>
		/// lviItems holds every row of the last load, while lviList shows only the current search
		/// result. docType keeps its default until OpenList sets it.
		/// </summary>
		List<ListViewItem> lviItems = new List<ListViewItem>();
		DocTypes docType = DocTypes.Factor;
		string docTableName = "";
		string factMode = "";
		
		private void OpenList()
		{
			// Any other index, such as -1, leaves the previous table, type and label in place.
			switch (cbxListMode.SelectedIndex)
			{
				case 0 :
					docType = DocTypes.SellFactor;
					docTableName = "tblSellFact";
					factMode = "فروش";
					break;
				case 1 :
					docType = DocTypes.BackFactor;
					docTableName = "tblBackFact";
					factMode = "برگشتی";
					break;
			}
			
			// The list is hidden while it is refilled and shown again at the end.
			lviList.Visible = false;
			DateTime? beginDate = txtBeginDate.Value;
			DateTime? endDate = txtEndDate.Value;
			
			lviList.Items.Clear();
			lviItems.Clear();
			
			Utils.OpenConnection();
			// The table name comes only from the fixed switch above, never from user text; the two
			// dates are the parameters GetDateCmd adds, in order (the end date one day on).
			OleDbDataReader r = Utils.GetDateCmd("SELECT * FROM " + docTableName + " WHERE DocDate BETWEEN ? AND ? ORDER BY DocDate DESC",
			                                     "",
			                                     beginDate,
			                                     endDate).ExecuteReader();
			while (r.Read())
			{
				// The order of these cells must match the designer's column order. The state ends
				// up at index 8, which the selection and edit handlers read as SubItems[8].
				int c = 0;
				string[] i = new string[lviList.Columns.Count];
				i[c++] = r["DocCode"].ToString();
				i[c++] = r["DocNo"].ToString();
				i[c++] = factMode;
				i[c++] = StrTools.GetInOutTypeName(r["InOut"].ToString());
				i[c++] = Utilities.PersianConvert.ToPersianDateString(DateTime.Parse(r["DocDate"].ToString()));
				i[c++] = r["CustName"].ToString();
				i[c++] = r["CustCode"].ToString();
				i[c++] = r["Memo"].ToString();
				i[c++] = StrTools.GetDocStateName(r["DocState"].ToString());
				
				ListViewItem lvi = new ListViewItem(i);
				// The Tag holds the record id, which edit, print and track cast back to int.
				lvi.Tag = (int)r["id"];
				// A non-empty Memo2 tints the row; unrecognised text gives white.
				if (r["Memo2"].ToString() != "")
					lvi.BackColor = GetMemoColor(r["Memo2"].ToString());
				lviItems.Add(lvi);
				lviList.Items.Add(lvi);
			}
			
			r.Close();
			Utils.DBConn.Close();
			
			tssFeysCount.Text = lviList.Items.Count.ToString();
			// Clearing the items drops the selection, so the buttons that need one are disabled.
			tbiEdit.Enabled = tbiTrackInfo.Enabled = tbiPrint.Enabled = false;
			
			lviList.Visible = true;
			
			// Above the SearchCount threshold, filtering becomes manual. For example, with
			// SearchCount 500 and 600 rows, the search button appears and typing no longer
			// filters.
			if (Utils.DisplayData.SearchCount > 0 &&
			    lviItems.Count > Utils.DisplayData.SearchCount)
			{
				tbiSearch.Visible = tbiSearchLable.Visible = true;
			}
			else
			{
				tbiSearch.Visible = tbiSearchLable.Visible = false;
			}
			
			// Search text is reapplied after each reload, including reloads caused by activation,
			// so the filter stays in force.
			if (!String.IsNullOrEmpty(tbxSearch.Text))
			{
				SearchList();
			}
			if (Utils.DisplayData.AutoSizeList != 2)
				ControlTools.ListAutoSizeColumns(lviList);
		}
		
		/// <summary>
		/// Maps the Memo2 text to a row colour; two values share LightBlue.
		/// </summary>
		private Color GetMemoColor(string colorMode)
		{
			switch (colorMode)
			{
				case "ارزش افزوده" :
					return Color.Orange;
				case "پیمانکار" :
					return Color.Yellow;
				case "صاحب کالای موقت امانی" :
					return Color.Pink;
				case "مسافر" :
					return Color.LightGreen;
				case "نمایندگان و فعالان گمرکی" :
					return Color.LightBlue;
				case "پیمانکار پیش فاکتور" :
					return Color.LightBlue;
				default :
					return Color.White;
			}
		}
		
		private void lviList_SelectedIndexChanged(object sender, EventArgs e)
		{
			tbiEdit.Enabled = tbiTrackInfo.Enabled = tbiPrint.Enabled = false;
			if (lviList.SelectedItems.Count > 0)
			{
				tbiEdit.Enabled = tbiPrint.Enabled = true;
				// Only rows whose state text is "نهائی" enable tracking, and tbiEdit_Click refuses
				// to edit those rows.
				if (lviList.SelectedItems[0].SubItems[8].Text == "نهائی")
					tbiTrackInfo.Enabled = true;
			}
		}
		
		private void lviList_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			// The first click creates the comparer; later clicks reuse it with the new column.
			if (lviList.ListViewItemSorter == null)
				lviList.ListViewItemSorter = new ListViewItemComparer(e.Column);
			else
				((ListViewItemComparer)lviList.ListViewItemSorter).UpdateComparer(e.Column);
			lviList.Sort();
		}
		
		private void tbxSearch_TextChanged(object sender, EventArgs e)
		{
			// This uses the same threshold as OpenList, so large lists are filtered only through
			// tbiSearch.
			if (Utils.DisplayData.SearchCount > 0 &&
			    lviItems.Count > Utils.DisplayData.SearchCount)
				return;
			
			SearchList();
		}
		
		private void tssRefresh_Click(object sender, EventArgs e)
		{
			// Clearing the text raises TextChanged first, and OpenList then skips the search
			// because the box is empty.
			tbxSearch.Text = "";
			OpenList();
		}
		
		private void tbiEdit_Click(object sender, EventArgs e)
		{
			if (!hus.HasAccess(AccessRules.Edit, true))
				return;
			
			if (lviList.SelectedItems[0].SubItems[8].Text == "نهائی")
			{
				MessageBoxFa.Show("سند حسابداری نهائی شده است"
				                , Resources.GLOBAL_TITLE
				                , MessageBoxFaButtons.OK
				                , MessageBoxFaIcon.Information);
				return;
			}
			
			TpAddForm frm = new TpAddForm((int)lviList.SelectedItems[0].Tag);
			// An OK result reloads the list to show the saved changes.
			if (frm.ShowDialog() == DialogResult.OK)
			{
				OpenList();
			}
		}
		
		private void tbiPrint_Click(object sender, EventArgs e)
		{
			BillPrintForm frm = new BillPrintForm((int)lviList.SelectedItems[0].Tag, docType, 2);
			frm.ShowDialog();
		}
		
		/// <summary>
		/// KeyPreview routes the form's keys here, so F5 anywhere clears the search box; through
		/// TextChanged that restores the full list when it is under the threshold.
		/// </summary>
		private void tbxSearch_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5)
			{
				tbxSearch.Text = "";
			}
		}
		
		private void tbiSearch_Click(object sender, EventArgs e)
		{
			lviList.Visible = false;
			SearchList();
			lviList.Visible = true;
		}
		
		private void SearchList()
		{
			lviList.Items.Clear();
			// The query and each cell pass through the same NormalizeText before the
			// case-sensitive Contains.
			string searchText = Utilities.PersianConvert.NormalizeText(tbxSearch.Text);
			
			if (String.IsNullOrEmpty(searchText))
			{
				lviList.Items.AddRange(lviItems.ToArray());
			}
			else
			{
				foreach (ListViewItem i in lviItems)
				{
					for (int k = 0; k < i.SubItems.Count; k++)
					{
						if (Utilities.PersianConvert.NormalizeText(i.SubItems[k].Text).Contains(searchText))
						{
							lviList.Items.Add(i);
							// The break adds a row once, even when several of its cells match.
							break;
						}
					}
				}
			}
			
			tssFeysCount.Text = lviList.Items.Count.ToString();
			tbiEdit.Enabled = tbiTrackInfo.Enabled = tbiPrint.Enabled = false;
		}
		
		private void tsbTools_Click(object sender, EventArgs e)
		{
			if (tosHeader.Visible)
			{
				tosHeader.Visible = false;
				tsbTools.Image = Resources.down_1_16;
			}
			else
			{
				tosHeader.Visible = true;
				tsbTools.Image = Resources.up_1_16;
			}
		}
		
		private void tsbAutoSize_Click(object sender, EventArgs e)
		{
			ControlTools.ListAutoSizeColumns(lviList);
		}
		
		private void cbxMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 0 leaves the dates alone. The new dates take effect only on the next OpenList.
			if (cbxMode.SelectedIndex > 0)
			{
				DateTime? beginDate = DateTime.Today;
				DateTime? endDate = DateTime.Today;
				
				Utils.SetDates(cbxMode.SelectedIndex, ref beginDate, ref endDate);
				
				txtBeginDate.Value = beginDate;
				txtEndDate.Value = endDate;
			}
		}
		
		private void tbiTrackInfo_Click(object sender, EventArgs e)
		{
			BillErrorForm frm = new BillErrorForm((int)lviList.SelectedItems[0].Tag, 1);
			frm.ShowDialog();
		}
		
		private void YFD_Activated(object sender, EventArgs e)
		{
			// Each activation reloads, so closing a dialog refreshes the list as well.
			OpenList();
		}
	}
}
