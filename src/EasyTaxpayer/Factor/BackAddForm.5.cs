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
		/// <summary>
		/// Acts only for the AccountingPlus and AS software variants, and only when
		/// DisplayData.AutoStore is 2. Otherwise nothing is written.
		/// </summary>
		private void AutoStore()
		{
			if (Constants.CurrentSoftware != Constants.Softwares.AccountingPlus && Constants.CurrentSoftware != Constants.Softwares.AS)
			{
				return;
			}
			if (DisplayData.AutoStore != 2)
			{
				return;
			}
			// The flag stays true only when every listed item has zero quantity in wIg9oqT7NYm. A
			// list tag with no match in wIg9oqT7NYm makes Find return null and throws.
			bool flag = true;
			for (int i = 0; i < O2A96y9d2ti.Items.Count; i++)
			{
				int itemId = int.Parse(O2A96y9d2ti.Items[i].Tag.ToString());
				if (wIg9oqT7NYm.Find(x => x.ID == itemId).Quantity > 0.0)
				{
					flag = false;
					break;
				}
			}
			// num stays 0 when this year has no Utilize row, because the failed cast of an empty
			// result is swallowed. Later code treats 0 as "no stock-return record yet".
			int num = 0;
			string commandText = "SELECT MAX(County) FROM [Utilize] WHERE [Year] = " + lwB9olPxJjj;
			try
			{
				num = (int)ValdaLor.Code.Access.ExecuteScalar(commandText);
			}
			catch
			{
			}
			// This runs before either branch, so [Year] is updated even when num is 0 or the
			// record is about to be deleted.
			ValdaLor.Code.Access.ExecuteNonquery("UPDATE [Year] SET Utilize = " + num);
			// When no item has quantity, the matching record is deleted and no stock lines are
			// written.
			if (flag)
			{
				ValdaLor.Code.Access.ExecuteNonquery("DELETE FROM [Utilize] WHERE County = " + num);
				return;
			}
			commandText = "SELECT MAX(Num) FROM [OutBack]";
			int num2 = (int)ValdaLor.Code.Access.ExecuteScalar(commandText);
			commandText = "SELECT TOP 1 [HstType] FROM [Settings]";
			string hstType = (string)ValdaLor.Code.Access.ExecuteScalar(commandText);
			// With num at 0 a new OutBack row is inserted. Its County is the table maximum plus 1,
			// or 1 when the table is empty.
			if (num == 0)
			{
				commandText = "SELECT MAX(County) FROM [OutBack]";
				int newCounty = 1;
				try
				{
					newCounty = (int)ValdaLor.Code.Access.ExecuteScalar(commandText) + 1;
				}
				catch
				{
				}
				string factorNumber = ValdaLor.Code.Access.GenerateNumber("LGLtbxqMZjadJWx", "kX1JEBTvlwfMeR5", "esgO0bzEhEBsDw5", "fz0csWLlLhNLcrx", Constants.FactorPatterns.OutBack);
				commandText = "INSERT INTO [OutBack]([Num],[Date],[Customer],[AclCode],[Year],[Operator],[County])VALUES(?,?,?,?,?,?,?)";
				OleDbCommand oleDbCommand = new OleDbCommand(commandText, ValdaLor.Code.Access.CurrentConnect);
				oleDbCommand.Parameters.AddWithValue("Num", newCounty);
				oleDbCommand.Parameters.AddWithValue("Date", factorNumber);
				oleDbCommand.Parameters.AddWithValue("Customer", KhP9oPounfm[yW691fETyEJ.SelectedIndex].AC);
				oleDbCommand.Parameters.AddWithValue("AclCode", KhP9oPounfm[yW691fETyEJ.SelectedIndex].AclCode);
				oleDbCommand.Parameters.AddWithValue("Amount", UF891s0tNkh.Value);
				oleDbCommand.Parameters.AddWithValue("Year", lwB9olPxJjj);
				oleDbCommand.Parameters.AddWithValue("Operator", User.CurrentUser.ID);
				oleDbCommand.ExecuteNonQuery();
				// num now holds the new County, so the detail lines below attach to this new
				// record.
				num = newCounty;
			}
			else
			{
				commandText = "UPDATE [OutBack] SET [Customer] = ?, [AclCode] = ?, [Date] = ?, [Describe] = ?, [Operator] = ? WHERE [Num] = ?";
				OleDbCommand updateCommand = new OleDbCommand(commandText, ValdaLor.Code.Access.CurrentConnect);
				updateCommand.Parameters.AddWithValue("Customer", KhP9oPounfm[yW691fETyEJ.SelectedIndex].AC);
				updateCommand.Parameters.AddWithValue("AclCode", KhP9oPounfm[yW691fETyEJ.SelectedIndex].AclCode);
				updateCommand.Parameters.AddWithValue("Date", UF891s0tNkh.Value);
				updateCommand.Parameters.AddWithValue("Describe", Ag09o3rbUiv.Text);
				updateCommand.Parameters.AddWithValue("Operator", User.CurrentUser.ID);
				updateCommand.Parameters.AddWithValue("Num", num);
				updateCommand.ExecuteNonQuery();
			}
			// Detail IDs continue from the table maximum. For example, a maximum of 41 and two
			// nonzero lines give IDs 42 and 43. An empty table starts at 1.
			commandText = "SELECT MAX(id) FROM [OutBackDetails]";
			int num3 = 0;
			try
			{
				num3 = (int)ValdaLor.Code.Access.ExecuteScalar(commandText);
			}
			catch
			{
			}
			for (int j = 0; j < O2A96y9d2ti.Items.Count; j++)
			{
				int itemId = int.Parse(O2A96y9d2ti.Items[j].Tag.ToString());
				// Lines with zero quantity are skipped and use up no ID.
				if (wIg9oqT7NYm.Find(x => x.ID == itemId).Quantity == 0.0)
				{
					continue;
				}
				num3++;
				commandText = "INSERT INTO [OutBackDetails](ID,[Num],[GoodsName],[Describe],[Quantity],[Price],[HstType],[DetailNum])VALUES(?,?,?,?,?,?,?,?)";
				OleDbCommand oleDbCommand2 = new OleDbCommand(commandText, ValdaLor.Code.Access.CurrentConnect);
				oleDbCommand2.Parameters.AddWithValue("ID", num3);
				oleDbCommand2.Parameters.AddWithValue("Num", num);
				oleDbCommand2.Parameters.AddWithValue("GoodsName", O2A96y9d2ti.Items[j].Tag);
				oleDbCommand2.Parameters.AddWithValue("Describe", O2A96y9d2ti.Items[j].SubItems[1].Text);
				oleDbCommand2.Parameters.AddWithValue("Quantity", double.Parse(O2A96y9d2ti.Items[j].SubItems[3].Text));
				oleDbCommand2.Parameters.AddWithValue("Price", num2);
				oleDbCommand2.Parameters.AddWithValue("HstType", hstType);
				oleDbCommand2.Parameters.AddWithValue("DetailNum", O2A96y9d2ti.Items[j].SubItems[8].Text);
				oleDbCommand2.ExecuteNonQuery();
				System.Threading.Thread.Sleep(10);
			}
		}

		private void BackAddForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closing with a zero lwB9olPxJjj and a non-empty list asks for confirmation.
			// Answering No keeps the form open.
			if (lwB9olPxJjj == 0 && O2A96y9d2ti.Items.Count > 0 && MessageBoxFa.Show("User exit after not saving the data. Is it true ?", "warning", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
			{
				e.Cancel = true;
			}
		}

		private void round_CustomFormat(object sender, EventArgs e)
		{
			double result = 0.0;
			// The TryParse calls only guard the parse. result is overwritten and never read.
			if (double.TryParse(hxS91EFCb5M.Text, out result) && double.TryParse(dvi91Q8bmeW.Text, out result))
			{
				try
				{
					EeL91HSckmf.Text = (double.Parse(hxS91EFCb5M.Text) * double.Parse(dvi91Q8bmeW.Text)).ToString();
				}
				catch
				{
				}
			}
			if (double.TryParse(hxS91EFCb5M.Text, out result))
			{
				try
				{
					// The percentage box is reset to 0 and the tax amount comes from the selected
					// row's TaxRate. With no selection the indexer throws and the box keeps its
					// old text.
					uGd91X64YxB.Text = "0";
					P4h91BS4v2i.Text = (double.Parse(hxS91EFCb5M.Text) * wIg9oqT7NYm[maw91D4ZTq3.SelectedIndex].TaxRate).ToString();
				}
				catch
				{
				}
			}
			if (double.TryParse(hxS91EFCb5M.Text, out result) && double.TryParse(sml96mjsnhB.Text, out result) && double.TryParse(P4h91BS4v2i.Text, out result))
			{
				try
				{
					double num = double.Parse(sml96mjsnhB.Text);
					// The discount base is the product of the two boxes minus tax. For example, 10
					// × 5 − 4 = 46, and at 10 % the discount is 4.6.
					double num2 = double.Parse(hxS91EFCb5M.Text) * double.Parse(dvi91Q8bmeW.Text) - double.Parse(P4h91BS4v2i.Text);
					BBu96IVgFkh.Text = (num2 * num / 100.0).ToString();
				}
				catch
				{
				}
			}
		}

		private void NumericTextBox_TextChanged(object sender, EventArgs e)
		{
			double result = 0.0;
			try
			{
				if (double.TryParse(hxS91EFCb5M.Text, out result) && double.TryParse(dvi91Q8bmeW.Text, out result))
				{
					EeL91HSckmf.Text = (double.Parse(hxS91EFCb5M.Text) * double.Parse(dvi91Q8bmeW.Text)).ToString();
				}
			}
			catch
			{
			}
		}

		private void NumericTextBox_TextChanged_1(object sender, EventArgs e)
		{
			double result = 0.0;
			if (double.TryParse(EeL91HSckmf.Text, out result) && double.TryParse(P4h91BS4v2i.Text, out result) && double.TryParse(BBu96IVgFkh.Text, out result))
			{
				try
				{
					// Net equals total minus tax plus discount. For example, 50 − 4 + 4.6 = 50.6.
					drs91qEIHxd.Text = (double.Parse(EeL91HSckmf.Text) - double.Parse(P4h91BS4v2i.Text) + double.Parse(BBu96IVgFkh.Text)).ToString();
				}
				catch
				{
				}
			}
		}

		private void NumericTextBox_TextChanged_2(object sender, EventArgs e)
		{
			double num = 0.0;
			double num2 = 0.0;
			try
			{
				num = double.Parse(uGd91X64YxB.Text);
				// The percentage is capped at 100 but has no lower bound. For example, 8 % of 50
				// gives 4.
				if (num > 100.0)
				{
					num = 100.0;
				}
				num2 = double.Parse(hxS91EFCb5M.Text) * double.Parse(dvi91Q8bmeW.Text);
			}
			catch
			{
			}
			// If any parse fails, the value reached so far stays, so the box can show 0 rather
			// than keeping its previous text.
			P4h91BS4v2i.Text = (num2 * num / 100.0).ToString();
		}

		private void lstResult_Resize(object sender, EventArgs e)
		{
			ControlTools.ListAutoSizeColumns(kQD91gQC2jc);
		}

		private void lstResult_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (kQD91gQC2jc.SelectedItems.Count > 0)
			{
				jI291L4JouL.Enabled = true;
			}
			else
			{
				jI291L4JouL.Enabled = false;
			}
		}

		private void dtpDate_ValueChanged(object sender, EventArgs e)
		{
		}

		private void txtNo_TextChanged(object sender, EventArgs e)
		{
		}

		private void txtDiscount_TextChanged(object sender, EventArgs e)
		{
			double num = 0.0;
			double num2 = 0.0;
			try
			{
				num = double.Parse(sml96mjsnhB.Text);
				num2 = double.Parse(hxS91EFCb5M.Text) * double.Parse(dvi91Q8bmeW.Text) - double.Parse(P4h91BS4v2i.Text);
			}
			catch
			{
			}
			// A parse failure leaves a zero factor, so the discount box is set to 0.
			BBu96IVgFkh.Text = (num2 * num / 100.0).ToString();
		}

		private void txtDescribe_TextChanged(object sender, EventArgs e)
		{
		}

		private void cmbCompany_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			// lAP9otDIsej is disposed only on explicit disposal, before the base form releases its
			// own resources.
			if (disposing && lAP9otDIsej != null)
			{
				lAP9otDIsej.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
