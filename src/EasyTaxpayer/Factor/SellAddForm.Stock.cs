/*
 * Writes stock-exit records for the items of a sale form and keeps the form's amount fields in
 * step as the user types. CreateStoreExit and UpdateStoreExit act only when Program.Software is
 * AccountingPlus or AS and DisplayData.AutoStore is 2. Each checks itemsListView against
 * ProductList, reads a store id and name, writes or updates one exit header through an
 * OleDbCommand on DataAccess.Connection, then inserts one row per qualifying item. The TextChanged
 * handlers form a chain: quantity times weight gives unitPriceTextBox, firstValueTextBox and
 * secondValueTextBox derive from it, and priceTextBox is unit price minus first value plus second
 * value. Setting a box's Text raises its TextChanged event, so any handler wired to that box runs
 * in turn and the order of updates matters.
 */
using ValdaLor.Classes;
using static ValdaLor.Code.Utils;
using ValdaLor.Controls;
using ValdaLor.Forms;
using mDS7yi9RToVOr8Jc7FRd;
using System;
using System.Data.OleDb;
using System.Threading;
using System.Windows.Forms;

namespace EasyTaxpayer.Factor
{
	public partial class SellAddForm : LocalForm
	{
		/// <summary>
		/// Writes a new exit header and its rows for the current items; outside AccountingPlus and
		/// AS, or when AutoStore is anything but 2, it does nothing.
		/// </summary>
		private void CreateStoreExit()
		{
			if (Program.Software == Constants.Softwares.AccountingPlus || Program.Software == Constants.Softwares.AS)
			{
				if (DisplayData.AutoStore == 2)
				{
					// The exit document is written only if at least one list item matches an entry
					// whose IsNull is above zero; otherwise nothing is written.
					bool noStoredItems = true;
					for (int i = 0; i < itemsListView.Items.Count; i++)
					{
						CreateExitMatch match = new CreateExitMatch();
						// Tag must hold an integer as text; a null or non-numeric Tag throws out
						// of the method before anything is written.
						match.ProductId = int.Parse(itemsListView.Items[i].Tag.ToString());
						if (ProductList.Find(match.MatchesProductId).IsNull > 0)
						{
							noStoredItems = false;
							break;
						}
					}
					if (!noStoredItems)
					{
						// Runs the query with id appended before the exit header is
						// inserted, so this step always comes first.
						string query = aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(922532578 ^ 922012526) + id;
						DataAccess.setCommand(query);
						query = aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(267870951)) ^ -268374793);
						// The scalar must come back as an Int32 for this cast; any other type
						// throws here, after the command above has already run.
						int storeId = (int)DataAccess.getCommandString(query);
						query = aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-837651287 - 802002767) ^ -1639141438);
						string storeName = (string)DataAccess.getCommandString(query);
						query = aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1434160203 ^ -1433665293);
						// exitId is one more than the scalar read below, so a read of 7 gives 8;
						// if the read or the cast throws, exitId stays 1.
						int exitId = 1;
						try
						{
							exitId = (int)DataAccess.getCommandString(query) + 1;
						}
						catch
						{
						}
						string exitNumber = DataAccess.GetFactorNumber(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(799776955 ^ 799265585), aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1892821475 << 2 ^ -1019161582), aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(398983036 ^ 399477970), aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1024794260 ^ -1025338706), Constants.FactorPatterns.Exit);
						query = aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1877128828 ^ -1877656994);
						// OleDb binds parameters by position, not by name, so the AddWithValue
						// calls below must keep the order of the query's placeholders.
						OleDbCommand oleDbCommand = new OleDbCommand(query, DataAccess.Connection);
						oleDbCommand.Parameters.AddWithValue(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-790525756 >> 1 ^ -394743460), exitId);
						oleDbCommand.Parameters.AddWithValue(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-149429326 << 2 ^ -598213736), exitNumber);
						// Both person values come from PersonList at modelComboBox.SelectedIndex;
						// with no selection the index is -1 and indexing throws.
						oleDbCommand.Parameters.AddWithValue(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1849873819 - -1697387370) ^ -747695455), PersonList[modelComboBox.SelectedIndex].idProduct);
						oleDbCommand.Parameters.AddWithValue(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(301366700 ^ 301436398), PersonList[modelComboBox.SelectedIndex].ProductName);
						oleDbCommand.Parameters.AddWithValue(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1306370068 ^ -1305859450), dateTimePicker.Value);
						oleDbCommand.Parameters.AddWithValue(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1434760442 + 1317798448) ^ -1541980958), id);
						oleDbCommand.Parameters.AddWithValue(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(867627785 ^ 867634653), User.CurrentUser.ID);
						oleDbCommand.ExecuteNonQuery();
						query = aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-149429326 << 2 ^ -598213816);
						// rowId starts from the scalar read here, or 0 if that read fails; each
						// inserted row pre-increments it, so a read of 10 with three qualifying
						// items numbers the rows 11, 12 and 13.
						int rowId = 0;
						try
						{
							rowId = (int)DataAccess.getCommandString(query);
						}
						catch
						{
						}
						// This loop tests IsNull != 0 while the first scan used > 0, so an item
						// with a negative IsNull gets a row here but does not by itself cause the
						// header to be written.
						for (int j = 0; j < itemsListView.Items.Count; j++)
						{
							CreateExitRowMatch rowMatch = new CreateExitRowMatch();
							rowMatch.ProductId = int.Parse(itemsListView.Items[j].Tag.ToString());
							// Only list items whose match in ProductList has a nonzero IsNull
							// get a stock-exit row; the rest are skipped without advancing rowId.
							if (ProductList.Find(rowMatch.MatchesProductId).IsNull != 0)
							{
								rowId++;
								query = aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1449818423 ^ -1449266411);
								OleDbCommand oleDbCommand2 = new OleDbCommand(query, DataAccess.Connection);
								oleDbCommand2.Parameters.AddWithValue(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1943816878 ^ 1943289095), rowId);
								oleDbCommand2.Parameters.AddWithValue(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(398983036 ^ 399477314), exitId);
								oleDbCommand2.Parameters.AddWithValue(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1878791230 ^ 1878927411), itemsListView.Items[j].Tag);
								// Each row takes SubItems[1] as text, SubItems[3] parsed to double
								// with the current culture and SubItems[9] as text; a row with
								// fewer than ten subitems or a non-numeric SubItems[3] throws
								// midway, leaving the rows already inserted in place.
								oleDbCommand2.Parameters.AddWithValue(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-523651032 ^ -523530470), itemsListView.Items[j].SubItems[1].Text);
								oleDbCommand2.Parameters.AddWithValue(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(606131670 - 149346909) ^ 456240331), double.Parse(itemsListView.Items[j].SubItems[3].Text));
								oleDbCommand2.Parameters.AddWithValue(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-620133225 + -178137946) ^ -798409479), storeId);
								oleDbCommand2.Parameters.AddWithValue(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(10044955 ^ 9515475), storeName);
								oleDbCommand2.Parameters.AddWithValue(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-739454445 ^ -739997175), itemsListView.Items[j].SubItems[9].Text);
								oleDbCommand2.ExecuteNonQuery();
								// Blocks the calling thread for 10 ms per inserted row, so 50 rows
								// add about half a second.
								Thread.Sleep(10);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Brings the exit linked to id in line with the current items. It finds the existing
		/// exitId, runs a command with it appended, and then either runs one more command, when no
		/// item qualifies, or writes or updates the header and re-inserts the rows.
		/// </summary>
		private void UpdateStoreExit()
		{
			if (Program.Software == Constants.Softwares.AccountingPlus || Program.Software == Constants.Softwares.AS)
			{
				if (DisplayData.AutoStore == 2)
				{
					bool noStoredItems = true;
					for (int i = 0; i < itemsListView.Items.Count; i++)
					{
						UpdateExitMatch match = new UpdateExitMatch();
						match.ProductId = int.Parse(itemsListView.Items[i].Tag.ToString());
						if (ProductList.Find(match.MatchesProductId).IsNull > 0)
						{
							noStoredItems = false;
							break;
						}
					}
					// exitId stays 0 when the lookup or its cast fails, and the branch below takes
					// 0 to mean that a new header must be written.
					int exitId = 0;
					string query = aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1245531393 - -858906529) ^ 2103837812) + id;
					try
					{
						exitId = (int)DataAccess.getCommandString(query);
					}
					catch
					{
					}
					// This command runs on every path before the branch, even when exitId is 0.
					DataAccess.setCommand(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2068499489 ^ 2068047125) + exitId);
					if (noStoredItems)
					{
						// When no item qualifies, this command is the only further work and no
						// rows are written.
						DataAccess.setCommand(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1058311611 ^ -1058907191) + exitId);
					}
					else
					{
						query = aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(124195886 ^ 124741056);
						int storeId = (int)DataAccess.getCommandString(query);
						query = aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(606131670 - 149346909) ^ 456231393);
						string storeName = (string)DataAccess.getCommandString(query);
						// No existing header was found, so one is written as in CreateStoreExit;
						// exitId takes the new number so the rows below point at it.
						if (exitId == 0)
						{
							query = aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-1418854558)) ^ 1419408344);
							int newExitId = 1;
							try
							{
								newExitId = (int)DataAccess.getCommandString(query) + 1;
							}
							catch
							{
							}
							string exitNumber = DataAccess.GetFactorNumber(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~1677180004 ^ -1677709295), aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-530486535 ^ -529983129), aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(71581093 + 336637456) ^ 408721435), aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1325540525 >> 3 ^ 166213463), Constants.FactorPatterns.Exit);
							query = aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-950109222 + -1430321546) ^ 1914040714);
							OleDbCommand oleDbCommand = new OleDbCommand(query, DataAccess.Connection);
							oleDbCommand.Parameters.AddWithValue(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-530486535 ^ -529981497), newExitId);
							oleDbCommand.Parameters.AddWithValue(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(140462912 ^ 139935248), exitNumber);
							oleDbCommand.Parameters.AddWithValue(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-993527924 ^ -993653720), PersonList[modelComboBox.SelectedIndex].idProduct);
							oleDbCommand.Parameters.AddWithValue(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1849873819 - -1697387370) ^ -747693753), PersonList[modelComboBox.SelectedIndex].ProductName);
							oleDbCommand.Parameters.AddWithValue(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-2106906013 ^ -2107416823), dateTimePicker.Value);
							oleDbCommand.Parameters.AddWithValue(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-387193080 ^ -387158848), id);
							oleDbCommand.Parameters.AddWithValue(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1950927088 ^ 1950955044), User.CurrentUser.ID);
							oleDbCommand.ExecuteNonQuery();
							exitId = newExitId;
						}
						else
						{
							// The existing header keeps its number; the current person, date,
							// notes text and user are passed, with exitId bound last by position.
							query = aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1185557651 ^ 1185088843);
							OleDbCommand oleDbCommand2 = new OleDbCommand(query, DataAccess.Connection);
							oleDbCommand2.Parameters.AddWithValue(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(897139590 ^ 897103906), PersonList[modelComboBox.SelectedIndex].idProduct);
							oleDbCommand2.Parameters.AddWithValue(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-387193080 ^ -387311798), PersonList[modelComboBox.SelectedIndex].ProductName);
							oleDbCommand2.Parameters.AddWithValue(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(925067954 ^ 925573080), dateTimePicker.Value);
							oleDbCommand2.Parameters.AddWithValue(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-670686362 ^ -670103472), notesTextBox.Text);
							oleDbCommand2.Parameters.AddWithValue(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-1418854558)) ^ 1418985034), User.CurrentUser.ID);
							oleDbCommand2.Parameters.AddWithValue(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2036036656 ^ 2035482894), exitId);
							oleDbCommand2.ExecuteNonQuery();
						}
						query = aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1913624744 >> 3 ^ 239699605);
						int rowId = 0;
						try
						{
							rowId = (int)DataAccess.getCommandString(query);
						}
						catch
						{
						}
						// Rows are inserted with the same parameters and the same IsNull != 0 test
						// as in CreateStoreExit, numbered on from the scalar read into rowId.
						for (int j = 0; j < itemsListView.Items.Count; j++)
						{
							UpdateExitRowMatch rowMatch = new UpdateExitRowMatch();
							rowMatch.ProductId = int.Parse(itemsListView.Items[j].Tag.ToString());
							if (ProductList.Find(rowMatch.MatchesProductId).IsNull != 0)
							{
								rowId++;
								query = aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(412483290)) ^ -412977926);
								OleDbCommand oleDbCommand3 = new OleDbCommand(query, DataAccess.Connection);
								oleDbCommand3.Parameters.AddWithValue(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1831332090 ^ 1831837520), rowId);
								oleDbCommand3.Parameters.AddWithValue(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1024794260 ^ -1025338286), exitId);
								oleDbCommand3.Parameters.AddWithValue(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(321057113)) ^ -320916823), itemsListView.Items[j].Tag);
								oleDbCommand3.Parameters.AddWithValue(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-102562382 ^ -102681984), itemsListView.Items[j].SubItems[1].Text);
								oleDbCommand3.Parameters.AddWithValue(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(897139590 ^ 896603188), double.Parse(itemsListView.Items[j].SubItems[3].Text));
								oleDbCommand3.Parameters.AddWithValue(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1449818423 ^ -1449663731), storeId);
								oleDbCommand3.Parameters.AddWithValue(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(747287780 + 1968798332) ^ -1578346328), storeName);
								oleDbCommand3.Parameters.AddWithValue(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-2013173701 ^ 2012663774), itemsListView.Items[j].SubItems[9].Text);
								oleDbCommand3.ExecuteNonQuery();
								Thread.Sleep(10);
							}
						}
					}
				}
			}
		}

		private void SellAddFormFormClosing(object sender, FormClosingEventArgs e)
		{
			// Asks only for an unsaved invoice (id is 0) that already has items;
			// answering No keeps the form open.
			if (id == 0 && itemsListView.Items.Count > 0 && MessageBoxFa.Show(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(638049983 ^ 638565473), aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-626495939 ^ -626497233), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Recomputes unitPriceTextBox as quantity × weight, so 3 and 2500 give 7500. For Taxpayer
		/// it stops there; otherwise it also refreshes firstUnitTextBox, firstValueTextBox and
		/// secondValueTextBox.
		/// </summary>
		private void QuantityTextBoxTextChanged(object sender, EventArgs e)
		{
			double result = 0.0;
			// result is only a scratch out value; the Parse calls run only after both TryParse
			// calls succeed.
			if (double.TryParse(quantityTextBox.Text, out result) && double.TryParse(weightTextBox.Text, out result))
			{
				try
				{
					unitPriceTextBox.Text = (double.Parse(quantityTextBox.Text) * double.Parse(weightTextBox.Text)).ToString();
				}
				catch
				{
				}
			}
			if (Program.Software == Constants.Softwares.Taxpayer)
			{
				return;
			}
			if (double.TryParse(quantityTextBox.Text, out result))
			{
				try
				{
					firstUnitTextBox.Text = aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1829338223 ^ 1829338005);
					// Recomputes the discount as quantity × Oour of the selected entry, and
					// sets the discount-percent field text first.
					firstValueTextBox.Text = (double.Parse(quantityTextBox.Text) * ProductList[personComboBox.SelectedIndex].Oour).ToString();
				}
				catch
				{
				}
			}
			// secondValueTextBox becomes (quantity × weight − first value) × secondUnit / 100, so
			// 3, 2500, 500 and 9 give 7000 × 0.09 = 630. weightTextBox is not in this guard, so a
			// non-number there is caught and leaves the field unchanged.
			if (double.TryParse(quantityTextBox.Text, out result) && double.TryParse(secondUnitTextBox.Text, out result) && double.TryParse(firstValueTextBox.Text, out result))
			{
				try
				{
					double taxPercent = double.Parse(secondUnitTextBox.Text);
					double taxable = double.Parse(quantityTextBox.Text) * double.Parse(weightTextBox.Text) - double.Parse(firstValueTextBox.Text);
					secondValueTextBox.Text = (taxable * taxPercent / 100.0).ToString();
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Sets unitPriceTextBox to quantity × weight only when both boxes parse; otherwise it
		/// leaves the field as it is.
		/// </summary>
		private void WeightTextBoxTextChanged(object sender, EventArgs e)
		{
			double result = 0.0;
			try
			{
				if (double.TryParse(quantityTextBox.Text, out result) && double.TryParse(weightTextBox.Text, out result))
				{
					unitPriceTextBox.Text = (double.Parse(quantityTextBox.Text) * double.Parse(weightTextBox.Text)).ToString();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// For Taxpayer, first value = unit price × firstUnit / 100, so 7500 at 10 gives 750. With
		/// firstUnit 0 the first value is left as it is and FirstValueTextBoxTextChanged is called
		/// directly, so the later fields still refresh.
		/// </summary>
		private void UnitPriceTextBoxTextChanged(object sender, EventArgs e)
		{
			if (Program.Software == Constants.Softwares.Taxpayer)
			{
				if (firstUnitTextBox.GetValue() == 0.0)
				{
					FirstValueTextBoxTextChanged(firstValueTextBox, EventArgs.Empty);
					return;
				}
				firstValueTextBox.Text = (unitPriceTextBox.GetValue() * firstUnitTextBox.GetValue() / 100.0).ToString();
				return;
			}
			// In the other software modes the price is unit price − first value + second value, so
			// 7500 − 750 + 607.5 gives 7357.5; if any of the three boxes fails to parse, the price
			// is left unchanged.
			double result = 0.0;
			if (double.TryParse(unitPriceTextBox.Text, out result) && double.TryParse(firstValueTextBox.Text, out result) && double.TryParse(secondValueTextBox.Text, out result))
			{
				try
				{
					priceTextBox.Text = (double.Parse(unitPriceTextBox.Text) - double.Parse(firstValueTextBox.Text) + double.Parse(secondValueTextBox.Text)).ToString();
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// For Taxpayer, second value = floor((unit price − first value) × secondUnit / 100), so
		/// (7500 − 750) × 9 / 100 = 607.5 is written as 607. Otherwise only the price is
		/// recomputed.
		/// </summary>
		private void FirstValueTextBoxTextChanged(object sender, EventArgs e)
		{
			if (Program.Software == Constants.Softwares.Taxpayer)
			{
				if (secondUnitTextBox.GetValue() == 0.0)
				{
					// With secondUnit 0 the second value is left as it is and the price handler is
					// called directly; the sender passed in is not read by that handler.
					SecondValueTextBoxTextChanged(firstValueTextBox, EventArgs.Empty);
					return;
				}
				double tax = (unitPriceTextBox.GetValue() - firstValueTextBox.GetValue()) * secondUnitTextBox.GetValue() / 100.0;
				secondValueTextBox.Text = Math.Floor(tax).ToString();
				return;
			}
			double result = 0.0;
			if (double.TryParse(unitPriceTextBox.Text, out result) && double.TryParse(firstValueTextBox.Text, out result) && double.TryParse(secondValueTextBox.Text, out result))
			{
				try
				{
					priceTextBox.Text = (double.Parse(unitPriceTextBox.Text) - double.Parse(firstValueTextBox.Text) + double.Parse(secondValueTextBox.Text)).ToString();
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Recomputes priceTextBox in every software mode and is the last link in the chain; it
		/// changes nothing else.
		/// </summary>
		private void SecondValueTextBoxTextChanged(object sender, EventArgs e)
		{
			double result = 0.0;
			if (double.TryParse(unitPriceTextBox.Text, out result) && double.TryParse(firstValueTextBox.Text, out result) && double.TryParse(secondValueTextBox.Text, out result))
			{
				try
				{
					priceTextBox.Text = (double.Parse(unitPriceTextBox.Text) - double.Parse(firstValueTextBox.Text) + double.Parse(secondValueTextBox.Text)).ToString();
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Sets firstValueTextBox to quantity × weight × percent / 100, with the percent capped at
		/// 100 but not limited from below, so 3, 2500 and 150 give 7500. If a parse fails, the
		/// values already assigned remain, so a bad percent or a bad quantity gives 0.
		/// </summary>
		private void FirstUnitTextBoxTextChanged(object sender, EventArgs e)
		{
			double percent = 0.0;
			double total = 0.0;
			try
			{
				percent = double.Parse(firstUnitTextBox.Text);
				if (percent > 100.0)
				{
					percent = 100.0;
				}
				total = double.Parse(quantityTextBox.Text) * double.Parse(weightTextBox.Text);
			}
			catch
			{
			}
			firstValueTextBox.Text = (total * percent / 100.0).ToString();
		}

		private void ModelComboBoxSelectedIndexChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Anchors the hint to saveButton; ShowOtherButtonHint does the same for saveAndNewButton.
		/// </summary>
		private void ShowButtonHint(string message)
		{
			easyToolTip.Show(message, saveButton);
		}

		private void ResizeToolButtonClick(object sender, EventArgs e)
		{
			ControlTools.ListAutoSizeColumns(detailListView);
		}

		private void DetailListViewSelectedIndexChanged(object sender, EventArgs e)
		{
			// The deleteDetailToolButton button is enabled only while at least one list row is selected.
			if (detailListView.SelectedItems.Count > 0)
			{
				deleteDetailToolButton.Enabled = true;
			}
			else
			{
				deleteDetailToolButton.Enabled = false;
			}
		}

		private void OtherPersonComboBoxSelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void RefreshPersonButtonClick(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Uses personComboBox's index into ProductList, the same pairing
		/// QuantityTextBoxTextChanged uses; with nothing selected it shows a message and opens no
		/// dialog.
		/// </summary>
		private void PersonGroupsButtonClick(object sender, EventArgs e)
		{
			if (personComboBox.SelectedIndex < 0)
			{
				MessageBoxFa.Show(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1105475957 ^ 1106008885), aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1011664942 ^ 1011660281), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			// The dialog gets the idProduct of the selected entry in ProductList.
			ShowPriceForm showPriceForm = new ShowPriceForm(ProductList[personComboBox.SelectedIndex].idProduct);
			// The dialog is modal and its result is not read.
			showPriceForm.ShowDialog();
		}

		private void ModelInfoButtonClick(object sender, EventArgs e)
		{
		}

		private void NoOpHandler5(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Sets secondValueTextBox to (quantity × weight − first value) × percent / 100, so 7000 at
		/// 9 gives 630. The percent is parsed first, so if any parse fails the taxable amount stays
		/// 0 and the field becomes 0.
		/// </summary>
		private void SecondUnitTextBoxTextChanged(object sender, EventArgs e)
		{
			double percent = 0.0;
			double taxable = 0.0;
			try
			{
				percent = double.Parse(secondUnitTextBox.Text);
				taxable = double.Parse(quantityTextBox.Text) * double.Parse(weightTextBox.Text) - double.Parse(firstValueTextBox.Text);
			}
			catch
			{
			}
			secondValueTextBox.Text = (taxable * percent / 100.0).ToString();
		}

		private void ReportButtonClick(object sender, EventArgs e)
		{
		}

		private void ShowOtherButtonHint(string message)
		{
			easyToolTip.Show(message, saveAndNewButton);
		}
	}
}
