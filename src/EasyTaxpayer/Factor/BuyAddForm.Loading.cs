/*
 * Fills the purchase-invoice form when it loads, using one shared OleDb connection that is opened
 * first and closed once at the end. The readers run one after another. The first fills the product
 * list and goods combo. The second fills the party list and combo. A third fills the payment
 * accounts, but only for some softwares. When FactorId is non-zero, it then reads the saved
 * invoice's header and rows into the controls and rebuilds the totals from those rows.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace EasyTaxpayer.Factor;

public partial class BuyAddForm : LocalForm
{
	private void BuyAddForm_Load(object sender, EventArgs e)
	{
		dtpDate.Value = DateTime.Today;
		// A setting of 1 switches the date picker away from Persian format; any other value keeps
		// the picker's default.
		if (Utils.DisplayData.EnterDateLanguage == 1)
		{
			dtpDate.UsePersianFormat = false;
		}
		cmbPaymentType.SelectedIndex = 0;
		// Every command below runs on DataAccess.Connection, and each reader is closed before the
		// next command runs on it.
		Utils.OpenConnection();
		OleDbCommand oleDbCommand = new OleDbCommand(EncodedStrings.Get(779467068 ^ 780008946), DataAccess.Connection);
		OleDbDataReader sqlDataReader = oleDbCommand.ExecuteReader();
		while (sqlDataReader.Read())
		{
			ProductItem factorItem = default(ProductItem);
			factorItem.Id = (int)sqlDataReader[EncodedStrings.Get(-1434160203 ^ -1434041093)];
			factorItem.Name = SalesData.SalesDataAccess.AppendSelectedFactors(sqlDataReader[EncodedStrings.Get(~2117051303 ^ -2116890762)].ToString(), sqlDataReader[EncodedStrings.Get(-626495939 ^ -626345819)].ToString(), sqlDataReader[EncodedStrings.Get(301366700 ^ 301247448)].ToString());
			factorItem.Barcode = sqlDataReader[EncodedStrings.Get(-2056194058 << 6 ^ 1547684606)].ToString();
			factorItem.Price = Numeral.ToDouble(sqlDataReader[EncodedStrings.Get(-1284161274 ^ -57267601 ^ 1340413117)].ToString());
			factorItem.Unit = sqlDataReader[EncodedStrings.Get(~290859981 ^ -290724946)].ToString();
			factorItem.Category = sqlDataReader[EncodedStrings.Get(2136201073 ^ 2136072411)].ToString();
			factorItem.BuyPrice = Numeral.ToDouble(sqlDataReader[EncodedStrings.Get(10044955 ^ 10470921)].ToString());
			factorItem.Count = (int)sqlDataReader[EncodedStrings.Get(351005270 ^ 350861774)];
			factorItem.Title = sqlDataReader[EncodedStrings.Get(-1661614910 ^ -1661529510)].ToString();
			factorItem.AltBarcode = sqlDataReader[EncodedStrings.Get(922532578 ^ 922643606)].ToString();
			factorItem.SellPrice = Numeral.ToDouble(sqlDataReader[EncodedStrings.Get(113631615 ^ 113734331)].ToString());
			factorItem.Note = sqlDataReader[EncodedStrings.Get(unchecked(-1076981933 - 652191835) ^ -1729351638)].ToString();
			// Each product goes into both ProductList and cmbGoods, so the list and the combo stay
			// parallel.
			ProductList.Add(factorItem);
			cmbGoods.Items.Add(factorItem);
			// Only rows with a non-empty value in this column add an entry to cmbService.
			if (sqlDataReader[EncodedStrings.Get(799776955 ^ 799643589)].ToString() != "")
			{
				cmbService.Items.Add(sqlDataReader[EncodedStrings.Get(-735261332 ^ -735118830)].ToString());
			}
		}
		sqlDataReader.Close();
		string text = "";
		if (Utils.DisplayData.PersonSeparation == 2)
		{
			text = EncodedStrings.Get(-739454445 ^ -739727781);
		}
		// The second query is built by concatenation; text is inserted only when PersonSeparation
		// is 2 and is otherwise empty.
		oleDbCommand = new OleDbCommand(EncodedStrings.Get(-579709162 >> 2 ^ -145170149) + text + EncodedStrings.Get(unchecked(747287780 + 1968798332) ^ -1579132510), DataAccess.Connection);
		sqlDataReader = oleDbCommand.ExecuteReader();
		while (sqlDataReader.Read())
		{
			ProductItem factorItem2 = default(ProductItem);
			factorItem2.Id = (int)sqlDataReader[EncodedStrings.Get(-832449603 << 4 ^ -434311648)];
			factorItem2.Name = sqlDataReader[EncodedStrings.Get(867627785 ^ 867640589)].ToString();
			// The mobile suffix is appended to the party name only when ShowMobile is 2 and the
			// value is non-empty.
			if (Utils.DisplayData.ShowMobile == 2 && sqlDataReader[EncodedStrings.Get(unchecked(446740806 - -1340782928) ^ 1787471026)].ToString() != "")
			{
				ref string reference2 = ref factorItem2.Name;
				reference2 = reference2 + EncodedStrings.Get(unchecked(1196461108 + 1591928269) ^ -1506669157) + sqlDataReader[EncodedStrings.Get(-1024794260 ^ -1024772280)].ToString();
			}
			factorItem2.Group = sqlDataReader[EncodedStrings.Get(-1306370068 ^ -1306293816)].ToString();
			PersonList.Add(factorItem2);
			cmbParty.Items.Add(factorItem2);
		}
		sqlDataReader.Close();
		txtNumber.Text = DataAccess.GetFactorNumber(EncodedStrings.Get(unchecked(-950109222 + -1430321546) ^ 1913949180), EncodedStrings.Get(689304853 ^ 689765547), EncodedStrings.Get(800672461 ^ 801096581), EncodedStrings.Get(~-1943681907 ^ 1943220926), Constants.FactorPatterns.Buy);
		// Payment accounts are loaded for every software except Factor, Taxpayer and Asset, and
		// the same test guards the else branch further down.
		if (Program.Software != Constants.Softwares.Factor && Program.Software != Constants.Softwares.Taxpayer && Program.Software != Constants.Softwares.Asset)
		{
			oleDbCommand = new OleDbCommand(EncodedStrings.Get(unchecked(-950109222 + -1430321546) ^ 1914039272), DataAccess.Connection);
			sqlDataReader = oleDbCommand.ExecuteReader();
			while (sqlDataReader.Read())
			{
				ProductItem factorItem3 = default(ProductItem);
				factorItem3.Id = (int)sqlDataReader[EncodedStrings.Get(-954538416 ^ -955085794)];
				factorItem3.Name = sqlDataReader[EncodedStrings.Get(-954538416 ^ -955085810)].ToString();
				PatternList.Add(factorItem3);
				cmbPaymentAccount.Items.Add(factorItem3);
			}
			sqlDataReader.Close();
			// The account query may return no rows.
			if (cmbPaymentAccount.Items.Count > 0)
				cmbPaymentAccount.SelectedIndex = 0;
		}
		if (FactorId != 0)
		{
			if (ReturnBuyNumber == EncodedStrings.Get(799776955 ^ 799862679))
			{
				// The header query appends FactorId directly to the command text, then reads only
				// the first row.
				oleDbCommand = new OleDbCommand(EncodedStrings.Get(-832449603 << 4 ^ -434884046) + FactorId.ToString(), DataAccess.Connection);
				sqlDataReader = oleDbCommand.ExecuteReader();
				sqlDataReader.Read();
				txtNumber.Text = sqlDataReader[EncodedStrings.Get(1831332090 ^ 1831788854)].ToString();
				// The party combo text is taken from the PersonList entry that IsLoadedPerson
				// matches against the current header row.
				cmbParty.Text = PersonList.Find(item => IsLoadedPerson(item, sqlDataReader)).Name;
				dtpDate.Value = (DateTime)sqlDataReader[EncodedStrings.Get(unchecked(-950109222 + -1430321546) ^ 1914374936)];
				txtDiscount.Text = sqlDataReader[EncodedStrings.Get(unchecked(1196461108 + 1591928269) ^ -1506117585)].ToString();
				txtTax.Text = sqlDataReader[EncodedStrings.Get(1342114320 << 4 ^ -414904)].ToString();
				txtDescription.Text = sqlDataReader[EncodedStrings.Get(unchecked(-1517629072 + 1587326279) ^ 70153455)].ToString();
				PersonId = int.Parse(sqlDataReader[EncodedStrings.Get(-1873149943 ^ -1873029639)].ToString());
				UnitPrice = Numeral.ToDouble(sqlDataReader[EncodedStrings.Get(-1408466023 ^ -1408923149)].ToString());
				FactorDate = DateTime.Parse(sqlDataReader[EncodedStrings.Get(unchecked(1849873819 - -1697387370) ^ -748134323)].ToString());
				// Store and goods ids are read here for every software except Factor and Taxpayer.
				if (Program.Software != Constants.Softwares.Factor && Program.Software != Constants.Softwares.Taxpayer)
				{
					StoreId = int.Parse(sqlDataReader[EncodedStrings.Get(unchecked(-1804261329 - -94669506) ^ -1710180209)].ToString());
					GoodsId = int.Parse(sqlDataReader[EncodedStrings.Get(unchecked(747287780 + 1968798332) ^ -1578351314)].ToString());
				}
				sqlDataReader.Close();
			}
			oleDbCommand = new OleDbCommand(EncodedStrings.Get(-993527924 ^ -993067748) + FactorId.ToString() + EncodedStrings.Get(unchecked(-950109222 + -1430321546) ^ 1913949232), DataAccess.Connection);
			sqlDataReader = oleDbCommand.ExecuteReader();
			while (sqlDataReader.Read())
			{
				double count = Numeral.ToDouble(sqlDataReader[EncodedStrings.Get(unchecked(1849873819 - -1697387370) ^ -747865497)].ToString());
				double price = Numeral.ToDouble(sqlDataReader[EncodedStrings.Get(351005270 ^ 350845224)].ToString());
				double discount = Numeral.ToDouble(sqlDataReader[EncodedStrings.Get(unchecked(1434760442 + 1317798448) ^ -1542314872)].ToString());
				double tax = Numeral.ToDouble(sqlDataReader[EncodedStrings.Get(2136201073 ^ 2136032411)].ToString());
				string[] cells = new string[lvItems.Columns.Count];
				cells[1] = SalesData.SalesDataAccess.AppendSelectedFactors(sqlDataReader[EncodedStrings.Get(-530486535 ^ -530334533)].ToString(), sqlDataReader[EncodedStrings.Get(-102562382 ^ -102640854)].ToString(), sqlDataReader[EncodedStrings.Get(-102562382 ^ -102640698)].ToString());
				cells[2] = sqlDataReader[EncodedStrings.Get(-1873149943 ^ -1873226021)].ToString();
				cells[3] = count.ToString();
				cells[4] = price.ToString();
				cells[5] = (count * price).ToString();
				cells[6] = discount.ToString();
				cells[7] = tax.ToString();
				// The row total is count times price, minus discount, plus tax. For example, count
				// 3, price 100, discount 20 and tax 9 give a gross of 300 in cell 5 and 289 here.
				cells[8] = (count * price - discount + tax).ToString();
				cells[9] = sqlDataReader[EncodedStrings.Get(-652837429 >> 4 ^ -40652444)].ToString();
				ListViewItem listViewItem = new ListViewItem(cells);
				listViewItem.Tag = sqlDataReader[EncodedStrings.Get(2068499489 ^ 2068380527)].ToString();
				lvItems.Items.Add(listViewItem);
				ProductItem factorItem4 = default(ProductItem);
				factorItem4.Id = (int)sqlDataReader[EncodedStrings.Get(897139590 ^ 897283272)];
				factorItem4.Price = Numeral.ToDouble(sqlDataReader[EncodedStrings.Get(87703860 ^ 87609942)].ToString());
				// OrgItemList keeps each loaded row's id and price alongside the list view.
				OrgItemList.Add(factorItem4);
				// TotalAmount adds up the row totals on top of the value it held before loading.
				TotalAmount += count * price - discount + tax;
			}
			sqlDataReader.Close();
			txtTotal.Text = TotalAmount.ToString();
			// Invoice-level discount and tax from the header text boxes are applied to the summed
			// rows. For example, a total of 289 with discount 10 and tax 5 gives 284. Both boxes
			// must hold text that double.Parse accepts.
			TaxAmount = TotalAmount - double.Parse(txtDiscount.Text) + double.Parse(txtTax.Text);
			txtPayable.Text = TaxAmount.ToString();
		}
		else if (Program.Software != Constants.Softwares.Factor && Program.Software != Constants.Softwares.Taxpayer && Program.Software != Constants.Softwares.Asset)
		{
			// The list is only filled for the softwares excluded above, and may be empty.
			if (PatternList.Count > 0 && PatternList[0].Id != 0)
			{
				// The first account's name is shown only when its Id is non-zero; otherwise the
				// first combo entry is selected, if there is one.
				cmbPaymentAccount.Text = PatternList[0].Name;
			}
			else if (cmbPaymentAccount.Items.Count > 0)
			{
				cmbPaymentAccount.SelectedIndex = 0;
			}
		}
		// The connection is closed only once, after all the readers above have finished.
		DataAccess.Connection.Close();
		for (int i = 0; i < lvItems.Items.Count; i++)
		{
			// Rows are numbered from 1 in the first column, in list order.
			lvItems.Items[i].SubItems[0].Text = (i + 1).ToString();
		}
		if (ReturnBuyNumber == EncodedStrings.Get(unchecked(-620133225 + -178137946) ^ -798114453))
		{
			// FactorId is cleared only after the queries that depend on it have run.
			FactorId = 0;
		}
		// Columns are auto-sized unless the AutoSizeList setting is 2.
		if (Utils.DisplayData.AutoSizeList != 2)
		{
			ControlTools.ListAutoSizeColumns(lvItems);
		}
	}
}
