/*
 * Saves a pre-sale bill from this form. The OK handler first checks that the entry list has rows
 * and runs the validator, then asks the user to confirm a duplicate bill number or a future date.
 * It then inserts a new header row or updates the existing one, and writes one detail row for each
 * list item. ID decides between adding and editing, and after an insert it holds the new header
 * key so the detail rows link to it. New bills also advance the numbering pattern and may trigger
 * an automatic SMS, while the validator callback at the end supplies the per-control rules.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using EasyTaxpayer.Code;

#pragma warning disable 1591

namespace EasyTaxpayer.Factor
{
    /// <summary>
    /// Pre售开单添加
    /// </summary>
    public partial class PreSellAddForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// 保存
        /// </summary>
        private void OnbtnOkClick(object sender, EventArgs e)
        {
            // An empty list ends the save before any validation or database work takes place.
            if (listView1.Items.Count == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show("没有录入到应收账款资料！", "提示", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }

            // 不健全的内容校验
            if (!this.validatorExtender1.Validate())
                return;

            // 如果存在相同单据编号 是否继续?
            if (EasyTaxpayer.Code.Database.CheckFactorExt("EasyTaxpayer_Factor_PreSell", "FactorID", textBoxBillID.Text.Trim(), "ID", ID) == true)
            {
                // A duplicate number only asks for confirmation; answering Yes carries on and
                // saves the bill with that same number.
                if (ValdaLor.Controls.MessageBoxFa.Show("单据编号重复，是否继续保存？", "询问", ValdaLor.Controls.MessageBoxFaButtons.YesNo, ValdaLor.Controls.MessageBoxFaIcon.Question) == ValdaLor.Controls.MBFDialogResult.No)
                    return;
            }

            // 如果单据日期 > 今天 是否继续
            if (dateTimePicker1.Value > DateTime.Today)
            {
                // The comparison is against midnight today, so any time today passes and any later
                // day asks for confirmation.
                if (ValdaLor.Controls.MessageBoxFa.Show("单据日期 > 今天！\r\n\r\n是否继续？", "询问", ValdaLor.Controls.MessageBoxFaButtons.YesNo, ValdaLor.Controls.MessageBoxFaIcon.Question) == ValdaLor.Controls.MBFDialogResult.No)
                    return;
            }

            // 写入数据库
            ValdaLor.Code.Utils.OpenConnection();

            OleDbCommand cmd;
            // Stays null on the add path, where no transaction is started; the edit path begins
            // one, and the commit and rollback below check for null before using it.
            OleDbTransaction trans = null;
            int nMainID = 0;
            bool bNew = false;
            // Set only when adding, so the numbering pattern advances once per new bill and never
            // on edits.
            bool needUpdateNumber = false;

            if (ID == 0)
            {
                // 操作为添加
                bNew = true;
                needUpdateNumber = true;

                try
                {
                    // The new key is the table's current maximum plus one. If the lookup or the
                    // int cast throws, nMainID stays 0 and the first key becomes 1; for example, a
                    // maximum of 41 gives 42.
                    nMainID = (int)EasyTaxpayer.Code.Database.GetMaxValue("EasyTaxpayer_Factor_PreSell");
                }
                catch {}

                nMainID++;

                // 分录生成
                int nBillType = (ValdaLor.Code.Utils.DisplayData.BillType + 1);
                // The bill type above is stored one higher than the display setting, so setting 0
                // is saved as 1. The pattern maps as follows: 0 to 1, 1 to 4, 2 to 5 and 3 to 6,
                // and any other value keeps the default 1.
                int nBillPattern = 1;     // 发票类型： BillTypes.DICT[]
                switch (ValdaLor.Code.Utils.DisplayData.BillPattern)
                {
                    case 0: nBillPattern = 1; break;
                    case 1: nBillPattern = 4; break;
                    case 2: nBillPattern = 5; break;
                    case 3: nBillPattern = 6; break;
                }

                // The whole Sum goes into one payment column, cash when BillPay is 0 and bank
                // otherwise; with payment disabled, both stay 0.
                double nBillPayCash = 0.0, nBillPayCheck = 0.0;
                if (ValdaLor.Code.Utils.DisplayData.BillPayEnable == true)
                {
                    if (ValdaLor.Code.Utils.DisplayData.BillPay == 0) // 现金
                        nBillPayCash = Sum;
                    else                                                        // (其它)支票
                        nBillPayCheck = Sum;                   
                }

                // OleDb binds parameters by position rather than by name, so the order they are
                // added in must match the placeholders in the insert SQL.
                cmd = new OleDbCommand(EasyTaxpayer.Code.Database.FactorPreSell_SQL_InsertMain, EasyTaxpayer.Code.Database.EasyTaxpayerConnection);
                cmd.Parameters.AddWithValue("@ID", nMainID);
                cmd.Parameters.AddWithValue("@FactorID", textBoxBillID.Text);
                cmd.Parameters.AddWithValue("@NSU", customers[cmbCustomer.SelectedIndex].NSU);
                cmd.Parameters.AddWithValue("@Name", customers[cmbCustomer.SelectedIndex].Name);
                cmd.Parameters.AddWithValue("@BillDate", dateTimePicker1.Value);
                // These parses depend on the validator, which has already checked that both amount
                // fields hold valid numbers.
                cmd.Parameters.AddWithValue("@Amount", double.Parse(textBoxAmount.Text));
                cmd.Parameters.AddWithValue("@TotalTax", double.Parse(textBoxTotalTax.Text));
                cmd.Parameters.AddWithValue("@Sum", Sum);
                cmd.Parameters.AddWithValue("@Notation", textBoxNotation.Text);
                cmd.Parameters.AddWithValue("@PrintTimes", 0);
                cmd.Parameters.AddWithValue("@PayCashAccountID", -1);
                cmd.Parameters.AddWithValue("@PayBankAccountID", "");
                cmd.Parameters.AddWithValue("@Submited", true);
                cmd.Parameters.AddWithValue("@Submiter", ValdaLor.Classes.User.CurrentUser.ID);
                cmd.Parameters.AddWithValue("@BillType", nBillType);
                cmd.Parameters.AddWithValue("@PayCash", nBillPayCash);
                cmd.Parameters.AddWithValue("@PayBank", nBillPayCheck);
                cmd.Parameters.AddWithValue("@BillPattern", nBillPattern);

                cmd.ExecuteNonQuery();
                // From this point ID holds the new key, so the detail rows inserted below
                // reference this header.
                ID = nMainID;
            }
            else
            {
                // 操作为编辑
                cmd = new OleDbCommand(EasyTaxpayer.Code.Database.FactorPreSell_SQL_UpdateMain, EasyTaxpayer.Code.Database.EasyTaxpayerConnection);
                cmd.Parameters.AddWithValue("@FactorID", textBoxBillID.Text);
                cmd.Parameters.AddWithValue("@NSU", customers[cmbCustomer.SelectedIndex].NSU);
                cmd.Parameters.AddWithValue("@Name", customers[cmbCustomer.SelectedIndex].Name);
                cmd.Parameters.AddWithValue("@BillDate", dateTimePicker1.Value);
                cmd.Parameters.AddWithValue("@Amount", double.Parse(textBoxAmount.Text));
                cmd.Parameters.AddWithValue("@TotalTax", double.Parse(textBoxTotalTax.Text));
                cmd.Parameters.AddWithValue("@Sum", Sum);
                cmd.Parameters.AddWithValue("@Notation", textBoxNotation.Text);
                cmd.Parameters.AddWithValue("@Submiter", ValdaLor.Classes.User.CurrentUser.ID);
                // ID is added last because positional binding requires its place to match the
                // update SQL.
                cmd.Parameters.AddWithValue("@ID", ID);
                cmd.ExecuteNonQuery();

                trans = EasyTaxpayer.Code.Database.EasyTaxpayerConnection.BeginTransaction();
                // The bill's existing detail rows are deleted inside the transaction, and all list
                // rows are then re-inserted, so the stored lines end up matching the list.
                cmd = new OleDbCommand(EasyTaxpayer.Code.Database.FactorPreSell_SQL_DeleteAssistant + ID.ToString(), EasyTaxpayer.Code.Database.EasyTaxpayerConnection);
                cmd.Transaction = trans;
                cmd.ExecuteNonQuery();
            }

            cmd = new OleDbCommand(EasyTaxpayer.Code.Database.FactorPreSell_SQL_SelectMaxNumber, EasyTaxpayer.Code.Database.EasyTaxpayerConnection);
            cmd.Transaction = trans;

            int nNumber = 0;
            try
            {
                // If the scalar is null or not an int, the cast throws and numbering starts from
                // 0.
                nNumber = (int)cmd.ExecuteScalar();
            }
            catch {}

            try
            {
                for (int i = 0; i < listView1.Items.Count; i++)
                {
                    // Each row takes the next number; for example, a maximum of 10 with three rows
                    // gives 11, 12 and 13.
                    nNumber++;
                    cmd = new OleDbCommand(EasyTaxpayer.Code.Database.FactorPreSell_SQL_InsertAssistant, EasyTaxpayer.Code.Database.EasyTaxpayerConnection);
                    cmd.Transaction = trans;
                    cmd.Parameters.AddWithValue("@Number", nNumber);
                    cmd.Parameters.AddWithValue("@FactorPreSellID", ID);
                    // Column layout: Tag holds the class id, and sub-items 1, 3, 4, 6, 9 and 7
                    // hold the name, quantity, price, tax rate, unit and amount. Any change to the
                    // list columns must update these indices.
                    cmd.Parameters.AddWithValue("@ClassID", int.Parse(listView1.Items[i].Tag.ToString()));
                    cmd.Parameters.AddWithValue("@ClassName", listView1.Items[i].SubItems[1].Text);
                    cmd.Parameters.AddWithValue("@Num", double.Parse(listView1.Items[i].SubItems[3].Text));
                    cmd.Parameters.AddWithValue("@Price", double.Parse(listView1.Items[i].SubItems[4].Text));
                    cmd.Parameters.AddWithValue("@TaxRate", double.Parse(listView1.Items[i].SubItems[6].Text));
                    cmd.Parameters.AddWithValue("@Unit", listView1.Items[i].SubItems[9].Text);
                    cmd.Parameters.AddWithValue("@Amount", double.Parse(listView1.Items[i].SubItems[7].Text));

                    cmd.ExecuteNonQuery();

                    System.Threading.Thread.Sleep(10);
                }
            }
            catch
            {
                if (trans != null)
                    trans.Rollback();
                // The exception is rethrown after the rollback, so the connection close, the
                // number update and the dialog close below do not run.
                throw;
            }

            if (trans != null)
                trans.Commit();

            // The connection is closed before the pattern update and before the dialog result is
            // set.
            EasyTaxpayer.Code.Database.EasyTaxpayerConnection.Close();

            // Runs only for new bills, after the connection has been closed.
            if (needUpdateNumber)
                ValdaLor.Code.Pattern.UpdateNumber(ValdaLor.Classes.Constants.FactorPatterns.Sell);

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            // bNew and nMainID are set only on the add path, so saving an edit never sends an SMS.
            this.Close();

            // 自动发送短信
            if (bNew)
                SendSMS(nMainID);
        }

        /// <summary>
        /// 发送短信
        /// </summary>
        /// <param name="nNumber"></param>
        private void SendSMS(int nNumber)
        {
            // Returns early when the selected customer has no mobile number or when SMS is turned
            // off.
            if (customers[cmbCustomer.SelectedIndex].Mobile == "")
                return;

            if (ValdaLor.Code.SMS.Enable == false)
                return;

            // 查询表是否为可自动选发
            if (Array.Find(EasyTaxpayer.Code.SmsSettings.Sections, delegate(ValdaLor.Code.SMSSection section)
            {
                // Finds the section keyed "Factor"; a message is sent only when that section's
                // AutoSend flag is true.
                return section.SectionKey == "Factor";
            }).AutoSend == true)
            {
                string[] vars = { "变量_1", "变量_2", "变量_3", "变量_4", "变量_5", "变量_6", "变量_7", "变量_8" };
                // The message text joins a fixed prefix with the new bill key passed in as
                // nNumber.
                string str = "客户" + nNumber.ToString();

                string datetime = string.Empty;
                ValdaLor.Code.SMS.SendAutoSectionSMS(40, str, vars, out datetime);
            }
        }

        private void OnbtnCancelClick(object sender, EventArgs e)
        {
            // Cancel here is distinct from the OK result set after a successful save.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void validatorExtender1_ValidateProvider(object sender, ValdaLor.Controls.ValidateProEventArgs e)
        {
           // Each handled control turns off the default check and reports its first failing rule.
           // A control that passes leaves ValidateOK as it was.
           if (e.Control.Name == "textBoxBillID") 
           {
               e.PerformDefault = false;
               if (textBoxBillID.Text == "")
               {
                   e.ErrorString = "单据编号不能为空！";
                   e.ValidateOK = false;
                   return;
               }
           }

           if (e.Control.Name == "cmbCustomer") 
           {
               e.PerformDefault = false;
               if (cmbCustomer.Text == "")
               {
                   e.ErrorString = "收款单位不能为空！";
                   e.ValidateOK = false;
                   return;
               }
               // Text typed into the combo box that matches no entry leaves SelectedIndex at -1.
               // Rejecting it here keeps the customers lookup in the save handler within range.
               if (cmbCustomer.SelectedIndex == -1)
               {
                   e.ErrorString = "录入的收款单位无效！";
                   e.ValidateOK = false;
                   return;
               }
           }

           if (e.Control.Name == "dateTimePicker1")
           {
               e.PerformDefault = false;

               if (dateTimePicker1.Value == null)
               {
                   e.ErrorString = "单据日期不能为空！";
                   e.ValidateOK = false;
                   return;
               }
           }

           if (e.Control.Name == "textBoxAmount")
           {
               e.PerformDefault = false;
               if (textBoxAmount.Text == "")
               {
                   e.ErrorString = "金额不能为空！";
                   e.ValidateOK = false;
                   return;
               }

               double a = 0.0;
               if (!double.TryParse(textBoxAmount.Text, out a))
               {
                   e.ErrorString = "金额的数值格式不有效！";
                   e.ValidateOK = false;
                   return;
               }

               // The amount may not exceed PrestoreMoney; with 500 remaining, 600 fails and 500
               // passes.
               if (double.Parse(textBoxAmount.Text) > PrestoreMoney){
                   e.ErrorString = "当前剩余预收款比金额小！";
                   e.ValidateOK = false;
                   return;
               }
           }

           if (e.Control.Name == "textBoxTotalTax")
           {
               e.PerformDefault = false;
               if (textBoxTotalTax.Text == "")
               {
                   e.ErrorString = "剩余可选金额不能为空！";
                   e.ValidateOK = false;
                   return;
               }

               // Only checks that the text parses; unlike the amount field, no upper limit
               // applies.
               double a = 0.0;
               if (!double.TryParse(textBoxTotalTax.Text, out a))
               {
                   e.ErrorString = "剩余可选金额的数值格式不有效！";
                   e.ValidateOK = false;
               }
           }
        }
    }

}

#pragma warning restore 1591
