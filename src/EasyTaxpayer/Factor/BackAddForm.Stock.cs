/*
 * Handles stock writing and line-item arithmetic for a return-invoice entry form. AutoStore acts
 * only for two software editions with AutoStore set to 2. It finds the latest Utilize county for
 * _id and stores it on Year, then either deletes that Utilize row or writes an OutBack header plus
 * one OutBackDetails row per listed item. The TextChanged handlers derive amount, discount, tax
 * and total from the item text boxes. Parse errors are swallowed, so fields keep their old text or
 * get a value computed from zeros.
 */
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using static ValdaLor.Code.Utils;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace EasyTaxpayer.Factor
{
	public partial class BackAddForm : LocalForm
	{
		private void AutoStore()
		{
			// Any other edition returns here without touching the database.
			if (Constants.CurrentSoftware != Constants.Softwares.AccountingPlus && Constants.CurrentSoftware != Constants.Softwares.AS)
			{
				return;
			}
			if (DisplayData.AutoStore != 2)
			{
				return;
			}
			// The flag stays true only when every listed item has zero quantity in ProductList. A
			// list tag with no match in ProductList makes Find return null and throws.
			bool flag = true;
			for (int i = 0; i < lvItems.Items.Count; i++)
			{
				int itemId = int.Parse(lvItems.Items[i].Tag.ToString());
				if (ProductList.Find(x => x.ProductId == itemId).Quantity > 0.0)
				{
					flag = false;
					break;
				}
			}
			// If the MAX query fails or its result can't be cast to int, the exception is
			// swallowed and num stays 0, which later selects the insert branch.
			int num = 0;
			string commandText = "SELECT MAX(County) FROM [Utilize] WHERE [Year] = " + _id;
			try
			{
				num = (int)DataAccess.getCommandString(commandText);
			}
			catch
			{
			}
			// This runs before the branch, so Year is updated in both the delete path and the save
			// path.
			DataAccess.setCommand("UPDATE [Year] SET Utilize = " + num);
			if (flag)
			{
				DataAccess.setCommand("DELETE FROM [Utilize] WHERE County = " + num);
				return;
			}
			commandText = "SELECT MAX(Num) FROM [OutBack]";
			// Unlike the neighbouring reads, this cast sits outside a try, so a failure here
			// throws out of AutoStore. Its value is later written as Price on every detail row.
			int num2 = (int)DataAccess.getCommandString(commandText);
			commandText = "SELECT TOP 1 [HstType] FROM [Settings]";
			string hstType = (string)DataAccess.getCommandString(commandText);
			// Zero means no Utilize county was found, so a new OutBack header is inserted.
			// Otherwise the header whose Num equals num is updated in place.
			if (num == 0)
			{
				commandText = "SELECT MAX(County) FROM [OutBack]";
				// Starts at 1 so that a failed or empty MAX still yields the first number.
				// Otherwise it is max + 1, e.g. 41 gives 42.
				int newCounty = 1;
				try
				{
					newCounty = (int)DataAccess.getCommandString(commandText) + 1;
				}
				catch
				{
				}
				string factorNumber = DataAccess.GetFactorNumber("LGLtbxqMZjadJWx", "kX1JEBTvlwfMeR5", "esgO0bzEhEBsDw5", "fz0csWLlLhNLcrx", Constants.FactorPatterns.OutBack);
				commandText = "INSERT INTO [OutBack]([Num],[Date],[Customer],[AclCode],[Year],[Operator],[County])VALUES(?,?,?,?,?,?,?)";
				// OleDb binds parameters by position, not by name, so the order of the
				// AddWithValue calls decides which placeholder each value fills.
				OleDbCommand oleDbCommand = new OleDbCommand(commandText, DataAccess.Connection);
				oleDbCommand.Parameters.AddWithValue("Num", newCounty);
				oleDbCommand.Parameters.AddWithValue("Date", factorNumber);
				oleDbCommand.Parameters.AddWithValue("Customer", PersonList[cmbParty.SelectedIndex].Code);
				oleDbCommand.Parameters.AddWithValue("AclCode", PersonList[cmbParty.SelectedIndex].Supplier);
				oleDbCommand.Parameters.AddWithValue("Amount", dtpDate.Value);
				oleDbCommand.Parameters.AddWithValue("Year", _id);
				oleDbCommand.Parameters.AddWithValue("Operator", User.CurrentUser.ID);
				oleDbCommand.ExecuteNonQuery();
				// The detail rows below link to this header through num.
				num = newCounty;
			}
			else
			{
				commandText = "UPDATE [OutBack] SET [Customer] = ?, [AclCode] = ?, [Date] = ?, [Describe] = ?, [Operator] = ? WHERE [Num] = ?";
				OleDbCommand updateCommand = new OleDbCommand(commandText, DataAccess.Connection);
				updateCommand.Parameters.AddWithValue("Customer", PersonList[cmbParty.SelectedIndex].Code);
				updateCommand.Parameters.AddWithValue("AclCode", PersonList[cmbParty.SelectedIndex].Supplier);
				updateCommand.Parameters.AddWithValue("Date", dtpDate.Value);
				updateCommand.Parameters.AddWithValue("Describe", txtDescription.Text);
				updateCommand.Parameters.AddWithValue("Operator", User.CurrentUser.ID);
				updateCommand.Parameters.AddWithValue("Num", num);
				updateCommand.ExecuteNonQuery();
			}
			commandText = "SELECT MAX(id) FROM [OutBackDetails]";
			// Detail ids continue from the current maximum. With none found, the first row gets id
			// 1 after the increment.
			int num3 = 0;
			try
			{
				num3 = (int)DataAccess.getCommandString(commandText);
			}
			catch
			{
			}
			for (int j = 0; j < lvItems.Items.Count; j++)
			{
				int itemId = int.Parse(lvItems.Items[j].Tag.ToString());
				// Items with zero ProductList quantity get no detail row. Ids stay consecutive
				// because num3 grows only for rows that are written.
				if (ProductList.Find(x => x.ProductId == itemId).Quantity == 0.0)
				{
					continue;
				}
				num3++;
				commandText = "INSERT INTO [OutBackDetails](ID,[Num],[GoodsName],[Describe],[Quantity],[Price],[HstType],[DetailNum])VALUES(?,?,?,?,?,?,?,?)";
				OleDbCommand oleDbCommand2 = new OleDbCommand(commandText, DataAccess.Connection);
				oleDbCommand2.Parameters.AddWithValue("ID", num3);
				oleDbCommand2.Parameters.AddWithValue("Num", num);
				oleDbCommand2.Parameters.AddWithValue("GoodsName", lvItems.Items[j].Tag);
				oleDbCommand2.Parameters.AddWithValue("Describe", lvItems.Items[j].SubItems[1].Text);
				// Column 3 holds the quantity and column 8 the detail number. A non-numeric
				// quantity throws mid-loop, leaving the rows already inserted in place.
				oleDbCommand2.Parameters.AddWithValue("Quantity", double.Parse(lvItems.Items[j].SubItems[3].Text));
				oleDbCommand2.Parameters.AddWithValue("Price", num2);
				oleDbCommand2.Parameters.AddWithValue("HstType", hstType);
				oleDbCommand2.Parameters.AddWithValue("DetailNum", lvItems.Items[j].SubItems[8].Text);
				oleDbCommand2.ExecuteNonQuery();
				System.Threading.Thread.Sleep(10);
			}
		}

		private void BackAddForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closing with a zero _id and a non-empty list asks for confirmation.
			// Answering No keeps the form open.
			if (_id == 0 && lvItems.Items.Count > 0 && MessageBoxFa.Show("User exit after not saving the data. Is it true ?", "warning", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
			{
				e.Cancel = true;
			}
		}

		private void txtItemQuantity_TextChanged(object sender, EventArgs e)
		{
			double result = 0.0;
			// Both TryParse calls share result; only their success matters. The amount is quantity
			// × unit price, e.g. 3 × 2.5 = 7.5.
			if (double.TryParse(txtItemQuantity.Text, out result) && double.TryParse(txtItemUnitPrice.Text, out result))
			{
				try
				{
					txtItemAmount.Text = (double.Parse(txtItemQuantity.Text) * double.Parse(txtItemUnitPrice.Text)).ToString();
				}
				catch
				{
				}
			}
			if (double.TryParse(txtItemQuantity.Text, out result))
			{
				try
				{
					// A quantity change resets the percent to 0. The discount becomes quantity
					// times the selected product's per-unit Discount, e.g. 4 × 1.5 = 6.
					txtItemDiscountPercent.Text = "0";
					txtItemDiscount.Text = (double.Parse(txtItemQuantity.Text) * ProductList[cmbGoods.SelectedIndex].Discount).ToString();
				}
				catch
				{
				}
			}
			// Tax is charged on the amount after discount: (quantity × price − discount) × rate /
			// 100, e.g. (10 − 2) × 9 / 100 = 0.72. Unit price isn't checked here, so a bad price
			// is caught by the try.
			if (double.TryParse(txtItemQuantity.Text, out result) && double.TryParse(txtItemTaxPercent.Text, out result) && double.TryParse(txtItemDiscount.Text, out result))
			{
				try
				{
					double num = double.Parse(txtItemTaxPercent.Text);
					double num2 = double.Parse(txtItemQuantity.Text) * double.Parse(txtItemUnitPrice.Text) - double.Parse(txtItemDiscount.Text);
					txtItemTax.Text = (num2 * num / 100.0).ToString();
				}
				catch
				{
				}
			}
		}

		private void txtItemUnitPrice_TextChanged(object sender, EventArgs e)
		{
			double result = 0.0;
			try
			{
				if (double.TryParse(txtItemQuantity.Text, out result) && double.TryParse(txtItemUnitPrice.Text, out result))
				{
					txtItemAmount.Text = (double.Parse(txtItemQuantity.Text) * double.Parse(txtItemUnitPrice.Text)).ToString();
				}
			}
			catch
			{
			}
		}

		private void txtItemAmounts_TextChanged(object sender, EventArgs e)
		{
			double result = 0.0;
			if (double.TryParse(txtItemAmount.Text, out result) && double.TryParse(txtItemDiscount.Text, out result) && double.TryParse(txtItemTax.Text, out result))
			{
				try
				{
					// Total = amount − discount + tax, e.g. 10 − 2 + 0.72 = 8.72.
					txtItemTotal.Text = (double.Parse(txtItemAmount.Text) - double.Parse(txtItemDiscount.Text) + double.Parse(txtItemTax.Text)).ToString();
				}
				catch
				{
				}
			}
		}

		private void txtItemDiscountPercent_TextChanged(object sender, EventArgs e)
		{
			double num = 0.0;
			double num2 = 0.0;
			try
			{
				num = double.Parse(txtItemDiscountPercent.Text);
				// The percent is capped at 100, so with non-negative inputs the discount never
				// exceeds quantity × price.
				if (num > 100.0)
				{
					num = 100.0;
				}
				num2 = double.Parse(txtItemQuantity.Text) * double.Parse(txtItemUnitPrice.Text);
			}
			catch
			{
			}
			// This runs outside the try. If the percent fails to parse, both values stay 0 and the
			// discount is set to 0.
			txtItemDiscount.Text = (num2 * num / 100.0).ToString();
		}

		private void tsbResizePayments_Click(object sender, EventArgs e)
		{
			ControlTools.ListAutoSizeColumns(lvPayments);
		}

		private void lvPayments_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The delete button is enabled only while at least one payment is selected.
			if (lvPayments.SelectedItems.Count > 0)
			{
				tsbDeletePayment.Enabled = true;
			}
			else
			{
				tsbDeletePayment.Enabled = false;
			}
		}

		private void dtpDate_ValueChanged(object sender, EventArgs e)
		{
		}

		private void txtNo_TextChanged(object sender, EventArgs e)
		{
		}

		private void txtItemTaxPercent_TextChanged(object sender, EventArgs e)
		{
			double num = 0.0;
			double num2 = 0.0;
			try
			{
				num = double.Parse(txtItemTaxPercent.Text);
				num2 = double.Parse(txtItemQuantity.Text) * double.Parse(txtItemUnitPrice.Text) - double.Parse(txtItemDiscount.Text);
			}
			catch
			{
			}
			// Same formula as in the quantity handler. If the percent parses but a later parse
			// fails, num2 stays 0 and the tax is written as 0.
			txtItemTax.Text = (num2 * num / 100.0).ToString();
		}

		private void txtDescribe_TextChanged(object sender, EventArgs e)
		{
		}

		private void cmbParty_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			// components is disposed only on explicit disposal, before the base form releases its
			// own resources.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
