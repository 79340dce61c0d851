/*
 * Saves the person entered on the form when the Save button is clicked, either inserting a new row
 * or updating the row identified by personId. Nothing happens unless the form's validators pass.
 * The chosen country's record Id and the trimmed text of every input control are then bound as
 * OleDb parameters in a fixed order, and any empty date picker is replaced by 1 January 1900. An
 * attached file, if one was chosen, is copied into Program.DataPath under a name built from the
 * person's id. Afterwards the shared connection is closed, family data is saved for the
 * salary-type products, and the form closes with DialogResult.OK.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.IO;
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Forms;
using EasyTaxpayer.Code;
using EasyTaxpayer.Framework;

namespace EasyTaxpayer.Framework
{
    public partial class PersonAddForm : LocalForm
    {
        /// <summary>
        /// Click handler behind the Save button. It takes the insert path when personId is 0 and
        /// the update path otherwise. Either path ends by closing the form with an OK result,
        /// unless an exception escapes first.
        /// </summary>
        private void SaveButton_Click(object c, EventArgs e)
        {
            // If validation fails, the handler returns without touching the database, so the form
            // stays open and nothing is written.
            if (validatorExtender.Validate())
            {
                
                // Takes the Id of the record at the country combo box's selected position. This
                // assumes the combo box items line up one-to-one with records and that an item is
                // selected. A SelectedIndex of -1 is not a valid list position.
                int f = records[countryComboBox.SelectedIndex].Id;
                // Opens the shared Database.Connection that every command below is built on. It
                // must run before any ExecuteScalar or ExecuteNonQuery call.
                Utils.OpenConnection();
                // A personId of 0 means the form holds a new person, so a row is inserted. Any
                // other value is the id of an existing row to update.
                if (personId == 0)
                {
                    // First command of the insert path. Its scalar result decides the id given to
                    // the new row.
                    OleDbCommand g = new OleDbCommand(StringTable.Get(398983036 ^ 398857396), Database.Connection);
                    // Default id used when the scalar query fails. In that case the new row gets
                    // id 1.
                    int h = 1;
                    try
                    {
                        // Adds one to the scalar result to form the new id. For example, a result
                        // of 41 gives h = 42. If the result cannot be unboxed to int (for example
                        // null or DBNull), the exception is swallowed below and h keeps its
                        // default of 1.
                        h = (int)g.ExecuteScalar() + 1;
                    }
                    catch
                    { }
                    // Insert command. OleDb binds parameters by position, not by name. The order
                    // of the AddWithValue calls that follow must therefore match the order of the
                    // placeholders in this command text, or values land in the wrong columns.
                    g = new OleDbCommand(StringTable.Get(unchecked(1849873819 - -1697387370) ^ -747838849), Database.Connection);
                    // The computed id h is bound first, so the new row is written with the same id
                    // that later names the copied file and becomes personId.
                    g.Parameters.AddWithValue(StringTable.Get(~290859981 ^ -290967658), h);
                    // Each text field is trimmed before binding, so leading and trailing spaces
                    // typed by the user are never stored.
                    g.Parameters.AddWithValue(StringTable.Get(252993003 ^ 253078953), certNumTextBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(-530486535 ^ -530542269), mobileTextBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(624856607 << 3 ^ 703955078), taxRegistrationTextBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(~-2013173701 ^ 2013228054), nationalityComboBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(925067954 ^ 925012312), agencyCodeTextBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(unchecked(446740806 - -1340782928) ^ 1787465360), addressTextBox.Text.Trim());
                    // The country is stored as the record Id taken from records, not as the combo
                    // box text like the other combo boxes.
                    g.Parameters.AddWithValue(StringTable.Get(unchecked(-(412483290)) ^ -412356752), f);
                    g.Parameters.AddWithValue(StringTable.Get(unchecked(-(736303597)) ^ -736290253), additionalInfoTextBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(-523651032 ^ -523746288), regionCodeTextBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(1831332090 ^ 1831212194), certTypeTextBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(-644059427 ^ 1061617128 ^ -421826633), registrationNumberTextBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(-670686362 ^ -670572550), cardNoteTextBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(~2117051303 ^ -2116968294), classNameComboBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(-1016080126 << 4 ^ 922512584), classIdComboBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(~-2013173701 ^ 2013227726), memoTextBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(140462912 ^ 140424816), taxpayerCodeTextBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(-149429326 << 2 ^ -597789794), subCodeTextBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(-1804336226 >> 4 ^ -112808157), detailCodeTextBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(897139590 ^ 897102810), nameTextBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(799776955 ^ 799694281), taxpayerIdTextBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(2068499489 ^ 2068525497), operatorTextBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(-1016080126 << 4 ^ 922512792), ethnicityComboBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(-1009884075 ^ -1009804927), quantityTextBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(87703860 ^ 87801036), reviewerTextBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(1727221994 ^ 1727180534), bankKindComboBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(-739454445 ^ -739431383), staffTypeTextBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(unchecked(-(-1784319248)) ^ 1784378186), telephoneTextBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(1829338223 ^ 1829274351), regAddressTextBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(1325540525 >> 3 ^ 165788173), taxCertNumTextBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(~-1943681907 ^ 1943782848), bankTextBox.Text.Trim());
                    // Records which user made the change. It sits at the same position in both
                    // commands, between bankTextBox and cardTypeComboBox.
                    g.Parameters.AddWithValue(StringTable.Get(124195886 ^ 124185338), User.CurrentUser.ID);
                    g.Parameters.AddWithValue(StringTable.Get(1424633563 ^ 1424740413), cardTypeComboBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(87703860 ^ 87801402), faxTextBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(1950927088 ^ 1950955464), bankTypeTextBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(unchecked(-(-1784319248)) ^ 1784377934), bankIdTextBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(897139590 ^ 897104902), bankCardTextBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(unchecked(606131670 - 149346909) ^ 456656101), bankNameTextBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(unchecked(-1335598123 - 806451011) ^ -2142039260), bankFilePathTextBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(134044086 ^ 134169592), categoryComboBox.Text.Trim());
                    // Value on the date picker is nullable. When no date is set, a fixed date of 1
                    // January 1900 is bound instead. Every date parameter is bound in both the set
                    // and unset cases, which keeps the positional order intact.
                    if (!bankFileDatePicker.Value.HasValue)
                    {
                        
                        // Placeholder stored for an empty bank file date. Code reading the row
                        // back has to treat this date as "not set".
                        DateTime m = new DateTime(1900, 1, 1);
                        g.Parameters.AddWithValue(StringTable.Get(124195886 ^ 124063296), m);
                    }
                    else
                    {
                        g.Parameters.AddWithValue(StringTable.Get(589613812 ^ 589746330), bankFileDatePicker.Value.Value);
                    }
                    g.Parameters.AddWithValue(StringTable.Get(unchecked(-1335598123 - 806451011) ^ -2142177790), categoryCodeTextBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(-1293717103 ^ -1441975049 ^ 418144200), taxpayerTypeComboBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(unchecked(446740806 - -1340782928) ^ 1787390016), nationComboBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(1950927088 ^ 1951060976), subjectComboBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(398983036 ^ 398845018), openingBankTextBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(~-1878791230 ^ 1878921069), affairCodeComboBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(-1155296156 >> 2 ^ -288686489), sexComboBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(unchecked(446740806 - -1340782928) ^ 1787390216), citizenshipComboBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(-652837429 >> 4 ^ -40666014), idNumberTextBox.Text.Trim());
                    // Same empty-date rule as the bank file date: an unset start date is saved as
                    // 1 January 1900.
                    if (!startDatePicker.Value.HasValue)
                    {
                        
                        DateTime n = new DateTime(1900, 1, 1);
                        g.Parameters.AddWithValue(StringTable.Get(1903225014 ^ 1903358802), n);
                    }
                    else
                    {
                        g.Parameters.AddWithValue(StringTable.Get(-831125425 ^ -831253589), startDatePicker.Value.Value);
                    }
                    // The birthday follows the same rule, so a person without a birthday is stored
                    // with 1 January 1900.
                    if (!birthdayPicker.Value.HasValue)
                    {
                        
                        DateTime o = new DateTime(1900, 1, 1);
                        g.Parameters.AddWithValue(StringTable.Get(unchecked(-209592927 - 398702956) ^ -608421827), o);
                    }
                    else
                    {
                        g.Parameters.AddWithValue(StringTable.Get(-1875180391 ^ -1875306351), birthdayPicker.Value.Value);
                    }
                    g.Parameters.AddWithValue(StringTable.Get(-993527924 ^ -993654696), partnerCountTextBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(unchecked(-(-519227530)) ^ 519255908), documentTextBox.Text.Trim());
                    g.Parameters.AddWithValue(StringTable.Get(1831332090 ^ 1831204050), genderComboBox.Text.Trim());
                    // Runs the insert. personId is still 0 at this point and is only set after the
                    // file copy below.
                    g.ExecuteNonQuery();
                    // The copy is skipped when selectedFilePath is empty, so saving without
                    // choosing a file leaves the data folder untouched.
                    if (selectedFilePath != "")
                    {
                        // Copies the chosen file into Program.DataPath under a name containing the
                        // new id h. The overwrite flag is true, so an existing file with that name
                        // is replaced rather than causing an exception.
                        File.Copy(selectedFilePath, Program.DataPath + StringTable.Get(-1449818423 ^ -1449284769) + h.ToString() + StringTable.Get(-1804336226 >> 4 ^ -112946845), true);
                    }
                    // personId is set to the new id only after the insert. AddFamilyPerson below
                    // then receives the real id instead of 0, and a second save from the same form
                    // would update this record instead of inserting another.
                    personId = h;
                }
                else
                {
                    
                    // Update command for the existing row. The parameters follow the same
                    // positional rule and the same field order as the insert. The difference is
                    // that the id is bound last instead of first.
                    OleDbCommand p = new OleDbCommand(StringTable.Get(-1058311611 ^ -1058443769), Database.Connection);
                    // The field values are bound exactly as in the insert branch, trimmed text for
                    // each control. A new field added to the form has to be added to both branches
                    // at matching positions.
                    p.Parameters.AddWithValue(StringTable.Get(~-1943681907 ^ 1943784240), certNumTextBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(-387193080 ^ -387310414), mobileTextBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(-790525756 >> 1 ^ -395234276), taxRegistrationTextBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(-832449603 << 4 ^ -434323454), nationalityComboBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(867627785 ^ 867633379), agencyCodeTextBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(1913624744 >> 3 ^ 239079187), addressTextBox.Text.Trim());
                    // As in the insert, the country is bound as the Id looked up from records.
                    p.Parameters.AddWithValue(StringTable.Get(-1875180391 ^ -1875186993), f);
                    p.Parameters.AddWithValue(StringTable.Get(-1058311611 ^ -1058369947), additionalInfoTextBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(-530486535 ^ -530540863), regionCodeTextBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(~-1011664942 ^ 1011692661), certTypeTextBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(-1009884075 ^ -1009805097), registrationNumberTextBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(unchecked(-(412483290)) ^ -412353094), cardNoteTextBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(124195886 ^ 124184812), classNameComboBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(-652837429 >> 4 ^ -40854732), classIdComboBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(unchecked(606131670 - 149346909) ^ 456656499), memoTextBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(638049983 ^ 637936527), taxpayerCodeTextBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(-1865058428 ^ -1865119022), subCodeTextBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(1325540525 >> 3 ^ 165784463), detailCodeTextBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(-1427746452 >> 1 ^ -713893654), nameTextBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(-993527924 ^ -993654018), taxpayerIdTextBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(779467068 ^ 779371684), operatorTextBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(unchecked(1196461108 + 1591928269) ^ -1506635847), ethnicityComboBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(-1293717103 ^ -1441975049 ^ 418363570), quantityTextBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(~1688578207 ^ -1688491368), reviewerTextBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(-764111676 ^ -764056872), bankKindComboBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(-607685029 ^ -1428575740 ^ 1897865829), staffTypeTextBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(-1434160203 ^ -1434087953), telephoneTextBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(-1238528071 ^ -1238601415), regAddressTextBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(-764111676 ^ -764056996), taxCertNumTextBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(~-2013173701 ^ 2013227382), bankTextBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(-1298923708 ^ 1034927164 ^ -1891779156), User.CurrentUser.ID);
                    p.Parameters.AddWithValue(StringTable.Get(unchecked(-209592927 - 398702956) ^ -608183597), cardTypeComboBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(1903225014 ^ 1903237048), faxTextBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(2136201073 ^ 2136090697), bankTypeTextBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(-1058311611 ^ -1058370277), bankIdTextBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(1454333678 << 2 ^ 1522304056), bankCardTextBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(unchecked(-1335598123 - 806451011) ^ -2142039282), bankNameTextBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(unchecked(-1804261329 - -94669506) ^ -1709683385), bankFilePathTextBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(-2114272913 >> 1 ^ -1056998663), categoryComboBox.Text.Trim());
                    // The same 1 January 1900 substitution is used for empty dates when updating.
                    // An update therefore overwrites a previously stored date with the placeholder
                    // if the picker has been cleared.
                    if (!bankFileDatePicker.Value.HasValue)
                    {
                        
                        DateTime s = new DateTime(1900, 1, 1);
                        p.Parameters.AddWithValue(StringTable.Get(unchecked(-(267870951)) ^ -267745417), s);
                    }
                    else
                    {
                        p.Parameters.AddWithValue(StringTable.Get(1342114320 << 4 ^ -869522), bankFileDatePicker.Value.Value);
                    }
                    p.Parameters.AddWithValue(StringTable.Get(1956822186 << 1 ^ -381197372), categoryCodeTextBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(~-556215268 ^ 556085581), taxpayerTypeComboBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(unchecked(-1335598123 - 806451011) ^ -2142177724), nationComboBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(unchecked(1849873819 - -1697387370) ^ -747834875), subjectComboBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(unchecked(252820772 - -1247354900) ^ 1500038686), openingBankTextBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(1424633563 ^ 1424504203), affairCodeComboBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(unchecked(-1076981933 - 652191835) ^ -1729299066), sexComboBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(113631615 ^ 113769185), citizenshipComboBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(unchecked(1245531393 - -858906529) ^ 2104309532), idNumberTextBox.Text.Trim());
                    if (!startDatePicker.Value.HasValue)
                    {
                        
                        DateTime w = new DateTime(1900, 1, 1);
                        p.Parameters.AddWithValue(StringTable.Get(2084580326 ^ 2084712450), w);
                    }
                    else
                    {
                        p.Parameters.AddWithValue(StringTable.Get(134044086 ^ 134169170), startDatePicker.Value.Value);
                    }
                    if (!birthdayPicker.Value.HasValue)
                    {
                        
                        DateTime x = new DateTime(1900, 1, 1);
                        p.Parameters.AddWithValue(StringTable.Get(1956822186 << 1 ^ -381196964), x);
                    }
                    else
                    {
                        p.Parameters.AddWithValue(StringTable.Get(124195886 ^ 124061734), birthdayPicker.Value.Value);
                    }
                    p.Parameters.AddWithValue(StringTable.Get(1498465706 ^ 1498495614), partnerCountTextBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(~-1046317315 ^ 1046247148), documentTextBox.Text.Trim());
                    p.Parameters.AddWithValue(StringTable.Get(unchecked(-837651287 - 802002767) ^ -1639530126), genderComboBox.Text.Trim());
                    // personId is bound after every field. Given positional binding, it fills the
                    // last placeholder in the update command text and picks out which row is
                    // changed.
                    p.Parameters.AddWithValue(StringTable.Get(unchecked(1434760442 + 1317798448) ^ -1542370162), personId);
                    // Runs the update. The number of affected rows is not checked, so an id
                    // matching no row completes silently.
                    p.ExecuteNonQuery();
                    // Same rule as on insert: with no file chosen, any file already saved for this
                    // person is kept.
                    if (selectedFilePath != "")
                    {
                        // Copies the chosen file under the existing personId. Because overwrite is
                        // true, choosing a new file replaces the one saved earlier for this
                        // person.
                        File.Copy(selectedFilePath, Program.DataPath + StringTable.Get(unchecked(1434760442 + 1317798448) ^ -1541891396) + personId + StringTable.Get(~-1011664942 ^ 1011816823), true);
                    }
                }
                // The connection is closed before the salary data is saved, so AddFamilyPerson runs
                // without this connection held open.
                Database.Connection.Close();
				// Family data is saved only when Program.Software is Salary, SalaryPlus or AS. For
				// any other product the save ends with the person row and file.
				if (Program.Software == Constants.Softwares.Salary || Program.Software == Constants.Softwares.SalaryPlus || Program.Software == Constants.Softwares.AS)
				{
					// AddFamilyPerson is called only when the tab control has more than two tabs.
					// With two or fewer, no family data is saved.
					if (mainTabControl.TabCount > 2)
					{
						// Passes personId, which by now holds the real id on both paths: the
						// existing id on update, or the new id h after an insert.
						AddFamilyPerson(personId);
					}
				}
				// Setting DialogResult to OK tells the caller the save went through. A validation
				// failure returns earlier and never reaches this line.
				DialogResult = DialogResult.OK;
				// Closes the form once the person and any family data have been saved.
				Close();
			}
		}
	}
}
