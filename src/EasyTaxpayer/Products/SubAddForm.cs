/*
 * Adds a row to 钢材名称 or edits an existing one: add mode when nameId is 0, edit mode otherwise.
 * Load fills cboGroup and the groups list from 钢材种类 in the same order. Validation and saving then
 * read groups[cboGroup.SelectedIndex] to get the category Id. Each handler opens the shared
 * DataAccess.Connection through Utils.OpenConnection and closes it before returning.
 * Program.Software selects the key column names: Id for Order, 钢材名称ID for the others.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor;
using ValdaLor.Forms;
using ValdaLor.Code;
using EasyTaxpayer.Properties;
using ValdaLor.Classes;
using ValdaLor.Controls;
using Softwares = ValdaLor.Classes.Constants.Softwares;

namespace EasyTaxpayer.Products
{
	/// <summary>
	/// 钢材名称增加、修改窗口
	/// </summary>
	public class SubAddForm : LocalForm
	{
		/// <summary>
		/// Pairs a category Id with its name; ToString returns Name, so the combo box shows the
		/// name when the struct itself is the item.
		/// </summary>
		private struct GroupItem
		{
			public int Id;
			public string Name;

			public override string ToString()
			{
				return Name;
			}
		}

		/// <summary>
		/// Id of the 钢材名称 row being edited; 0 means a new row is inserted on save.
		/// </summary>
		private int nameId;
		private int groupId;
		private string groupName;
		/// <summary>
		/// Kept index-aligned with cboGroup.Items, so the combo's SelectedIndex picks the matching
		/// Id here; anything added to one must be added to the other.
		/// </summary>
		private List<GroupItem> groups = new List<GroupItem>();
		private IContainer components;
		private GroupBox grpName;
		private ValidatorExtender validator;
		private Button btnAdd;
		private Button btnCancel;
		private Button btnAddNew;
		private Label lblDefault;
		private EasyCompletionComboBox cboGroup;
		private TextBox txtName;
		private Label lblRequired;

		public SubAddForm(int id, int gid, string gname)
		{
			InitializeComponent();
			nameId = id;
			groupId = gid;
			groupName = gname;
			// Users without Add rights under this tag cannot create categories from this dialog,
			// because the plus button is hidden and disabled.
			if (!UserAccess.GetFromTag("钢材名称维护").HasAccess(AccessRules.Add, displayError: false))
			{
				btnAddNew.Enabled = (btnAddNew.Visible = false);
			}
		}

		private void SubAddForm_Load(object c, EventArgs e)
		{
			Utils.OpenConnection();
			string commandText = "SELECT 钢材种类.ID, 钢材种类.名称 FROM 钢材种类 ORDER BY ID";
			if (Program.Software == Softwares.Order)
			{
				commandText = "SELECT 钢材种类.ID, 钢材种类.名称 FROM 钢材种类 ORDER BY ID";
			}
			OleDbCommand oleDbCommand = new OleDbCommand(commandText, DataAccess.Connection);
			OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
			while (oleDbDataReader.Read())
			{
				GroupItem item = default(GroupItem);
				item.Id = (int)oleDbDataReader[0];
				item.Name = oleDbDataReader[1].ToString();
				groups.Add(item);
				cboGroup.Items.Add(item);
			}
			oleDbDataReader.Close();
			// Assigning Text selects the item whose displayed name matches groupName; with no name
			// given, the first category is selected instead.
			cboGroup.Text = groupName;
			if (groupName == "")
			{
				cboGroup.SelectedIndex = 0;
			}
			// Edit mode: prefills txtName from the stored row; only column 1, the name, is used.
			if (nameId != 0)
			{
				commandText = "SELECT 钢材名称.ID, 钢材名称.名称 FROM 钢材名称 WHERE 钢材名称.ID=" + nameId;
				if (Program.Software == Softwares.Order)
				{
					commandText = "SELECT 钢材名称.ID, 钢材名称.名称 FROM 钢材名称 WHERE 钢材名称.ID=" + nameId;
				}
				OleDbCommand oleDbCommand2 = new OleDbCommand(commandText, DataAccess.Connection);
				oleDbDataReader = oleDbCommand2.ExecuteReader();
				oleDbDataReader.Read();
				txtName.Text = oleDbDataReader[1].ToString();
				oleDbDataReader.Close();
			}
			DataAccess.Connection.Close();
		}

		private void BtnCancel_Click(object c, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			Close();
		}

		private void BtnAdd_Click(object c, EventArgs e)
		{
			// ValidatePro runs for each registered control; on any failure the dialog stays open
			// and nothing is written.
			if (!validator.Validate())
			{
				return;
			}
			Utils.OpenConnection();
			if (nameId == 0)
			{
				if (Program.Software == Softwares.Order)
				{
					OleDbCommand oleDbCommand = new OleDbCommand("SELECT MAX(Id) FROM 钢材名称", DataAccess.Connection);
					// The next Id is MAX(Id)+1, e.g. max 57 gives 58; on an empty table MAX yields
					// DBNull, the int cast throws, and the catch keeps 101.
					int num = 101;
					try
					{
						num = (int)oleDbCommand.ExecuteScalar() + 1;
					}
					catch
					{
					}
					// The category Id is bound directly from the selected group's Id.
					oleDbCommand = new OleDbCommand("INSERT INTO 钢材名称(id, 名称, 钢材种类Id) VALUES(?, ?, ?)", DataAccess.Connection);
					// OleDb binds parameters by position, not by name, so the AddWithValue calls
					// must follow the order of the ? marks.
					oleDbCommand.Parameters.AddWithValue("id", num);
					oleDbCommand.Parameters.AddWithValue("@Name", txtName.Text.Trim());
					oleDbCommand.Parameters.AddWithValue("GId", groups[cboGroup.SelectedIndex].Id);
					oleDbCommand.ExecuteNonQuery();
				}
				else
				{
					OleDbCommand oleDbCommand2 = new OleDbCommand("SELECT MAX(钢材名称ID) FROM 钢材名称", DataAccess.Connection);
					// Same MAX+1 scheme with a default of 1; Bourse and Coin then lift anything
					// below 1001, so max 40 gives 41 and becomes 1001, while max 1200 gives 1201.
					int num2 = 1;
					try
					{
						num2 = (int)oleDbCommand2.ExecuteScalar() + 1;
					}
					catch
					{
					}
					if ((Program.Software == Softwares.Bourse || Program.Software == Softwares.Coin) && num2 < 1001)
					{
						num2 = 1001;
					}
					oleDbCommand2 = new OleDbCommand("INSERT INTO 钢材名称(钢材名称ID, 名称, 钢材种类ID) VALUES(?, ?, ?)", DataAccess.Connection);
					oleDbCommand2.Parameters.AddWithValue("ID", num2);
					oleDbCommand2.Parameters.AddWithValue("@Name", txtName.Text.Trim());
					oleDbCommand2.Parameters.AddWithValue("GroupID", groups[cboGroup.SelectedIndex].Id);
					oleDbCommand2.ExecuteNonQuery();
				}
			}
			else if (Program.Software == Softwares.Order)
			{
				// Edit mode rewrites both the name and the category of the row keyed by nameId,
				// again with positional parameters.
				OleDbCommand oleDbCommand3 = new OleDbCommand("UPDATE 钢材名称 SET 名称=?, 钢材种类Id=? WHERE Id=?", DataAccess.Connection);
				oleDbCommand3.Parameters.AddWithValue("@Name", txtName.Text.Trim());
				oleDbCommand3.Parameters.AddWithValue("GId", groups[cboGroup.SelectedIndex].Id);
				oleDbCommand3.Parameters.AddWithValue("ID", nameId);
				oleDbCommand3.ExecuteNonQuery();
			}
			else
			{
				OleDbCommand oleDbCommand4 = new OleDbCommand("UPDATE 钢材名称 SET 名称=?, 钢材种类ID=? WHERE 钢材名称ID=?", DataAccess.Connection);
				oleDbCommand4.Parameters.AddWithValue("@Name", txtName.Text.Trim());
				oleDbCommand4.Parameters.AddWithValue("GroupID", groups[cboGroup.SelectedIndex].Id);
				oleDbCommand4.Parameters.AddWithValue("ID", nameId);
				oleDbCommand4.ExecuteNonQuery();
			}
			DataAccess.Connection.Close();
			// OK tells the caller that a row was written.
			base.DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Matches controls by the Name set in InitializeComponent, so renaming those controls
		/// silently skips these checks. PerformDefault = false replaces the validator's own
		/// required check. For the name, a blank trimmed value fails. Otherwise
		/// NameExistsInOtherRow receives the trimmed name, the selected category Id and nameId, and
		/// a true result fails with a duplicate-name error.
		/// </summary>
		private void Validator_ValidatePro(object c, ValidateProEventArgs e)
		{
			if (!(e.Control.Name == "cbo钢材种类"))
			{
				if (!(e.Control.Name == "txt名称"))
				{
					return;
				}
				if (Program.Software == Softwares.Order)
				{
					e.PerformDefault = false;
					if (txtName.Text.Trim() == "")
					{
						e.ErrorString = "请输入名称";
						e.ValidateOK = false;
					}
					else if (DataAccess.NameExistsInOtherRow("SELECT Id FROM 钢材名称 WHERE 名称=?", "@Name", txtName.Text.Trim(), "gId", groups[cboGroup.SelectedIndex].Id.ToString(), "1", nameId))
					{
						e.ErrorString = "名称已存在";
						e.ValidateOK = false;
					}
				}
				else
				{
					e.PerformDefault = false;
					if (txtName.Text.Trim() == "")
					{
						e.ErrorString = "请输入名称";
						e.ValidateOK = false;
					}
					else if (DataAccess.NameExistsInOtherRow("SELECT 钢材名称ID FROM 钢材名称 WHERE 名称=?", "@Name", txtName.Text.Trim(), "GroupID", groups[cboGroup.SelectedIndex].Id.ToString(), "NOT_ZERO", nameId))
					{
						e.ErrorString = "名称已存在";
						e.ValidateOK = false;
					}
				}
			}
			else
			{
				// The category must be non-empty and also an actual list entry; typed text that
				// matches no item leaves SelectedIndex at -1.
				e.PerformDefault = false;
				if (cboGroup.Text.Trim() == "")
				{
					e.ErrorString = "请输入名称";
					e.ValidateOK = false;
				}
				else if (cboGroup.SelectedIndex == -1)
				{
					e.ErrorString = "请从下拉列表中选择";
					e.ValidateOK = false;
				}
			}
		}

		private void BtnAddNew_Click(object c, EventArgs e)
		{
			// After a category is created, the first row of an Id-descending query is taken as the
			// newest one. It is appended to groups and cboGroup, so their indices stay aligned.
			// Setting Text selects the new entry.
			GroupAddForm groupAddForm = new GroupAddForm(0);
			if (groupAddForm.ShowDialog() == DialogResult.OK)
			{
				Utils.OpenConnection();
				string commandText = "SELECT 钢材种类.ID, 钢材种类.名称 FROM 钢材种类 ORDER BY ID DESC";
				if (Program.Software == Softwares.Order)
				{
					commandText = "SELECT 钢材种类.ID, 钢材种类.名称 FROM 钢材种类 ORDER BY ID DESC";
				}
				OleDbCommand oleDbCommand = new OleDbCommand(commandText, DataAccess.Connection);
				OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
				oleDbDataReader.Read();
				GroupItem item = default(GroupItem);
				item.Id = (int)oleDbDataReader[0];
				item.Name = oleDbDataReader[1].ToString();
				groups.Add(item);
				cboGroup.Items.Add(oleDbDataReader[1].ToString());
				cboGroup.Text = oleDbDataReader[1].ToString();
				oleDbDataReader.Close();
				DataAccess.Connection.Close();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. It also sets the control names the validator handler checks and marks
		/// both inputs required. AcceptButton and CancelButton map Enter to save and Escape to
		/// cancel.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EasyTaxpayer.Products.SubAddForm));
			btnAdd = new System.Windows.Forms.Button();
			btnCancel = new System.Windows.Forms.Button();
			grpName = new System.Windows.Forms.GroupBox();
			btnAddNew = new System.Windows.Forms.Button();
			cboGroup = new ValdaLor.Controls.EasyCompletionComboBox();
			lblDefault = new System.Windows.Forms.Label();
			txtName = new System.Windows.Forms.TextBox();
			lblRequired = new System.Windows.Forms.Label();
			validator = new ValdaLor.Controls.ValidatorExtender(components);
			grpName.SuspendLayout();
			SuspendLayout();
			btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			btnAdd.Location = new System.Drawing.Point(155, 131);
			btnAdd.Name = "BtnAdd";
			btnAdd.Size = new System.Drawing.Size(75, 23);
			btnAdd.TabIndex = 8;
			btnAdd.Text = "确 定";
			btnAdd.UseVisualStyleBackColor = true;
			btnAdd.Click += new System.EventHandler(BtnAdd_Click);
			btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btnCancel.Location = new System.Drawing.Point(236, 131);
			btnCancel.Name = "BtnCancel";
			btnCancel.Size = new System.Drawing.Size(75, 23);
			btnCancel.TabIndex = 9;
			btnCancel.Text = "取消";
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Click += new System.EventHandler(BtnCancel_Click);
			grpName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			grpName.Controls.Add(btnAddNew);
			grpName.Controls.Add(cboGroup);
			grpName.Controls.Add(lblDefault);
			grpName.Controls.Add(txtName);
			grpName.Controls.Add(lblRequired);
			grpName.Location = new System.Drawing.Point(12, 12);
			grpName.Name = "grp钢材名称";
			grpName.Size = new System.Drawing.Size(299, 113);
			grpName.TabIndex = 0;
			grpName.TabStop = false;
			grpName.Text = "钢材种类";
			btnAddNew.Image = EasyTaxpayer.Properties.Resources.plus;
			btnAddNew.Location = new System.Drawing.Point(22, 35);
			btnAddNew.Name = "BtnAddNew";
			btnAddNew.Size = new System.Drawing.Size(21, 21);
			btnAddNew.TabIndex = 1;
			btnAddNew.UseVisualStyleBackColor = true;
			btnAddNew.Click += new System.EventHandler(BtnAddNew_Click);
			cboGroup.AccessibleName = "钢材种类";
			cboGroup.FormattingEnabled = true;
			cboGroup.HighlightMatches = false;
			cboGroup.Location = new System.Drawing.Point(49, 35);
			cboGroup.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
			cboGroup.Name = "cbo钢材种类";
			validator.SetRequired(cboGroup, true);
			cboGroup.Size = new System.Drawing.Size(165, 21);
			cboGroup.TabIndex = 0;
			lblDefault.AutoSize = true;
			lblDefault.Location = new System.Drawing.Point(220, 65);
			lblDefault.Name = "label3";
			lblDefault.Size = new System.Drawing.Size(59, 13);
			lblDefault.TabIndex = 10;
			lblDefault.Text = "默认为种类";
			txtName.AccessibleName = "名称";
			txtName.Location = new System.Drawing.Point(49, 62);
			txtName.Name = "txt名称";
			validator.SetRequired(txtName, true);
			txtName.Size = new System.Drawing.Size(165, 21);
			txtName.TabIndex = 2;
			lblRequired.AutoSize = true;
			lblRequired.Location = new System.Drawing.Point(220, 38);
			lblRequired.Name = "lbl种类";
			lblRequired.Size = new System.Drawing.Size(31, 13);
			lblRequired.TabIndex = 11;
			lblRequired.Text = "必选";
			validator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(Validator_ValidatePro);
			AcceptButton = btnAdd;
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			CancelButton = btnCancel;
			ClientSize = new System.Drawing.Size(323, 166);
			base.Controls.Add(btnAdd);
			base.Controls.Add(btnCancel);
			base.Controls.Add(grpName);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			MinimizeBox = false;
			base.Name = "SubAddForm";
			Text = "钢材种类增加/修改";
			Load += new System.EventHandler(SubAddForm_Load);
			grpName.ResumeLayout(false);
			grpName.PerformLayout();
			ResumeLayout(false);
		}
	}
}
