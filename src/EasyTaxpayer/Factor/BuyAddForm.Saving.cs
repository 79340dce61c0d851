/*
 * Saves a purchase invoice from the form. The OK handler checks the item list and header fields,
 * and asks for confirmation when the number already exists or the date is in the future. It then
 * writes the header row, inserting when FactorId is zero and updating otherwise. Next it writes
 * each list-view row as a detail row on the shared DataAccess connection. New header and detail
 * ids come from a scalar query result plus one. After the connection closes, the form returns OK,
 * advances the numbering pattern for new invoices and passes the new id to the SMS routine. The
 * validator handler supplies checks for the number, party, date, discount, tax and payment account
 * inputs.
 */
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System;
using System.Data.OleDb;
using System.Threading;
using System.Windows.Forms;
namespace EasyTaxpayer.Factor
{
	public partial class BuyAddForm : LocalForm
	{
		/// <summary>
		/// Every early return happens before OpenConnection, so a refused or cancelled save never
		/// touches the database. The checks run in this order: empty list, header validator,
		/// duplicate-number prompt, future-date prompt.
		/// </summary>
		private void btnOk_Click(object c, EventArgs e)
		{
			if (lvItems.Items.Count == 0)
			{
				MessageBoxFa.Show(EncodedStrings.Get(~-1943681907 ^ 1943172992), EncodedStrings.Get(unchecked(-1804261329 - -94669506) ^ -1709584603), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			else
			{
				if (!validatorHeader.Validate())
				{
					return;
				}
				// Exists gets the trimmed number and FactorId. When it reports a match, the user
				// is asked whether to continue, and answering No stops the save.
				if (DataAccess.Exists(EncodedStrings.Get(-1873149943 ^ -1873606235), EncodedStrings.Get(-179160584 ^ -178573260), txtNumber.Text.Trim(), EncodedStrings.Get(-(-1418854558) ^ 1419446560), FactorId) && MessageBoxFa.Show(EncodedStrings.Get(-620133225 + -178137946 ^ -798813057), EncodedStrings.Get(589613812 ^ 589614566), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == ValdaLor.Controls.MBFDialogResult.No)
				{
					return;
				}
				string sql;
				OleDbCommand command;
				int newId;
				int refKind;
				int refId;
				string refName;
				bool isNew;
				bool updatePattern;
				DateTime? buyDate = dtpDate.Value;
				DateTime today = DateTime.Today;
				// The nullable comparison yields null for an empty date, which is not true, so no
				// prompt appears. Picking tomorrow's date triggers the prompt.
				if ((buyDate.HasValue ? new bool?(buyDate.GetValueOrDefault() > today) : null) == true && MessageBoxFa.Show(EncodedStrings.Get(-1411070441 ^ -1410561117), EncodedStrings.Get(unchecked(606131670 - 149346909) ^ 456785003), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == ValdaLor.Controls.MBFDialogResult.No)
				{
					return;
				}
				ValdaLor.Code.Utils.OpenConnection();
				newId = 0;
				refKind = 0;
				// Payment type index 0 keeps refKind 0, while index 1 gives 2 and index 2 gives 3.
				if (cmbPaymentType.SelectedIndex > 0)
				{
					refKind = cmbPaymentType.SelectedIndex + 1;
				}
				refId = -1;
				refName = "";
				// Only editions other than Factor and Taxpayer, with payment type index 1, take
				// refId and refName from the selected ProductItem. Otherwise they stay -1 and "".
				// An item with Id 0 switches refKind to 1.
				if (Program.Software != Constants.Softwares.Factor && Program.Software != Constants.Softwares.Taxpayer && cmbPaymentType.SelectedIndex == 1)
				{
					ProductItem selectedItem = (ProductItem)cmbPaymentAccount.SelectedItem;
					refId = selectedItem.Id;
					refName = selectedItem.Name;
					if (selectedItem.Id == 0)
					{
						refKind = 1;
					}
				}
				// isNew triggers the SMS after closing, and updatePattern advances the numbering
				// pattern; both are set only on insert.
				isNew = false;
				updatePattern = false;
				if (FactorId == 0)
				{
					isNew = true;
					updatePattern = true;
					// If the scalar result cannot be cast to int, for example when no value comes
					// back, the exception is swallowed and newId stays 0. A result of 41 gives id
					// 42, and the fallback gives 1.
					try
					{
						newId = (int)DataAccess.getCommandString(EncodedStrings.Get(877042967 ^ 877630361));
					}
					catch
					{
					}
					newId++;
					sql = EncodedStrings.Get(-723235532 ^ -722648070);
					// Editions other than Factor and Taxpayer use different command text with
					// three extra reference parameters.
					if (Program.Software != Constants.Softwares.Factor && Program.Software != Constants.Softwares.Taxpayer)
					{
						sql = EncodedStrings.Get(unchecked(-(267870951)) ^ -268333637);
					}
					command = new OleDbCommand(sql, DataAccess.Connection);
					// OleDbCommand binds parameters by position, not by name, so the order of
					// these AddWithValue calls must match the placeholders in the command text.
					command.Parameters.AddWithValue(EncodedStrings.Get(unchecked(1219332125 - -2030293457) ^ -1044886778), (object)newId);
					command.Parameters.AddWithValue(EncodedStrings.Get(2084580326 ^ 2085173534), (object)txtNumber.Text);
					command.Parameters.AddWithValue(EncodedStrings.Get(unchecked(-1517629072 + 1587326279) ^ 69633299), (object)PersonList[cmbParty.SelectedIndex].Id);
					command.Parameters.AddWithValue(EncodedStrings.Get(1903225014 ^ 1903237364), (object)PersonList[cmbParty.SelectedIndex].Name);
					command.Parameters.AddWithValue(EncodedStrings.Get(unchecked(-(321057113)) ^ -321643081), (object)dtpDate.Value);
					// double.Parse relies on the validator having already accepted the discount
					// and tax texts; unparsable text would throw here.
					command.Parameters.AddWithValue(EncodedStrings.Get(-1024794260 ^ -1025248696), (object)double.Parse(((System.Windows.Forms.Control)txtDiscount).Text));
					command.Parameters.AddWithValue(EncodedStrings.Get(unchecked(1849873819 - -1697387370) ^ -748160443), (object)double.Parse(((System.Windows.Forms.Control)txtTax).Text));
					command.Parameters.AddWithValue(EncodedStrings.Get(unchecked(446740806 - -1340782928) ^ 1786929604), (object)TaxAmount);
					command.Parameters.AddWithValue(EncodedStrings.Get(-626495939 ^ -626950827), (object)txtDescription.Text);
					if (Program.Software != Constants.Softwares.Factor && Program.Software != Constants.Softwares.Taxpayer)
					{
						command.Parameters.AddWithValue(EncodedStrings.Get(-1878725489 ^ -1878130701), (object)refKind);
						command.Parameters.AddWithValue(EncodedStrings.Get(unchecked(-620133225 + -178137946) ^ -798815481), (object)refId);
						command.Parameters.AddWithValue(EncodedStrings.Get(638049983 ^ 638553331), (object)refName);
					}
					command.Parameters.AddWithValue(EncodedStrings.Get(-1018651077 ^ -1018601233), (object)User.CurrentUser.ID);
					command.ExecuteNonQuery();
					// FactorId takes the new id before SaveStoreEntry and the detail loop, so both
					// work against the inserted header.
					FactorId = newId;
					SaveStoreEntry();
				}
				else
				{
					sql = EncodedStrings.Get(-1202682982 >> 1 ^ -601796003);
					if (Program.Software != Constants.Softwares.Factor && Program.Software != Constants.Softwares.Taxpayer)
					{
						sql = EncodedStrings.Get(-607685029 ^ -1428575740 ^ 1897384393);
					}
					command = new OleDbCommand(sql, DataAccess.Connection);
					command.Parameters.AddWithValue(EncodedStrings.Get(-607685029 ^ -1428575740 ^ 1897385639), (object)txtNumber.Text);
					command.Parameters.AddWithValue(EncodedStrings.Get(-670686362 ^ -670574398), (object)PersonList[cmbParty.SelectedIndex].Id);
					command.Parameters.AddWithValue(EncodedStrings.Get(-468178020 << 6 ^ 101390146), (object)PersonList[cmbParty.SelectedIndex].Name);
					command.Parameters.AddWithValue(EncodedStrings.Get(-832449603 << 4 ^ -434886464), (object)dtpDate.Value);
					command.Parameters.AddWithValue(EncodedStrings.Get(~1688578207 ^ -1689041852), (object)double.Parse(((System.Windows.Forms.Control)txtDiscount).Text));
					command.Parameters.AddWithValue(EncodedStrings.Get(922532578 ^ 922069410), (object)double.Parse(((System.Windows.Forms.Control)txtTax).Text));
					command.Parameters.AddWithValue(EncodedStrings.Get(-579709162 >> 2 ^ -145389929), (object)TaxAmount);
					command.Parameters.AddWithValue(EncodedStrings.Get(-1018651077 ^ -1019114157), (object)txtDescription.Text);
					if (Program.Software != Constants.Softwares.Factor && Program.Software != Constants.Softwares.Taxpayer)
					{
						command.Parameters.AddWithValue(EncodedStrings.Get(-1306370068 ^ -1305785200), (object)refKind);
						command.Parameters.AddWithValue(EncodedStrings.Get(515923684 << 2 ^ 2064198058), (object)refId);
						command.Parameters.AddWithValue(EncodedStrings.Get(-523651032 ^ -524162460), (object)refName);
					}
					command.Parameters.AddWithValue(EncodedStrings.Get(-290327379 ^ -290452871), (object)User.CurrentUser.ID);
					// FactorId is added last, after the edition-specific parameters, to match its
					// place in the update text.
					command.Parameters.AddWithValue(EncodedStrings.Get(unchecked(-(-1784319248)) ^ 1783865336), (object)FactorId);
					command.ExecuteNonQuery();
					// Runs after the header update and before the line items are reinserted, with
					// the id appended directly to the SQL text; FactorId is an int, so only
					// digits are appended.
					DataAccess.setCommand(EncodedStrings.Get(2036036656 ^ 2035444772) + FactorId.ToString());
					SaveStoreEntry();
				}
				// The starting detail id comes from this scalar, with the same fallback to 0 when
				// the cast fails.
				sql = EncodedStrings.Get(589613812 ^ 590205596);
				command = new OleDbCommand(sql, DataAccess.Connection);
				int detailId = 0;
				try
				{
					detailId = (int)command.ExecuteScalar();
				}
				catch
				{
				}
				for (int i = 0; i < lvItems.Items.Count; i++)
				{
					// Ids are incremented before each insert, so a scalar of 100 with three rows
					// gives 101, 102 and 103.
					detailId++;
					sql = EncodedStrings.Get(398983036 ^ 399435708);
					command = new OleDbCommand(sql, DataAccess.Connection);
					command.Parameters.AddWithValue(EncodedStrings.Get(-644059427 ^ 1061617128 ^ -422344249), (object)detailId);
					// Every row is tied to the header through FactorId, which by this point
					// holds the inserted or edited invoice id.
					command.Parameters.AddWithValue(EncodedStrings.Get(-670686362 ^ -670092914), (object)FactorId);
					// The row Tag must hold an integer string. Sub-items 1, 3, 4, 6, 9 and 7 are
					// read in this order, which must match the placeholder order.
					command.Parameters.AddWithValue(EncodedStrings.Get(800672461 ^ 800814787), (object)int.Parse(lvItems.Items[i].Tag.ToString()));
					command.Parameters.AddWithValue(EncodedStrings.Get(unchecked(-(267870951)) ^ -267736533), (object)lvItems.Items[i].SubItems[1].Text);
					command.Parameters.AddWithValue(EncodedStrings.Get(301366700 ^ 301869598), (object)double.Parse(lvItems.Items[i].SubItems[3].Text));
					command.Parameters.AddWithValue(EncodedStrings.Get(-213113162 ^ -213618330), (object)double.Parse(lvItems.Items[i].SubItems[4].Text));
					command.Parameters.AddWithValue(EncodedStrings.Get(113631615 ^ 114144905), (object)double.Parse(lvItems.Items[i].SubItems[6].Text));
					command.Parameters.AddWithValue(EncodedStrings.Get(-2106906013 ^ -2107411847), (object)lvItems.Items[i].SubItems[9].Text);
					command.Parameters.AddWithValue(EncodedStrings.Get(unchecked(-1377605543 + -1450149701) ^ 1467726114), (object)double.Parse(lvItems.Items[i].SubItems[7].Text));
					command.ExecuteNonQuery();
					// This blocks the UI thread for 10 ms per row, so saving 50 rows adds about
					// half a second.
					Thread.Sleep(10);
				}
				DataAccess.Connection.Close();
				// The pattern number advances only after a new invoice's header and details have
				// been written.
				if (updatePattern)
				{
					Pattern.UpdateNumber(Constants.FactorPatterns.Buy);
				}
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
				Close();
				// The SMS is sent after the dialog has closed. It uses newId, which stays 0 on the
				// edit path, so only new invoices send.
				if (isNew)
				{
					SendBuySms(newId);
				}
			}
		}
		/// <summary>
		/// Returns without sending when the selected party's Group is empty or SMS is disabled.
		/// Otherwise it sends only if the FactorBuy section has AutoSend set. The message is a
		/// looked-up prefix followed by the invoice id, and the result text is ignored.
		/// </summary>
		private void SendBuySms(int c)
		{
			if (PersonList[cmbParty.SelectedIndex].Group == "")
			{
				return;
			}
			if (!SMS.Enable)
			{
				return;
			}
			string message = "";
			string result = "";
			if (Array.Find<SMSSection>(ValdaLor.Code.Settings.SMSSections, (SMSSection o) => o.ID == (int)SMS.SMSSections.FactorBuy).AutoSend)
			{
				string[] recipients = new string[] { EncodedStrings.Get(87703860 ^ 87627556), EncodedStrings.Get(unchecked(-950109222 + -1430321546) ^ 1914698912), EncodedStrings.Get(-644059427 ^ 1061617128 ^ -421991363), EncodedStrings.Get(589613812 ^ 589448124), EncodedStrings.Get(140462912 ^ 139870506), EncodedStrings.Get(-626495939 ^ -626956303), EncodedStrings.Get(-644059427 ^ 1061617128 ^ -422340243), EncodedStrings.Get(-644059427 ^ 1061617128 ^ -422392987) };
				message = EncodedStrings.Get(87703860 ^ 87251514) + c.ToString();
				result = "";
				// Section number 37 and the eight looked-up entries in recipients are passed
				// unchanged to SendAutoSectionSMS.
				ValdaLor.Code.SMS.SendAutoSectionSMS(37, message, recipients, out result);
			}
		}
		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			Close();
		}
		/// <summary>
		/// Each branch matches one control by name, turns off PerformDefault and reports a failure
		/// through ErrorString with ValidateOK false. Controls that match no branch keep the
		/// default handling.
		/// </summary>
		private void validatorHeader_ValidatePro(object c, ValdaLor.Controls.ValidateProEventArgs e)
		{
			// value only receives TryParse output, and it is never read afterwards.
			double value;
			if (e.Control.Name == EncodedStrings.Get(~-2013173701 ^ 2012837532))
			{
				e.PerformDefault = false;
				if (txtNumber.Text == "")
				{
					e.ErrorString = EncodedStrings.Get(821390274 ^ 821118146);
					e.ValidateOK = false;
				}
			}
			else if (e.Control.Name == EncodedStrings.Get(unchecked(-1155296156 >> 2) ^ -289358331))
			{
				e.PerformDefault = false;
				// Empty text and typed text that matches no list entry (SelectedIndex -1) get
				// separate messages. A chosen entry passes.
				if (cmbParty.Text == "")
				{
					e.ErrorString = EncodedStrings.Get(unchecked(-(-969286478)) ^ 969018446);
					e.ValidateOK = false;
				}
				else if (cmbParty.SelectedIndex == -1)
				{
					e.ErrorString = EncodedStrings.Get(~-1878791230 ^ 1878539129);
					e.ValidateOK = false;
				}
			}
			else if (e.Control.Name == EncodedStrings.Get(-1018651077 ^ -1018651929))
			{
				e.PerformDefault = false;
				if (!dtpDate.Value.HasValue)
				{
					e.ErrorString = EncodedStrings.Get(1185557651 ^ 1185031269);
					e.ValidateOK = false;
				}
			}
			else if (e.Control.Name == EncodedStrings.Get(-1018651077 ^ -1018200507))
			{
				e.PerformDefault = false;
				if (((System.Windows.Forms.Control)txtDiscount).Text == "")
				{
					e.ErrorString = EncodedStrings.Get(unchecked(-(183600308)) ^ -183872436);
					e.ValidateOK = false;
				}
				else if (!double.TryParse(((System.Windows.Forms.Control)txtDiscount).Text, out value))
				{
					e.ErrorString = EncodedStrings.Get(-102562382 ^ -102561332);
					e.ValidateOK = false;
				}
				else if (double.Parse(((System.Windows.Forms.Control)txtDiscount).Text) > TotalAmount)
				{
					e.ErrorString = EncodedStrings.Get(unchecked(-1517629072 + 1587326279) ^ 69694153);
					e.ValidateOK = false;
				}
			}
			else if (e.Control.Name == EncodedStrings.Get(unchecked(-950109222 + -1430321546) ^ 1914547370))
			{
				e.PerformDefault = false;
				// Tax is checked only for being empty and parsable; it is not compared with any
				// total.
				if (((System.Windows.Forms.Control)txtTax).Text == "")
				{
					e.ErrorString = EncodedStrings.Get(unchecked(446740806 - -1340782928) ^ 1787780502);
					e.ValidateOK = false;
				}
				else if (!double.TryParse(((System.Windows.Forms.Control)txtTax).Text, out value))
				{
					e.ErrorString = EncodedStrings.Get(unchecked(-837651287 - 802002767) ^ -1639657180);
					e.ValidateOK = false;
				}
			}
			else if (e.Control.Name == EncodedStrings.Get(-131739161 ^ 1088828358 ^ -1195118595))
			{
				e.PerformDefault = false;
				// The payment account passes whenever any entry is selected, whatever the payment
				// type.
				if (cmbPaymentAccount.SelectedIndex == -1)
				{
					e.ErrorString = EncodedStrings.Get(10044955 ^ 10316127);
					e.ValidateOK = false;
				}
			}
		}
	}
}
