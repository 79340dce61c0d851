/*
 * Static helpers for the invoice screens. They build invoice and product display titles from the
 * DisplayData switches, gate invoice features per software edition through
 * Configuration.CheckCode, and pass edition-dependent code lists to
 * Configuration.ChangePermission. They also run OleDb queries for credit checks, invoice totals,
 * account balances, last-operation resets, settling due cheques and a cheque SMS. Every query uses
 * the shared Configuration.Connection: IsCreditExceeded, GetFactorsSum and SendChequeSms open it
 * through Utils.OpenConnection and close it themselves, while ResetLastOperations,
 * SettleDueCheques and GetSubjectBalance expect it to be open already and leave it open.
 * IsCreditExceeded leaves its two sums in the public static TotalDebt and TotalPaid fields, which
 * persist between calls.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Controls;

namespace EasyTaxpayer.OneControls
{
    /// <summary>
    /// Every member is static and reaches Configuration's CheckCode, ChangePermission and
    /// Connection by qualified name, so the base class is not used through an instance.
    /// </summary>
    internal class FactorUtils : Configuration
    {
        /// <summary>
        /// Section name passed with every CheckCode call in CheckAccess.
        /// </summary>
        private const string PermissionSection = "PERMISSION_SECTION";

        /// <summary>
        /// Written by IsCreditExceeded only when the account row is found; otherwise it keeps the
        /// value from an earlier call, so it is shared state across calls and threads.
        /// </summary>
        public static double TotalDebt;
        /// <summary>
        /// Set alongside TotalDebt under the same condition and with the same persistence.
        /// </summary>
        public static double TotalPaid;

        /// <summary>
        /// Starts from the invoice text and appends the payment reference when
        /// DisplayData.FactorSelectSub is 2, then the supply date when FactorSelectGroup is 2.
        /// Example: invoice "105", reference "A7", supply "S1", both switches 2, gives "105-مرجع
        /// پرداخت:A7-تاریخ تامین: S1". Only the empty string is skipped; a null part passes the !=
        /// "" test and appends the label with nothing after it.
        /// </summary>
        public static string GetInvoiceTitle(string Invoice, string DocumentReference, string SupplyDate)
        {
            string Result = Invoice;
            if (ValdaLor.Code.Utils.DisplayData.FactorSelectSub == 2 && DocumentReference != "")
            {
                Result += "-مرجع پرداخت:" + DocumentReference;
            }
            if (ValdaLor.Code.Utils.DisplayData.FactorSelectGroup == 2 && SupplyDate != "")
            {
                Result += "-تاریخ تامین: " + SupplyDate;
            }
            return Result;
        }

        /// <summary>
        /// Builds the title in the fixed order group, subgroup, name, serial, specification, each
        /// part gated by its own DisplayData switch being 2 and its text being non-empty. Example:
        /// Group "G", SubGroup "S", Name "N" with both group switches 2 and the others off gives "G
        /// S N".
        /// </summary>
        public static string GetProductTitle(string Name, string SubGroup, string Group, string Serial, string Family)
        {
            string DoctorFullName = "";
            // Group and subgroup are each followed by a space so that the name that follows is
            // separated from them.
            if (ValdaLor.Code.Utils.DisplayData.FactorGroup == 2 && Group != "")
            {
                DoctorFullName = DoctorFullName + Group + " ";
            }
            if (ValdaLor.Code.Utils.DisplayData.FactorSubGroup == 2 && SubGroup != "")
            {
                DoctorFullName = DoctorFullName + SubGroup + " ";
            }
            // The name is always included, even when it is empty.
            DoctorFullName += Name;
            if (ValdaLor.Code.Utils.DisplayData.FactorSerial == 2 && Serial != "")
            {
                // Spaces are added on both sides of the serial, so a following specification part
                // yields a double space before its dash.
                DoctorFullName = DoctorFullName + " لیسانس شماره " + Serial + " ";
            }
            if (ValdaLor.Code.Utils.DisplayData.FactorTableNo == 2 && Family != "")
            {
                // Slashes in the specification are turned into dashes before it is appended.
                DoctorFullName = DoctorFullName + " - مشخصات: " + Family.Replace("/", "-");
            }
            return DoctorFullName;
        }

        /// <summary>
        /// Walks edition-specific groups of CheckCode calls for this ID; the first call that
        /// returns true shows an access-denied message and makes the method return false. If no
        /// call returns true it returns true. AccountingPlus and AS fall into both of the first two
        /// groups, so the order of the checks decides which message such a user sees first. An
        /// edition named in none of the blocks gets true without any CheckCode call.
        /// </summary>
        public static bool CheckAccess(int ID)
        {
            if (Code.InformationsSection.Software == ValdaLor.Classes.Constants.Softwares.Accounting || 
                Code.InformationsSection.Software == ValdaLor.Classes.Constants.Softwares.AccountingPlus || 
                Code.InformationsSection.Software == ValdaLor.Classes.Constants.Softwares.Factor || 
                Code.InformationsSection.Software == ValdaLor.Classes.Constants.Softwares.Taxpayer || 
                Code.InformationsSection.Software == ValdaLor.Classes.Constants.Softwares.AS)
            {
                // A true result from CheckCode leads to denial here: the user is told and the scan
                // stops, so the codes after it are not evaluated.
                if (Configuration.CheckCode("YbOrVV7DLOEAyR7DaSN", PermissionSection, ID))
                {
                    MessageBoxFa.Show("کاربر گرامی شما مجوزجدولبندی اقلام فاکتور را ندارید. لطفا با گروه تجاری تماس بگیرید", "دسترسی غیرمجاز", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (Configuration.CheckCode("ZGIBbPbQUb4N09xZJPq", PermissionSection, ID))
                {
                    MessageBoxFa.Show("کاربر گرامی شما مجوز تعیین بند و جزء قیمت محصولات را ندارید. لطفا با گروه تجاری تماس بگیرید", "دسترسی غیرمجاز", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (Configuration.CheckCode("RH3ruWDq3KmS57yKQYG", PermissionSection, ID))
                {
                    MessageBoxFa.Show("کاربر گرامی شما مجوز تغییر تعداد محصولات فاکتور را ندارید. لطفا با گروه تجاری تماس بگیرید", "دسترسی غیرمجاز", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (Configuration.CheckCode("2GzzER2r9k4YuO0W085", PermissionSection, ID))
                {
                    MessageBoxFa.Show("کاربر گرامی شما مجوز تعیین نام شعب را به محصولات فاکتور ندارید. لطفا با گروه تجاری تماس بگیرید", "دسترسی غیرمجاز", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Second group. AccountingPlus and AS reach it only when none of the first group's
            // codes matched; Inventory enters it directly.
            if (Code.InformationsSection.Software == ValdaLor.Classes.Constants.Softwares.AccountingPlus || 
                Code.InformationsSection.Software == ValdaLor.Classes.Constants.Softwares.Inventory || 
                Code.InformationsSection.Software == ValdaLor.Classes.Constants.Softwares.AS)
            {
                if (Configuration.CheckCode("aSLMsAwrZwn2WbjOaDW", PermissionSection, ID))
                {
                    MessageBoxFa.Show("کاربر گرامی شما مجوز قفل فاکتور را ندارید. لطفا با گروه تجاری تماس بگیرید", "دسترسی غیرمجاز", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (Configuration.CheckCode("5rBVoZ6S4IQplSoer9v", PermissionSection, ID))
                {
                    MessageBoxFa.Show("کاربر گرامی شما مجوز تغییر ارز به مبلغ کل در فاکتور فروش و خرید را ندارید. لطفا با گروه تجاری تماس بگیرید", "دسترسی غیرمجاز", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (Configuration.CheckCode("f21Tl5Qeo9olYQuxQMh", PermissionSection, ID))
                {
                    MessageBoxFa.Show("کاربر گرامی شما مجوز تغییر مبلغ کل در فاکتور فروش و خرید را ندارید. لطفا با گروه تجاری تماس بگیرید", "دسترسی غیرمجاز", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (Configuration.CheckCode("OhJOm8OpnYUu0D5e6MH", PermissionSection, ID))
                {
                    MessageBoxFa.Show("کاربر گرامی شما مجوز تغییر تعداد فاکتور فروش در موجودی منفی را ندارید. لطفا با گروه تجاری تماس بگیرید", "دسترسی غیرمجاز", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (Configuration.CheckCode("xIw8HyaxWUyhrsDk5Le", PermissionSection, ID))
                {
                    MessageBoxFa.Show("کاربر گرامی شما مجوز تغییر تعداد فاکتور خرید در موجودی منفی را ندارید. لطفا با گروه تجاری تماس بگیرید", "دسترسی غیرمجاز", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (Configuration.CheckCode("C4IPIqxt2QIkyLC8busn", PermissionSection, ID))
                {
                    MessageBoxFa.Show("کاربر گرامی شما مجوز چاپ قیمت خرید در فاکتور فروش را ندارید. لطفا با گروه تجاری تماس بگیرید", "دسترسی غیرمجاز", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (Configuration.CheckCode("U2aYM6obIGQLcH01lr5V", PermissionSection, ID))
                {
                    MessageBoxFa.Show("کاربر گرامی شما مجوز چاپ قیمت فروش در فاکتور خرید را ندارید. لطفا با گروه تجاری تماس بگیرید", "دسترسی غیرمجاز", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (Configuration.CheckCode("HtdAMffLVbj08QNFCSg", PermissionSection, ID))
                {
                    MessageBoxFa.Show("کاربر گرامی شما مجوز تغییر قیمت فروش در فاکتور فروش را ندارید. لطفا با گروه تجاری تماس بگیرید", "دسترسی غیرمجاز", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (Configuration.CheckCode("ItBMpXiboKMO2RpaYOV", PermissionSection, ID))
                {
                    MessageBoxFa.Show("کاربر گرامی شما مجوز تغییر تاریخ فاکتور را ندارید. لطفا با گروه تجاری تماس بگیرید", "دسترسی غیرمجاز", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (Configuration.CheckCode("lUugCMKO09brE4jJh5P", PermissionSection, ID))
                {
                    MessageBoxFa.Show("کاربر گرامی شما مجوز تغییر تخفیف فاکتور فروش را ندارید. لطفا با گروه تجاری تماس بگیرید", "دسترسی غیرمجاز", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // The Order edition checks a single code, the same one tested in the first group, with
            // its own message.
            if (Code.InformationsSection.Software == ValdaLor.Classes.Constants.Softwares.Order && Configuration.CheckCode("2GzzER2r9k4YuO0W085", PermissionSection, ID))
            {
                MessageBoxFa.Show("کاربر گرامی شما مجوز تعیین شعب را ندارید. لطفا با گروه تجاری تماس بگیرید", "دسترسی غیرمجاز", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            // Bourse block. It is reached by Bourse only, since Bourse is not listed in any
            // earlier block.
            if (Code.InformationsSection.Software == ValdaLor.Classes.Constants.Softwares.Bourse)
            {
                if (Configuration.CheckCode("RHTixBjURpvJtWKIwGN", PermissionSection, ID))
                {
                    MessageBoxFa.Show("کاربر گرامی شما مجوز تعیین تعداد یادداشت را ندارید. لطفا با گروه تجاری تماس بگیرید", "دسترسی غیرمجاز", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (Configuration.CheckCode("ZGIBbPbQUb4N09xZJPq", PermissionSection, ID))
                {
                    MessageBoxFa.Show("کاربر گرامی شما مجوز تغییر تخفیف فاکتور خرید را ندارید. لطفا با گروه تجاری تماس بگیرید", "دسترسی غیرمجاز", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Coin block. It is evaluated only for Coin, and its four checks run in the order
            // written.
            if (Code.InformationsSection.Software == ValdaLor.Classes.Constants.Softwares.Coin)
            {
                if (Configuration.CheckCode("kXDPQpvE5ApTcYanyiSY", PermissionSection, ID))
                {
                    MessageBoxFa.Show("کاربر گرامی شما مجوز چاپ در حواله فروش را ندارید. لطفا با گروه تجاری تماس بگیرید", "دسترسی غیرمجاز", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (Configuration.CheckCode("z1a0yGrJjkjBlFQ91RN", PermissionSection, ID))
                {
                    MessageBoxFa.Show("کاربر گرامی شما مجوز دسترسی به حسابداری حواله فروش را ندارید. لطفا با گروه تجاری تماس بگیرید", "دسترسی غیرمجاز", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (Configuration.CheckCode("kXDPQpvE5ApTcYanyiSY", PermissionSection, ID))
                {
                    MessageBoxFa.Show("کاربر گرامی شما مجوز چاپ قیمت فروش در حواله خرید را ندارید. لطفا با گروه تجاری تماس بگیرید", "دسترسی غیرمجاز", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (Configuration.CheckCode("zWGvPtmjk9ZxrQ0tmP5", PermissionSection, ID))
                {
                    MessageBoxFa.Show("کاربر گرامی شما مجوز تغییر قیمت فروش در فاکتور فروش را ندارید. لطفا با گروه تجاری تماس بگیرید", "دسترسی غیرمجاز", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Reached when the edition matched no block or every CheckCode call in its blocks
            // returned false.
            return true;
        }

        /// <summary>
        /// Passes fixed codes to Configuration.ChangePermission in three steps. Four codes go for
        /// every edition. Then either four more go for editions other than Bourse and Coin, or one
        /// goes for those two. Finally two more go for the accounting-type editions. Example:
        /// Taxpayer makes 4 + 4 + 2 = 10 calls; Coin makes 4 + 1 = 5.
        /// </summary>
        public static void RevokeFactorPermissions()
        {
            Configuration.ChangePermission("aSLMsAwrZwn2WbjOaDW");
            Configuration.ChangePermission("5rBVoZ6S4IQplSoer9v");
            Configuration.ChangePermission("f21Tl5Qeo9olYQuxQMh");
            Configuration.ChangePermission("OhJOm8OpnYUu0D5e6MH");
            if (Code.InformationsSection.Software != ValdaLor.Classes.Constants.Softwares.Bourse && Code.InformationsSection.Software != ValdaLor.Classes.Constants.Softwares.Coin)
            {
                Configuration.ChangePermission("J7eeTOM4VNJJ9dbj5Yb");
                Configuration.ChangePermission("jLJADGnJm6wDY7ojSgA");
                Configuration.ChangePermission("5XTiirxSmVvexl9OXhA");
                Configuration.ChangePermission("t0c2FVkHSCkhxIJJEY3");
            }
            else
            {
                Configuration.ChangePermission("RH3ruWDq3KmS57yKQYG");
            }
            // Taxpayer, Accounting, AccountingPlus and AS always pass the outer test as well, so
            // each gets all ten codes.
            if (Code.InformationsSection.Software == ValdaLor.Classes.Constants.Softwares.Taxpayer || 
                Code.InformationsSection.Software == ValdaLor.Classes.Constants.Softwares.Accounting || 
                Code.InformationsSection.Software == ValdaLor.Classes.Constants.Softwares.AccountingPlus || 
                Code.InformationsSection.Software == ValdaLor.Classes.Constants.Softwares.AS)
            {
                Configuration.ChangePermission("HOZKgsRGjRPatfwtFQg");
                Configuration.ChangePermission("llZkxTNmR6QoKlZV0li");
            }
        }

        /// <summary>
        /// Chooses one of three exclusive paths by edition. The first two return early, so the
        /// common list at the end runs only for editions other than Bourse, Coin and Order.
        /// Example: Bourse and Coin make three calls, Order four, AS 4 + 3 = 7, Taxpayer 4.
        /// </summary>
        public static void RevokePricePermissions()
        {
            if (Code.InformationsSection.Software == ValdaLor.Classes.Constants.Softwares.Bourse || Code.InformationsSection.Software == ValdaLor.Classes.Constants.Softwares.Coin)
            {
                // Bourse keeps this first code; Coin replaces it before the call, and the two
                // later codes are the same for both.
                string Permission = "zWGvPtmjk9ZxrQ0tmP5";
                if (Code.InformationsSection.Software == ValdaLor.Classes.Constants.Softwares.Coin)
                {
                    Permission = "OhJOm8OpnYUu0D5e6MH";
                }
                Configuration.ChangePermission(Permission);
                Permission = "lUugCMKO09brE4jJh5P";
                Configuration.ChangePermission(Permission);
                Permission = "HOZKgsRGjRPatfwtFQg";
                Configuration.ChangePermission(Permission);
                return;
            }
            // Order passes its own four codes and skips the common list below.
            if (Code.InformationsSection.Software == ValdaLor.Classes.Constants.Softwares.Order)
            {
                Configuration.ChangePermission("RH3ruWDq3KmS57yKQYG");
                Configuration.ChangePermission("J7eeTOM4VNJJ9dbj5Yb");
                Configuration.ChangePermission("xIw8HyaxWUyhrsDk5Le");
                Configuration.ChangePermission("jLJADGnJm6wDY7ojSgA");
                return;
            }
            Configuration.ChangePermission("RHTixBjURpvJtWKIwGN");
            Configuration.ChangePermission("ZGIBbPbQUb4N09xZJPq");
            Configuration.ChangePermission("zWGvPtmjk9ZxrQ0tmP5");
            Configuration.ChangePermission("lUugCMKO09brE4jJh5P");
            // Only Inventory, AccountingPlus and AS add three more codes after the common four.
            if (Code.InformationsSection.Software == ValdaLor.Classes.Constants.Softwares.Inventory || 
                Code.InformationsSection.Software == ValdaLor.Classes.Constants.Softwares.AccountingPlus || 
                Code.InformationsSection.Software == ValdaLor.Classes.Constants.Softwares.AS)
            {
                Configuration.ChangePermission("ShTpKhoRMh2izq6fOio");
                Configuration.ChangePermission("Moz6mDD6YRX9rjEJmJj");
                Configuration.ChangePermission("Owp9IFZgwJ8WA73I7yz");
            }
        }

        /// <summary>
        /// One code goes to ChangePermission for every edition. Inventory, AccountingPlus and AS
        /// pass two more, making three calls for them.
        /// </summary>
        public static void RevokeDiscountPermissions()
        {
            Configuration.ChangePermission("llZkxTNmR6QoKlZV0li");
            if (Code.InformationsSection.Software == ValdaLor.Classes.Constants.Softwares.Inventory || 
                Code.InformationsSection.Software == ValdaLor.Classes.Constants.Softwares.AccountingPlus || 
                Code.InformationsSection.Software == ValdaLor.Classes.Constants.Softwares.AS)
            {
                Configuration.ChangePermission("uG64iqJ4jIKgmuzmG1n");
                Configuration.ChangePermission("ItBMpXiboKMO2RpaYOV");
            }
        }

        /// <summary>
        /// Returns true when TotalDebt minus TotalPaid is less than Money, with both sums read from
        /// the single account row for ID. Example: SumVals 500, SumPays 200, Money 400 gives 300
        /// &lt; 400, so true; Money 300 gives false. If no account row exists, the fields keep
        /// their previous values and the comparison uses them.
        /// </summary>
        public static bool IsCreditExceeded(int ID, int No, double Money)
        {
            string MoreSellSubFilter = "";
            string MoreSellSubFilter2 = "";
            string MoreSellSubFilter3 = "";
            // With No at 0, no filter is added and every document counts; otherwise rows whose
            // document number equals No are left out of each subquery.
            if (No != 0)
            {
                MoreSellSubFilter = " AND [شماره سند] <> " + No.ToString();
                // This variant has no leading space because the query text it follows already ends
                // with one.
                MoreSellSubFilter2 = "AND [شماره سند] <> " + No.ToString();
                MoreSellSubFilter3 = " AND [Numbr] <> " + No.ToString();
            }
            // Opens the shared connection, which is closed again after the reader below.
            ValdaLor.Code.Utils.OpenConnection();
            // SumVals adds undelivered type-1 invoices and type-2 sale returns. SumPays adds
            // filtered returns, type-2 invoices, delivered type-1 invoices, net sales, the
            // transaction debit-credit balance, cheque movements and shipping costs. Transactions
            // filter on Numbr, while the other tables filter on the Persian document-number
            // column. A sum over no rows counts as 0.
            OleDbCommand Command = new OleDbCommand("SELECT (SELECT IIf(IsNull(SUM(مبلغ)), 0, SUM(مبلغ)) FROM فاکتورها WHERE [فاکتورها].[وضعیت تحویل]=0 AND نوع = 1 AND فاکتورها.ID = طرف_حسابها.ID" + MoreSellSubFilter + ") + (SELECT IIf(IsNull(SUM([مبلغ خالص])), 0, SUM([مبلغ خالص])) FROM [برگشت از فروش] WHERE [نوع فاکتور]=2 AND [برگشت از فروش].ID = طرف_حسابها.ID" + MoreSellSubFilter + ") AS SumVals, (SELECT IIf(IsNull(SUM([مبلغ فیلتر])), 0, SUM([مبلغ فیلتر])) FROM [برگشت از فروش] WHERE [برگشت از فروش].ID = طرف_حسابها.ID" + MoreSellSubFilter + ") + (SELECT IIf(IsNull(SUM(مبلغ)), 0, SUM(مبلغ)) FROM فاکتورها WHERE نوع = 2 AND فاکتورها.ID = طرف_حسابها.ID" + MoreSellSubFilter + ") + (SELECT IIf(IsNull(SUM(مبلغ)), 0, SUM(مبلغ)) FROM فاکتورها WHERE [فاکتورها].[وضعیت تحویل]=1 AND نوع = 1 AND فاکتورها.ID = طرف_حسابها.ID" + MoreSellSubFilter + ") + (SELECT IIf(IsNull(SUM([مبلغ خالص])), 0, SUM([مبلغ خالص])) FROM فروش WHERE فروش.ID = طرف_حسابها.ID " + MoreSellSubFilter2 + ") + (SELECT IIf(IsNull(SUM(DebtorAmount-CreditorAmount)), 0, SUM(DebtorAmount-CreditorAmount)) FROM Transactions WHERE Transactions.ID = طرف_حسابها.ID" + MoreSellSubFilter3 + ") + (SELECT IIf(IsNull(SUM(Amount)), 0, SUM(Amount)) FROM CheckMovements WHERE CheckMovements.ID = طرف_حسابها.ID" + MoreSellSubFilter + ") + (SELECT IIf(IsNull(SUM([هزینه ارسال])), 0, SUM([هزینه ارسال])) FROM فروش WHERE فروش.ID = طرف_حسابها.ID" + MoreSellSubFilter + ") AS SumPays FROM طرف_حسابها WHERE طرف_حسابها.ID = " + ID.ToString(), Configuration.Connection);
            OleDbDataReader Reader = Command.ExecuteReader();
            if (Reader.HasRows)
            {
                Reader.Read();
                // The IIf wrappers turn each empty sum into 0, so both columns always hold a
                // number that double.Parse can read.
                TotalDebt = double.Parse(Reader["SumVals"].ToString());
                TotalPaid = double.Parse(Reader["SumPays"].ToString());
            }
            Reader.Close();
            Configuration.Connection.Close();
            // Equal values, such as a remaining 300 against Money 300, are not below Money and
            // give false.
            if (TotalDebt - TotalPaid < Money)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Totals the amount column over every invoice row for the account, whatever its type or
        /// delivery status. An aggregate with no GROUP BY still returns one row when nothing
        /// matches; its value is NULL, which reads as empty text, so Result stays 0.
        /// </summary>
        public static double GetFactorsSum(int ID)
        {
            ValdaLor.Code.Utils.OpenConnection();
            double Result = 0.0;
            OleDbCommand Command = new OleDbCommand("SELECT SUM(مبلغ) AS Total FROM فاکتورها WHERE ID = " + ID.ToString(), Configuration.Connection);
            OleDbDataReader Reader = Command.ExecuteReader();
            if (Reader.HasRows)
            {
                Reader.Read();
                if (Reader["Total"].ToString() != "")
                {
                    Result = double.Parse(Reader["Total"].ToString());
                }
            }
            Reader.Close();
            Configuration.Connection.Close();
            return Result;
        }

        /// <summary>
        /// Runs a fixed series of UPDATEs without WHERE filters on the dates, so every row of each
        /// table receives the same date. The connection must already be open and is left open. No
        /// transaction is opened here, so if one statement throws, the statements before it stay
        /// applied.
        /// </summary>
        public static void ResetLastOperations(DateTime date)
        {
            OleDbCommand Command = new OleDbCommand("UPDATE بانکها SET تاریخ_اخرین_عملیات=@date", Configuration.Connection);
            // OleDb binds parameters by position, not by name; each command here has exactly one
            // placeholder, so the name only has to be present.
            Command.Parameters.AddWithValue("@date", date);
            Command.ExecuteNonQuery();
            // Every receivable cheque is marked paid, whatever its due date.
            new OleDbCommand("UPDATE CheckReceivable SET Paid=true", Configuration.Connection).ExecuteNonQuery();
            OleDbCommand Command2 = new OleDbCommand("UPDATE [قیمت محصولات] SET تاریخ_اخرین_عملیات=@date", Configuration.Connection);
            Command2.Parameters.AddWithValue("@date", date);
            Command2.ExecuteNonQuery();
            new OleDbCommand("UPDATE CheckPayable SET Paid=true", Configuration.Connection).ExecuteNonQuery();
            // Account and loan-repayment resets are skipped for Bourse and Coin.
            if (Code.InformationsSection.Software != ValdaLor.Classes.Constants.Softwares.Bourse && Code.InformationsSection.Software != ValdaLor.Classes.Constants.Softwares.Coin)
            {
                // The last-operation date is set and the last-operation number is cleared for
                // every account row.
                OleDbCommand Command3 = new OleDbCommand("UPDATE طرف_حسابها SET تاریخ_اخرین_عملیات=@date, شماره_اخرین_عملیات=null", Configuration.Connection);
                Command3.Parameters.AddWithValue("@date", date);
                Command3.ExecuteNonQuery();
                // Only accounts whose رتبه_طرف_حساب is 1, 3, 5 or 8 have their balance set to 0;
                // other ranks keep theirs.
                new OleDbCommand("UPDATE طرف_حسابها SET مانده=0 WHERE (رتبه_طرف_حساب=1 OR رتبه_طرف_حساب=3 OR رتبه_طرف_حساب=5 OR رتبه_طرف_حساب=8)", Configuration.Connection).ExecuteNonQuery();
                OleDbCommand Command4 = new OleDbCommand("UPDATE بازپرداخت_وام SET تاریخ_اخرین_عملیات=@date, شماره_اخرین_عملیات=null", Configuration.Connection);
                Command4.Parameters.AddWithValue("@date", date);
                Command4.ExecuteNonQuery();
                // Every loan-repayment balance is set to 0.
                new OleDbCommand("UPDATE بازپرداخت_وام SET مانده=0", Configuration.Connection).ExecuteNonQuery();
            }
            // Ledger tables are reset only for the accounting-type editions, after the steps above
            // have run.
            if (Code.InformationsSection.Software == ValdaLor.Classes.Constants.Softwares.Taxpayer || 
                Code.InformationsSection.Software == ValdaLor.Classes.Constants.Softwares.Accounting || 
                Code.InformationsSection.Software == ValdaLor.Classes.Constants.Softwares.AccountingPlus || 
                Code.InformationsSection.Software == ValdaLor.Classes.Constants.Softwares.AS)
            {
                OleDbCommand Command5 = new OleDbCommand("UPDATE دفتر_کل SET تاریخ_اخرین_عملیات=@date, شماره_اخرین_عملیات=null", Configuration.Connection);
                Command5.Parameters.AddWithValue("@date", date);
                Command5.ExecuteNonQuery();
                OleDbCommand Command6 = new OleDbCommand("UPDATE سند_نهایی SET تاریخ_اخرین_عملیات=@date,  شماره_اخرین_عملیات=null", Configuration.Connection);
                Command6.Parameters.AddWithValue("@date", date);
                Command6.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Reads every unpaid payable cheque whose Due equals the argument into a list, then
        /// updates each one by No, setting Paid and writing its full Amount into DoneAmount. Due is
        /// compared for equality, so a stored time part must match exactly. The connection must be
        /// open and is left open.
        /// </summary>
        public static void SettleDueCheques(DateTime Due)
        {
            System.Collections.Generic.List<ChequeInfo> Cheques = new System.Collections.Generic.List<ChequeInfo>();
            OleDbCommand Command = new OleDbCommand("SELECT No, Amount FROM CheckPayable WHERE Paid = false AND Due = @Due", Configuration.Connection);
            Command.Parameters.AddWithValue("@Due", Due);
            OleDbDataReader Reader = Command.ExecuteReader();
            while (Reader.Read())
            {
                // Only No and Amount are filled. int.Parse and double.Parse throw when the column
                // is NULL, because it then reads as empty text.
                ChequeInfo obj = default(ChequeInfo);
                obj.No = int.Parse(Reader["No"].ToString());
                obj.Amount = double.Parse(Reader["Amount"].ToString());
                Cheques.Add(obj);
            }
            // The reader is closed before the updates because they run on the same connection.
            Reader.Close();
            foreach (ChequeInfo Cheque in Cheques)
            {
                // The update matches on No alone, so every row sharing that number is marked paid
                // with this Amount.
                OleDbCommand Command2 = new OleDbCommand("UPDATE CheckPayable SET Paid = true, DoneAmount = @DoneAmount WHERE No = @No", Configuration.Connection);
                Command2.Parameters.AddWithValue("@DoneAmount", Cheque.Amount);
                // Parameters are added in the same order as their placeholders, because OleDb
                // binds by position.
                Command2.Parameters.AddWithValue("@No", Cheque.No);
                Command2.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Sums debit minus credit over transactions joined to their sub-transactions for ID. For
        /// AS, only transaction types 1 to 6 count. Example: rows of debit 100 and credit 250 give
        /// -150. An empty sum leaves Result at 0. It needs an open connection and leaves it open,
        /// which lets SendChequeSms call it mid-work.
        /// </summary>
        public static double GetSubjectBalance(int ID)
        {
            double Result = 0.0;
            // The WHERE 1=1 lets each optional clause begin with AND.
            string CommandText = "SELECT sum(Transactions.DebtorAmount-Transactions.CreditorAmount) AS Balance FROM Transactions INNER JOIN SubTransactions ON Transactions.No = SubTransactions.No WHERE 1=1";
            if (Code.InformationsSection.Software == ValdaLor.Classes.Constants.Softwares.AS)
            {
                CommandText += " AND Transactions.Type IN (1,2,3,4,5,6)";
            }
            CommandText += " AND SubTransactions.ID = @ID";
            OleDbCommand Command = new OleDbCommand(CommandText, Configuration.Connection);
            Command.Parameters.AddWithValue("@ID", ID);
            OleDbDataReader Reader = Command.ExecuteReader();
            if (Reader.HasRows)
            {
                Reader.Read();
                if (Reader["Balance"].ToString() != "")
                {
                    Result = double.Parse(Reader["Balance"].ToString());
                }
            }
            Reader.Close();
            return Result;
        }

        public static void SendChequeSms(int No)
        {
            // Template 38 is looked up in the loaded SMS sections. When it is missing, or AutoSend
            // is off, nothing is sent.
            ValdaLor.Code.SMSSection SMS = System.Array.Find<ValdaLor.Code.SMSSection>(Code.InformationsSection.SMSSections, s => s.ID == 38);
            if (SMS == null || !SMS.AutoSend)
            {
                return;
            }
            string Message = SMS.Text;
            string DestinationAddress = "";
            ValdaLor.Code.Utils.OpenConnection();
            // Reads the payable cheque row for No. When no row matches, the template is sent
            // unchanged to an empty destination.
            OleDbCommand Command = new OleDbCommand("SELECT Mobile1, Family, Name, [مبلغ خالص], Due, Bank, ترتیب_نمایش FROM CheckPayable WHERE No = " + No.ToString(), Configuration.Connection);
            OleDbDataReader Reader = Command.ExecuteReader();
            string SendResult;
            if (Reader.Read())
            {
                DestinationAddress = Reader["Mobile1"].ToString();
                // Placeholders 1 and 6 are both filled with the Family column.
                Message = Message.Replace("[character 1]", Reader["Family"].ToString());
                Message = Message.Replace("[character 2]", Reader["Name"].ToString());
                Message = Message.Replace("[character 3]", Reader["مبلغ خالص"].ToString());
                // The cast throws if Due is NULL; the date is shown in Persian form.
                Message = Message.Replace("[character 4]", Code.DateConvertor.ToPersianDate((DateTime)Reader["Due"]));
                // Placeholder 3 gets the raw stored amount and placeholder 5 the same amount
                // formatted by ToNumberString.
                Message = Message.Replace("[character 5]", ValdaLor.Code.Utils.ToNumberString(double.Parse(Reader["مبلغ خالص"].ToString()), true));
                Message = Message.Replace("[character 6]", Reader["Family"].ToString());
                Message = Message.Replace("[character 7]", Reader["Bank"].ToString());
                Message = Message.Replace("[character 8]", Code.DateConvertor.ToPersianDate(DateTime.Today));
                // Placeholder 9 is filled only for Accounting and AccountingPlus; other editions
                // send it as written in the template.
                if (Code.InformationsSection.Software == ValdaLor.Classes.Constants.Softwares.Accounting || 
                    Code.InformationsSection.Software == ValdaLor.Classes.Constants.Softwares.AccountingPlus)
                {
                    // The balance is read on the same connection, so this reader is closed first.
                    int SubjectID = int.Parse(Reader["ترتیب_نمایش"].ToString());
                    Reader.Close();
                    double SubjectBalance = FactorUtils.GetSubjectBalance(SubjectID);
                    // A negative balance is shown as its positive amount, and zero or positive
                    // balances are shown as 0. Example: -150 becomes 150, and 40 becomes 0.
                    if (SubjectBalance < 0.0)
                    {
                        SubjectBalance *= -1.0;
                    }
                    else
                    {
                        SubjectBalance = 0.0;
                    }
                    Message = Message.Replace("[character 9]", ValdaLor.Code.Utils.ToNumberString(SubjectBalance, true));
                }
            }
            // The reader may already be closed by the branch above; closing an OleDbDataReader a
            // second time does nothing.
            Reader.Close();
            // The connection is closed before sending, so SendSMS runs without it.
            Configuration.Connection.Close();
            SendResult = "";
            // The result text from SendSMS is discarded.
            ValdaLor.Code.SMS.SendSMS(DestinationAddress, Message, out SendResult);
        }

        /// <summary>
        /// Row holder for SettleDueCheques, which fills only No and Amount; the other fields keep
        /// their default zero.
        /// </summary>
        private struct ChequeInfo
        {
            public int Id;
            public int Type;
            public int Row;
            public double Price;
            public int No;
            public double Amount;
            public int Number;
            public double Balance;
            public int Status;
            public double Total;
        }
    }
}
