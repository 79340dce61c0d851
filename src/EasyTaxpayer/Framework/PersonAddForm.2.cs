/*
 * Fills the person form when it loads and closes it on cancel. The load handler first shows or
 * hides the webcam control based on the running software, then sets default combo selections. It
 * opens the shared connection and runs up to three queries on it in turn, each through the reader
 * held in a LoadContext. The first query fills countryComboBox and records side by side, filtered
 * by groupId when that is positive. The second, run only for some softwares, fills
 * categoryComboBox and extraRecords. When personId is nonzero, the third loads that person's
 * stored fields, dates and photo over the defaults, and then the connection is closed.
 */
namespace EasyTaxpayer.Framework;

using System;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

public partial class PersonAddForm : LocalForm
{
    /// <summary>
    /// Works in a fixed order: layout, defaults, lists, generated number, then stored values.
    /// Stored values come last so they overwrite every default set earlier. The connection stays
    /// open from Utils.OpenConnection until the final Close, and any exception thrown between them
    /// skips that Close.
    /// </summary>
    private void PersonAddForm_Load(object sender, EventArgs e)
    {
        // One context object carries the current reader through all three queries, because each
        // query reuses the same Reader field.
        LoadContext context = new();
        // The control webcamPictureBox applies only to these four softwares. For any other software it
        // is hidden and disabled, and the two controls below it move up one slot so no gap is
        // left.
        if (Program.Software != Constants.Softwares.Salary &&
           Program.Software != Constants.Softwares.SalaryPlus &&
           Program.Software != Constants.Softwares.AS &&
          Program.Software != Constants.Softwares.Guard)
        {
            webcamPictureBox.Visible = webcamPictureBox.Enabled = false;
            // This must run before the next line. stopPictureBox takes the place recognizePictureBox holds
            // now, and only then does recognizePictureBox take the hidden control's place.
            stopPictureBox.Location = recognizePictureBox.Location;
            recognizePictureBox.Location = webcamPictureBox.Location;
        }

        // Each fixed index must exist in its designer-filled list; for example, bankKindComboBox
        // needs at least 4 items and citizenshipComboBox at least 13, or setting SelectedIndex
        // throws ArgumentOutOfRangeException.
        genderComboBox.SelectedIndex = 0;
        nationalityComboBox.SelectedIndex = 0;
        ethnicityComboBox.SelectedIndex = 0;
        bankKindComboBox.SelectedIndex = 3;
        cardTypeComboBox.SelectedIndex = 0;
        taxpayerTypeComboBox.SelectedIndex = 0;
        nationComboBox.SelectedIndex = 0;
        subjectComboBox.SelectedIndex = 1;
        affairCodeComboBox.SelectedIndex = 0;
        sexComboBox.SelectedIndex = 0;
        citizenshipComboBox.SelectedIndex = 12;
        // Only bankFileDatePicker is switched off the Persian format here; startDatePicker and
        // birthdayPicker keep their designer setting whatever the language value.
        if (Utils.DisplayData.EnterDateLanguage == 1)
        {
            bankFileDatePicker.UsePersianFormat = false;
        }

        string filter = "";
        // The filter is added only for a positive groupId. With zero or a negative value, the
        // query runs with an empty filter.
        if (groupId > 0)
        {
            // The filter is a fixed text followed by groupId in decimal; for example, groupId 7
            // appends "7".
            filter = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1956822186 << 1 ^ -380807728) + groupId.ToString();
        }

        Utils.OpenConnection();
        // The query is a fixed prefix, the filter and a fixed suffix, so with an empty filter the
        // prefix and suffix are simply joined.
        OleDbCommand command = new(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1011664942 ^ 1011384503) + filter + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(877042967 ^ 876795341), DataAccess.Connection);
        context.Reader = command.ExecuteReader();
        while (context.Reader.Read())
        {
            // Each row gives an id, a name and a numeric value. The value is read as text and
            // parsed, so a DBNull column, which becomes an empty string, makes int.Parse throw
            // FormatException. The id is unboxed, so it must be stored as a 32-bit integer.
            ComboItem item = default;
            item.Id = (int)context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-626495939 ^ -626479257)];
            item.Name = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1284161274 ^ -57267601 ^ 1340320209)].ToString();
            item.Value = int.Parse(context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1639654054 ^ -1639121578)].ToString());
            // records and the combo items are filled in the same order, so a combo index
            // matches a list position.
            records.Add(item);
            // The combo shows a column read separately from item.Name, so the visible text and the
            // stored name may come from different columns.
            countryComboBox.Items.Add(context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-213113162 ^ -213064690)].ToString());
        }

        // Each reader is closed before another command runs on the same connection.
        context.Reader.Close();
        // At least one row must come back; with an empty result, index 0 does not exist and this
        // line throws ArgumentOutOfRangeException.
        countryComboBox.SelectedIndex = 0;
        // The second list is filled only for these six softwares. For all others categoryComboBox stays
        // empty.
        if (Program.Software == Constants.Softwares.Rollcall ||
       Program.Software == Constants.Softwares.Salary ||
       Program.Software == Constants.Softwares.SalaryPlus ||
       Program.Software == Constants.Softwares.Loan ||
       Program.Software == Constants.Softwares.AS ||
       Program.Software == Constants.Softwares.Diskette)
        {
            // Takes no filter, so every row of this second list is loaded whatever the groupId.
            command = new OleDbCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(897139590 ^ 896626492), DataAccess.Connection);
            context.Reader = command.ExecuteReader();
            while (context.Reader.Read())
            {
                ComboItem entry = default;
                entry.Id = (int)context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1293717103 ^ -1441975049 ^ 417753184)];
                entry.Name = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(87703860 ^ 87190560)].ToString();
                extraRecords.Add(entry);
                // The whole ComboItem is added, not a string, so the combo shows whatever its
                // ToString returns. extraRecords keeps the same order as the combo items.
                categoryComboBox.Items.Add(entry);
            }

            context.Reader.Close();
        }

        // A generated number fills nameTextBox first. When an existing person is loaded below,
        // this value is overwritten from the stored record, so it is kept only for a new person.
        nameTextBox.Text = DataAccess.GetFactorNumber(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-735261332 ^ -735780790), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-102562382 ^ -102576062), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(800672461 ^ 800837265), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2036036656 ^ 2035878640), Constants.FactorPatterns.Member);
        // A nonzero personId means an existing person is being edited, and all stored fields
        // are loaded.
        if (personId != 0)
        {
            // The person's id is appended as decimal text to a fixed query, which selects that one
            // record.
            command = new OleDbCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1943681907 ^ 1943148108) + personId.ToString(), DataAccess.Connection);
            context.Reader = command.ExecuteReader();
            // The result of Read is not checked, so a row for personId must exist; if none does,
            // the first column access below throws.
            context.Reader.Read();
            certNumTextBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1913624744 >> 3 ^ 239308261)].ToString();
            mobileTextBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1306370068 ^ -1306293816)].ToString();
            taxRegistrationTextBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(398983036 ^ 398819412)].ToString();
            nationalityComboBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-387193080 ^ -387304776)].ToString();
            agencyCodeTextBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1411070441 ^ -1410942679)].ToString();
            addressTextBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1877128828 ^ -1877002544)].ToString();
            additionalInfoTextBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1009884075 ^ -1010033789)].ToString();
            regionCodeTextBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(897139590 ^ 897268968)].ToString();
            certTypeTextBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(134044086 ^ 134161996)].ToString();
            registrationNumberTextBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-831125425 ^ -831223727)].ToString();
            cardNoteTextBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1325540525 >> 3 ^ 165856471)].ToString();
            classNameComboBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(877042967 ^ 876879287)].ToString();
            classIdComboBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~290859981 ^ -290761478)].ToString();
            memoTextBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(113631615 ^ 113729795)].ToString();
            taxpayerCodeTextBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1661614910 ^ -1661516640)].ToString();
            subCodeTextBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1418854558 ^ 1418756580)].ToString();
            detailCodeTextBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(969286478 ^ 969187864)].ToString();
            nameTextBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(624856607 << 3 ^ 703991352)].ToString();
            taxpayerIdTextBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1126625654 ^ 1126469246)].ToString();
            operatorTextBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1016080126 << 4 ^ 922742674)].ToString();
            ethnicityComboBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1306370068 ^ -1306468738)].ToString();
            ((Control)quantityTextBox).Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1009884075 ^ -1009981979)].ToString();
            reviewerTextBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1877128828 ^ -1876964804)].ToString();
            bankKindComboBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(389814765 ^ 389978151)].ToString();
            staffTypeTextBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1408466023 ^ -1408368237)].ToString();
            telephoneTextBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(389814765 ^ 389978113)].ToString();
            regAddressTextBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-670686362 ^ -670785216)].ToString();
            taxCertNumTextBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1046317315 ^ 1046416232)].ToString();
            bankTextBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1408466023 ^ -1408368425)].ToString();
            cardTypeComboBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1424633563 ^ 1424511319)].ToString();
            faxTextBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(351005270 ^ 350841526)].ToString();
            bankTypeTextBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1105475957 ^ 1105371035)].ToString();
            bankIdTextBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-179160584 ^ -179003670)].ToString();
            bankCardTextBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(800672461 ^ 800836549)].ToString();
            bankNameTextBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1411070441 ^ -1410971851)].ToString();
            bankFilePathTextBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1011664942 ^ 1011763479)].ToString();
            categoryComboBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1787523734 ^ 1787424788)].ToString();
            categoryCodeTextBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-31300725 ^ -31398115)].ToString();
            taxpayerTypeComboBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(689304853 ^ 689403415)].ToString();
            nationComboBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1192375127 ^ 484979451 ^ 1543012998)].ToString();
            subjectComboBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(638049983 ^ 637885733)].ToString();
            openingBankTextBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(408218549 ^ 408316015)].ToString();
            affairCodeComboBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(519227530 ^ 519064144)].ToString();
            sexComboBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(589613812 ^ 589711770)].ToString();
            citizenshipComboBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-723235532 ^ -723071060)].ToString();
            idNumberTextBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1727221994 ^ 1727124062)].ToString();
            ((Control)partnerCountTextBox).Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-530486535 ^ -530323199)].ToString();
            documentTextBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(877042967 ^ 876878243)].ToString();
            genderComboBox.Text = context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-832449603 << 4 ^ -434158328)].ToString();
            // A stored date counts as set only if it is later than 2 January 1900. For example, a
            // stored date of 1 January 1900 fails the test, and that picker keeps its current
            // value. Each date column is cast straight to DateTime, so a DBNull there throws
            // InvalidCastException.
            System.DateTime minDate = new(1900, 1, 2);
            if ((System.DateTime)context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(925067954 ^ 924969208)] > minDate)
            {
                bankFileDatePicker.Value = (System.DateTime)context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-739454445 ^ -739356583)];
            }

            if ((System.DateTime)context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-290327379 ^ -290230095)] > minDate)
            {
                startDatePicker.Value = (System.DateTime)context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1831332090 ^ 1831169254)];
            }

            if ((System.DateTime)context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1045341714 ^ -1045176880)] > minDate)
            {
                birthdayPicker.Value = (System.DateTime)context.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(515923684 << 2 ^ 2063859630)];
            }

            // The group name is looked up in records using the predicate from context, not
            // read from the record.
            countryComboBox.Text = records.Find(context.CountryMatch).Name;
            // The reader is closed only after every column, including the dates, has been read.
            context.Reader.Close();
            // The photo path is the folder in Program.DataPath, a fixed prefix, the person's id and a
            // fixed suffix. The picture box is pointed at it only when the file exists, so a
            // missing photo leaves the box as it is.
            if (File.Exists(Program.DataPath + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(140462912 ^ 139945686) + personId.ToString() + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1804336226 >> 4 ^ -112946845)))
            {
                // The same folder, id and file pattern used in the check above are composed again
                // to set the path, and the picture box then loads the file from it.
                photoPictureBox.ImageLocation = Program.DataPath + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1284161274 ^ -57267601 ^ 1340819199) + personId.ToString() + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(87703860 ^ 87658606);
            }
        }

        // Runs on both paths, whether the form is new or editing, and ends the single connection
        // the three queries shared.
        DataAccess.Connection.Close();
    }
    
    /// <summary>
    /// What PersonAddForm_Load shares with the group lookup: the open reader, and the test that finds the
    /// person's group in records. The test reads the group column, whose name is hidden, so it is not set.
    /// </summary>
    private sealed class LoadContext
    {
        /// <summary>
        /// Reassigned for each query, so it always refers to the reader currently being read.
        /// </summary>
        public OleDbDataReader Reader;
        /// <summary>
        /// Passed to records.Find when the country name is chosen for an existing person.
        /// </summary>
        public Predicate<ComboItem> CountryMatch;
    }

    /// <summary>
    /// Setting DialogResult to Cancel gives this result to a caller that opened the form with
    /// ShowDialog. Close then dismisses the form without reading or saving any field.
    /// </summary>
    private void CancelButton_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
        Close();
    }
}
