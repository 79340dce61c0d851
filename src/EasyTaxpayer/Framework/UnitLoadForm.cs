/*
 * A dialog that fills a list of units from an XML file on disk and then writes them to the
 * database. The load button clears the list, tries the first file path and falls back to the
 * second when the first throws. The OK handler needs the list to be non-empty and a Yes answer
 * before it opens the shared DataAccess connection. It then inserts or updates one row per list
 * item and closes that connection.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace EasyTaxpayer.Framework
{
	public class UnitLoadForm : LocalSoftForm
	{
		private global::System.ComponentModel.IContainer components;

		private Button BtnOk;

		private Button BtnCancel;

		private GroupBox GboxUnitList;

		private Button BtnUnitListLoad;

		private ListView LviewUnitList;

		private ColumnHeader ColUsr1;

		private ColumnHeader ColUsr2;

		private ColumnHeader ColUnitName;

		public UnitLoadForm()
		{
			InitializeComponent();
			Utils.EditListViewCurrency(ref LviewUnitList);
		}

		private void UnitLoadForm_Load(object sender, EventArgs e)
		{
		}

		private void BtnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Each list item's second and third columns become the stored values; the first column is
		/// only the display row number.
		/// </summary>
		private void BtnOk_Click(object sender, EventArgs e)
		{
			if (LviewUnitList.Items.Count == 0)
			{
				MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(925067954 ^ 925597250), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(689304853 ^ 689304071), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			if (MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(624856607 << 3 ^ 704406962), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~290859981 ^ -290860256), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
			{
				return;
			}
			Utils.OpenConnection();
			// If the scalar query throws or returns something that is not an int, the empty catch
			// leaves num at 1.
			OleDbCommand oleDbCommand = new OleDbCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-525134180 << 5 ^ 375449226), DataAccess.Connection);
			int num = 1;
			try
			{
				num = (int)oleDbCommand.ExecuteScalar();
			}
			catch
			{
			}
			// num only grows on inserts, so new rows get consecutive ids above the scalar result:
			// if it returns 7 and two items are new, they are inserted with 8 and 9.
			for (int i = 0; i < LviewUnitList.Items.Count; i++)
			{
				int num2 = 0;
				// The item text is spliced into the SQL with single quotes doubled, so a value
				// like O'Neil stays inside its literal.
				oleDbCommand = new OleDbCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1903225014 ^ 1903754604) + LviewUnitList.Items[i].SubItems[1].Text.Replace("'", "''") + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-969286478)) ^ 969335292), DataAccess.Connection);
				OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
				// No matching row leaves num2 at 0, and 0 is what selects the insert branch below.
				if (oleDbDataReader.HasRows)
				{
					oleDbDataReader.Read();
					num2 = int.Parse(oleDbDataReader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1155296156 >> 2 ^ -288698163)].ToString());
				}
				oleDbDataReader.Close();
				if (num2 == 0)
				{
					num++;
					oleDbCommand = new OleDbCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1345586113 ^ 1346115057), DataAccess.Connection);
					oleDbCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1155296156 >> 2 ^ -288697481), num);
					oleDbCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1971775148 ^ 1971639058), LviewUnitList.Items[i].SubItems[1].Text.Trim());
					oleDbCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(624856607 << 3 ^ 704407048), LviewUnitList.Items[i].SubItems[2].Text.Trim());
					oleDbCommand.ExecuteNonQuery();
				}
				else
				{
					// An existing row is updated in place under the id read from the reader, so
					// num is not advanced.
					oleDbCommand = new OleDbCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(140462912 ^ 139942988), DataAccess.Connection);
					oleDbCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(624856607 << 3 ^ 704005446), LviewUnitList.Items[i].SubItems[1].Text.Trim());
					oleDbCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(515923684 << 2 ^ 2064215392), LviewUnitList.Items[i].SubItems[2].Text.Trim());
					oleDbCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-556215268 ^ 556080525), num2);
					oleDbCommand.ExecuteNonQuery();
				}
			}
			DataAccess.Connection.Close();
			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Any exception from the first file, whether missing or malformed, makes the handler try
		/// the second file. The error box appears only when both fail.
		/// </summary>
		private void BtnUnitListLoad_Click(object sender, EventArgs e)
		{
			LviewUnitList.Items.Clear();
			try
			{
				LoadUnitList(1);
			}
			catch
			{
				try
				{
					LoadUnitList(2);
				}
				catch
				{
					unchecked
					{
						MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-(183600308) ^ -184128374), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-(267870951) ^ -267871733), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
					}
				}
			}
		}

		private void LoadUnitList(int fileNo)
		{
			string path = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1196461108 + 1591928269) ^ -1506055571);
			if (fileNo == 2)
			{
				path = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(689304853 ^ 689827291);
			}
			// Setting XmlResolver to null stops the reader from fetching external DTDs or entities
			// that the file references.
			System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(path);
			reader.XmlResolver = null;
			System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
			xmlDocument.Load(reader);
			// ChildNodes[1] is the second top-level node. In a file that starts with an XML
			// declaration, that is the root element.
			System.Xml.XmlNode xmlNode = xmlDocument.ChildNodes[1];
			int num = 0;
			for (int i = 0; i < xmlNode.ChildNodes.Count; i++)
			{
				if (xmlNode.ChildNodes[i].Name == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(37272560 + 636417719) ^ 674212741))
				{
					// A matching element must have at least two children. The first child's text
					// fills the second column and the second child's text fills the third.
					string text = xmlNode.ChildNodes[i].ChildNodes[0].InnerText;
					string text2 = xmlNode.ChildNodes[i].ChildNodes[1].InnerText;
					// ++num numbers only the matching elements, so the first match gets "1" even
					// if other nodes come before it.
					ListViewItem listViewItem = new ListViewItem(new string[3]
					{
						((++num).ToString()),
						text,
						text2
					});
					LviewUnitList.Items.Add(listViewItem);
				}
			}
			MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-644059427 ^ 1061617128 ^ -422409725), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-387193080 ^ -387194854), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
		}

		/// <summary>
		/// The comparer is created once. Later clicks only tell it the new column, then the list is
		/// re-sorted.
		/// </summary>
		private void LviewUnitList_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			if (LviewUnitList.ListViewItemSorter == null)
			{
				LviewUnitList.ListViewItemSorter = new ListViewItemComparer(e.Column);
			}
			else
			{
				((ListViewItemComparer)LviewUnitList.ListViewItemSorter).UpdateComparer(e.Column);
			}
			LviewUnitList.Sort();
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
		/// AcceptButton and CancelButton bind Enter to OK and Esc to Cancel. Cancel also sets
		/// DialogResult.Cancel on its own.
		/// </summary>
		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(UnitLoadForm));
			BtnOk = new Button();
			BtnCancel = new Button();
			GboxUnitList = new GroupBox();
			LviewUnitList = new ListView();
			ColUsr1 = new ColumnHeader();
			ColUsr2 = new ColumnHeader();
			ColUnitName = new ColumnHeader();
			BtnUnitListLoad = new Button();
			GboxUnitList.SuspendLayout();
			SuspendLayout();
			BtnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			BtnOk.Location = new global::System.Drawing.Point(316, 326);
			BtnOk.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2036036656 ^ 2036028070);
			BtnOk.Size = new global::System.Drawing.Size(75, 23);
			BtnOk.TabIndex = 1;
			BtnOk.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1009884075 ^ -1009854153);
			BtnOk.UseVisualStyleBackColor = true;
			BtnOk.Click += new EventHandler(BtnOk_Click);
			BtnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			BtnCancel.DialogResult = DialogResult.Cancel;
			BtnCancel.Location = new global::System.Drawing.Point(397, 326);
			BtnCancel.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1878725489 ^ -1878765085);
			BtnCancel.Size = new global::System.Drawing.Size(75, 23);
			BtnCancel.TabIndex = 2;
			BtnCancel.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(747287780 + 1968798332) ^ -1578855710);
			BtnCancel.UseVisualStyleBackColor = true;
			BtnCancel.Click += new EventHandler(BtnCancel_Click);
			GboxUnitList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			GboxUnitList.Controls.Add(LviewUnitList);
			GboxUnitList.Location = new global::System.Drawing.Point(12, 12);
			GboxUnitList.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(31300725)) ^ -31301439);
			GboxUnitList.Size = new global::System.Drawing.Size(460, 308);
			GboxUnitList.TabIndex = 0;
			GboxUnitList.TabStop = false;
			GboxUnitList.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1878791230 ^ 1878265279);
			LviewUnitList.Columns.AddRange(new ColumnHeader[] { ColUsr1, ColUsr2, ColUnitName });
			LviewUnitList.Dock = DockStyle.Fill;
			LviewUnitList.FullRowSelect = true;
			LviewUnitList.GridLines = true;
			LviewUnitList.HideSelection = false;
			LviewUnitList.Location = new global::System.Drawing.Point(3, 17);
			LviewUnitList.MultiSelect = false;
			LviewUnitList.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1011664942 ^ 1011415435);
			LviewUnitList.RightToLeftLayout = true;
			LviewUnitList.Size = new global::System.Drawing.Size(454, 288);
			LviewUnitList.TabIndex = 2;
			LviewUnitList.UseCompatibleStateImageBehavior = false;
			LviewUnitList.View = View.Details;
			LviewUnitList.ColumnClick += new ColumnClickEventHandler(LviewUnitList_ColumnClick);
			ColUsr1.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1009884075 ^ -1009886147);
			ColUsr2.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1335598123 - 806451011) ^ -2142147002);
			ColUsr2.Width = 150;
			ColUnitName.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(412483290)) ^ -413001576);
			ColUnitName.Width = 150;
			BtnUnitListLoad.Location = new global::System.Drawing.Point(12, 326);
			BtnUnitListLoad.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1877128828 ^ -1877651358);
			BtnUnitListLoad.Size = new global::System.Drawing.Size(132, 23);
			BtnUnitListLoad.TabIndex = 1;
			BtnUnitListLoad.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1875180391 ^ -1875698335);
			BtnUnitListLoad.UseVisualStyleBackColor = true;
			BtnUnitListLoad.Click += new EventHandler(BtnUnitListLoad_Click);
			AcceptButton = BtnOk;
			AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = BtnCancel;
			ClientSize = new global::System.Drawing.Size(484, 361);
			Controls.Add(BtnOk);
			Controls.Add(BtnUnitListLoad);
			Controls.Add(BtnCancel);
			Controls.Add(GboxUnitList);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			Icon = (global::System.Drawing.Icon)resources.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(821390274 ^ 821427820));
			MaximizeBox = false;
			MinimizeBox = false;
			Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-2114272913 >> 1 ^ -1057654099);
			Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1016080126 << 4 ^ 922061334);
			Load += new EventHandler(UnitLoadForm_Load);
			GboxUnitList.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
