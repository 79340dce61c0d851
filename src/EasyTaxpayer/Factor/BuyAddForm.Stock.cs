/*
 * Saves a purchase form's stock entry and keeps each line's amount fields in step as the user
 * types. SaveStoreEntry runs only for the AccountingPlus and AS editions with AutoStore set to 2.
 * It finds the entry number tied to branch FactorId and logs it. If no listed line has a positive
 * Count, it deletes that entry; otherwise it inserts or updates the entry header, then adds one
 * detail row per line whose Count is nonzero. The TextChanged handlers derive amount from quantity
 * and unit price, discount from discount percent, tax from tax percent applied to amount minus
 * discount, and total from amount, discount and tax; parse failures are caught and swallowed.
 */
using ValdaLor.Classes;
using static ValdaLor.Code.Utils;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Threading;
using System.Windows.Forms;

namespace EasyTaxpayer.Factor
{
	public partial class BuyAddForm : LocalForm
	{
		private void SaveStoreEntry()
		{
			if (Program.Software != Constants.Softwares.AccountingPlus && Program.Software != Constants.Softwares.AS)
			{
				return;
			}
			// Any other AutoStore value reaches the end of the method without touching the
			// database.
			if (DisplayData.AutoStore == 2)
			{
				// flag stays true only when every listed line maps to an item whose Count is
				// zero or less; the first positive one clears it.
				bool flag = true;
				for (int i = 0; i < lvItems.Items.Count; i++)
				{
					// Each line's Tag must parse as an int product Id; int.Parse throws otherwise,
					// and that exception leaves this method uncaught.
					if (ProductList.Find((ProductItem o) => o.Id == int.Parse(lvItems.Items[i].Tag.ToString())).Count > 0)
					{
						flag = false;
						break;
					}
				}
				int num = 0;
				// The query is built by appending FactorId to the pattern text.
				string cmdText = Constants.SqlPatterns.GetMaxNoInvoice + FactorId;
				try
				{
					// An empty result makes the cast throw; the exception is swallowed and num
					// stays 0, which the code below treats as no existing entry.
					num = (int)OleDbFa.GetValue(cmdText);
				}
				catch
				{
				}
				// The log statement runs before the delete-or-save choice, even when num is 0.
				OleDbFa.ExecuteNonQuery(Constants.SqlPatterns.LogText + num);
				if (flag)
				{
					OleDbFa.ExecuteNonQuery(Constants.SqlPatterns.DeleteBuy + num);
					return;
				}
				cmdText = Constants.SqlPatterns.GetMaxNoEntry;
				// Like the lookups around them, these two fall back when the entry table is still
				// empty and the maximum comes back null: to 0 and to an empty code.
				int num2 = OleDbFa.GetValue(cmdText) is int maxNo ? maxNo : 0;
				cmdText = Constants.SqlPatterns.GetMaxCode;
				string text = OleDbFa.GetValue(cmdText) as string ?? "";
				// num is 0 when no entry was found for branch FactorId: insert a new header;
				// otherwise update the existing one.
				if (num == 0)
				{
					cmdText = Constants.SqlPatterns.GetMaxNo;
					int num3 = 1;
					try
					{
						// The next header number is max plus one, so a max of 41 gives 42; an
						// empty table makes the cast throw and num3 stays 1.
						num3 = (int)OleDbFa.GetValue(cmdText) + 1;
					}
					catch
					{
					}
					string value = OleDbFa.FixValue(Constants.SqlPatterns.EntryTable, Constants.SqlPatterns.EntryDateField, Constants.SqlPatterns.EntryNoField, Constants.SqlPatterns.EntryCondition, Constants.FactorPatterns.Entry);
					cmdText = Constants.SqlPatterns.InsertBuy;
					// OleDb binds parameters by position, not by name, so the AddWithValue order
					// must match the placeholder order in InsertBuy.
					OleDbCommand oleDbCommand = new OleDbCommand(cmdText, OleDbFa.Connection);
					oleDbCommand.Parameters.AddWithValue(Constants.UrduSqlParameters.No, num3);
					oleDbCommand.Parameters.AddWithValue(Constants.UrduSqlParameters.Date, value);
					// The party comes from PersonList at cmbParty.SelectedIndex; with nothing
					// selected the index is -1 and the lookup throws.
					oleDbCommand.Parameters.AddWithValue(Constants.UrduSqlParameters.DepotCode, PersonList[cmbParty.SelectedIndex].Id);
					oleDbCommand.Parameters.AddWithValue(Constants.UrduSqlParameters.GoodsCode, PersonList[cmbParty.SelectedIndex].Group);
					oleDbCommand.Parameters.AddWithValue(Constants.UrduSqlParameters.RegisterDate, dtpDate.Value);
					oleDbCommand.Parameters.AddWithValue(Constants.UrduSqlParameters.BranchID, FactorId);
					oleDbCommand.Parameters.AddWithValue(Constants.UrduSqlParameters.EmployeeID, User.CurrentUser.ID);
					oleDbCommand.ExecuteNonQuery();
					// num now holds the new header number, so the detail rows below point to the
					// header just inserted.
					num = num3;
				}
				else
				{
					cmdText = Constants.SqlPatterns.UpdateBuy;
					OleDbCommand oleDbCommand2 = new OleDbCommand(cmdText, OleDbFa.Connection);
					oleDbCommand2.Parameters.AddWithValue(Constants.UrduSqlParameters.DepotCode, PersonList[cmbParty.SelectedIndex].Id);
					oleDbCommand2.Parameters.AddWithValue(Constants.UrduSqlParameters.GoodsCode, PersonList[cmbParty.SelectedIndex].Group);
					oleDbCommand2.Parameters.AddWithValue(Constants.UrduSqlParameters.RegisterDate, dtpDate.Value);
					oleDbCommand2.Parameters.AddWithValue(Constants.UrduSqlParameters.Description, txtDescription.Text);
					oleDbCommand2.Parameters.AddWithValue(Constants.UrduSqlParameters.EmployeeID, User.CurrentUser.ID);
					// No is added last here; with positional binding it must match the last
					// placeholder in UpdateBuy.
					oleDbCommand2.Parameters.AddWithValue(Constants.UrduSqlParameters.No, num);
					oleDbCommand2.ExecuteNonQuery();
				}
				cmdText = Constants.SqlPatterns.GetMaxBuyCode;
				int num4 = 0;
				try
				{
					// Row codes continue from the current maximum, which is incremented before
					// each insert: with a max of 10 and three qualifying lines the codes are 11,
					// 12 and 13. An empty table leaves 0, giving 1, 2 and 3.
					num4 = (int)OleDbFa.GetValue(cmdText);
				}
				catch
				{
				}
				for (int j = 0; j < lvItems.Items.Count; j++)
				{
					// The test here is != 0, while the test above is > 0; items with a negative
					// Count are skipped by the first test but get a detail row here.
					if (ProductList.Find((ProductItem x) => x.Id == int.Parse(lvItems.Items[j].Tag.ToString())).Count != 0)
					{
						num4++;
						cmdText = Constants.SqlPatterns.InsertBuyDetail;
						OleDbCommand oleDbCommand3 = new OleDbCommand(cmdText, OleDbFa.Connection);
						oleDbCommand3.Parameters.AddWithValue(Constants.UrduSqlParameters.Code, num4);
						oleDbCommand3.Parameters.AddWithValue(Constants.UrduSqlParameters.No, num);
						oleDbCommand3.Parameters.AddWithValue(Constants.UrduSqlParameters.GoodsCode, lvItems.Items[j].Tag);
						oleDbCommand3.Parameters.AddWithValue(Constants.UrduSqlParameters.GoodsName, lvItems.Items[j].SubItems[1].Text);
						// Column 3 holds the quantity text and must parse as a double; column 1
						// supplies the name and column 8 the description.
						oleDbCommand3.Parameters.AddWithValue(Constants.UrduSqlParameters.Count, double.Parse(lvItems.Items[j].SubItems[3].Text));
						// num2 and text are read once, so every detail row in this save gets the
						// same two values.
						oleDbCommand3.Parameters.AddWithValue(Constants.UrduSqlParameters.BuyAmountOfItem, num2);
						oleDbCommand3.Parameters.AddWithValue(Constants.UrduSqlParameters.BuyAmount, text);
						oleDbCommand3.Parameters.AddWithValue(Constants.UrduSqlParameters.Description, lvItems.Items[j].SubItems[8].Text);
						oleDbCommand3.ExecuteNonQuery();
						// Blocks the calling thread for 10 ms per inserted row, so 50 rows add
						// about half a second.
						Thread.Sleep(10);
					}
				}
				return;
			}
		}

		private void BuyAddForm_FormClosing(object c, FormClosingEventArgs e)
		{
			// Asks only for a form with FactorId equal to 0 and at least one line; answering No
			// keeps the form open.
			if (FactorId == 0 && lvItems.Items.Count > 0 && MessageBoxFa.Show("اطلاعات وارد شده قبل از پایان شدن ذخیره نخواهد شد." + Environment.NewLine + "آیا مایل به خروج از این برنامه هستید؟" + Environment.NewLine + "(در صورت انتخاب گزینه خیر اطلاعات وارد شده حفظ خواهد شد)", Constants.FarsiTitle, MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
			{
				e.Cancel = true;
			}
		}

		private void txtItemQuantity_TextChanged(object c, EventArgs e)
		{
			double result = 0.0;
			// result only tests that parsing succeeds; its value is discarded and both texts are
			// parsed again.
			if (double.TryParse(this.txtItemQuantity.Text, out result) && double.TryParse(this.txtItemUnitPrice.Text, out result))
			{
				try
				{
					// Amount is quantity times unit price, so 3 at 2.5 gives 7.5.
					this.txtItemAmount.Text = (double.Parse(this.txtItemQuantity.Text) * double.Parse(this.txtItemUnitPrice.Text)).ToString();
				}
				catch
				{
				}
			}
			if (double.TryParse(this.txtItemQuantity.Text, out result))
			{
				try
				{
					this.txtItemDiscountPercent.Text = "0";
					// Typing a new quantity resets the discount percent to 0 and sets the discount
					// to quantity times the selected item's BuyPrice.
					this.txtItemDiscount.Text = (double.Parse(this.txtItemQuantity.Text) * this.ProductList[this.cmbGoods.SelectedIndex].BuyPrice).ToString();
				}
				catch
				{
				}
			}
			// Tax is recomputed only when quantity, tax percent and discount all parse; an
			// unparsable unit price is caught by the try below.
			if (!double.TryParse(this.txtItemQuantity.Text, out result) || !double.TryParse(this.txtItemTaxPercent.Text, out result) || !double.TryParse(this.txtItemDiscount.Text, out result))
			{
				return;
			}
			try
			{
				double num = double.Parse(this.txtItemTaxPercent.Text);
				double num2 = double.Parse(this.txtItemQuantity.Text) * double.Parse(this.txtItemUnitPrice.Text) - double.Parse(this.txtItemDiscount.Text);
				// Tax is taken on the amount after discount: quantity 4, price 10, discount 5 and
				// 9 percent give (40 - 5) * 9 / 100 = 3.15.
				this.txtItemTax.Text = (num2 * num / 100.0).ToString();
			}
			catch
			{
			}
		}

		private void txtItemUnitPrice_TextChanged(object c, EventArgs e)
		{
			double result = 0.0;
			try
			{
				if (double.TryParse(this.txtItemQuantity.Text, out result) && double.TryParse(this.txtItemUnitPrice.Text, out result))
				{
					this.txtItemAmount.Text = (double.Parse(this.txtItemQuantity.Text) * double.Parse(this.txtItemUnitPrice.Text)).ToString();
				}
			}
			catch
			{
			}
		}

		private void txtItemAmounts_TextChanged(object c, EventArgs e)
		{
			double result = 0.0;
			if (double.TryParse(this.txtItemAmount.Text, out result) && double.TryParse(this.txtItemDiscount.Text, out result) && double.TryParse(this.txtItemTax.Text, out result))
			{
				try
				{
					// Total is amount minus discount plus tax, so 40 - 5 + 3.15 = 38.15.
					this.txtItemTotal.Text = (double.Parse(this.txtItemAmount.Text) - double.Parse(this.txtItemDiscount.Text) + double.Parse(this.txtItemTax.Text)).ToString();
				}
				catch
				{
				}
			}
		}

		private void txtItemDiscountPercent_TextChanged(object c, EventArgs e)
		{
			double num = 0.0;
			double num2 = 0.0;
			try
			{
				num = double.Parse(this.txtItemDiscountPercent.Text);
				// Values above 100 are clamped, so 150 percent acts as 100; negative percents pass
				// through unchanged.
				if (num > 100.0)
				{
					num = 100.0;
				}
				num2 = double.Parse(this.txtItemQuantity.Text) * double.Parse(this.txtItemUnitPrice.Text);
			}
			catch
			{
			}
			// This write is outside the try, so any parse failure above leaves num or num2 at 0
			// and sets the discount to 0. With 10 percent, quantity 4 and price 10, it sets the
			// discount to 4.
			this.txtItemDiscount.Text = (num2 * num / 100.0).ToString();
		}

		private void tsbResizePayments_Click(object c, EventArgs e)
		{
			ControlTools.ListAutoSizeColumns(lvPayments);
		}

		private void lvPayments_SelectedIndexChanged(object c, EventArgs e)
		{
			// The delete button is enabled only while at least one payment row is selected.
			if (lvPayments.SelectedItems.Count > 0)
			{
				tsbDeletePayment.Enabled = true;
			}
			else
			{
				tsbDeletePayment.Enabled = false;
			}
		}

		private void tsbAddPayment_Click(object c, EventArgs e)
		{
		}

		private void tsbDeletePayment_Click(object c, EventArgs e)
		{
		}

		private void txtItemTaxPercent_TextChanged(object c, EventArgs e)
		{
			double num = 0.0;
			double num2 = 0.0;
			try
			{
				num = double.Parse(this.txtItemTaxPercent.Text);
				num2 = double.Parse(this.txtItemQuantity.Text) * double.Parse(this.txtItemUnitPrice.Text) - double.Parse(this.txtItemDiscount.Text);
			}
			catch
			{
			}
			// As with the discount percent handler, the write happens even after a parse failure,
			// setting the tax to 0.
			this.txtItemTax.Text = (num2 * num / 100.0).ToString();
		}

		private void btnPartyInfo_Click(object c, EventArgs e)
		{
		}

		private void btnEditItem_Click(object c, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit dispose; the base class is called in both
			// cases.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
