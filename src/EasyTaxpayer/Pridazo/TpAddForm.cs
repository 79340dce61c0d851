/*
 * An edit dialog for one row of the TAX table, selected by the ID passed to the constructor. On
 * load it opens the shared Global.appConn through Utils.OpenConnection, copies the row into the
 * controls and closes the connection. Save first runs the validator, which raises ValidatePro for
 * each checked control. Only if that passes does it reopen the connection, write the row back and
 * close the form with OK; Cancel closes it without writing.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using ValdaLor.Code;
using ValdaLor.Forms;
using ValdaLor.Controls;

namespace EasyTaxpayer.Pridazo
{
	public class TpAddForm : LocalForm
	{
		private int taxId;
		private System.ComponentModel.IContainer components;
		private GroupBox grpDetails;
		private ValidatorExtender validator;
		private Button btnSave;
		private Button btnCancel;
		private TextBox txtCreditNin;
		private Label lblNin;
		private TextBox txtNin;
		private Label lblCreditNin;
		private TextBox txtInternalId;
		private Label lblInternalId;
		private Label lblTaxType;
		private ComboBox cmbTaxType;

		/// <summary>
		/// id is the TAX row's ID, used by load, save and the duplicate checks.
		/// </summary>
		public TpAddForm(int id)
		{
			InitializeComponent();
			this.taxId = id;
		}

		private void TpAddForm_Load(object c, EventArgs e)
		{
			Utils.OpenConnection();
			// If no row matches, Read returns false and the controls keep their designer defaults.
			OleDbCommand oleDbCommand = new OleDbCommand("SELECT * FROM TAX WHERE (ID = " + this.taxId + ")", Global.appConn);
			OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
			if (oleDbDataReader.Read())
			{
				// TAX_TYPE is stored as a code and turned into the combo's title text; on a
				// DropDownList, setting Text selects the matching item.
				cmbTaxType.Text = TaxTypeConverter.ToTitle(oleDbDataReader["TAX_TYPE"].ToString());
				txtNin.Text = oleDbDataReader["NIN"].ToString();
				txtInternalId.Text = oleDbDataReader["internalId"].ToString();
				txtCreditNin.Text = oleDbDataReader["CREDIT_NIN"].ToString();
			}
			oleDbDataReader.Close();
			Global.appConn.Close();
		}

		private void btnCancel_Click(object c, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			base.Close();
		}

		private void btnSave_Click(object c, EventArgs e)
		{
			if (!validator.Validate())
			{
				return;
			}
			Utils.OpenConnection();
			// OleDb parameters bind by position, not by name, so the AddWithValue calls below must
			// follow the order of the ? marks.
			OleDbCommand oleDbCommand = new OleDbCommand("UPDATE TAX SET NIN=?,internalId=?,TAX_TYPE=?,CREDIT_NIN=? WHERE ID=?", Global.appConn);
			oleDbCommand.Parameters.AddWithValue("Nin", txtNin.Text);
			oleDbCommand.Parameters.AddWithValue("internalId", txtInternalId.Text);
			oleDbCommand.Parameters.AddWithValue("TAX_TYPE", TaxTypeConverter.ToCode(cmbTaxType.Text));
			oleDbCommand.Parameters.AddWithValue("CREDIT_NIN", txtCreditNin.Text);
			oleDbCommand.Parameters.AddWithValue("ID", this.taxId);
			oleDbCommand.ExecuteNonQuery();
			Global.appConn.Close();
			base.DialogResult = DialogResult.OK;
			base.Close();
		}

		/// <summary>
		/// Controls are told apart by their Name property, so "txtCrNin" is txtCreditNin's Name as
		/// set in InitializeComponent. PerformDefault = false replaces the validator's own check
		/// for that control.
		/// </summary>
		private void validator_ValidatePro(object c, ValidateProEventArgs e)
		{
			if (e.Control.Name == "txtNin")
			{
				e.PerformDefault = false;
				// Index 0 is the first combo item; when any other type is selected, NIN must not
				// be empty.
				if (cmbTaxType.SelectedIndex != 0 && txtNin.Text == "")
				{
					e.ErrorString = "مشخصات حقیقی و حقوقی مشتری وارد نشده است";
					e.ValidateOK = false;
					return;
				}
				// An empty NIN skips both this length check and the duplicate check. A trimmed
				// length of 10 fails here; only exactly 22 passes.
				if (txtNin.Text.Trim().Length > 0 && txtNin.Text.Trim().Length != 22)
				{
					e.ErrorString = "طول فیلد شماره مشتری صحیح نمی باشد";
					e.ValidateOK = false;
					return;
				}
				if (txtNin.Text.Trim().Length > 0 && DataAccess.Exists("TAX", "NIN", txtNin.Text.Trim(), "ID", this.taxId))
				{
					e.ErrorString = "شماره مشتری تکراری می باشد";
					e.ValidateOK = false;
					return;
				}
			}
			else if (e.Control.Name == "txtInternalId")
			{
				e.PerformDefault = false;
				// As with NIN, an empty value passes; a non-empty value must be exactly 36
				// characters after trimming.
				if (txtInternalId.Text.Trim().Length > 0 && txtInternalId.Text.Trim().Length != 36)
				{
					e.ErrorString = "طول فیلد شماره یکتای صورتحساب صحیح نمی باشد";
					e.ValidateOK = false;
					return;
				}
				if (txtInternalId.Text.Trim().Length > 0 && DataAccess.Exists("TAX", "internalId", txtInternalId.Text.Trim(), "ID", this.taxId))
				{
					e.ErrorString = "شماره یکتای صورتحساب تکراری می باشد";
					e.ValidateOK = false;
					return;
				}
			}
			else if (e.Control.Name == "txtCrNin")
			{
				e.PerformDefault = false;
				if (txtCreditNin.Text.Trim().Length > 0 && txtCreditNin.Text.Trim().Length != 22)
				{
					e.ErrorString = "شماره مشتری تکراری می باشد";
					e.ValidateOK = false;
					return;
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(TpAddForm));
			btnSave = new System.Windows.Forms.Button();
			btnCancel = new System.Windows.Forms.Button();
			grpDetails = new System.Windows.Forms.GroupBox();
			cmbTaxType = new System.Windows.Forms.ComboBox();
			txtNin = new System.Windows.Forms.TextBox();
			lblCreditNin = new System.Windows.Forms.Label();
			txtInternalId = new System.Windows.Forms.TextBox();
			lblInternalId = new System.Windows.Forms.Label();
			lblTaxType = new System.Windows.Forms.Label();
			txtCreditNin = new System.Windows.Forms.TextBox();
			lblNin = new System.Windows.Forms.Label();
			validator = new ValidatorExtender(this.components);
			grpDetails.SuspendLayout();
			SuspendLayout();
			btnSave.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			btnSave.Location = new System.Drawing.Point(292, 180);
			btnSave.Name = "button1";
			btnSave.Size = new System.Drawing.Size(75, 23);
			btnSave.TabIndex = 8;
			btnSave.Text = "ثبت";
			btnSave.UseVisualStyleBackColor = true;
			btnSave.Click += new System.EventHandler(btnSave_Click);
			btnCancel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btnCancel.Location = new System.Drawing.Point(373, 180);
			btnCancel.Name = "button2";
			btnCancel.Size = new System.Drawing.Size(75, 23);
			btnCancel.TabIndex = 9;
			btnCancel.Text = "انصراف";
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Click += new System.EventHandler(btnCancel_Click);
			grpDetails.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top);
			grpDetails.Controls.Add(cmbTaxType);
			grpDetails.Controls.Add(txtNin);
			grpDetails.Controls.Add(lblCreditNin);
			grpDetails.Controls.Add(txtInternalId);
			grpDetails.Controls.Add(lblInternalId);
			grpDetails.Controls.Add(lblTaxType);
			grpDetails.Controls.Add(txtCreditNin);
			grpDetails.Controls.Add(lblNin);
			grpDetails.Location = new System.Drawing.Point(12, 12);
			grpDetails.Name = "groupBox1";
			grpDetails.Size = new System.Drawing.Size(436, 162);
			grpDetails.TabIndex = 0;
			grpDetails.TabStop = false;
			grpDetails.Text = "مشخصات";
			cmbTaxType.AccessibleName = "TAX_TYPE";
			cmbTaxType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			cmbTaxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cmbTaxType.FormattingEnabled = true;
			cmbTaxType.Items.AddRange(new object[]
			{
				"حقیقی",
				"حقوقی",
				"خارجی",
				"مصرف کننده",
				"غیر ایرانی",
				"سایر"
			});
			cmbTaxType.Location = new System.Drawing.Point(162, 36);
			cmbTaxType.Name = "cmbTaxType";
			cmbTaxType.Size = new System.Drawing.Size(140, 21);
			cmbTaxType.TabIndex = 0;
			txtNin.AccessibleName = "NIN";
			txtNin.Location = new System.Drawing.Point(22, 63);
			txtNin.Name = "txtNin";
			validator.SetRequired(txtNin, true);
			txtNin.Size = new System.Drawing.Size(280, 21);
			txtNin.TabIndex = 1;
			txtNin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			lblCreditNin.AutoSize = true;
			lblCreditNin.Location = new System.Drawing.Point(308, 120);
			lblCreditNin.Name = "lblCreditNin";
			lblCreditNin.Size = new System.Drawing.Size(109, 13);
			lblCreditNin.TabIndex = 0;
			lblCreditNin.Text = "شماره مشتری / اشتراک";
			txtInternalId.AccessibleName = "internalId";
			txtInternalId.Location = new System.Drawing.Point(22, 90);
			txtInternalId.Name = "txtInternalId";
			validator.SetRequired(txtInternalId, true);
			txtInternalId.Size = new System.Drawing.Size(280, 21);
			txtInternalId.TabIndex = 2;
			txtInternalId.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			lblInternalId.AutoSize = true;
			lblInternalId.Location = new System.Drawing.Point(308, 93);
			lblInternalId.Name = "label4";
			lblInternalId.Size = new System.Drawing.Size(49, 13);
			lblInternalId.TabIndex = 0;
			lblInternalId.Text = "شماره داخلی";
			lblTaxType.AutoSize = true;
			lblTaxType.Location = new System.Drawing.Point(308, 39);
			lblTaxType.Name = "label1";
			lblTaxType.Size = new System.Drawing.Size(76, 13);
			lblTaxType.TabIndex = 0;
			lblTaxType.Text = "نوع مشتری";
			txtCreditNin.AccessibleName = "CREDIT_NIN";
			txtCreditNin.Location = new System.Drawing.Point(22, 117);
			txtCreditNin.Name = "txtCrNin";
			validator.SetRequired(txtCreditNin, true);
			txtCreditNin.Size = new System.Drawing.Size(280, 21);
			txtCreditNin.TabIndex = 3;
			txtCreditNin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			lblNin.AutoSize = true;
			lblNin.Location = new System.Drawing.Point(308, 66);
			lblNin.Name = "label2";
			lblNin.Size = new System.Drawing.Size(82, 13);
			lblNin.TabIndex = 0;
			lblNin.Text = "شماره اقتصادی";
			validator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(validator_ValidatePro);
			base.AcceptButton = btnSave;
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.CancelButton = btnCancel;
			ClientSize = new System.Drawing.Size(460, 215);
			Controls.Add(btnSave);
			Controls.Add(btnCancel);
			Controls.Add(grpDetails);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			Icon = (System.Drawing.Icon)(componentResourceManager.GetObject("$this.Icon"));
			MaximizeBox = false;
			MinimizeBox = false;
			base.Name = "Form37";
			Text = "ایجاد";
			base.Load += new System.EventHandler(TpAddForm_Load);
			grpDetails.ResumeLayout(false);
			grpDetails.PerformLayout();
			ResumeLayout(false);
		}
	}
}
