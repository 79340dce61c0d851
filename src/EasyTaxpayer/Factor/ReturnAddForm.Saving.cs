/*
 * Saves a buy-back record from this form and checks the form's inputs. The OK handler runs guards
 * and the validator first. It then writes the header row in fpatBuyBacks, as an insert numbered
 * from FactorPatterns or as an update of the row at FactorID. Next it rewrites that record's rows
 * in fpatBuyBackGoods from the list view. It then closes the connection, advances the pattern
 * number for new records, closes the dialog and may send an SMS. FactorID links the header to its
 * goods rows, so it must hold the record's ID before the goods loop runs.
 */
using ValdaLor.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using Constants = ValdaLor.Classes.Constants;
using User = ValdaLor.Classes.User;

namespace EasyTaxpayer.Factor
{
	public partial class ReturnAddForm : LocalForm
	{
		private void B1_ok_Click(object sender, System.EventArgs e)
		{
			// With an empty goods list, the save stops before any database work.
			if (this.LV1_returnPays.Items.Count == 0)
			{
				MessageBoxFa.Show("至少添加一个商品！", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			// The validator calls V_validate_ValidatePro for its controls, and any failure returns
			// here with nothing written.
			if (!this.V_validate.Validate())
			{
				return;
			}

			// When DataAccess.RecordExists reports a match for the entered serial, the user must
			// confirm, and answering No cancels the save.
			if (DataAccess.RecordExists("", "FactorBuyBack", this.TXT4_amount.Text.Trim(), "", this.FactorID))
			{
				if(MessageBoxFa.Show("该回收单号已添加，需要继续添加？", "提示", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)
				{
					return;
				}
			}

			// A date later than DateTime.Today needs confirmation before saving.
			if(this.DT6_dishesTaxDt.Value > DateTime.Today)
			{
				if(MessageBoxFa.Show("回收单日期在“今天”之后，确定添加吗？", "提示", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)
				{
					return;
				}
			}
			
			ValdaLor.Code.Utils.OpenConnection();
			int newId = 0;
			int companyId = 0;
			// Worked values: index 0 gives 0, index 2 gives 3, and index 1 gives 2 unless the
			// branch below changes it.
			if(TXT7_date.SelectedIndex > 0)
			{
				companyId = TXT7_date.SelectedIndex + 1;
			}
			int scoreSource = -1;
			// Only for software other than Factor and Taxpayer: at index 1, the selected
			// ReturnItem's Id becomes scoreSource, and an Id of 0 sets companyId to 1 instead of
			// 2.
			if(Program.Software != Constants.Softwares.Factor && Program.Software != Constants.Softwares.Taxpayer)
			{
				if(TXT7_date.SelectedIndex == 1)
				{
					ReturnItem company = (ReturnItem)(this.CMB37_returnPayId.SelectedItem);
					scoreSource = company.Id;
					if(company.Id == 0)
					{
						companyId = 1;
					}
				}
			}
			bool isNew = false;
			bool updatePattern = false;
			// A FactorID of 0 marks a record that has not been saved yet.
			if(this.FactorID == 0)
			{
				isNew = true;
				updatePattern = true;
				try
				{
					// If the query or the int cast throws, newId stays 0 and the increment makes
					// it 1; a stored number of 41 gives ID 42.
					newId = ((int)(DataAccess.getCommandString("SELECT number FROM FactorPatterns WHERE ParentID=0 AND type=7")));
				}
				catch{}
				newId ++;
				string sql;
				if(Program.Software != Constants.Softwares.Factor && Program.Software != Constants.Softwares.Taxpayer)
				{
					sql = "INSERT INTO [fpatBuyBacks](ID,SN,CustomerID,[date],[leftAmount],[LastPaid],grade,remark,isSold,[valid],CompanyID,CreateTime,CreateUser) VALUES(@ID,@SN,@CustomerID,@date,@leftAmount,@LastPaid,@grade,@remark,0,1,@CompanyID,@CreateTime,@CreateUser)";
				}
				else
				{
					sql = "INSERT INTO [fpatBuyBacks](ID,SN,CustomerID,[date],[leftAmount],[LastPaid],grade,remark,isSold,[valid],[CreateTime],CreateUser) VALUES(@ID,@SN,@CustomerID,@date,@leftAmount,@LastPaid,@grade,@remark,0,1,@CreateTime,@CreateUser)";
				}
				// OleDb binds parameters by position, not by name, so the order of AddWithValue
				// calls decides which value fills each placeholder.
				OleDbCommand command = new OleDbCommand(sql, DataAccess.Connection);
				command.Parameters.AddWithValue("ID", newId);
				command.Parameters.AddWithValue("SN", this.TXT4_amount.Text);
				command.Parameters.AddWithValue("CustomerID", this.PersonList[this.CMB3_codeTitle.SelectedIndex].Id);
				command.Parameters.AddWithValue("date", this.DT6_dishesTaxDt.Value);
				// double.Parse throws on non-numeric text; the validator checks both amount fields
				// before this point.
				command.Parameters.AddWithValue("leftAmount", double.Parse(((Control)this.MTXT5_tax).Text));
				command.Parameters.AddWithValue("LastPaid", double.Parse(((Control)this.TXT38_vaTaxOrImposeNo).Text));
				command.Parameters.AddWithValue("grade", this.FTotalTax);
				command.Parameters.AddWithValue("remark", this.TXT7_desc.Text);
				if(Program.Software != Constants.Softwares.Factor && Program.Software != Constants.Softwares.Taxpayer)
				{
					command.Parameters.AddWithValue("CompanyID", companyId);
					command.Parameters.AddWithValue("ScoreSource", scoreSource);
				}
				command.Parameters.AddWithValue("CreateUser", User.CurrentUser.ID);
				command.ExecuteNonQuery();


				// The new ID is stored so that the goods rows below point to this header.
				this.FactorID = newId;

				// Both branches call SaveAutoStoreDocument after the header is written and before
				// the goods rows.
				this.SaveAutoStoreDocument();
			}
			else
			{
				string sql;
				if(Program.Software != Constants.Softwares.Factor && Program.Software != Constants.Softwares.Taxpayer)
				{
					sql = "UPDATE [fpatBuyBacks] SET SN=@SN,CustomerID=@CustomerID,[date]=@date,[leftAmount]=@leftAmount,[LastPaid]=@LastPaid,grade=@grade,remark=@remark,CompanyID=@CompanyID,ScoreSource=@ScoreSource WHERE ID=@ID";
				}
				else
				{
					sql = "UPDATE [fpatBuyBacks] SET SN=@SN,CustomerID=@CustomerID,[date]=@date,[leftAmount]=@leftAmount,[LastPaid]=@LastPaid,grade=@grade,remark=@remark WHERE ID=@ID";
				}
				OleDbCommand command = new OleDbCommand(sql, DataAccess.Connection);
				command.Parameters.AddWithValue("SN", this.TXT4_amount.Text);
				command.Parameters.AddWithValue("CustomerID", this.PersonList[this.CMB3_codeTitle.SelectedIndex].Id);
				command.Parameters.AddWithValue("date", this.DT6_dishesTaxDt.Value);
				command.Parameters.AddWithValue("leftAmount", double.Parse(((Control)this.MTXT5_tax).Text));
				command.Parameters.AddWithValue("LastPaid", double.Parse(((Control)this.TXT38_vaTaxOrImposeNo).Text));
				command.Parameters.AddWithValue("grade", this.FTotalTax);
				command.Parameters.AddWithValue("remark", this.TXT7_desc.Text);
				if(Program.Software != Constants.Softwares.Factor && Program.Software != Constants.Softwares.Taxpayer)
				{
					command.Parameters.AddWithValue("CompanyID", companyId);
					command.Parameters.AddWithValue("ScoreSource", scoreSource);
				}
				command.Parameters.AddWithValue("ID", this.FactorID);
				command.ExecuteNonQuery();

				// All existing goods rows of this record are deleted, so the loop below writes the
				// whole list again. FactorID is an int, so the concatenated SQL holds only digits.
				DataAccess.setCommand("DELETE FROM fpatBuyBackGoods WHERE buyBackID=" + this.FactorID.ToString());

				this.SaveAutoStoreDocument();
			}

			// Goods serials continue from the largest SN in the whole table. On an empty table Max
			// returns DBNull, the int cast throws and is caught, and numbering starts at 1. With a
			// maximum of 100 and three rows, the serials are 101, 102 and 103.
			string maxSql = "SELECT Max(SN) FROM fpatBuyBackGoods ";
			OleDbCommand maxCommand = new OleDbCommand(maxSql, DataAccess.Connection);
			int goodsSN = 0;
			try
			{
				goodsSN = (int)maxCommand.ExecuteScalar();
			}
			catch{}
			for(int i=0; i<this.LV1_returnPays.Items.Count; i++)
			{
				goodsSN ++;
				string goodsSql = "INSERT INTO fpatBuyBackGoods([SN],[buyBackID],[goodsID],[grade],[rasgrade],[frate],[amount],[remark],[bakAmount]) VALUES(@SN,@buyBackID,@goodsID,@grade,@rasgrade,@frate,@amount,@remark,@bakAmount)";
				OleDbCommand goodsCommand = new OleDbCommand(goodsSql, DataAccess.Connection);
				goodsCommand.Parameters.AddWithValue("SN", goodsSN);
				goodsCommand.Parameters.AddWithValue("buyBackID", this.FactorID);
				// Each item's Tag holds the goods ID as text; sub-items 3, 4, 6, 7 and 9 supply
				// grade, rasgrade, frate, amount and remark.
				goodsCommand.Parameters.AddWithValue("goodsID", int.Parse(this.LV1_returnPays.Items[i].Tag.ToString()));
				goodsCommand.Parameters.AddWithValue("grade", double.Parse(this.LV1_returnPays.Items[i].SubItems[3].Text));
				goodsCommand.Parameters.AddWithValue("rasgrade", double.Parse(this.LV1_returnPays.Items[i].SubItems[4].Text));
				goodsCommand.Parameters.AddWithValue("frate", double.Parse(this.LV1_returnPays.Items[i].SubItems[6].Text));
				goodsCommand.Parameters.AddWithValue("amount", double.Parse(this.LV1_returnPays.Items[i].SubItems[7].Text));
				goodsCommand.Parameters.AddWithValue("remark", this.LV1_returnPays.Items[i].SubItems[9].Text);

				goodsCommand.ExecuteNonQuery();
				System.Threading.Thread.Sleep(10);
			}
			DataAccess.Connection.Close();

			// The pattern counter moves on only for a new record, after its header and goods rows
			// are written.
			if(updatePattern)
			{
				ValdaLor.Code.Pattern.UpdateNumber(ValdaLor.Classes.Constants.FactorPatterns.BuyBack);
			}
			this.DialogResult = DialogResult.OK;
			this.Close();
			// The message uses newId, the number taken from the pattern, and is sent after the
			// dialog has closed.
			if(isNew)
			{
				this.SendCreatedSms(newId);
			}
		}

		/// <summary>
		/// Returns early when the selected customer's ProductName is empty or SMS is disabled.
		/// Otherwise it sends the creation message through section 47, but only when section 44 has
		/// AutoSend set.
		/// </summary>
		private void SendCreatedSms(int number)
		{
			if(this.PersonList[this.CMB3_codeTitle.SelectedIndex].ProductName == "")
			{
				return;
			}
			if(!ValdaLor.Code.SMS.Enable)
			{
				return;
			}
			string message = "";
			if(Array.Find(ValdaLor.Code.Settings.SMSSections, (ValdaLor.Code.SMSSection section) => section.ID == 44).AutoSend)
			{
				// These tag names go to SendAutoSectionSMS together with the message text.
				string[] tags = { "CompanyName", "Time", "PatterNumber", "Owner", "TelNumber", "CustomerName","CustomerReference", "CustomerTel"};
				message = "新增回收单成功，编号：" + number.ToString();
				string result = "";
				ValdaLor.Code.SMS.SendAutoSectionSMS(47, message, tags, out result);
			}
			Array.Find(ValdaLor.Code.Settings.SMSSections, (ValdaLor.Code.SMSSection section) => section.ID == 45);
			Array.Find(ValdaLor.Code.Settings.SMSSections, (ValdaLor.Code.SMSSection section) => section.ID == 46);
		}


		/// <summary>
		/// Closes with Cancel, and nothing is written.
		/// </summary>
		private void B2_cancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// Matches controls by their Name string. Each matched branch turns off default checking;
		/// on failure it sets ErrorString and clears ValidateOK. Names that match no branch leave
		/// PerformDefault unchanged.
		/// </summary>
		private void V_validate_ValidatePro(object sender, ValidateProEventArgs e)
		{
			if(e.Control.Name == "txtSN")
			{
				e.PerformDefault = false;
				if(this.TXT4_amount.Text == "")
				{
					e.ErrorString = "请填写回收单号！";
					e.ValidateOK = false;
					return;
				}
			}
			else if(e.Control.Name == "cmbCustomers")
			{
				e.PerformDefault = false;
				if(this.CMB3_codeTitle.Text == "")
				{
					e.ErrorString = "请选择客户！";
					e.ValidateOK = false;
					return;
				}
				else if(this.CMB3_codeTitle.SelectedIndex == -1)
				{
					e.ErrorString = "您选择的客户不存在！";
					e.ValidateOK = false;
					return;
				}
			}
			else if(e.Control.Name == "txtDate")
			{
				e.PerformDefault = false;
				if(this.DT6_dishesTaxDt.Value == null)
				{
					e.ErrorString = "请填写回收单日期！";
					e.ValidateOK = false;
					return;
				}
			}
			else if(e.Control.Name == "nudLeftAmount")
			{
				e.PerformDefault = false;
				if(((Control)(this.MTXT5_tax)).Text == "")
				{
					e.ErrorString = "请填写剩余金额！";
					e.ValidateOK = false;
					return;
				}
				else if(!Double.TryParse(((Control)(this.MTXT5_tax)).Text, out double parsed))
				{
					e.ErrorString = "剩余总额必须是数字！";
					e.ValidateOK = false;
					return;
				}
				else if(double.Parse(((Control)(this.MTXT5_tax)).Text) > this.FTotal)
				{
					e.ErrorString = "您输入的剩余金额大于所有商品剩余金额总和！";
					e.ValidateOK = false;
					return;
				}
			}
			else if(e.Control.Name == "nudLastPaid")
			{
				e.PerformDefault = false;
				if(((Control)(this.TXT38_vaTaxOrImposeNo)).Text == "")
				{
					e.ErrorString = "请填写上期付款！";
					e.ValidateOK = false;
					return;
				}
				else if(!Double.TryParse(((Control)(this.TXT38_vaTaxOrImposeNo)).Text, out double parsed))
				{
					e.ErrorString = "已付款金额必须是数字！";
					e.ValidateOK = false;
					return;
				}
			}
			else if(e.Control.Name == "cmbCompanies")
			{
				e.PerformDefault = false;
				// A SelectedIndex of -1 means no company is chosen.
				if(CMB37_returnPayId.SelectedIndex == -1)
				{
					e.ErrorString = "未选择结欠所属公司！";
					e.ValidateOK = false;
					return;
				}
			}
		}

	}
}
