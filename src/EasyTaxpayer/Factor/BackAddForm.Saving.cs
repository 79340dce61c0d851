/*
 * Saves the invoice shown in the form when OK is pressed, and checks the header fields for the
 * validator that the save depends on. btnOk_Click stops early on an empty item list, failed
 * validation, a declined duplicate-number prompt or a declined future-date prompt. It then opens
 * the shared connection and inserts a header row when _id is 0, or updates the row for _id
 * otherwise, calling AutoStore in both cases. It then inserts one row per list view item under
 * _id, closes the connection, closes the dialog with OK and, for new invoices only, calls SendSMS.
 * validatorHeader_ValidatePro does the per-control checks, which guarantee that the parsing and
 * PersonList indexing in btnOk_Click succeed.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Forms;
using ValdaLor.Controls;
using ValdaLor.Code;

namespace EasyTaxpayer.Factor
{
    public partial class BackAddForm : LocalForm
    {
        private void btnOk_Click(object sender, EventArgs e)
        {
            // An empty item list returns before validation or any database work, so a header row
            // is never written without item rows.
            if (lvItems.Items.Count == 0) {
                MessageBoxFa.Show(StringTable.Get(-149429326 << 2 ^ -598228422), StringTable.Get(-1804336226 >> 4 ^ -112771603), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            // Validate runs validatorHeader_ValidatePro for the header controls; the numeric
            // checks there are what keep the double.Parse calls below from throwing.
            if(!validatorHeader.Validate()) {
                return;
            }

            // The trimmed number and _id are passed so the existence check can involve the record
            // being edited; a true result only prompts, and answering Yes saves with the same
            // number.
            if(DbCo.OpenByExistence(StringTable.Get(~2117051303 ^ -2116503898), StringTable.Get(113631615 ^ 114100829), txtNumber.Text.Trim(), StringTable.Get(~-1011664942 ^ 1011098431), _id) &&
                MessageBoxFa.Show(StringTable.Get(-1155296156 >> 2 ^ -289363877), StringTable.Get(-530486535 ^ -530485781), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No) {
                return;
            }

            // A date after today only warns; answering Yes saves it unchanged.
            if (dtpDate.Value > DateTime.Today) {
                if (MessageBoxFa.Show(StringTable.Get(unchecked(-1517629072 + 1587326279) ^ 70202115), StringTable.Get(-1411070441 ^ -1411071739), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No) {
                    return;
                }
            }

            // Every command below runs on DbCo.CurrentConnection, which is closed explicitly once
            // all item rows are written.
            Utils.OpenConnection();

            int iNumber = 0;

            // Index 0 maps to 0 and any higher index k maps to k+1, so index 1 gives 2 and index 2
            // gives 3; the block below can still override this to 1.
            int iInventoryState = 0;
            if (cmbPaymentType.SelectedIndex > 0) {
                iInventoryState = cmbPaymentType.SelectedIndex + 1;
            }

            int iReceiptID = -1;
            string sReceiptReason = "";
            // Only for software other than Factor and Taxpayer with payment type index 1 is the
            // selected account read, so its ProductId and Name replace the -1 and empty defaults;
            // an account with ProductId 0 forces the state to 1.
            if (Program.Software != Constants.Softwares.Factor &&
                Program.Software != Constants.Softwares.Taxpayer &&
                cmbPaymentType.SelectedIndex == 1) {
                var data = (ProductRow)cmbPaymentAccount.SelectedItem;
                iReceiptID = data.ProductId;
                sReceiptReason = data.Name;
                if (data.ProductId == 0) {
                    iInventoryState = 1;
                }
            }

            // Both flags are set only on the add path: one triggers the SMS after closing and the
            // other advances the numbering pattern.
            bool bGetNumber = false;
            bool bNeedSaveGetNumber = false;
            if (_id == 0) /// افزودن فاکتور
            {
                bGetNumber = true;
                bNeedSaveGetNumber = true;

                // The catch swallows any failure, including a non-int or DBNull result, so iNumber
                // stays 0 and the increment gives 1 as the first number.
                try {
                    /// گرفتن آخرین سریال فاکتور
                    iNumber = (int)DbCo.FuncByConnection(StringTable.Get(-644059427 ^ 1061617128 ^ -422413109));
                }
                catch { }

                iNumber++; // => افزایش سریال فاکتور

                /// درج فاکتور در جدول فروش
                string sSQL = StringTable.Get(-832449603 << 4 ^ -434779246);
                // The alternative statement goes with the three extra parameters added below under
                // the same condition, so the SQL choice and the parameter list must change
                // together.
                if (Program.Software != Constants.Softwares.Factor &&
                    Program.Software != Constants.Softwares.Taxpayer) {
                    sSQL = StringTable.Get(unchecked(1245531393 - -858906529) ^ 2103959190);
                }

                var cmd = new OleDbCommand(sSQL, DbCo.CurrentConnection);

                // OleDb binds parameters by position, not by name, so these AddWithValue calls
                // must follow the placeholder order of the chosen SQL text.
                cmd.Parameters.AddWithValue(StringTable.Get(unchecked(-1517629072 + 1587326279) ^ 70224427), iNumber);
                cmd.Parameters.AddWithValue(StringTable.Get(-1306370068 ^ -1305826494), txtNumber.Text);
                // SelectedIndex is safe to use as an index here because the validator rejects -1
                // for the party combo.
                cmd.Parameters.AddWithValue(StringTable.Get(1829338223 ^ 1829275595), PersonList[cmbParty.SelectedIndex].ProductId);
                cmd.Parameters.AddWithValue(StringTable.Get(10044955 ^ 10008153), PersonList[cmbParty.SelectedIndex].Name);
                cmd.Parameters.AddWithValue(StringTable.Get(unchecked(-(31300725)) ^ -30763197), dtpDate.Value);
                // double.Parse uses the current culture, the same as the TryParse checks in the
                // validator, so a value accepted there parses here.
                cmd.Parameters.AddWithValue(StringTable.Get(-1873149943 ^ -1873611561), double.Parse(txtDiscount.Text));
                cmd.Parameters.AddWithValue(StringTable.Get(-735261332 ^ -735823472), double.Parse(txtTax.Text));
                cmd.Parameters.AddWithValue(StringTable.Get(-1878725489 ^ -1878255201), _totalTax);
                cmd.Parameters.AddWithValue(StringTable.Get(389814765 ^ 389344453), txtDescription.Text);
                if (Program.Software != Constants.Softwares.Factor &&
                    Program.Software != Constants.Softwares.Taxpayer) {
                    cmd.Parameters.AddWithValue(StringTable.Get(1454333678 << 2 ^ 1521847942), iInventoryState); /// وضعیت انبار
                    cmd.Parameters.AddWithValue(StringTable.Get(unchecked(1196461108 + 1591928269) ^ -1506074565), iReceiptID); /// آیدی رسید انبار
                    cmd.Parameters.AddWithValue(StringTable.Get(-1877128828 ^ -1877664824), sReceiptReason); /// دلیل رسید انبار
                }
                cmd.Parameters.AddWithValue(StringTable.Get(~1688578207 ^ -1688491596), User.CurrentUser.ID);

                cmd.ExecuteNonQuery();

                // From here on _id holds the new invoice number, so the item lines
                // inserted below are tied to the invoice that was just created.
                _id = iNumber;

                // AutoStore runs after the header row exists and before any item rows are
                // inserted.
                AutoStore();
            }
            else /// ویرایش فاکتور
            {
                /// بروزرسانی فاکتور در جدول فروش
                string sSQL = StringTable.Get(-1966280672 ^ -1966865036);
                if (Program.Software != Constants.Softwares.Factor &&
                    Program.Software != Constants.Softwares.Taxpayer) {
                    sSQL = StringTable.Get(~290859981 ^ -291429560);
                }

                var cmd = new OleDbCommand(sSQL, DbCo.CurrentConnection);

                cmd.Parameters.AddWithValue(StringTable.Get(-1202682982 >> 1 ^ -601836189), txtNumber.Text);
                cmd.Parameters.AddWithValue(StringTable.Get(~-2013173701 ^ 2013228128), PersonList[cmbParty.SelectedIndex].ProductId);
                cmd.Parameters.AddWithValue(StringTable.Get(1903225014 ^ 1903237364), PersonList[cmbParty.SelectedIndex].Name);
                cmd.Parameters.AddWithValue(StringTable.Get(897139590 ^ 896644942), dtpDate.Value);
                cmd.Parameters.AddWithValue(StringTable.Get(799776955 ^ 799233125), double.Parse(txtDiscount.Text));
                cmd.Parameters.AddWithValue(StringTable.Get(-149429326 << 2 ^ -598246860), double.Parse(txtTax.Text));
                cmd.Parameters.AddWithValue(StringTable.Get(~-556215268 ^ 556785395), _totalTax);
                cmd.Parameters.AddWithValue(StringTable.Get(779467068 ^ 779963412), txtDescription.Text);
                if (Program.Software != Constants.Softwares.Factor &&
                    Program.Software != Constants.Softwares.Taxpayer) {
                    cmd.Parameters.AddWithValue(StringTable.Get(-530486535 ^ -529948729), iInventoryState); /// وضعیت انبار
                    cmd.Parameters.AddWithValue(StringTable.Get(1971775148 ^ 1972286614), iReceiptID); /// آیدی رسید انبار
                    cmd.Parameters.AddWithValue(StringTable.Get(10044955 ^ 9507927), sReceiptReason); /// دلیل رسید انبار
                }
                cmd.Parameters.AddWithValue(StringTable.Get(unchecked(-(-1784319248)) ^ 1784378308), User.CurrentUser.ID);
                // _id is added last, so by positional binding it fills the last placeholder of the
                // update text.
                cmd.Parameters.AddWithValue(StringTable.Get(-1298923708 ^ 1034927164 ^ -1892370460), _id);

                cmd.ExecuteNonQuery();

                /// پاک کردن چک های این فاکتور
                DbCo.NonqueryByConnection(StringTable.Get(-1997341001 ^ -1996880725) + _id.ToString());

                AutoStore();
            }

            // The scalar gives the starting point for the item IDs; if it fails, the catch leaves
            // 0 and the first item gets 1.
            string sSql = StringTable.Get(unchecked(-1335598123 - 806451011) ^ -2141579546);
            var cmd2 = new OleDbCommand(sSql, DbCo.CurrentConnection);
            int iLastID = 0;
            try {
                iLastID = (int)cmd2.ExecuteScalar();
            }
            catch { }

            // The IDs are consecutive from the scalar result: if it returns 57, three items get
            // 58, 59 and 60.
            for (int i = 0; i < lvItems.Items.Count; i++) {
                iLastID++;

                sSql = StringTable.Get(unchecked(-(267870951)) ^ -268408887);
                var cmd = new OleDbCommand(sSql, DbCo.CurrentConnection);

                cmd.Parameters.AddWithValue(StringTable.Get(779467068 ^ 779961392), iLastID);

                cmd.Parameters.AddWithValue(StringTable.Get(-1284161274 ^ -57267601 ^ 1340841973), _id);

                // Each list item needs a Tag whose text parses as int and at least ten subitems;
                // otherwise this loop throws after earlier rows have already been written.
                cmd.Parameters.AddWithValue(StringTable.Get(-2106906013 ^ -2107042195), int.Parse(lvItems.Items[i].Tag.ToString())); // اطلاعات کالا
                cmd.Parameters.AddWithValue(StringTable.Get(124195886 ^ 124068636), lvItems.Items[i].SubItems[1].Text); // نام کالا

                cmd.Parameters.AddWithValue(StringTable.Get(689304853 ^ 689808039), double.Parse(lvItems.Items[i].SubItems[3].Text)); // قیمت واحد
                cmd.Parameters.AddWithValue(StringTable.Get(10044955 ^ 9507275), double.Parse(lvItems.Items[i].SubItems[4].Text)); // تعداد
                cmd.Parameters.AddWithValue(StringTable.Get(unchecked(-1076981933 - 652191835) ^ -1729711858), double.Parse(lvItems.Items[i].SubItems[6].Text)); // مبلغ کل
                cmd.Parameters.AddWithValue(StringTable.Get(-790525756 >> 1 ^ -394748808), lvItems.Items[i].SubItems[9].Text); // شماره سریال
                cmd.Parameters.AddWithValue(StringTable.Get(-739454445 ^ -739997147), double.Parse(lvItems.Items[i].SubItems[7].Text)); // ارزش افزوده

                cmd.ExecuteNonQuery();

                // The pause adds 10 ms per item, for example half a second for 50 items.
                System.Threading.Thread.Sleep(10);
            }

            DbCo.CurrentConnection.Close();


            // The numbering pattern advances only when a new invoice was inserted, never after an
            // edit.
            if (bNeedSaveGetNumber) {
                Pattern.UpdateNumber(Constants.FactorPatterns.SellBack);
            }
            // The dialog is closed before the SMS step, and SendSMS still reads cmbParty and
            // PersonList afterwards.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();

            if (bGetNumber) {
                SendSMS(iNumber);
            }
        }

        /// <summary>
        /// Returns without sending when the party's Notes is empty or SMS is disabled; otherwise it
        /// sends only if the named section has AutoSend set.
        /// </summary>
        private void SendSMS(int NumberP) {

            if (PersonList[cmbParty.SelectedIndex].Notes == "") {
                return;
            }

            if (!SMS.Enable) {
                return;
            }

            string sUserName = "";

            string _sToken = "";

            // Array.Find returns null when no section matches, and the result is dereferenced
            // directly, so a section with this name must exist in SMSSections.
            if (Array.Find(ValdaLor.Code.Settings.SMSSections,q=>q.Name == StringTable.Get(1727221994 ^ 1727006458)).AutoSend) {

                var ltNames = new string[] {
                    StringTable.Get(1727221994 ^ 1727006458),
                    StringTable.Get(-(183600308) ^ -183761476),
                    StringTable.Get(unchecked(1219332125 - -2030293457) ^ -1045223706),
                    StringTable.Get(-832449603 << 4 ^ -434392676),
                    StringTable.Get(-525134180 << 5 ^ 376059980),
                    StringTable.Get(1498465706 ^ 1498951304),
                    StringTable.Get(925067954 ^ 925597962),
                    StringTable.Get(-(267870951) ^ -268384951)
                };
                // The invoice number is appended to a fixed prefix, so number 12 gives the prefix
                // followed by "12".
                sUserName = StringTable.Get(1454333678 << 2 ^ 1521845906) + NumberP.ToString();

                _sToken = "";
                // The token from this call is received into _sToken and not read afterwards.
                SMS.SendAutoSectionSMS(39, sUserName, ltNames, out _sToken);
            }

            Array.Find(ValdaLor.Code.Settings.SMSSections, q => q.Name == StringTable.Get(~1680456439 ^ 1680240900));
            Array.Find(ValdaLor.Code.Settings.SMSSections, q => q.Name == StringTable.Get(~-2071352116 ^ 2071660961));
        }

        /// <summary>
        /// Setting DialogResult to Cancel tells the caller that nothing was saved.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Each branch matched by control name turns off default processing and, on the first
        /// failed check, sets ErrorString, clears ValidateOK and returns; a passing check leaves
        /// ValidateOK as it was, and controls that match no branch keep the default processing.
        /// </summary>
        private void validatorHeader_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if(e.Control.Name == StringTable.Get(~-2013173701 ^ 2012837532)) // کد صورتحساب
            {
                e.PerformDefault = false;

                // Unlike the duplicate check in btnOk_Click, this test does not trim, so an entry
                // of spaces only passes here.
                if(txtNumber.Text == "") {
                    e.ErrorString = StringTable.Get(-1284161274 ^ -57267601 ^ 1340556393);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if(e.Control.Name == StringTable.Get(-213113162 ^ -213615190)) /// مشتری
            {
                e.PerformDefault = false;

                // Empty text is reported separately from text that matches no list item, so each
                // case gets its own message.
                if(cmbParty.Text == "") {
                    e.ErrorString = StringTable.Get(877042967 ^ 876786199);
                    e.ValidateOK = false;
                    return;
                }

                // The customer text must match an item in the list, because saving indexes
                // PersonList by SelectedIndex.
                if(cmbParty.SelectedIndex == -1) {
                    e.ErrorString = StringTable.Get(589613812 ^ 589358512);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if(e.Control.Name == StringTable.Get(-954538416 ^ -954539380)) /// تاریخ
            {
                e.PerformDefault = false;

                // dtpDate.Value is nullable; without this check, the future-date comparison in
                // btnOk_Click would be false for a missing date.
                if(!dtpDate.Value.HasValue) {
                    e.ErrorString = StringTable.Get(2136201073 ^ 2136727431);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if(e.Control.Name == StringTable.Get(800672461 ^ 801024691)) // قیمت واحد
            {
                e.PerformDefault = false;

                // The checks run in order: empty, then not numeric, then above _totalAmount, and
                // only the first failure is reported.
                if(txtDiscount.Text == "") {
                    e.ErrorString = StringTable.Get(922532578 ^ 922260962);
                    e.ValidateOK = false;
                    return;
                }

                if(!double.TryParse(txtDiscount.Text,out _)) {
                    e.ErrorString = StringTable.Get(~-1943681907 ^ 1943680780);
                    e.ValidateOK = false;
                    return;
                }

                // The unit price must not exceed the limit held in _totalAmount.
                if (double.Parse(txtDiscount.Text) > _totalAmount) {
                    e.ErrorString = StringTable.Get(2136201073 ^ 2136201999);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if(e.Control.Name == StringTable.Get(-1434160203 ^ -1434165937)) // تعداد
            {
                e.PerformDefault = false;

                // txtTax gets the same empty and numeric checks as txtDiscount but has no upper
                // bound.
                if(txtTax.Text == "") {
                    e.ErrorString = StringTable.Get(~-1943681907 ^ 1943934066);
                    e.ValidateOK = false;
                    return;
                }

                if (!double.TryParse(txtTax.Text, out _)) {
                    e.ErrorString = StringTable.Get(-131739161 ^ 1088828358 ^ -1195119009);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.Get(-626495939 ^ -626498591)) /// صندوق فروش
            {
                e.PerformDefault = false;

                // Only an unselected account fails here; the ProductRow cast in btnOk_Click
                // happens only for payment type index 1 in the other software types.
                if (cmbPaymentAccount.SelectedIndex == -1) {
                    e.ErrorString = StringTable.Get(-1408466023 ^ -1408717603);
                    e.ValidateOK = false;
                    return;
                }
            }
        }
    }
}
