/*
 * Shows a dialog that adds a new service/product row or edits an existing one in the services
 * table, with penalty, amount, VAT, code and late-fee fields. The constructor hides or disables
 * controls depending on which software edition is running and on the user's add rights. The Load
 * handler fills the penalty list and, when editing, copies the stored row into the controls. Save
 * runs the validator, then issues one INSERT or UPDATE whose column set depends on the edition.
 * The TextChanged handlers keep the invoice, VAT and net amounts consistent while the user types.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using EasyTaxpayer.Framework;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using EasyTaxpayer.Properties;

namespace EasyTaxpayer.Products;

/// <summary>
/// Edits one row of the services table. Set DialogResult to OK after a successful save and to
/// Cancel on cancel, so the caller can tell whether anything was written.
/// </summary>
public class ServiceAddForm : LocalForm
{
	/// <summary>
	/// Zero means a new record, and Save then INSERTs; any other value is the Id of the row to load
	/// and UPDATE.
	/// </summary>
	private int serviceId;

	private System.ComponentModel.IContainer components;

	private System.Windows.Forms.GroupBox serviceGroupBox;

	private ValdaLor.Controls.ValidatorExtender validator;

	private System.Windows.Forms.Button saveButton;

	private System.Windows.Forms.Button cancelButton;

	private System.Windows.Forms.Label invoiceAmountLabel;

	private System.Windows.Forms.TextBox descriptionTextBox;

	private System.Windows.Forms.TextBox stockCodeTextBox;

	private System.Windows.Forms.Label descriptionLabel;

	private System.Windows.Forms.Label serviceNameLabel;

	private System.Windows.Forms.TextBox serviceNameTextBox;

	private System.Windows.Forms.Label stockCodeLabel;

	private System.Windows.Forms.ComboBox penaltyComboBox;

	private System.Windows.Forms.Label penaltyLabel;

	private ValdaLor.Controls.NumericTextBox invoiceAmountTextBox;

	private ValdaLor.Controls.CurrencyLabel invoiceCurrencyLabel;

	private System.Windows.Forms.Button addPenaltyButton;

	private System.Windows.Forms.TextBox budgetCodeTextBox;

	private System.Windows.Forms.Label budgetCodeLabel;

	private System.Windows.Forms.TextBox economicCodeTextBox;

	private System.Windows.Forms.Label economicCodeLabel;

	private ValdaLor.Controls.CurrencyLabel vatCurrencyLabel;

	private ValdaLor.Controls.NumericTextBox vatAmountTextBox;

	private System.Windows.Forms.Label vatAmountLabel;

	private System.Windows.Forms.GroupBox lateFeeGroupBox;

	private ValdaLor.Controls.NumericTextBox delayRateTextBox;

	private System.Windows.Forms.CheckBox lateFeeCheckBox;

	private System.Windows.Forms.Label lateFeeAmountLabel;

	private System.Windows.Forms.Label delayRateLabel;

	private System.Windows.Forms.Label delayRateUnitLabel;

	private ValdaLor.Controls.NumericTextBox lateFeeAmountTextBox;

	private ValdaLor.Controls.CurrencyLabel netCurrencyLabel;

	private ValdaLor.Controls.NumericTextBox netAmountTextBox;

	private System.Windows.Forms.Label netAmountLabel;

	private ValdaLor.Controls.NumericTextBox quantityTextBox;

	private System.Windows.Forms.Label quantityPercentLabel;

	private System.Windows.Forms.Label quantityLabel;

	private System.Windows.Forms.Label unitLabel;

	private System.Windows.Forms.TextBox unitTextBox;

	private System.Windows.Forms.Button openGazetteButton;

	private System.Windows.Forms.Button generateEconomicCodeButton;

	private System.Windows.Forms.Button generateBudgetCodeButton;

	private System.Windows.Forms.Button generateStockCodeButton;

	private System.Windows.Forms.ToolTip toolTip;

	private ValdaLor.Controls.NumericTextBox vatRateTextBox;

	private System.Windows.Forms.Label vatRatePercentLabel;

	/// <summary>
	/// Kept parallel to penaltyComboBox.Items: entry i in the combo box is penalties[i]. Save looks
	/// up the penalty Id by SelectedIndex, so every place that fills one list must fill the other
	/// in the same order.
	/// </summary>
	private List<PenaltyItem> penalties = new List<PenaltyItem>();

	/// <summary>
	/// Adjusts the layout per edition before Load runs. Only the Order edition hides the late-fee
	/// box and the unit/quantity row.
	/// </summary>
	public ServiceAddForm(int id)
	{
		InitializeComponent();
		serviceId = id;
		if (Constants.Softwares.Order == Program.Software)
		{
			lateFeeGroupBox.Visible = false;
			unitLabel.Visible = quantityLabel.Visible = quantityPercentLabel.Visible = unitTextBox.Visible = quantityTextBox.Visible = false;
			unitTextBox.Enabled = quantityTextBox.Enabled = false;
			generateStockCodeButton.Enabled = generateBudgetCodeButton.Enabled = generateEconomicCodeButton.Enabled = openGazetteButton.Enabled = false;
			generateStockCodeButton.Visible = generateBudgetCodeButton.Visible = generateEconomicCodeButton.Visible = openGazetteButton.Visible = false;
			// Moves the description field up into the row freed by the hidden unit/quantity
			// controls. The group box then shrinks by 25 pixels, and the form by 87 pixels to also
			// cover the hidden late-fee box.
			descriptionLabel.Location = unitLabel.Location;
			descriptionTextBox.Location = new System.Drawing.Point(descriptionTextBox.Location.X, unitTextBox.Location.Y);
			serviceGroupBox.Size = new System.Drawing.Size(serviceGroupBox.Width, serviceGroupBox.Height - 25);
			Size = new System.Drawing.Size(Width, Height - 87);
		}
		// These editions lose only the three code generators. The gazette button stays available.
		if (Constants.Softwares.Factor == Program.Software || Constants.Softwares.Taxpayer == Program.Software)
		{
			generateStockCodeButton.Enabled = generateBudgetCodeButton.Enabled = generateEconomicCodeButton.Enabled = false;
			generateStockCodeButton.Visible = generateBudgetCodeButton.Visible = generateEconomicCodeButton.Visible = false;
		}
		// displayError is false so that a user without add rights sees no message; the quick-add
		// penalty button is simply hidden.
		if (!UserAccess.GetFromTag("ti_bilgi").HasAccess(AccessRules.Add, displayError: false))
		{
			addPenaltyButton.Enabled = addPenaltyButton.Visible = false;
		}
	}

	/// <summary>
	/// Opens the shared connection, loads penalties, works out a default delay rate from the next
	/// sequence number, and, for an existing record, copies its columns into the controls before
	/// closing the connection.
	/// </summary>
	private void ServiceAddForm_Load(object sender, EventArgs e)
	{
		Utils.OpenConnection();
		// Each row is appended to penalties and to the combo box in the same loop, which keeps the
		// two lists index-aligned.
		OleDbCommand oleDbCommand = new OleDbCommand("SELECT * FROM fendenix_hizmet_ceza_orani_tablosu", Database.Connection);
		OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
		while (oleDbDataReader.Read())
		{
			PenaltyItem item = default(PenaltyItem);
			item.Id = (int)oleDbDataReader["Id"];
			item.Description = oleDbDataReader["kisa_aciklamasi"].ToString();
			penalties.Add(item);
			penaltyComboBox.Items.Add(oleDbDataReader["kisa_aciklamasi"].ToString());
		}
		oleDbDataReader.Close();
		oleDbCommand = new OleDbCommand("SELECT MAX(sira) FROM fendenix_hizmetler_tablosu", Database.Connection);
		// Stays 1 when MAX returns no value: on an empty table the cast throws and the empty catch
		// swallows it. For example, MAX(sira)=41 gives 42. The value is capped at 99 because
		// delayRateTextBox accepts only two digits.
		int num = 1;
		try
		{
			num = (int)oleDbCommand.ExecuteScalar() + 1;
		}
		catch
		{
		}
		if (num > 99)
		{
			num = 99;
		}
		// Preselects the first penalty so that a new record has a valid SelectedIndex for Save.
		if (penaltyComboBox.Items.Count > 0)
		{
			penaltyComboBox.SelectedIndex = 0;
		}
		if (serviceId != 0)
		{
			oleDbCommand = new OleDbCommand("SELECT * FROM fendenix_hizmetler_tablosu WHERE Id=@id", Database.Connection);
			oleDbCommand.Parameters.AddWithValue("@id", serviceId);
			oleDbDataReader = oleDbCommand.ExecuteReader();
			// The result of Read is not checked, so the code relies on a row with this Id
			// existing.
			oleDbDataReader.Read();
			serviceNameTextBox.Text = oleDbDataReader["hizmet_adi"].ToString();
			stockCodeTextBox.Text = oleDbDataReader["stok_kodu"].ToString();
			invoiceAmountTextBox.Text = oleDbDataReader["fatura_tutari"].ToString();
			descriptionTextBox.Text = oleDbDataReader["aciklama"].ToString();
			// The Order edition stores this code in odenek; the other editions store it in butce.
			// Save and the validator use the same split.
			if (Constants.Softwares.Order == Program.Software)
			{
				budgetCodeTextBox.Text = oleDbDataReader["odenek"].ToString();
			}
			else
			{
				budgetCodeTextBox.Text = oleDbDataReader["butce"].ToString();
			}
			economicCodeTextBox.Text = oleDbDataReader["ekonomik_kod"].ToString();
			vatAmountTextBox.Text = oleDbDataReader["odenen"].ToString();
			// List.Find returns default(PenaltyItem) (Id 0, Description null) instead of throwing
			// when no Id matches, because PenaltyItem is a struct.
			int penaltyId = int.Parse(oleDbDataReader["ceza_orani_id"].ToString());
			penaltyComboBox.Text = penalties.Find((PenaltyItem x) => x.Id == penaltyId).Description;
			// A late fee counts as present only when the stored amount is non-empty and above
			// zero. Save writes 0 when the box is unchecked, so an unchecked record reloads
			// unchecked and falls back to the computed default rate.
			if (oleDbDataReader["Gecikme_cezasi_tutari"].ToString() != "" && double.Parse(oleDbDataReader["Gecikme_cezasi_tutari"].ToString()) > 0)
			{
				lateFeeCheckBox.Checked = true;
				delayRateTextBox.Text = oleDbDataReader["Gecikme_orani"].ToString();
				lateFeeAmountTextBox.Text = oleDbDataReader["Gecikme_cezasi_tutari"].ToString();
			}
			else
			{
				delayRateTextBox.Text = num.ToString();
			}
			if (Constants.Softwares.Order != Program.Software)
			{
				unitTextBox.Text = oleDbDataReader["olcu_birimi"].ToString();
				quantityTextBox.Text = oleDbDataReader["toplam_miktar"].ToString();
			}
			oleDbDataReader.Close();
		}
		else
		{
			delayRateTextBox.Text = num.ToString();
		}
		// The reader is already closed on both paths, so the connection can be closed here.
		Database.Connection.Close();
	}

	private void cancelButton_Click(object sender, EventArgs e)
	{
		base.DialogResult = DialogResult.Cancel;
		Close();
	}

	/// <summary>
	/// Validates all registered controls first. A failure leaves the dialog open with nothing
	/// written.
	/// </summary>
	private void saveButton_Click(object sender, EventArgs e)
	{
		if (!validator.Validate())
		{
			return;
		}
		// SelectedIndex indexes penalties because the two lists are parallel. The penalty
		// validator rejects -1 before this line runs.
		int penaltyId = penalties[penaltyComboBox.SelectedIndex].Id;
		Utils.OpenConnection();
		if (serviceId == 0)
		{
			// The sequence number is recomputed when saving rather than taken from Load, and it is
			// not capped at 99. With MAX=120 the new row gets 121; on an empty table the swallowed
			// cast leaves 1.
			string commandText = "SELECT MAX(sira) FROM fendenix_hizmetler_tablosu";
			OleDbCommand oleDbCommand = new OleDbCommand(commandText, Database.Connection);
			int num = 1;
			try
			{
				num = (int)oleDbCommand.ExecuteScalar() + 1;
			}
			catch
			{
			}
			commandText = "INSERT INTO fendenix_hizmetler_tablosu( sira, hizmet_adi, stok_kodu, fatura_tutari, tutar, aciklama, ceza_orani_id, butce, ekonomik_kod, odenen, hazirlayan, kod, gecikme_orani, gecikme_cezasi_tutari, KDV_orani, kdv_tutari) VALUES( @sira, @hizmet_adi, @stok_kodu, @fatura_tutari, @tutar, @aciklama, @ceza_orani_id, @butce, @ekonomik_kod, @odenen, @hazirlayan, @kod, @gecikme_orani, @gecikme_cezasi_tutari, @KDV_orani, @kdv_tutari)";
			// There are three INSERT shapes. AccountingPlus and AS leave out stok_kodu and tutar.
			// Order writes the budget code to odenek instead of butce. Every other edition uses
			// the default text.
			if (Program.Software == Constants.Softwares.AccountingPlus || Program.Software == Constants.Softwares.AS)
			{
				commandText = "INSERT INTO fendenix_hizmetler_tablosu( sira, hizmet_adi,fatura_tutari, aciklama, ceza_orani_id, butce, ekonomik_kod, odenen, hazirlayan, kod, gecikme_orani, gecikme_cezasi_tutari, KDV_orani, kdv_tutari) VALUES( @sira, @hizmet_adi,@fatura_tutari, @aciklama, @ceza_orani_id, @butce, @ekonomik_kod, @odenen, @hazirlayan, @kod, @gecikme_orani, @gecikme_cezasi_tutari, @KDV_orani, @kdv_tutari)";
			}
			else if (Program.Software == Constants.Softwares.Order)
			{
				commandText = "INSERT INTO fendenix_hizmetler_tablosu( sira, hizmet_adi, stok_kodu, fatura_tutari, tutar, aciklama, ceza_orani_id, odenek, ekonomik_kod, odenen, hazirlayan, kod, gecikme_orani, gecikme_cezasi_tutari, KDV_orani, kdv_tutari) VALUES( @sira, @hizmet_adi, @stok_kodu, @fatura_tutari, @tutar, @aciklama, @ceza_orani_id, @odenek, @ekonomik_kod, @odenen, @hazirlayan, @kod, @gecikme_orani, @gecikme_cezasi_tutari, @KDV_orani, @kdv_tutari)";
			}
			// OleDbCommand binds parameters by position, not by name. The order of the
			// AddWithValue calls below must therefore follow the placeholder order in commandText;
			// reordering either one shifts values into the wrong columns.
			oleDbCommand = new OleDbCommand(commandText, Database.Connection);
			oleDbCommand.Parameters.AddWithValue("@sira", num);
			oleDbCommand.Parameters.AddWithValue("@hizmet_adi", serviceNameTextBox.Text.Trim());
			oleDbCommand.Parameters.AddWithValue("@stok_kodu", stockCodeTextBox.Text.Trim());
			// The invoice amount is added as fatura_tutari only outside the Order edition. tutar
			// always receives the same parsed value.
			if (Constants.Softwares.Order != Program.Software)
			{
				oleDbCommand.Parameters.AddWithValue("@fatura_tutari", double.Parse(invoiceAmountTextBox.Text));
			}
			oleDbCommand.Parameters.AddWithValue("@tutar", double.Parse(invoiceAmountTextBox.Text));
			oleDbCommand.Parameters.AddWithValue("@aciklama", descriptionTextBox.Text.Trim());
			oleDbCommand.Parameters.AddWithValue("@ceza_orani_id", penaltyId);
			if (Constants.Softwares.Order == Program.Software)
			{
				oleDbCommand.Parameters.AddWithValue("@odenek", budgetCodeTextBox.Text.Trim());
			}
			else
			{
				oleDbCommand.Parameters.AddWithValue("@butce", budgetCodeTextBox.Text.Trim());
			}
			oleDbCommand.Parameters.AddWithValue("@ekonomik_kod", economicCodeTextBox.Text.Trim());
			if (Constants.Softwares.Order != Program.Software)
			{
				oleDbCommand.Parameters.AddWithValue("@odenen", double.Parse(vatAmountTextBox.Text));
			}
			// Records the logged-in user's ID as the preparer on every insert.
			oleDbCommand.Parameters.AddWithValue("@hazirlayan", User.CurrentUser.ID);
			if (Constants.Softwares.Order != Program.Software)
			{
				oleDbCommand.Parameters.AddWithValue("@kod", unitTextBox.Text.Trim());
			}
			// With no late fee, both rate and amount are stored as 0. Load relies on a zero amount
			// to show the box unchecked.
			if (lateFeeCheckBox.Checked)
			{
				oleDbCommand.Parameters.AddWithValue("@gecikme_orani", int.Parse(delayRateTextBox.Text));
				oleDbCommand.Parameters.AddWithValue("@gecikme_cezasi_tutari", double.Parse(lateFeeAmountTextBox.Text));
			}
			else
			{
				oleDbCommand.Parameters.AddWithValue("@gecikme_orani", 0);
				oleDbCommand.Parameters.AddWithValue("@gecikme_cezasi_tutari", 0);
			}
			if (Constants.Softwares.Order != Program.Software)
			{
				// The rate value comes from quantityTextBox, parsed as a double; the validator
				// accepts any parseable number there.
				oleDbCommand.Parameters.AddWithValue("@KDV_orani", double.Parse(quantityTextBox.Text));
			}
			oleDbCommand.Parameters.AddWithValue("@kdv_tutari", double.Parse(vatAmountTextBox.Text));
			oleDbCommand.ExecuteNonQuery();
		}
		else
		{
			// The UPDATE keeps the existing sira and changes only the listed columns of the row
			// matching serviceId. Order again swaps butce for odenek.
			string commandText2 = "UPDATE fendenix_hizmetler_tablosu SET hizmet_adi=@hizmet_adi, stok_kodu=@stok_kodu, fatura_tutari=@fatura_tutari, tutar=@tutar, aciklama=@aciklama, ceza_orani_id=@ceza_orani_id, butce=@butce, ekonomik_kod=@ekonomik_kod, odenen=@odenen, hazirlayan=@hazirlayan, kod=@kod, gecikme_orani=@gecikme_orani, gecikme_cezasi_tutari=@gecikme_cezasi_tutari, KDV_orani=@KDV_orani, kdv_tutari=@kdv_tutari WHERE id=@id";
			if (Program.Software == Constants.Softwares.Order)
			{
				commandText2 = "UPDATE fendenix_hizmetler_tablosu SET hizmet_adi=@hizmet_adi, stok_kodu=@stok_kodu, fatura_tutari=@fatura_tutari, tutar=@tutar, aciklama=@aciklama, ceza_orani_id=@ceza_orani_id, odenek=@odenek, ekonomik_kod=@ekonomik_kod, odenen=@odenen, hazirlayan=@hazirlayan, kod=@kod, gecikme_orani=@gecikme_orani, gecikme_cezasi_tutari=@gecikme_cezasi_tutari, KDV_orani=@KDV_orani, kdv_tutari=@kdv_tutari WHERE id=@id";
			}
			OleDbCommand oleDbCommand2 = new OleDbCommand(commandText2, Database.Connection);
			oleDbCommand2.Parameters.AddWithValue("@hizmet_adi", serviceNameTextBox.Text.Trim());
			oleDbCommand2.Parameters.AddWithValue("@stok_kodu", stockCodeTextBox.Text.Trim());
			if (Constants.Softwares.Order != Program.Software)
			{
				oleDbCommand2.Parameters.AddWithValue("@fatura_tutari", double.Parse(invoiceAmountTextBox.Text));
			}
			oleDbCommand2.Parameters.AddWithValue("@tutar", double.Parse(invoiceAmountTextBox.Text));
			oleDbCommand2.Parameters.AddWithValue("@aciklama", descriptionTextBox.Text.Trim());
			oleDbCommand2.Parameters.AddWithValue("@ceza_orani_id", penaltyId);
			if (Constants.Softwares.Order == Program.Software)
			{
				oleDbCommand2.Parameters.AddWithValue("@odenek", budgetCodeTextBox.Text.Trim());
			}
			else
			{
				oleDbCommand2.Parameters.AddWithValue("@butce", budgetCodeTextBox.Text.Trim());
			}
			oleDbCommand2.Parameters.AddWithValue("@ekonomik_kod", economicCodeTextBox.Text.Trim());
			if (Constants.Softwares.Order != Program.Software)
			{
				oleDbCommand2.Parameters.AddWithValue("@odenen", double.Parse(vatAmountTextBox.Text));
			}
			oleDbCommand2.Parameters.AddWithValue("@hazirlayan", User.CurrentUser.ID);
			if (Constants.Softwares.Order != Program.Software)
			{
				oleDbCommand2.Parameters.AddWithValue("@kod", unitTextBox.Text.Trim());
			}
			if (lateFeeCheckBox.Checked)
			{
				oleDbCommand2.Parameters.AddWithValue("@gecikme_orani", int.Parse(delayRateTextBox.Text));
				oleDbCommand2.Parameters.AddWithValue("@gecikme_cezasi_tutari", double.Parse(lateFeeAmountTextBox.Text));
			}
			else
			{
				oleDbCommand2.Parameters.AddWithValue("@gecikme_orani", 0);
				oleDbCommand2.Parameters.AddWithValue("@gecikme_cezasi_tutari", 0);
			}
			if (Constants.Softwares.Order != Program.Software)
			{
				oleDbCommand2.Parameters.AddWithValue("@KDV_orani", double.Parse(quantityTextBox.Text));
			}
			oleDbCommand2.Parameters.AddWithValue("@kdv_tutari", double.Parse(vatAmountTextBox.Text));
			// Added last because @id is the last placeholder in the text and binding is
			// positional.
			oleDbCommand2.Parameters.AddWithValue("@id", serviceId);
			oleDbCommand2.ExecuteNonQuery();
		}
		// OK is set only after ExecuteNonQuery returns without throwing, so the caller sees OK
		// only when the statement ran.
		Database.Connection.Close();
		base.DialogResult = DialogResult.OK;
		Close();
	}

	/// <summary>
	/// Custom rules for each named control. Every branch sets PerformDefault to false so that its
	/// checks replace the extender's built-in check for that control. Each branch sets ErrorString
	/// and ValidateOK=false only when a rule fails.
	/// </summary>
	private void validator_ValidatePro(object sender, ValidateProEventArgs e)
	{
		if (e.Control.Name == "serviceNameTextBox")
		{
			e.PerformDefault = false;
			if (serviceNameTextBox.Text.Trim() == "")
			{
				e.ErrorString = "Hizmet veya ürün adı boş geçilemez !";
				e.ValidateOK = false;
			}
			else if (Database.RecordExistsEx("fendenix_hizmetler_tablosu", "hizmet_adi", serviceNameTextBox.Text.Trim(), "###", "###", "id", serviceId))
			{
				e.ErrorString = "Bu hizmet ürün daha önce kaydedilmiş !";
				e.ValidateOK = false;
			}
		}
		else if (e.Control.Name == "invoiceAmountTextBox")
		{
			e.PerformDefault = false;
			if (invoiceAmountTextBox.Text.Trim() == "")
			{
				e.ErrorString = "Fatura tutarı boş geçilemez !";
				e.ValidateOK = false;
			}
			else if (!double.TryParse(invoiceAmountTextBox.Text.Trim(), out var _))
			{
				e.ErrorString = "Fatura tutarı geçerli değil !";
				e.ValidateOK = false;
			}
		}
		else if (e.Control.Name == "vatAmountTextBox")
		{
			e.PerformDefault = false;
			if (vatAmountTextBox.Text.Trim() == "")
			{
				e.ErrorString = "KDV Tutarı boş geçilemez !";
				e.ValidateOK = false;
			}
			else if (!double.TryParse(vatAmountTextBox.Text.Trim(), out var _))
			{
				e.ErrorString = "KDV Tutarı geçerli değil !";
				e.ValidateOK = false;
			}
			else if (double.Parse(vatAmountTextBox.Text.Trim()) > double.Parse(invoiceAmountTextBox.Text.Trim()))
			{
				e.ErrorString = "KDV Tutarı Fatura Tutarından büyük olamaz !";
				e.ValidateOK = false;
			}
		}
		else if (e.Control.Name == "penaltyComboBox")
		{
			e.PerformDefault = false;
			// Empty text and an index of -1 are reported separately, and either one blocks Save
			// from indexing penalties.
			if (penaltyComboBox.Text == "")
			{
				e.ErrorString = "Hizmet/Ürün cezası boş geçilemez !";
				e.ValidateOK = false;
			}
			else if (penaltyComboBox.SelectedIndex == -1)
			{
				e.ErrorString = "Hizmet/Ürün cezası geçerli değil !";
				e.ValidateOK = false;
			}
		}
		else if (e.Control.Name == "stockCodeTextBox")
		{
			e.PerformDefault = false;
			// The stock code is optional; the duplicate check runs only when something has been
			// typed.
			if (stockCodeTextBox.Text.Trim() != "" && Database.RecordExists("fendenix_hizmetler_tablosu", "stok_kodu", stockCodeTextBox.Text.Trim(), "id", serviceId))
			{
				e.ErrorString = "Bu stok kodu daha önce kaydedilmiş !";
				e.ValidateOK = false;
			}
		}
		else if (e.Control.Name == "budgetCodeTextBox")
		{
			// Checks the column the current edition writes the budget code to: odenek for Order,
			// butce otherwise.
			if (Constants.Softwares.Order == Program.Software)
			{
				e.PerformDefault = false;
				if (budgetCodeTextBox.Text.Trim() != "" && Database.RecordPairExists("fendenix_hizmetler_tablosu", "odenek", budgetCodeTextBox.Text.Trim(), "ekonomik_kod", budgetCodeTextBox.Text.Trim(), "id", serviceId))
				{
					e.ErrorString = "Bu ödenek kodu daha önce kaydedilmiş !";
					e.ValidateOK = false;
				}
			}
			else
			{
				e.PerformDefault = false;
				if (budgetCodeTextBox.Text.Trim() != "" && Database.RecordPairExists("fendenix_hizmetler_tablosu", "butce", budgetCodeTextBox.Text.Trim(), "ekonomik_kod", budgetCodeTextBox.Text.Trim(), "id", serviceId))
				{
					e.ErrorString = "Bu bütçe kodu daha önce kaydedilmiş !";
					e.ValidateOK = false;
				}
			}
		}
		else if (e.Control.Name == "economicCodeTextBox")
		{
			if (Constants.Softwares.Order == Program.Software)
			{
				e.PerformDefault = false;
				// In the Order edition both messages need the budget and economic codes to be
				// equal. If that equal pair is already stored, the duplicate message wins;
				// otherwise the codes-must-differ message is shown.
				if (economicCodeTextBox.Text.Trim() != "" && budgetCodeTextBox.Text.Trim() == economicCodeTextBox.Text.Trim() && Database.RecordPairExists("fendenix_hizmetler_tablosu", "odenek", economicCodeTextBox.Text.Trim(), "ekonomik_kod", economicCodeTextBox.Text.Trim(), "id", serviceId))
				{
					e.ErrorString = "Bu ödenek ve ekonomik kod daha önce kaydedilmiş !";
					e.ValidateOK = false;
				}
				else if (economicCodeTextBox.Text.Trim() != "" && budgetCodeTextBox.Text.Trim() == economicCodeTextBox.Text.Trim())
				{
					e.ErrorString = "Ödenek kodu ile ekonomik kod aynı olamaz !";
					e.ValidateOK = false;
				}
			}
			else
			{
				e.PerformDefault = false;
				// Outside the Order edition the duplicate lookup runs for any non-blank economic
				// code. The equal-codes message is reached only when that lookup finds nothing.
				if (economicCodeTextBox.Text.Trim() != "" && Database.RecordPairExists("fendenix_hizmetler_tablosu", "butce", economicCodeTextBox.Text.Trim(), "ekonomik_kod", economicCodeTextBox.Text.Trim(), "id", serviceId))
				{
					e.ErrorString = "Bu ödenek ve ekonomik kod daha önce kaydedilmiş !";
					e.ValidateOK = false;
				}
				else if (economicCodeTextBox.Text.Trim() != "" && budgetCodeTextBox.Text.Trim() == economicCodeTextBox.Text.Trim())
				{
					e.ErrorString = "Bütçe kodu ile ekonomik kod aynı olamaz !";
					e.ValidateOK = false;
				}
			}
		}
		else if (e.Control.Name == "delayRateTextBox")
		{
			// Must be a whole number of at least 1. Together with MaxLength 2, this limits the
			// rate to 1–99.
			e.PerformDefault = false;
			if (delayRateTextBox.Text.Trim() == "")
			{
				e.ErrorString = "Gecikme Oranı boş geçilemez !";
				e.ValidateOK = false;
			}
			else if (!int.TryParse(delayRateTextBox.Text.Trim(), out var _))
			{
				e.ErrorString = "Gecikme Oranı geçerli değil !";
				e.ValidateOK = false;
			}
			else if (int.Parse(delayRateTextBox.Text) < 1)
			{
				e.ErrorString = "Gecikme Oranı 1'den çok olmalı !";
				e.ValidateOK = false;
			}
		}
		else if (e.Control.Name == "lateFeeAmountTextBox")
		{
			e.PerformDefault = false;
			if (lateFeeAmountTextBox.Text.Trim() == "")
			{
				e.ErrorString = "Gecikme Cezası Tutarı boş geçilemez !";
				e.ValidateOK = false;
			}
			else if (!double.TryParse(lateFeeAmountTextBox.Text.Trim(), out var _))
			{
				e.ErrorString = "Gecikme Cezası Tutarı geçerli değil !";
				e.ValidateOK = false;
			}
			else if (double.Parse(lateFeeAmountTextBox.Text) <= 0.0)
			{
				e.ErrorString = "Gecikme Cezası Tutarı 0.00 olamaz !";
				e.ValidateOK = false;
			}
		}
		else if (e.Control.Name == "quantityTextBox")
		{
			e.PerformDefault = false;
			if (quantityTextBox.Text.Trim() == "")
			{
				e.ErrorString = "KDV Oranı boş geçilemez !";
				e.ValidateOK = false;
			}
			else if (!double.TryParse(quantityTextBox.Text.Trim(), out var _))
			{
				e.ErrorString = "KDV Oranı geçerli değil !";
				e.ValidateOK = false;
			}
		}
	}

	/// <summary>
	/// Opens the quick-add dialog and, on OK, reads the row with the highest penalty Id, taking it
	/// to be the one just added. The row is appended to both parallel lists, and setting Text
	/// selects it so that SelectedIndex points at it.
	/// </summary>
	private void addPenaltyButton_Click(object sender, EventArgs e)
	{
		UnitAddForm unitAddForm = new UnitAddForm(0);
		if (unitAddForm.ShowDialog() != DialogResult.OK)
		{
			return;
		}
		Utils.OpenConnection();
		OleDbCommand oleDbCommand = new OleDbCommand("SELECT Id, kisa_aciklamasi FROM fendenix_hizmet_ceza_orani_tablosu WHERE Id = (SELECT MAX(Id) FROM fendenix_hizmet_ceza_orani_tablosu)", Database.Connection);
		OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
		oleDbDataReader.Read();
		PenaltyItem item = default(PenaltyItem);
		item.Id = (int)oleDbDataReader["Id"];
		item.Description = oleDbDataReader["kisa_aciklamasi"].ToString();
		penalties.Add(item);
		string text = oleDbDataReader["kisa_aciklamasi"].ToString();
		oleDbDataReader.Close();
		Database.Connection.Close();
		penaltyComboBox.Items.Add(text);
		penaltyComboBox.Text = text;
	}

	/// <summary>
	/// Derives VAT from invoice minus net. invoice 118 and net 100 give VAT 18. The result is 0
	/// when net is greater than or equal to invoice or when either text does not parse.
	/// amount_TextChanged is detached while VAT is written, so the edit does not loop back into
	/// net.
	/// </summary>
	private void netAmountTextBox_TextChanged(object sender, EventArgs e)
	{
		invoiceAmountTextBox.TextChanged -= amount_TextChanged;
		vatAmountTextBox.TextChanged -= amount_TextChanged;
		double num = 0.0;
		double value = 0.0;
		double num2 = 0.0;
		try
		{
			num = double.Parse(invoiceAmountTextBox.Text);
			value = double.Parse(netAmountTextBox.Text);
		}
		catch
		{
		}
		if (num > value)
		{
			num2 = num - value;
		}
		vatAmountTextBox.Text = num2.ToString();
		invoiceAmountTextBox.TextChanged += amount_TextChanged;
		vatAmountTextBox.TextChanged += amount_TextChanged;
	}

	/// <summary>
	/// Derives net from invoice minus VAT; for example, invoice 200 and VAT 36 give net 164. If the
	/// invoice text fails to parse, VAT is never read and both stay 0, so net becomes 0. The net
	/// handler is detached during the write to stop the two handlers triggering each other.
	/// </summary>
	private void amount_TextChanged(object sender, EventArgs e)
	{
		netAmountTextBox.TextChanged -= netAmountTextBox_TextChanged;
		double num = 0.0;
		double num2 = 0.0;
		double num3 = 0.0;
		try
		{
			num = double.Parse(invoiceAmountTextBox.Text);
			num3 = double.Parse(vatAmountTextBox.Text);
		}
		catch
		{
		}
		if (num > num3)
		{
			num2 = num - num3;
		}
		netAmountTextBox.Text = num2.ToString();
		netAmountTextBox.TextChanged += netAmountTextBox_TextChanged;
	}

	/// <summary>
	/// Enables the late-fee inputs and their labels only while the box is checked; both start
	/// disabled from InitializeComponent.
	/// </summary>
	private void lateFeeCheckBox_CheckedChanged(object sender, EventArgs e)
	{
		if (lateFeeCheckBox.Checked)
		{
			lateFeeAmountTextBox.Enabled = (delayRateTextBox.Enabled = true);
			delayRateUnitLabel.Enabled = (delayRateLabel.Enabled = (lateFeeAmountLabel.Enabled = true));
		}
		else
		{
			lateFeeAmountTextBox.Enabled = (delayRateTextBox.Enabled = false);
			delayRateUnitLabel.Enabled = (delayRateLabel.Enabled = (lateFeeAmountLabel.Enabled = false));
		}
	}

	/// <summary>
	/// KeyPreview is true, so F10 reaches the form even when a child control has focus, and it
	/// behaves exactly like clicking Save, validation included.
	/// </summary>
	private void ServiceAddForm_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.F10)
		{
			saveButton_Click(sender, e);
		}
	}

	/// <summary>
	/// Random.Next excludes its upper bound, so this yields 1–9999, zero-padded to four digits: 42
	/// becomes "TF/0042". A fresh Random is created on every click.
	/// </summary>
	private void generateStockCodeButton_Click(object sender, EventArgs e)
	{
		int value = new Random().Next(1, 10000);
		stockCodeTextBox.Text = "TF/" + value.ToString("0000");
	}

	/// <summary>
	/// Builds "10" plus a nine-digit zero-padded random number, then appends whatever
	/// Numeral.GetCheckSum returns for that string. The random value 123 gives the prefix
	/// "10000000123".
	/// </summary>
	private void generateBudgetCodeButton_Click(object sender, EventArgs e)
	{
		int num = new Random().Next(1, 1000000000);
		string text = "10" + num.ToString("000000000");
		text += Numeral.GetCheckSum(text);
		budgetCodeTextBox.Text = text;
	}

	/// <summary>
	/// The same scheme as the budget code, but with the prefix "02".
	/// </summary>
	private void generateEconomicCodeButton_Click(object sender, EventArgs e)
	{
		int num = new Random().Next(1, 1000000000);
		string text = "02" + num.ToString("000000000");
		text += Numeral.GetCheckSum(text);
		economicCodeTextBox.Text = text;
	}

	/// <summary>
	/// Opens the page in the shell's default handler. Any failure to start the process is
	/// swallowed, so the click does nothing.
	/// </summary>
	private void openGazetteButton_Click(object sender, EventArgs e)
	{
		try
		{
			System.Diagnostics.Process.Start("http://www.taxsoftware.example/taxpayer/gui_muqq/");
		}
		catch
		{
		}
	}

	/// <summary>
	/// Sets VAT to invoice × rate / 100, with the rate capped at 100: invoice 200 at 18 gives 36.
	/// Writing vatAmountTextBox fires amount_TextChanged, which then updates net to 164.
	/// </summary>
	private void vatRateTextBox_TextChanged(object sender, EventArgs e)
	{
		double num = 0.0;
		double num2 = 0.0;
		try
		{
			num = double.Parse(invoiceAmountTextBox.Text);
			num2 = double.Parse(vatRateTextBox.Text);
			if (num2 > 100.0)
			{
				num2 = 100.0;
			}
		}
		catch
		{
		}
		vatAmountTextBox.Text = (num * num2 / 100.0).ToString();
	}

	/// <summary>
	/// components holds the validator extender and the tooltip, which are created with it as their
	/// container.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the controls and wires the events. Each default Text is assigned before that
	/// control's TextChanged handler is attached, so no recalculation runs during construction.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(ServiceAddForm));
		saveButton = new System.Windows.Forms.Button();
		cancelButton = new System.Windows.Forms.Button();
		serviceGroupBox = new System.Windows.Forms.GroupBox();
		vatRateTextBox = new ValdaLor.Controls.NumericTextBox();
		vatRatePercentLabel = new System.Windows.Forms.Label();
		generateEconomicCodeButton = new System.Windows.Forms.Button();
		generateBudgetCodeButton = new System.Windows.Forms.Button();
		generateStockCodeButton = new System.Windows.Forms.Button();
		openGazetteButton = new System.Windows.Forms.Button();
		quantityTextBox = new ValdaLor.Controls.NumericTextBox();
		quantityPercentLabel = new System.Windows.Forms.Label();
		quantityLabel = new System.Windows.Forms.Label();
		unitLabel = new System.Windows.Forms.Label();
		unitTextBox = new System.Windows.Forms.TextBox();
		netCurrencyLabel = new ValdaLor.Controls.CurrencyLabel();
		vatCurrencyLabel = new ValdaLor.Controls.CurrencyLabel();
		netAmountTextBox = new ValdaLor.Controls.NumericTextBox();
		netAmountLabel = new System.Windows.Forms.Label();
		vatAmountTextBox = new ValdaLor.Controls.NumericTextBox();
		vatAmountLabel = new System.Windows.Forms.Label();
		economicCodeTextBox = new System.Windows.Forms.TextBox();
		economicCodeLabel = new System.Windows.Forms.Label();
		budgetCodeTextBox = new System.Windows.Forms.TextBox();
		budgetCodeLabel = new System.Windows.Forms.Label();
		addPenaltyButton = new System.Windows.Forms.Button();
		invoiceCurrencyLabel = new ValdaLor.Controls.CurrencyLabel();
		invoiceAmountTextBox = new ValdaLor.Controls.NumericTextBox();
		penaltyComboBox = new System.Windows.Forms.ComboBox();
		penaltyLabel = new System.Windows.Forms.Label();
		invoiceAmountLabel = new System.Windows.Forms.Label();
		descriptionTextBox = new System.Windows.Forms.TextBox();
		stockCodeTextBox = new System.Windows.Forms.TextBox();
		descriptionLabel = new System.Windows.Forms.Label();
		serviceNameLabel = new System.Windows.Forms.Label();
		serviceNameTextBox = new System.Windows.Forms.TextBox();
		stockCodeLabel = new System.Windows.Forms.Label();
		validator = new ValdaLor.Controls.ValidatorExtender(components);
		delayRateTextBox = new ValdaLor.Controls.NumericTextBox();
		lateFeeAmountTextBox = new ValdaLor.Controls.NumericTextBox();
		lateFeeGroupBox = new System.Windows.Forms.GroupBox();
		lateFeeCheckBox = new System.Windows.Forms.CheckBox();
		lateFeeAmountLabel = new System.Windows.Forms.Label();
		delayRateLabel = new System.Windows.Forms.Label();
		delayRateUnitLabel = new System.Windows.Forms.Label();
		toolTip = new System.Windows.Forms.ToolTip(components);
		serviceGroupBox.SuspendLayout();
		lateFeeGroupBox.SuspendLayout();
		SuspendLayout();
		saveButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		saveButton.Location = new System.Drawing.Point(466, 325);
		saveButton.Name = "saveButton";
		saveButton.Size = new System.Drawing.Size(75, 23);
		saveButton.TabIndex = 2;
		saveButton.Text = "Kaydet";
		saveButton.UseVisualStyleBackColor = true;
		saveButton.Click += saveButton_Click;
		cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		cancelButton.Location = new System.Drawing.Point(547, 325);
		cancelButton.Name = "cancelButton";
		cancelButton.Size = new System.Drawing.Size(75, 23);
		cancelButton.TabIndex = 3;
		cancelButton.Text = "İptal";
		cancelButton.UseVisualStyleBackColor = true;
		cancelButton.Click += cancelButton_Click;
		serviceGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		serviceGroupBox.Controls.Add(vatRateTextBox);
		serviceGroupBox.Controls.Add(vatRatePercentLabel);
		serviceGroupBox.Controls.Add(generateEconomicCodeButton);
		serviceGroupBox.Controls.Add(generateBudgetCodeButton);
		serviceGroupBox.Controls.Add(generateStockCodeButton);
		serviceGroupBox.Controls.Add(openGazetteButton);
		serviceGroupBox.Controls.Add(quantityTextBox);
		serviceGroupBox.Controls.Add(quantityPercentLabel);
		serviceGroupBox.Controls.Add(quantityLabel);
		serviceGroupBox.Controls.Add(unitLabel);
		serviceGroupBox.Controls.Add(unitTextBox);
		serviceGroupBox.Controls.Add(netCurrencyLabel);
		serviceGroupBox.Controls.Add(vatCurrencyLabel);
		serviceGroupBox.Controls.Add(netAmountTextBox);
		serviceGroupBox.Controls.Add(netAmountLabel);
		serviceGroupBox.Controls.Add(vatAmountTextBox);
		serviceGroupBox.Controls.Add(vatAmountLabel);
		serviceGroupBox.Controls.Add(economicCodeTextBox);
		serviceGroupBox.Controls.Add(economicCodeLabel);
		serviceGroupBox.Controls.Add(budgetCodeTextBox);
		serviceGroupBox.Controls.Add(budgetCodeLabel);
		serviceGroupBox.Controls.Add(addPenaltyButton);
		serviceGroupBox.Controls.Add(invoiceCurrencyLabel);
		serviceGroupBox.Controls.Add(invoiceAmountTextBox);
		serviceGroupBox.Controls.Add(penaltyComboBox);
		serviceGroupBox.Controls.Add(penaltyLabel);
		serviceGroupBox.Controls.Add(invoiceAmountLabel);
		serviceGroupBox.Controls.Add(descriptionTextBox);
		serviceGroupBox.Controls.Add(stockCodeTextBox);
		serviceGroupBox.Controls.Add(descriptionLabel);
		serviceGroupBox.Controls.Add(serviceNameLabel);
		serviceGroupBox.Controls.Add(serviceNameTextBox);
		serviceGroupBox.Controls.Add(stockCodeLabel);
		serviceGroupBox.Location = new System.Drawing.Point(12, 12);
		serviceGroupBox.Name = "serviceGroupBox";
		serviceGroupBox.Size = new System.Drawing.Size(610, 237);
		serviceGroupBox.TabIndex = 0;
		serviceGroupBox.TabStop = false;
		serviceGroupBox.Text = "Hizmet Bilgileri";
		vatRateTextBox.AcceptNegative = false;
		vatRateTextBox.AccessibleName = "NOTEmpty";
		vatRateTextBox.Format = "###";
		vatRateTextBox.HasDecimal = true;
		vatRateTextBox.Location = new System.Drawing.Point(204, 116);
		vatRateTextBox.MaxLength = 17;
		vatRateTextBox.Name = "vatRateTextBox";
		vatRateTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
		vatRateTextBox.Size = new System.Drawing.Size(30, 21);
		vatRateTextBox.TabIndex = 13;
		vatRateTextBox.Text = "18";
		vatRateTextBox.TextChanged += vatRateTextBox_TextChanged;
		vatRatePercentLabel.AutoSize = true;
		vatRatePercentLabel.Location = new System.Drawing.Point(180, 119);
		vatRatePercentLabel.Name = "vatRatePercentLabel";
		vatRatePercentLabel.Size = new System.Drawing.Size(18, 13);
		vatRatePercentLabel.TabIndex = 314;
		vatRatePercentLabel.Text = "%";
		generateEconomicCodeButton.AccessibleName = "NOTEmpty";
		generateEconomicCodeButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		generateEconomicCodeButton.Image = Resources.Refresh_13;
		generateEconomicCodeButton.Location = new System.Drawing.Point(327, 115);
		generateEconomicCodeButton.Name = "generateEconomicCodeButton";
		generateEconomicCodeButton.Size = new System.Drawing.Size(21, 21);
		generateEconomicCodeButton.TabIndex = 6;
		toolTip.SetToolTip(generateEconomicCodeButton, "Benzersiz bir gümrük turnusol no'su otomatik olarak oluşturulur");
		generateEconomicCodeButton.UseVisualStyleBackColor = true;
		generateEconomicCodeButton.Click += generateEconomicCodeButton_Click;
		generateBudgetCodeButton.AccessibleName = "NOTEmpty";
		generateBudgetCodeButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		generateBudgetCodeButton.Image = Resources.Refresh_13;
		generateBudgetCodeButton.Location = new System.Drawing.Point(327, 88);
		generateBudgetCodeButton.Name = "generateBudgetCodeButton";
		generateBudgetCodeButton.Size = new System.Drawing.Size(21, 21);
		generateBudgetCodeButton.TabIndex = 4;
		toolTip.SetToolTip(generateBudgetCodeButton, "Benzersiz bir ekonomik kod otomatik olarak oluşturulur");
		generateBudgetCodeButton.UseVisualStyleBackColor = true;
		generateBudgetCodeButton.Click += generateBudgetCodeButton_Click;
		generateStockCodeButton.AccessibleName = "NOTEmpty";
		generateStockCodeButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		generateStockCodeButton.Image = Resources.Refresh_13;
		generateStockCodeButton.Location = new System.Drawing.Point(327, 61);
		generateStockCodeButton.Name = "generateStockCodeButton";
		generateStockCodeButton.Size = new System.Drawing.Size(21, 21);
		generateStockCodeButton.TabIndex = 2;
		toolTip.SetToolTip(generateStockCodeButton, "Benzersiz bir stok kodu otomatik olarak oluşturulur");
		generateStockCodeButton.UseVisualStyleBackColor = true;
		generateStockCodeButton.Click += generateStockCodeButton_Click;
		openGazetteButton.AccessibleName = "NOTEmpty";
		openGazetteButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		openGazetteButton.Image = Resources.SiteBlue_13;
		openGazetteButton.Location = new System.Drawing.Point(327, 142);
		openGazetteButton.Name = "openGazetteButton";
		openGazetteButton.Size = new System.Drawing.Size(21, 21);
		openGazetteButton.TabIndex = 8;
		toolTip.SetToolTip(openGazetteButton, "Resmi Gazete internet sitesini web tarayıcınızda açar");
		openGazetteButton.UseVisualStyleBackColor = true;
		openGazetteButton.Click += openGazetteButton_Click;
		quantityTextBox.AcceptNegative = true;
		quantityTextBox.AccessibleName = "NotIntegerEmpty";
		quantityTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		quantityTextBox.Format = "###";
		quantityTextBox.HasDecimal = true;
		quantityTextBox.Location = new System.Drawing.Point(204, 142);
		quantityTextBox.MaxLength = 17;
		quantityTextBox.Name = "quantityTextBox";
		validator.SetRequired(quantityTextBox, true);
		quantityTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
		quantityTextBox.Size = new System.Drawing.Size(30, 21);
		quantityTextBox.TabIndex = 15;
		quantityTextBox.Text = "18";
		quantityPercentLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		quantityPercentLabel.AutoSize = true;
		quantityPercentLabel.Location = new System.Drawing.Point(180, 145);
		quantityPercentLabel.Name = "quantityPercentLabel";
		quantityPercentLabel.Size = new System.Drawing.Size(18, 13);
		quantityPercentLabel.TabIndex = 70;
		quantityPercentLabel.Text = "%";
		quantityLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		quantityLabel.AutoSize = true;
		quantityLabel.Location = new System.Drawing.Point(240, 145);
		quantityLabel.Name = "quantityLabel";
		quantityLabel.Size = new System.Drawing.Size(66, 13);
		quantityLabel.TabIndex = 71;
		quantityLabel.Text = "Hesaplanan :";
		unitLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		unitLabel.AutoSize = true;
		unitLabel.Location = new System.Drawing.Point(525, 145);
		unitLabel.Name = "unitLabel";
		unitLabel.Size = new System.Drawing.Size(82, 13);
		unitLabel.TabIndex = 72;
		unitLabel.Text = "Hizmet/Ürün Adet :";
		unitTextBox.AccessibleName = "NOTEmpty";
		unitTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		unitTextBox.Location = new System.Drawing.Point(354, 142);
		unitTextBox.Name = "unitTextBox";
		unitTextBox.Size = new System.Drawing.Size(165, 21);
		unitTextBox.TabIndex = 7;
		unitTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		netCurrencyLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		netCurrencyLabel.Location = new System.Drawing.Point(8, 91);
		netCurrencyLabel.Name = "netCurrencyLabel";
		netCurrencyLabel.Size = new System.Drawing.Size(55, 13);
		netCurrencyLabel.TabIndex = 69;
		netCurrencyLabel.Text = "Kdv Tutarı :";
		vatCurrencyLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		vatCurrencyLabel.Location = new System.Drawing.Point(8, 118);
		vatCurrencyLabel.Name = "vatCurrencyLabel";
		vatCurrencyLabel.Size = new System.Drawing.Size(55, 13);
		vatCurrencyLabel.TabIndex = 69;
		vatCurrencyLabel.Text = "Toplam KDV :";
		netAmountTextBox.AcceptNegative = false;
		netAmountTextBox.AccessibleName = "NOTEmpty";
		netAmountTextBox.Format = "###0.00";
		netAmountTextBox.HasDecimal = true;
		netAmountTextBox.Location = new System.Drawing.Point(69, 88);
		netAmountTextBox.MaxLength = 17;
		netAmountTextBox.Name = "netAmountTextBox";
		netAmountTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
		netAmountTextBox.Size = new System.Drawing.Size(165, 21);
		netAmountTextBox.TabIndex = 12;
		netAmountTextBox.Text = "0.00";
		netAmountTextBox.TextChanged += netAmountTextBox_TextChanged;
		netAmountLabel.AutoSize = true;
		netAmountLabel.Location = new System.Drawing.Point(240, 91);
		netAmountLabel.Name = "netAmountLabel";
		netAmountLabel.Size = new System.Drawing.Size(80, 13);
		netAmountLabel.TabIndex = 67;
		netAmountLabel.Text = "Cezalı Tutarı(+) :";
		vatAmountTextBox.AcceptNegative = false;
		vatAmountTextBox.AccessibleName = "NOTEmpty";
		vatAmountTextBox.Format = "###0.00";
		vatAmountTextBox.HasDecimal = true;
		vatAmountTextBox.Location = new System.Drawing.Point(69, 115);
		vatAmountTextBox.MaxLength = 17;
		vatAmountTextBox.Name = "vatAmountTextBox";
		validator.SetRequired(vatAmountTextBox, true);
		vatAmountTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
		vatAmountTextBox.Size = new System.Drawing.Size(105, 21);
		vatAmountTextBox.TabIndex = 14;
		vatAmountTextBox.Text = "0.00";
		vatAmountTextBox.TextChanged += amount_TextChanged;
		vatAmountLabel.AutoSize = true;
		vatAmountLabel.Location = new System.Drawing.Point(240, 118);
		vatAmountLabel.Name = "vatAmountLabel";
		vatAmountLabel.Size = new System.Drawing.Size(41, 13);
		vatAmountLabel.TabIndex = 67;
		vatAmountLabel.Text = "Ödenen :";
		economicCodeTextBox.AcceptsReturn = true;
		economicCodeTextBox.AccessibleName = "NOTEmpty";
		economicCodeTextBox.Location = new System.Drawing.Point(354, 115);
		economicCodeTextBox.Name = "economicCodeTextBox";
		validator.SetRequired(economicCodeTextBox, true);
		economicCodeTextBox.Size = new System.Drawing.Size(165, 21);
		economicCodeTextBox.TabIndex = 5;
		economicCodeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		economicCodeLabel.AutoSize = true;
		economicCodeLabel.Location = new System.Drawing.Point(525, 118);
		economicCodeLabel.Name = "economicCodeLabel";
		economicCodeLabel.Size = new System.Drawing.Size(52, 13);
		economicCodeLabel.TabIndex = 66;
		economicCodeLabel.Text = "Ek. Kodu :";
		budgetCodeTextBox.AcceptsReturn = true;
		budgetCodeTextBox.AccessibleName = "NOTEmpty";
		budgetCodeTextBox.Location = new System.Drawing.Point(354, 88);
		budgetCodeTextBox.Name = "budgetCodeTextBox";
		validator.SetRequired(budgetCodeTextBox, true);
		budgetCodeTextBox.Size = new System.Drawing.Size(165, 21);
		budgetCodeTextBox.TabIndex = 3;
		budgetCodeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		budgetCodeLabel.AutoSize = true;
		budgetCodeLabel.Location = new System.Drawing.Point(525, 91);
		budgetCodeLabel.Name = "budgetCodeLabel";
		budgetCodeLabel.Size = new System.Drawing.Size(32, 13);
		budgetCodeLabel.TabIndex = 65;
		budgetCodeLabel.Text = "Butce :";
		addPenaltyButton.AccessibleName = "NOTEmpty";
		addPenaltyButton.Image = Resources.plus;
		addPenaltyButton.Location = new System.Drawing.Point(42, 34);
		addPenaltyButton.Name = "addPenaltyButton";
		addPenaltyButton.Size = new System.Drawing.Size(21, 21);
		addPenaltyButton.TabIndex = 10;
		toolTip.SetToolTip(addPenaltyButton, "Kolayca hizmet/ürün ceza ekleyebilmek için hızlı ekle penceresini açar.");
		addPenaltyButton.UseVisualStyleBackColor = true;
		addPenaltyButton.Click += addPenaltyButton_Click;
		invoiceCurrencyLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		invoiceCurrencyLabel.Location = new System.Drawing.Point(8, 64);
		invoiceCurrencyLabel.Name = "invoiceCurrencyLabel";
		invoiceCurrencyLabel.Size = new System.Drawing.Size(55, 13);
		invoiceCurrencyLabel.TabIndex = 63;
		invoiceCurrencyLabel.Text = "Tutar :";
		invoiceAmountTextBox.AcceptNegative = false;
		invoiceAmountTextBox.AccessibleName = "NOTEmpty";
		invoiceAmountTextBox.Format = "###0.00";
		invoiceAmountTextBox.HasDecimal = true;
		invoiceAmountTextBox.Location = new System.Drawing.Point(69, 61);
		invoiceAmountTextBox.MaxLength = 17;
		invoiceAmountTextBox.Name = "invoiceAmountTextBox";
		validator.SetRequired(invoiceAmountTextBox, true);
		invoiceAmountTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
		invoiceAmountTextBox.Size = new System.Drawing.Size(165, 21);
		invoiceAmountTextBox.TabIndex = 11;
		invoiceAmountTextBox.Text = "0.00";
		invoiceAmountTextBox.TextChanged += amount_TextChanged;
		penaltyComboBox.AccessibleName = "NotNull";
		penaltyComboBox.DropDownHeight = 300;
		penaltyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		penaltyComboBox.FormattingEnabled = true;
		penaltyComboBox.IntegralHeight = false;
		penaltyComboBox.Location = new System.Drawing.Point(69, 34);
		penaltyComboBox.Name = "penaltyComboBox";
		validator.SetRequired(penaltyComboBox, true);
		penaltyComboBox.Size = new System.Drawing.Size(165, 21);
		penaltyComboBox.TabIndex = 9;
		penaltyLabel.AutoSize = true;
		penaltyLabel.Location = new System.Drawing.Point(240, 37);
		penaltyLabel.Name = "penaltyLabel";
		penaltyLabel.Size = new System.Drawing.Size(32, 13);
		penaltyLabel.TabIndex = 57;
		penaltyLabel.Text = "Ceza :";
		invoiceAmountLabel.AutoSize = true;
		invoiceAmountLabel.Location = new System.Drawing.Point(240, 64);
		invoiceAmountLabel.Name = "invoiceAmountLabel";
		invoiceAmountLabel.Size = new System.Drawing.Size(37, 13);
		invoiceAmountLabel.TabIndex = 12;
		invoiceAmountLabel.Text = "Açıklama :";
		descriptionTextBox.AcceptsReturn = true;
		descriptionTextBox.AccessibleName = "NOTEmpty";
		descriptionTextBox.Location = new System.Drawing.Point(69, 168);
		descriptionTextBox.Multiline = true;
		descriptionTextBox.Name = "descriptionTextBox";
		descriptionTextBox.Size = new System.Drawing.Size(450, 50);
		descriptionTextBox.TabIndex = 16;
		stockCodeTextBox.AccessibleName = "NotNull";
		stockCodeTextBox.Location = new System.Drawing.Point(354, 61);
		stockCodeTextBox.Name = "stockCodeTextBox";
		validator.SetRequired(stockCodeTextBox, true);
		stockCodeTextBox.Size = new System.Drawing.Size(165, 21);
		stockCodeTextBox.TabIndex = 1;
		descriptionLabel.AutoSize = true;
		descriptionLabel.Location = new System.Drawing.Point(525, 171);
		descriptionLabel.Name = "descriptionLabel";
		descriptionLabel.Size = new System.Drawing.Size(51, 13);
		descriptionLabel.TabIndex = 8;
		descriptionLabel.Text = "Miktarı :";
		serviceNameLabel.AutoSize = true;
		serviceNameLabel.Location = new System.Drawing.Point(525, 37);
		serviceNameLabel.Name = "serviceNameLabel";
		serviceNameLabel.Size = new System.Drawing.Size(58, 13);
		serviceNameLabel.TabIndex = 10;
		serviceNameLabel.Text = "Stok Kodu :";
		serviceNameTextBox.AccessibleName = "NOTEmpty";
		serviceNameTextBox.Location = new System.Drawing.Point(354, 34);
		serviceNameTextBox.Name = "serviceNameTextBox";
		validator.SetRequired(serviceNameTextBox, true);
		serviceNameTextBox.Size = new System.Drawing.Size(165, 21);
		serviceNameTextBox.TabIndex = 0;
		stockCodeLabel.AutoSize = true;
		stockCodeLabel.Location = new System.Drawing.Point(525, 64);
		stockCodeLabel.Name = "stockCodeLabel";
		stockCodeLabel.Size = new System.Drawing.Size(40, 13);
		stockCodeLabel.TabIndex = 11;
		stockCodeLabel.Text = "Birimi :";
		validator.ValidatePro += validator_ValidatePro;
		delayRateTextBox.AcceptNegative = false;
		delayRateTextBox.AccessibleName = "NotIntegerEmpty";
		delayRateTextBox.Enabled = false;
		delayRateTextBox.Format = "##";
		delayRateTextBox.HasDecimal = false;
		delayRateTextBox.Location = new System.Drawing.Point(345, 25);
		delayRateTextBox.MaxLength = 2;
		delayRateTextBox.Name = "delayRateTextBox";
		validator.SetRequired(delayRateTextBox, true);
		delayRateTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
		delayRateTextBox.Size = new System.Drawing.Size(55, 21);
		delayRateTextBox.TabIndex = 1;
		delayRateTextBox.Text = "18";
		lateFeeAmountTextBox.AcceptNegative = false;
		lateFeeAmountTextBox.AccessibleName = "NotDoubleEmpty";
		lateFeeAmountTextBox.Enabled = false;
		lateFeeAmountTextBox.Format = "###0.00";
		lateFeeAmountTextBox.HasDecimal = true;
		lateFeeAmountTextBox.Location = new System.Drawing.Point(69, 25);
		lateFeeAmountTextBox.MaxLength = 17;
		lateFeeAmountTextBox.Name = "lateFeeAmountTextBox";
		validator.SetRequired(lateFeeAmountTextBox, true);
		lateFeeAmountTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
		lateFeeAmountTextBox.Size = new System.Drawing.Size(68, 21);
		lateFeeAmountTextBox.TabIndex = 2;
		lateFeeAmountTextBox.Text = "0.00";
		lateFeeGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		lateFeeGroupBox.Controls.Add(delayRateTextBox);
		lateFeeGroupBox.Controls.Add(lateFeeCheckBox);
		lateFeeGroupBox.Controls.Add(lateFeeAmountLabel);
		lateFeeGroupBox.Controls.Add(delayRateLabel);
		lateFeeGroupBox.Controls.Add(delayRateUnitLabel);
		lateFeeGroupBox.Controls.Add(lateFeeAmountTextBox);
		lateFeeGroupBox.Location = new System.Drawing.Point(12, 255);
		lateFeeGroupBox.Name = "lateFeeGroupBox";
		lateFeeGroupBox.Size = new System.Drawing.Size(610, 62);
		lateFeeGroupBox.TabIndex = 1;
		lateFeeGroupBox.TabStop = false;
		lateFeeGroupBox.Text = "Gecikme Cezası";
		lateFeeCheckBox.AutoSize = true;
		lateFeeCheckBox.Location = new System.Drawing.Point(463, 27);
		lateFeeCheckBox.Name = "lateFeeCheckBox";
		lateFeeCheckBox.Size = new System.Drawing.Size(47, 17);
		lateFeeCheckBox.TabIndex = 0;
		lateFeeCheckBox.Text = "Var";
		lateFeeCheckBox.UseVisualStyleBackColor = true;
		lateFeeCheckBox.CheckedChanged += lateFeeCheckBox_CheckedChanged;
		lateFeeAmountLabel.AutoSize = true;
		lateFeeAmountLabel.Enabled = false;
		lateFeeAmountLabel.Location = new System.Drawing.Point(143, 28);
		lateFeeAmountLabel.Name = "lateFeeAmountLabel";
		lateFeeAmountLabel.Size = new System.Drawing.Size(86, 13);
		lateFeeAmountLabel.TabIndex = 9;
		lateFeeAmountLabel.Text = "Gecikme Oranı :";
		delayRateLabel.AutoSize = true;
		delayRateLabel.Enabled = false;
		delayRateLabel.Location = new System.Drawing.Point(294, 28);
		delayRateLabel.Name = "delayRateLabel";
		delayRateLabel.Size = new System.Drawing.Size(45, 13);
		delayRateLabel.TabIndex = 57;
		delayRateLabel.Text = "Kasada :";
		delayRateUnitLabel.AutoSize = true;
		delayRateUnitLabel.Enabled = false;
		delayRateUnitLabel.Location = new System.Drawing.Point(406, 28);
		delayRateUnitLabel.Name = "delayRateUnitLabel";
		delayRateUnitLabel.Size = new System.Drawing.Size(36, 13);
		delayRateUnitLabel.TabIndex = 57;
		delayRateUnitLabel.Text = "Toplam :";
		AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		CancelButton = cancelButton;
		ClientSize = new System.Drawing.Size(634, 360);
		Controls.Add(lateFeeGroupBox);
		Controls.Add(saveButton);
		Controls.Add(cancelButton);
		Controls.Add(serviceGroupBox);
		FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
		KeyPreview = true;
		MaximizeBox = false;
		MinimizeBox = false;
		Name = "ServiceAddForm";
		Text = "Hizmet/Ürün";
		base.Load += ServiceAddForm_Load;
		KeyDown += ServiceAddForm_KeyDown;
		serviceGroupBox.ResumeLayout(false);
		serviceGroupBox.PerformLayout();
		lateFeeGroupBox.ResumeLayout(false);
		lateFeeGroupBox.PerformLayout();
		ResumeLayout(false);
	}

	/// <summary>
	/// Pairs a penalty's database Id with its short description. ToString returns the description,
	/// so the value can be displayed directly.
	/// </summary>
	private struct PenaltyItem
	{
		public int Id;

		public string Description;

		public override string ToString()
		{
			return Description;
		}
	}
}
