/*
 * Submits invoices stored in an OleDb database to a taxpayer tax service through TaxHelper, and
 * writes the service's answer back into tb_invoice. DoAction is the entry point. It dispatches on
 * an action string and reads the invoice row. It then either submits a built invoice (ConfirmAsync
 * calling InquierTaxAsync) or looks up an earlier submission by reference number
 * (Taxpayer_InquiryByTaxWebId), and finally stores the uid, reference number, status and error
 * text. Every step shares DataConnection.ConnectionOleDb, which is opened and closed around each
 * group of queries, and the static error slot taxRz, which helpers fill and DoAction checks after
 * each call. Outcomes reach the caller as Persian message strings rather than as exceptions.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ClassLibForc;

namespace ValdaLor.Code
{
    public static class TaxProgram
    {
        /// <summary>
        /// Shared error slot: helpers put a warning message here on failure, and DoAction treats
        /// any non-empty value as "stop and return this text". DoAction clears it at the start of
        /// each call, so it only reflects the current action.
        /// </summary>
        static string taxRz = "";
        /// <summary>
        /// Value of the invoice's reference-number field from the last row read by
        /// GetInvoiceFromDatabase or GetInvoiceRefIdFromDatabase. GetInvoiceFromDatabase uses it as
        /// a send-status gate and passes it to the body, header and payment builders as their taxRz
        /// argument.
        /// </summary>
        static string taxState = "";
        /// <summary>
        /// Passes null through unchanged, so optional columns such as a missing postal code stay
        /// null. Any other value goes through DataProtector.DecryptData.
        /// </summary>
        private static string DecryptField(string c)
        {
            if (c == null)
            {
                return null;
            }

            return DataProtector.DecryptData(c);
        }
        /// <summary>
        /// Submits the invoice through InquierTaxAsync and stores the first inquiry result on the
        /// invoice row. When cancel is true, the write goes through UpdateInvoiceCanceledTaxStatus
        /// instead. A null inquiry means submission failed, and the warning InquierTaxAsync left in
        /// taxRz is returned. A non-null list, including the synthetic one built after a failed
        /// status check, is always written.
        /// </summary>
        private static async Task<string> ConfirmAsync(InvoiceModel invoice, int tdID, bool cancel)
        {
            var inquiryListModel = await InquierTaxAsync(invoice);

            if (inquiryListModel == null)
            {
                return taxRz;
            }

            if (!OleDbConnectionConnect())
            {
                return "هشدار: مشکل اتصال به دیتابیس";
            }

            if (cancel)
                UpdateInvoiceCanceledTaxStatus(inquiryListModel.Result[0], tdID, (int)invoice.header.ins, invoice.header.irtaxid);
            else
                UpdateInvoiceTaxStatus(inquiryListModel.Result[0], tdID, (int)invoice.header.ins, invoice.header.irtaxid);

            OleDbConnectionClose();

            return "عملیات با موفقیت انجام شد";
        }
        /// <summary>
        /// Case-insensitive through ToUpper, so "status_2" and "Status_3" also count as unsettled.
        /// The argument must not be null.
        /// </summary>
        private static bool IsUnsettledStatus(string c)
        {
            if (c.ToUpper() == "STATUS_1" || c.ToUpper() == "STATUS_2" || c.ToUpper() == "STATUS_3")
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Runs one tax-service action for invoice id tdID. getTaxStat sends or re-checks a normal
        /// invoice. cancel sends a fixed cancellation invoice. inqByReferenceNumber and inqByCustom
        /// only query the service by the stored reference number. Any other action returns an empty
        /// string.
        /// </summary>
        public static async Task<string> DoAction(string action, int tdID)
        {
            // Must run before any helper, because every branch decides success by whether taxRz is
            // still empty after each call.
            taxRz = "";
            switch (action)
            {
                case "getTaxStat":
                    if (!OleDbConnectionConnect())
                    {
                        return "هشدار: مشکل اتصال به دیتابیس";
                    }

                    // Out arguments bind by position, so irTaxId here receives column tax1 and
                    // taxId receives column tax2 from GetInvoiceFromDatabase.
                    string irTaxId;
                    string taxId;
                    var inv = GetInvoiceFromDatabase(tdID, out irTaxId, out taxId);
                    OleDbConnectionClose();

                    // GetInvoiceFromDatabase records problems in taxRz instead of throwing,
                    // including a reference-number state other than failed or not-sent. This check
                    // stops the send in those cases.
                    if (!string.IsNullOrEmpty(taxRz))
                    {
                        return taxRz;
                    }
                    try
                    {
                        // An unsettled stored value means a previous submission may still be
                        // pending, so the service is asked about the stored reference number
                        // before anything is resent.
                        if (IsUnsettledStatus(irTaxId))
                        {
                            var inq = await Taxpayer_InquiryByTaxWebId(new InquiryModel { referenceNumber = taxId });
                            if (!string.IsNullOrEmpty(taxRz))
                            {
                                return taxRz;
                            }

                            // Resubmission happens when the service returned nothing or still
                            // reports an unsettled status. A settled answer is only recorded,
                            // without sending the invoice again.
                            if (inq is null || IsUnsettledStatus(inq.status))
                            {
                                return await ConfirmAsync(inv, tdID, false);
                            }
                            else
                            {

                                // The connection was closed after reading the row, so it has to be
                                // opened again for the update. Open on an already-open
                                // OleDbConnection throws, so each open is paired with a close.
                                if (!OleDbConnectionConnect())
                                {
                                    return "هشدار: مشکل اتصال به دیتابیس";
                                }

                                var res = UpdateInvoiceTaxStatus(inq, tdID, (int)inv.header.ins, inv.header.irtaxid);
                                OleDbConnectionClose();

                                if (!string.IsNullOrEmpty(res))
                                {
                                    return res;
                                }
                                else
                                {
                                    return "عملیات با موفقیت انجام شد";
                                }
                            }
                        }
                        else
                        {
                            return await ConfirmAsync(inv, tdID, false);
                        }
                    }
                    catch
                    {
                        return "هشدار: مشکل در برقراری اتصال با پایانه مودیان";
                    }

                // Same flow as getTaxStat, but the invoice comes from GetInvoiceFromExcelDatabase,
                // which builds a fixed one-line invoice with ins 3. Results are written through
                // UpdateInvoiceCanceledTaxStatus.
                case "cancel":
                    if (!OleDbConnectionConnect())
                    {
                        return "هشدار: مشکل اتصال به دیتابیس";
                    }

                    string irTax3, taxId3;

                    // As in getTaxStat, irTax3 receives column tax1 and taxId3 receives column
                    // tax2 by position.
                    var inv3 = GetInvoiceFromExcelDatabase(tdID, out irTax3, out taxId3);
                    OleDbConnectionClose();

                    if (!string.IsNullOrEmpty(taxRz))
                    {
                        return taxRz;
                    }
                    try
                    {
                        if (IsUnsettledStatus(irTax3))
                        {
                            var inq = await Taxpayer_InquiryByTaxWebId(new InquiryModel { referenceNumber = taxId3 });
                            if (!string.IsNullOrEmpty(taxRz))
                            {
                                return taxRz;
                            }

                            if (inq is null || IsUnsettledStatus(inq.status))
                            {
                                return await ConfirmAsync(inv3, tdID, true);
                            }
                            else
                            {

                                if (!OleDbConnectionConnect())
                                {
                                    return "هشدار: مشکل اتصال به دیتابیس";
                                }

                                var res = UpdateInvoiceCanceledTaxStatus(inq, tdID, (int)inv3.header.ins, inv3.header.irtaxid);
                                OleDbConnectionClose();

                                if (!string.IsNullOrEmpty(res))
                                {
                                    return res;
                                }
                                else
                                {
                                    return "عملیات با موفقیت انجام شد";
                                }
                            }
                        }
                        else
                        {
                            return await ConfirmAsync(inv3, tdID, true);
                        }
                    }
                    catch
                    {
                        return "هشدار: مشکل در برقراری اتصال با پایانه مودیان";
                    }
                // Only queries the service using the reference number (tax2) and uid (tax) already
                // stored on the row. Nothing is sent, and the result is saved through
                // UpdateInvoiceTaxStatus.
                case "inqByReferenceNumber":
                    if (!OleDbConnectionConnect())
                    {
                        return "هشدار: مشکل اتصال به دیتابیس";
                    }
                    // Returns null when no row matches tdID. The inquiry call below then throws on
                    // the null argument, and the catch returns the service-connection warning.
                    var InvOld = GetInvoiceRefIdFromDatabase(tdID);
                    OleDbConnectionClose();
                    try
                    {
                        var Inq = await Taxpayer_InquiryByTaxWebId(InvOld);
                        // This null check runs before the taxRz check. A failed token or inquiry
                        // does not return null: it sets taxRz and returns an empty InquiryModel,
                        // so that case is caught by the next check instead.
                        if (Inq == null)
                        {
                            return "حافظه پروگرام مالیاتی مانیتورینگ خالی میباشد";
                        }
                        if (!string.IsNullOrEmpty(taxRz))
                        {
                            return taxRz;
                        }

                        if (!OleDbConnectionConnect())
                        {
                            return "هشدار: مشکل اتصال به دیتابیس";
                        }

                        // Re-reads ins and irtaxid from the row, converting a three-digit ins code
                        // to its single-digit form, and passes them to the update.
                        System.Data.OleDb.OleDbCommand Command2 = new System.Data.OleDb.OleDbCommand(string.Format("SELECT * FROM [tb_invoice] WHERE id_invoice = {0}", tdID), DataConnection.ConnectionOleDb);
                        OleDbDataReader reader32 = Command2.ExecuteReader();
                        reader32.Read();
                        int ins = ConvertInsType(int.Parse(reader32["ins"].ToString()));
                        string irtaxid = reader32["irtaxid"].ToString();
                        reader32.Close();

                        var res = UpdateInvoiceTaxStatus(Inq, tdID, ins, irtaxid);
                        OleDbConnectionClose();

                        if (!string.IsNullOrEmpty(res))
                        {
                            return res;
                        }
                        else
                        {
                            return "عملیات با موفقیت انجام شد";
                        }
                    }
                    catch
                    {
                        OleDbConnectionClose();
                        return "هشدار: مشکل در برقراری اتصال با پایانه مودیان";
                    }
                // Same as inqByReferenceNumber, but the result is saved through
                // UpdateInvoiceCanceledTaxStatus, and a null inquiry yields the service-connection
                // warning.
                case "inqByCustom":
                    if (!OleDbConnectionConnect())
                    {
                        return "هشدار: مشکل اتصال به دیتابیس";
                    }
                    var InvOldCustom = GetInvoiceIdWithCustomIdFromDatabase(tdID);
                    OleDbConnectionClose();
                    try
                    {
                        var Inq = await Taxpayer_InquiryByTaxWebId(InvOldCustom);
                        if (Inq == null)
                        {
                            return "هشدار: مشکل در برقراری اتصال با پایانه مودیان";
                        }
                        if (!string.IsNullOrEmpty(taxRz))
                        {
                            return taxRz;
                        }

                        if (!OleDbConnectionConnect())
                        {
                            return "هشدار: مشکل اتصال به دیتابیس";
                        }

                        System.Data.OleDb.OleDbCommand Command2 = new System.Data.OleDb.OleDbCommand(string.Format("SELECT * FROM [tb_invoice] WHERE id_invoice = {0}", tdID), DataConnection.ConnectionOleDb);
                        OleDbDataReader reader32 = Command2.ExecuteReader();
                        reader32.Read();
                        int ins = ConvertInsType(int.Parse(reader32["ins"].ToString()));
                        string irtaxid = reader32["irtaxid"].ToString();
                        reader32.Close();

                        var res = UpdateInvoiceCanceledTaxStatus(Inq, tdID, ins, irtaxid);
                        OleDbConnectionClose();

                        if (!string.IsNullOrEmpty(res))
                        {
                            return res;
                        }
                        else
                        {
                            return "عملیات با موفقیت انجام شد";
                        }
                    }
                    catch
                    {
                        OleDbConnectionClose();
                        return "هشدار: مشکل در برقراری اتصال با پایانه مودیان";
                    }
                // Unknown action names are not treated as errors and return an empty string.
                default:
                    return "";
            }

        }
        /// <summary>
        /// Converts any exception from Open into false, including the one thrown when the
        /// connection is already open. Every caller therefore closes before the next open.
        /// </summary>
        static bool OleDbConnectionConnect()
        {
            try
            { DataConnection.ConnectionOleDb.Open(); }
            catch
            {
                return false;
            }
            return true;

        }
        /// <summary>
        /// Closes the shared connection, which lets the next OleDbConnectionConnect succeed.
        /// </summary>
        static void OleDbConnectionClose()
        {
            DataConnection.ConnectionOleDb.Close();
        }
        /// <summary>
        /// Builds an inquiry key from the invoice row: referenceNumber from column tax2 and uid
        /// from column tax. It also refreshes taxState. Returns null when no row has this id.
        /// </summary>
        static InquiryModel GetInvoiceRefIdFromDatabase(int tdID)
        {
            InquiryModel invalidRemoteTax = null;
            string sql1 = string.Format("SELECT * FROM [tb_invoice] WHERE id_invoice = {0}", tdID);
            OleDbCommand cmd1 = new OleDbCommand(sql1, DataConnection.ConnectionOleDb);

            OleDbDataReader dataReader = cmd1.ExecuteReader();
            if (dataReader.Read())
            {
                taxState = dataReader[Utils.DisplayData.Invoice_Reference_Number_Field_Name].ToString();

                invalidRemoteTax = new InquiryModel()
                {
                    referenceNumber = dataReader["tax2"].ToString(),
                    uid = dataReader["tax"].ToString()
                };

            }
            dataReader.Close();
            return invalidRemoteTax;
        }
        /// <summary>
        /// Same key as GetInvoiceRefIdFromDatabase, but taxState is left untouched.
        /// </summary>
        static InquiryModel GetInvoiceIdWithCustomIdFromDatabase(int tdID)
        {
            InquiryModel invalidRemoteTax = null;
            string sql1 = string.Format("SELECT * FROM [tb_invoice] WHERE id_invoice = {0}", tdID);
            OleDbCommand cmd1 = new OleDbCommand(sql1, DataConnection.ConnectionOleDb);
            OleDbDataReader dataReader = cmd1.ExecuteReader();
            if (dataReader.Read())
            {
                invalidRemoteTax = new InquiryModel()
                {
                    referenceNumber = dataReader["tax2"].ToString(),
                    uid = dataReader["tax"].ToString()
                };
            }
            dataReader.Close();
            return invalidRemoteTax;
        }
        /// <summary>
        /// Reads the invoice row, then builds body, header and payments from the detail tables. The
        /// out values receive column tax1 (taxId) and tax2 (irTaxId). Failures set taxRz and return
        /// the partly filled model instead of throwing.
        /// </summary>
        static InvoiceModel GetInvoiceFromDatabase(int tdID, out string taxId, out string irTaxId)
        {
            var taxInvoice = new InvoiceModel();
            taxId = string.Empty;
            irTaxId = string.Empty;
            try
            {
                var sql1 = string.Format("SELECT * FROM [tb_invoice] WHERE id_invoice = {0}", tdID);
                var cmd1 = new OleDbCommand(sql1, DataConnection.ConnectionOleDb);

                var dataReader = cmd1.ExecuteReader();

                // The result of Read is not checked. If no row matches, the first column access
                // throws, and the outer catch records the invoice-read warning.
                dataReader.Read();

                var dateTime = (DateTime)dataReader[Utils.DisplayData.Invoice_Date_Field_Name];
                var inliln = int.Parse(dataReader[Utils.DisplayData.Invoice_Header_Table_Field_InLineOrder].ToString());
                taxState = dataReader[Utils.DisplayData.Invoice_Reference_Number_Field_Name].ToString();
                var ins = ConvertInsType(int.Parse(dataReader["ins"].ToString()));
                var insp = dataReader["irtaxid"].ToString();
                taxId = dataReader["tax1"].ToString();
                irTaxId = dataReader["tax2"].ToString();

                dataReader.Close();

                // Only invoices whose reference-number field equals TaxFailed or TaxNotSent may be
                // built and sent. Any other state sets taxRz and returns an empty model.
                if (taxState != PublicDeclaration.TaxFailed && taxState != PublicDeclaration.TaxNotSent)
                {
                    taxRz = "هشدار: وضعیت صورتحساب برای ارسال معتبر نیست";
                    return taxInvoice;
                }

                try
                {
                    // The body must be built first, because the header's totals are summed from
                    // its lines.
                    taxInvoice.body = GetInvoiceBodyFromDatabase(inliln, taxState);

                    taxInvoice.header = GetInvoiceHeaderFromDatabase(inliln, taxState, ins, insp, taxInvoice.body, dateTime);

                    taxInvoice.payments = GetInvoicePaymentsFromDatabase(inliln, taxState);

                }
                catch (Exception)
                {
                    taxRz = "هشدار: مشکل در خواندن اقلام صورتحساب";
                    return taxInvoice;
                }
            }
            catch (Exception)
            {
                taxRz = "هشدار: مشکل در خواندن اطلاعات صورتحساب";
                return taxInvoice;
            }
            return taxInvoice;
        }
        /// <summary>
        /// Reads only the date, irtaxid and the tax1/tax2 columns from the invoice row. The body
        /// and amounts come from the fixed values below, not from item tables. Header ins is 3, and
        /// irtaxid is copied from the row.
        /// </summary>
        static InvoiceModel GetInvoiceFromExcelDatabase(int tdID, out string taxId, out string irTaxId)
        {
            // The fixed amounts are consistent: 1 × 10000 = 10000, VAT at 10 percent is 1000, and
            // the total is 10000 + 1000 = 11000.
            int count = 1;
            int unitPrice = 10000;
            int vatRate = 10;
            int vatAmount = 1000;
            int totalAmount = 11000;
            var taxInvoice = new InvoiceModel();
            taxId = string.Empty;
            irTaxId = string.Empty;
            try
            {
                var sql1 = string.Format("SELECT * FROM [tb_invoice] WHERE id_invoice = {0}", tdID);
                var cmd1 = new OleDbCommand(sql1, DataConnection.ConnectionOleDb);

                var dataReader = cmd1.ExecuteReader();

                dataReader.Read();

                var dateTime = (DateTime)dataReader[Utils.DisplayData.Invoice_Date_Field_Name];
                var mainTaxId = dataReader["irtaxid"].ToString();
                taxId = dataReader["tax1"].ToString();
                irTaxId = dataReader["tax2"].ToString();


                dataReader.Close();

                try
                {
                    taxInvoice.body = new List<InvoiceBodyModel>() {
                       new InvoiceBodyModel()
                       {
                        sstid = PublicDeclaration.SstId,
                        sstt = PublicDeclaration.SstT,//نام کالا و خدمات
                        mu = PublicDeclaration.Mu,//واحد اندازه گیری
                        am = count,//تعداد
                        fee = unitPrice,//مبلغ واحد کالا
                        prdis = unitPrice,//مجموع مبلغ کالا
                        dis = 0,//تخفبف
                        vra = vatRate,//نرخ مالیات
                        vam = vatAmount,//مبلغ مالیات
                        adis = unitPrice,//مبلغ پس از تخفیف
                        tsstam = totalAmount,//مبلغ پس از تخفیف و همراه با مالیات
                        }

                   };
                    // The first argument 3 is not 1, so GenInvoiceNo returns the seconds from its
                    // reference instant to now. The empty item name is never examined.
                    var invoiceNo = GenInvoiceNo(3, "", DateTime.Now);
                    var itemTaxId = TaxHelper.GenerateTaxId(Utils.DisplayData.YektaTax, invoiceNo, dateTime);
                    var unixTimestampMilliseconds = new DateTimeOffset(dateTime).ToUnixTimeMilliseconds();
                    taxInvoice.header = new InvoiceHeaderModel()
                    {
                        taxid = itemTaxId,//شماره یکتای فاکتور حافظه مالیاتی
                        indatim = unixTimestampMilliseconds,//تاریخ و زمان صدورصورتحساب
                        indati2m = unixTimestampMilliseconds,//تاریخ و زمان ایجاد صورتحساب در سیستم مودی
                        inty = 2,//نوغ صور تحساب
                        inno = invoiceNo.ToString().PadLeft(10, '0'),//شماره داخلی
                        irtaxid = mainTaxId,//شماره مالیات داخلی
                        inp = 1,//الگوی فاکتور فروش
                        ins = 3,
                        tins = DecryptField(Utils.DisplayData.NationalCodeText),//شماره ملی فروشنده
                        tob = 1,//نویع کالا و خدمات
                        tprdis = unitPrice,// جمع مبلغ قبل اژ کسر تخفیف
                        tdis = 0,// جمع تخفیفات
                        tadis = unitPrice,//مجموع مبلغ فاکتور فروش
                        tvam = vatAmount,//جمع مبلغ مالیات
                        todam = 0,//  جمع سایر موارد قابل مشموعیت در مالیات و عوارض
                        tbill = totalAmount,// جمع کل فاکتور فروش
                        setm = 1,//روش تسویه
                        cap = totalAmount,//مبلغ پرداخت نقدی
                        insp = 0,//مبلغ پرداخت نسیه
                        tvop = 0,//جمع سهم پرداخت شده توسط خریدار
                    };
                    // Company type "حقوقی" uses the decrypted economic code as the seller
                    // identifier in place of the national code.
                    if (Utils.DisplayData.CompanyType == "حقوقی")
                    {
                        taxInvoice.header.tins = DecryptField(Utils.DisplayData.EconomicalCodeText);
                    }
                    // A single payment entry with no fields set.
                    taxInvoice.payments = new List<InvoicePaymentsModel>() {
                        new InvoicePaymentsModel() {
                        }
                    };
                }
                catch (Exception)
                {
                    taxRz = "هشدار: مشکل در خواندن اقلام صورتحساب";
                    return taxInvoice;
                }
            }
            catch (Exception)
            {
                taxRz = "هشدار: مشکل در خواندن اطلاعات صورتحساب";
                return taxInvoice;
            }
            return taxInvoice;
        }
        /// <summary>
        /// Full submission sequence. Fetch server information (public key and key id), get a token,
        /// enqueue the signed invoice, wait, then query the new reference number. A failure in any
        /// of the first three steps sets taxRz and returns null. A failed final query still returns
        /// a result built from the enqueue reply.
        /// </summary>
        private static async Task<InquiryListModel> InquierTaxAsync(InvoiceModel con)
        {
            var tax = new TaxHelper(Utils.DisplayData.YektaTax, Utils.DisplayData.PrivateKey, false, true);

            var ret1 = await tax.GET_SERVER_INFORMATION();

            if (ret1 == null || ret1.success == false)
            {
                taxRz = "هشدار: مشکل در برقراری اتصال با پایانه مودیان";
                return null;
            }


            var resServerInformationModel = ret1;

            var res1 = await tax.GET_TOKEN();

            if (res1 == null || res1.success == false)
            {
                taxRz = "هشدار: مشکل در دسترسی به پایانه مودیان";
                return null;
            }
            var resTokenModel1 = res1;

            // The invoice's own taxid and the server's public key details are passed with the
            // token. The key fields come from the first step's reply.
            var res2 = await tax.Enqueue(resTokenModel1.token, resServerInformationModel.publicKeys_key, resServerInformationModel.publicKeys_id, TaxIdType.Secure_Tax_Invoice, con.header.taxid, con);

            if (res2 == null || res2.success == false)
            {
                taxRz = "هشدار: مشکل ارسال اطلاعات";
                return null;
            }

            var enModel2 = res2;
            // Blocks the current thread for five seconds before querying, giving the service time
            // to register the new reference number.
            Thread.Sleep(5000);

            var res3 = await tax.INQUIRY_BY_REFERENCE_NUMBER(resTokenModel1.token, new string[] { enModel2.referenceNumber });

            // The returned list carries the enqueue reply's reference number and uid with status
            // "1". ConfirmAsync still writes it, so the row keeps a reference number for later
            // inquiries, even though taxRz now holds a warning.
            if (res3 == null || res3.success == false)
            {
                taxRz = "هشدار: مشکل در وضعیت صورتحساب ها";
                return new InquiryListModel()
                {
                    success = false,
                    erorr = enModel2.erorr,
                    Result = new List<InquiryModel> { new InquiryModel {  referenceNumber = enModel2.referenceNumber, uid = enModel2.uid,status = "1"} }
                };
            }

            var resInquiryModel3 = res3;

            // The service's answer may omit uid or reference number. Both are filled in from the
            // enqueue reply, so the database update always gets the identifiers just issued.
            if (resInquiryModel3.Result[0].uid == null)
            {
                resInquiryModel3.Result[0].uid = enModel2.uid;
            }
            if (resInquiryModel3.Result[0].referenceNumber == null)
            {
                resInquiryModel3.Result[0].referenceNumber = enModel2.referenceNumber;
            }

            return resInquiryModel3;
        }
        /// <summary>
        /// Gets a token and queries one reference number, returning the first result. Missing uid
        /// or referenceNumber are filled from the key passed in. Failures set taxRz and return an
        /// empty InquiryModel, so callers must check taxRz rather than null.
        /// </summary>
        private static async Task<InquiryModel> Taxpayer_InquiryByTaxWebId(InquiryModel inqOld)
        {

            var tax = new TaxHelper(Utils.DisplayData.YektaTax, Utils.DisplayData.PrivateKey, false, true);

            var res1 = await tax.GET_TOKEN();

            if (res1 == null || res1.success == false)
            {
                taxRz = "هشدار: مشکل در دسترسی به پایانه مودیان";
                return new InquiryModel();
            }
            var resTokenModel1 = res1;

            var res3 = await tax.INQUIRY_BY_REFERENCE_NUMBER(resTokenModel1.token, new string[] { inqOld.referenceNumber });

            if (res3 == null || res3.success == false)
            {
                taxRz = "هشدار: مشکل استعلام بر اساس شماره پیگیری";
                return new InquiryModel();
            }

            var resInquiryModel3 = res3;

            if (resInquiryModel3.Result[0].uid == null)
            {
                resInquiryModel3.Result[0].uid = inqOld.uid;
            }
            if (resInquiryModel3.Result[0].referenceNumber == null)
            {
                resInquiryModel3.Result[0].referenceNumber = inqOld.referenceNumber;
            }

            return resInquiryModel3.Result[0];

        }

        /// <summary>
        /// Maps three-digit codes to one digit: 100 → 1, 200 → 2, 400 → 4. Anything else, including
        /// values already in single-digit form, is returned unchanged.
        /// </summary>
        static int ConvertInsType(int intType)
        {
            // تبدیل کد قدیمی به جدید
            switch (intType)
            {
                case 100: return 1;// استاندارد
                case 200: return 2;// اصلاحی
                case 400: return 4;// ابطالی
                default: return intType;
            }
        }
        /// <summary>
        /// Loads every item row whose header id equals inliln, decrypting the tax code and unit
        /// columns. The derived amounts are computed from the read values instead of being read
        /// from the table.
        /// </summary>
        static List<InvoiceBodyModel> GetInvoiceBodyFromDatabase(int inliln, string taxRz)
        {
            var bodyInvoices = new List<InvoiceBodyModel>();
            // OleDb binds "?" by position, not by name.
            var sql1 = $"SELECT * FROM [{Utils.DisplayData.Invoice_Item_Table_Name}] WHERE id_{Utils.DisplayData.Invoice_Header_Table_Name} = ?";
            var cmd1 = new OleDbCommand(sql1, DataConnection.ConnectionOleDb);
            cmd1.Parameters.AddWithValue("@id", inliln);

            var dataReader = cmd1.ExecuteReader();

            while (dataReader.Read())
            {

                var bodyRow = new InvoiceBodyModel
                {
                    sstid = DecryptField(dataReader[Utils.DisplayData.Invoice_Item_Tax_Code_Field_Name].ToString()),
                    sstt = dataReader[Utils.DisplayData.Invoice_Item_Name_Field_Name].ToString(),//نام کالا و خدمات
                    mu = DecryptField(dataReader[Utils.DisplayData.Invoice_Item_Unit_Field_Name].ToString()),//واحد اندازه گیری
                    am = Convert.ToDecimal(dataReader[Utils.DisplayData.Invoice_Item_Count_Field_Name]),//تعداد
                    fee = decimal.Parse(dataReader[Utils.DisplayData.Invoice_Item_Total_Field_Name].ToString()),//مبلغ واحد کالا
                    dis = decimal.Parse(dataReader[Utils.DisplayData.Invoice_Item_Discount_Price_Field_Name].ToString()),//تخفبف
                    vra = decimal.Parse(dataReader[Utils.DisplayData.Invoice_Item_Vat_Per_Field_Name].ToString()),//نرخ مالیات
                    vam = decimal.Parse(dataReader[Utils.DisplayData.Invoice_Item_Vat_Field_Name].ToString()),//مبلغ مالیات
                };
                // Example: fee 2000, am 3 gives prdis 6000. A discount of 500 gives adis 5500, and
                // vam 550 makes tsstam 6050.
                bodyRow.prdis = bodyRow.fee * bodyRow.am;//مجموع مبلغ کالا
                bodyRow.adis = bodyRow.prdis - bodyRow.dis;
                bodyRow.tsstam = bodyRow.adis + bodyRow.vam;
                bodyInvoices.Add(bodyRow);
            }
            dataReader.Close();

            return bodyInvoices;
        }
        /// <summary>
        /// Returns a numeric invoice number. When BillNo is non-zero and inp is 1, it is taken from
        /// the digits in itemName. Otherwise it is the whole seconds from a fixed reference instant
        /// to itemDate. Example: an itemDate one day after that instant yields 86400.
        /// </summary>
        static long GenInvoiceNo(int inp, string itemName, DateTime itemDate)
        {
            if (Utils.DisplayData.BillNo != 0 && inp == 1)
            {
                // Keeps only digit characters. For example, "AB12-34" becomes "1234".
                string resNumber = new string(itemName.Where(c => char.IsDigit(c)).ToArray());
                if (resNumber == "")
                {
                    // A name with no digits gets a random number in [0, 1000000000), so the result
                    // is not repeatable.
                    return new Random().Next(0, 1000000000);
                }
                else if (resNumber.Length > 10)
                {
                    // Longer digit strings keep their last ten digits. For example, "123456789012"
                    // becomes "3456789012", which is then parsed below.
                    resNumber = resNumber.Substring(resNumber.Length - 10);
                }
                else
                {
                    _ = resNumber.Length;
                    return long.Parse(resNumber);
                }

                return long.Parse(resNumber);
            }
            else
            {
                DateTime zeroDateTime = new DateTime(2023, 1, 1, 0, 0, 0);
                long epochSeconds = (long)(itemDate - zeroDateTime).TotalSeconds;
                return epochSeconds;
            }
        }
        /// <summary>
        /// Builds the header from the item lines and the header-table row for inliln. The parameter
        /// named tins carries the converted ins code, and the parameter named insp carries the
        /// irtaxid column of tb_invoice. Buyer, settlement and invoice-type fields are adjusted
        /// after construction.
        /// </summary>
        static InvoiceHeaderModel GetInvoiceHeaderFromDatabase(int inliln, string taxRz, int tins, string insp, List<InvoiceBodyModel> tInvoiceBody, DateTime itemDate)
        {


            decimal TotalTaxSum = 0, TotalPriceSum = 0, TotalOffSum = 0, TotalVatSum = 0, TotalBillSum = 0;

            // Header totals are plain sums of the line values. tadis collects each line's amount
            // after discount.
            foreach (var body in tInvoiceBody)
            {
                TotalPriceSum = TotalPriceSum + (decimal)body.prdis;
                TotalOffSum = TotalOffSum + (decimal)body.dis;
                TotalTaxSum = TotalTaxSum + (decimal)body.adis;
                TotalVatSum = TotalVatSum + (decimal)body.vam;
                TotalBillSum = TotalBillSum + (decimal)body.tsstam;
            }

            var sql1 = $"SELECT * FROM [{Utils.DisplayData.Invoice_Header_Table_Name}] WHERE id_{Utils.DisplayData.Invoice_Header_Table_Name} = ?";
            var cmd1 = new OleDbCommand(sql1, DataConnection.ConnectionOleDb);
            cmd1.Parameters.AddWithValue("@id", inliln);

            var dataReader = cmd1.ExecuteReader();

            dataReader.Read();

            // The ins code decides the numbering mode: only code 1 takes digits from the text
            // passed as taxRz. The date used here comes from the header-table row, not from
            // itemDate.
            long itemNo = GenInvoiceNo(tins, taxRz, (DateTime)dataReader[Utils.DisplayData.Invoice_Date_Field_Name]);

            DateTime itemDate2 = itemDate;

            // For ins 2 or 3, the issue date becomes today unless the matching keep-date setting
            // (BillUpdateDate or BillInvalidDate) is non-zero. The tax id below is generated from
            // this date.
            if (tins == 2 && Utils.DisplayData.BillUpdateDate == 0)
            {
                itemDate2 = DateTime.Today;
            }

            if (tins == 3 && Utils.DisplayData.BillInvalidDate == 0)
            {
                itemDate2 = DateTime.Today;
            }

            var itemTaxId = TaxHelper.GenerateTaxId(Utils.DisplayData.YektaTax, itemNo, itemDate2);
            var unixTimestampMilliseconds = new DateTimeOffset(itemDate2).ToUnixTimeMilliseconds();
            // vInp selects the optional fields below: crn when it is 4, billid when it is 5, ft
            // when it is 6.
            var vInp = int.Parse(dataReader[Utils.DisplayData.Invoice_Form_Field_Name].ToString());
            // An empty or DBNull value becomes null, so DecryptField leaves bbc null for that
            // case.
            var irtaxid = (dataReader[Utils.DisplayData.Invoice_IRTAXID_Field_Name] == DBNull.Value || dataReader[Utils.DisplayData.Invoice_IRTAXID_Field_Name].ToString() == "") ? null : dataReader[Utils.DisplayData.Invoice_IRTAXID_Field_Name].ToString();
            // Keeps the postal code only when it is exactly ten characters that parse as a long.
            // Otherwise bpc is null.
            var vbpc = BillNoFormat(dataReader[Utils.DisplayData.Invoice_PostCustomerCode_Field_Name].ToString());
            var invoiceHeader = new InvoiceHeaderModel()
            {
                taxid = itemTaxId,
                indatim = unixTimestampMilliseconds,
                indati2m = unixTimestampMilliseconds,
                inty = int.Parse(dataReader[Utils.DisplayData.Invoice_Type_Field_Name].ToString()),
                inno = itemNo.ToString().PadLeft(10, '0'),
                irtaxid = null,
                inp = vInp,
                ins = tins,//اصلاحی2
                tins = DecryptField(Utils.DisplayData.NationalCodeText),
                tob = 1,
                bid = DecryptField(dataReader[Utils.DisplayData.Invoice_Buyer_National_Code_Field_Name].ToString()),
                tinb = DecryptField(dataReader[Utils.DisplayData.Invoice_Buyer_Economic_Code_Field_Name].ToString()),
                bpc = DecryptField(vbpc),
                bbc = DecryptField(irtaxid),
                tprdis = TotalPriceSum,
                tdis = TotalOffSum,
                tadis = TotalTaxSum,
                tvam = TotalVatSum,
                todam = 0,
                tbill = TotalBillSum,
                setm = 1,
                cap = decimal.Parse(dataReader[Utils.DisplayData.Invoice_Cash_Payment_Field_Name].ToString()),
                insp = decimal.Parse(dataReader[Utils.DisplayData.Invoice_Credit_Payment_Field_Name].ToString()),
                tvop = 0,
                tax17 = 0,
                crn = vInp == 4 ? DecryptField(dataReader[Utils.DisplayData.Invoice_CRN_Field_Name].ToString()) : null,
                ft = vInp == 6 ? int.Parse(dataReader[Utils.DisplayData.Invoice_FT_Field_Name].ToString()) : (int?)null,
                billid = vInp == 5 ? DecryptField(dataReader[Utils.DisplayData.Invoice_BillID_Field_Name].ToString()) : null,

            };
            //-------------------------------------------------------------------------------------------------------------
            if (invoiceHeader.cap.Value > invoiceHeader.tvam.Value)
            {
                // Cash exceeds VAT. Example: cap 5000 and tvam 1000 leave cap 4000.
                invoiceHeader.cap = invoiceHeader.cap - invoiceHeader.tvam;
            }
            else
            {
                // Cash does not exceed VAT, so the shortfall comes out of credit. Example: cap
                // 500, insp 2000 and tvam 1000 give insp 1500 and cap 0.
                invoiceHeader.insp = invoiceHeader.insp - invoiceHeader.tvam + invoiceHeader.cap;

                invoiceHeader.cap = 0;
            }


            // As in the fixed invoice, company type "حقوقی" sends the economic code as the seller
            // identifier.
            if (Utils.DisplayData.CompanyType == "حقوقی")
            {
                invoiceHeader.tins = DecryptField(Utils.DisplayData.EconomicalCodeText);
            }


            //-------------------------------------------------------------------------------------------------------------
            if (invoiceHeader.inty == 2 || invoiceHeader.inty == 3)
            {
                // For invoice types 2 and 3, buyer data is reduced to the national id, and only
                // when that id is not blank.
                invoiceHeader.bbc = null;
                invoiceHeader.tob = 1;
                invoiceHeader.bid = string.IsNullOrWhiteSpace(invoiceHeader.bid) ? null : invoiceHeader.bid;
                invoiceHeader.tinb = null;
                invoiceHeader.bpc = null;
            }
            else
            {
                // For other types, the buyer-kind text sets tob: transit permit 4, non-Iranian
                // nationals 3, non-Iranian legal entities 2. Only the last restores the buyer
                // economic code. Any other text keeps tob 1.
                if (dataReader[Utils.DisplayData.Invoice_Shinase_Haghighi_Field_Name].ToString() == "جواز عبور")
                {
                    invoiceHeader.tob = 4;
                }
                else if (dataReader[Utils.DisplayData.Invoice_Shinase_Haghighi_Field_Name].ToString() == "اتباع غیر ایرانی")
                {
                    invoiceHeader.tob = 3;
                }
                else if (dataReader[Utils.DisplayData.Invoice_Shinase_Haghighi_Field_Name].ToString() == "اشخاص حقوقی غیر ایرانی")
                {
                    invoiceHeader.tob = 2;
                    invoiceHeader.tinb = DecryptField(dataReader[Utils.DisplayData.Invoice_Buyer_Economic_Code_Field_Name].ToString());

                }
            }

            // Only non-standard invoices (ins other than 1) reference the earlier invoice.
            // Standard ones keep irtaxid null.
            if (ConvertInsType(tins) != 1)
            {
                invoiceHeader.irtaxid = insp;
            }

            // Settlement method follows the adjusted amounts: both cash and credit give 3, credit
            // only gives 2, and otherwise 1. Method 1 also sets the buyer-paid VAT share to the
            // full VAT.
            if (invoiceHeader.cap != 0 && invoiceHeader.insp != 0)
            {
                invoiceHeader.setm = 3;
            }
            else if (invoiceHeader.insp != 0)
            {
                invoiceHeader.setm = 2;
            }
            else
            {
                invoiceHeader.setm = 1;
                invoiceHeader.tvop = invoiceHeader.tvam;
            }



            dataReader.Close();

            return invoiceHeader;
        }
        /// <summary>
        /// Example: " 0123456789 " trims to a valid ten-digit value and is returned. "012345678"
        /// (nine characters) or any text containing A or a returns null.
        /// </summary>
        static string BillNoFormat(string vbpc)
        {
            vbpc = vbpc.Trim();
            if (vbpc == "" || vbpc.Length != 10 || vbpc.Contains("A") || vbpc.Contains("a"))
            {
                return null;
            }

            if (!long.TryParse(vbpc, out long InvoiceNumber))
            {
                return null;
            }
            return vbpc;
        }
        /// <summary>
        /// Returns one payment entry with every field null, whatever inliln and taxRz hold.
        /// </summary>
        static List<InvoicePaymentsModel> GetInvoicePaymentsFromDatabase(int inliln, string taxRz)
        {
            var invoicePayments = new List<InvoicePaymentsModel>() {
                       new InvoicePaymentsModel()
                       {
                            iinn = null,
                            acn = null,
                            trmn = null,
                            trn = null,
                            pcn = null,
                            pid = null,
                            pdt = null,
                            pmt = null,
                            pv = null,
                        }
                   };
            return invoicePayments;
        }
        /// <summary>
        /// Writes the uid, reference number, status and joined error messages onto tb_invoice for
        /// tdID. Returns an empty string on success, or the driver-requirement message if the
        /// command throws.
        /// </summary>
        static string UpdateInvoiceTaxStatus(InquiryModel tInquiry, int tdID, int data7, string data10)
        {
            var message = "";
            if (tInquiry.erorrs != null)
            {
                foreach (var item in tInquiry.erorrs)
                {
                    // Each message is prefixed with CRLF. The leading pair is cut off below:
                    // errors "A" and "B" become "\r\nA\r\nB", then "A\r\nB".
                    message += "\r\n" + item.msg;
                }
            }

            string sql = @"update tb_invoice set tax = @tax, tax2 = @tax2, status = @status, error = @error where id_invoice = @id_invoice";
            try
            {
                OleDbCommand cmd = new OleDbCommand(sql, DataConnection.ConnectionOleDb);
                // The parameters are added in the same order as the placeholders in the SQL, which
                // is the order OleDb binds them in.
                cmd.Parameters.AddWithValue("@tax", tInquiry.uid);
                cmd.Parameters.AddWithValue("@tax2", tInquiry.referenceNumber);
                cmd.Parameters.AddWithValue("@status", tInquiry.status);
                cmd.Parameters.AddWithValue("@error", message.Length > 2 ? message.Substring(2) : "");
                cmd.Parameters.AddWithValue("@id_invoice", tdID);
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                return "عملکرد این برنامه نیاز به درایسور های نصب شده دارد";
            }

            return "";
        }
        /// <summary>
        /// Writes the same columns in the same way as UpdateInvoiceTaxStatus. The cancel and
        /// custom-inquiry paths route through this method.
        /// </summary>
        static string UpdateInvoiceCanceledTaxStatus(InquiryModel tInquiry, int tdID, int data7, string data10)
        {

            var message = "";
            if (tInquiry.erorrs != null)
            {
                foreach (var item in tInquiry.erorrs)
                {
                    message += "\r\n" + item.msg;
                }
            }


            string sql = @"update tb_invoice set tax = @tax, tax2 = @tax2, status = @status, error = @error where id_invoice = @id_invoice";
            try
            {
                OleDbCommand cmd = new OleDbCommand(sql, DataConnection.ConnectionOleDb);
                cmd.Parameters.AddWithValue("@tax", tInquiry.uid);
                cmd.Parameters.AddWithValue("@tax2", tInquiry.referenceNumber);
                cmd.Parameters.AddWithValue("@status", tInquiry.status);
                cmd.Parameters.AddWithValue("@error", message.Length > 2 ? message.Substring(2) : "");
                cmd.Parameters.AddWithValue("@id_invoice", tdID);
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                return "عملکرد این برنامه نیاز به درایسور های نصب شده دارد";
            }

            return "";
        }

    }
}
