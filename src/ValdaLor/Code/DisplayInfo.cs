/*
 * Loads the program's stored settings from a database query into public fields, and writes the
 * integer display switches back. Read opens the shared OleDb connection and runs one query. It
 * walks that query's rows in a fixed order, taking one column from most rows and two from a few,
 * then closes the reader and connection. Only after that does it split the packed text into fonts,
 * colours, number formats, signature blocks, barcode settings and the display switches. SaveValues
 * stores the raw ShowValues array and then calls Read again, while Save rebuilds the stored switch
 * text from the integer fields and does not reload. Read also fills static state on CurrencyLabel
 * and PriceBarcodes that other code reads without holding this object.
 */
using System;
using System.Drawing;
using ValdaLor.Classes;
using ValdaLor.Controls;
using System.Data.OleDb;

namespace ValdaLor.Code
{
    public partial class DisplayInfo
    {
        /// <summary>
        /// Read replaces a blank or whitespace-only value with a fallback string from kgV9RaqNnpX,
        /// so after Read this is never empty.
        /// </summary>
        public string TaxText = "";
        public string ManualBackupPath = "";
        /// <summary>
        /// Starting font of size 9, used until Read replaces it with
        /// Utils.GetSoftwareFont(SoftwareFontIndex).
        /// </summary>
        public Font SoftwareFont = new Font(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1011664942 ^ 1011665835), 9f, FontStyle.Regular);
        // Company
        public string NameText = "";
        public string TelText = "";
        public string AddressText = "";
        /// <summary>
        /// PostalCodeText through EconomicalCodeText come from parts 0 to 3 of one company row
        /// split by Utils.SepRows, so that row needs at least four parts or Read throws.
        /// </summary>
        public string PostalCodeText = "";
        public string NationalCodeText = "";
        public string ShShText = "";
        public string EconomicalCodeText = "";
        /// <summary>
        /// SellerText, CompanyType and YektaTax are optional trailing parts 4 to 6 of the company
        /// row. When those parts are absent, SellerText and YektaTax keep their current value, but
        /// CompanyType falls back to a fixed string.
        /// </summary>
        public string SellerText = "";
        public string CompanyType = "";
        public string YektaTax = "";
        /// <summary>
        /// Read fills this from its own row as plain text, with no splitting or parsing.
        /// </summary>
        public string PrivateKey = "";
        /// <summary>
        /// Has five fixed slots. Read fills one slot per entry of the signature row, so that row
        /// may hold at most five entries. Slots beyond the entry count keep their earlier value,
        /// which is null on the first load.
        /// </summary>
        public SignDesc[] SignDescList = new SignDesc[5];
        /// <summary>
        /// Read overwrites this with ShowValues index 67.
        /// </summary>
        public int PaperSize = 2;
        // Font
        public string FontText = "";
        /// <summary>
        /// Read builds these fifteen fonts from the first fifteen '#'-separated parts of FontText.
        /// Any part that is missing or fails in Utils.GetFont becomes a size-10 fallback font
        /// instead.
        /// </summary>
        public Font[] Fonts = new Font[15];
        /// <summary>
        /// These four start as strings from kgV9RaqNnpX and are replaced by parts 15 to 18 of
        /// FontText. Those reads are outside any try, so FontText must have at least 19 parts.
        /// </summary>
        public string LogoSizeA4 = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-519227530)) ^ 519222082);
        public string LogoSizeA5 = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-735261332 ^ -735268728);
        public string LogoSizeFish = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-837651287 - 802002767) ^ -1639606562);
        public string FishWidth = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(799776955 ^ 799730263);
        public string ExtraFontText = "";
        /// <summary>
        /// Read fills these three from the '#'-separated ExtraFontText with the same per-slot
        /// size-10 fallback as Fonts.
        /// </summary>
        public Font[] ExtraFonts = new Font[3];
        // Number Format
        public string RoundText = "";
        /// <summary>
        /// Read sets FormatMoney and FormatValue from parts 0 and 1 of RoundText split on '#', and
        /// both must parse as int.
        /// </summary>
        public int FormatMoney = 1000;
        public int FormatValue = 1000;
        // Currency & Line
        public string Currency = "";
        /// <summary>
        /// Read builds this from the first three space-separated parts of the line row, joined by
        /// two strings from kgV9RaqNnpX.
        /// </summary>
        public string Line = "";
        // Color
        public string BackColorTitle = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(389814765 ^ 390022519);
        public string BackColorHeader = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-2056194058 << 6 ^ 1547608364);
        public string BackColorOdd = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1298923708 ^ 1034927164 ^ -1891688506);
        public string BackColorEven = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-652837429 >> 4 ^ -40748276);
        // Backup
        public int BackupDays = 1;
        /// <summary>
        /// Read takes this from a second column of the backup row. It falls back to 1 January 2017
        /// when that column is null or empty, or when ParsePersianDate throws.
        /// </summary>
        public DateTime LastBackup;
        public string BackupPath = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1325540525 >> 3 ^ 165877879);
        // WebBackup
        public int BackupWebDays = 1;
        public string BackupWebFtpServer = "";
        public string BackupWebFtpUser = "";
        public string BackupWebFtpPass = "";
        public string BackupWebMailServer = "";
        /// <summary>
        /// Read overwrites this default with part 7 of the web-backup row.
        /// </summary>
        public int BackupWebPort = 587;
        public string BackupWebMailUser = "";
        public string BackupWebMailPass = "";
        public string BackupWebMailSender = "";
        public string BackupWebMailReceiver = "";
        // SendVersion
        public string SendVersionName = "";
        public string ContractText = "";
        // Others
        public int Logo = 2;
        public int Name = 2;
        public int Tel = 2;
        public int Address = 2;
        public int PrintDate = 2;
        public int AutoUpdate = 2;
        public int ShowNameInDown = 2;
        // Factor
        public int FactorNumber = 2;
        public int FactorDate = 2;
        public int FactorTel = 2;
        public int FactorMobile = 2;
        public int FactorAddress = 2;
        public int FactorRow = 2;
        public int FactorProductCode = 2;
        public int FactorUnit = 2;
        public int FactorCount = 2;
        public int FactorAmountFi = 2;
        public int FactorGroup = 2;
        public int FactorSubGroup = 2;
        public int FactorSerial = 2;
        public int FactorAmountLetter = 2;
        public int FactorDebtor = 2;
        public int FactorDebtorLetter = 2;
        public int FactorDesc = 2;
        public int FactorDeliveryLoc = 2;
        public int FactorEarnest = 2;
        public int FactorEarnestLetter = 2;
        public int FactorUserFullName = 2;
        public int FactorTableName = 2;
        public int FactorTableNo = 2;
        public int FactorStartTime = 2;
        public int FactorEndTime = 2;
        public int FactorDuration = 2;
        public int FactorSelectGroup = 2;
        public int FactorSelectSub = 2;
        // Documents
        public int DocCode = 2;
        public int DocDate = 2;
        public int DocTel = 2;
        public int DocAddress = 2;
        public int DocAccountName = 2;
        public int DocDesc = 2;
        public int DocAmountLetter = 2;
        public int DocSign = 2;
        // FactorService
        public int FactorServiceName = 2;
        public int FactorServiceCount = 2;
        public int FactorServiceFi = 2;
        // Person
        public int PersonCode = 2;
        public int PersonFatherName = 2;
        public int PersonMelliCode = 2;
        public int PersonShSh = 2;
        public int PersonJob = 2;
        public int PersonPic = 2;
        public int PersonAccount = 2;
        public int PersonCard = 2;
        public int PersonBank = 2;
        // Work
        public int WorkInc = 2;
        public int WorkDec = 2;
        public int WorkHoliday = 2;
        public int WorkAbsence = 2;
        public int WorkMission = 2;
        public int WorkVacation = 2;
        public int WorkVacationYear = 2;
        public int WorkVacationRemained = 2;
        public int LoanRemained = 2;
        // Other
        public int NumberLanguage = 2;
        public int DateLanguage = 2;
        public int EnterDateLanguage = 2;
        public int ShowMobile = 2;
        public int AutoStore = 2;
        public int ShowYourProfit = 2;
        public int DiscountUnit = 2;
        public int ShopPrice = 2;
        public int FactorA4 = 2;
        public int FactorA5 = 2;
        public int FactorRoll = 2;
        public int FactorRasmi = 2;
        public int FactorFinance = 2;
        public int FactorFinanceDebtor = 2;
        public int ProductAmountError = 2;
        public int ShowPercent = 2;
        public int PersonSeparation = 2;
        public int SimilarProduct = 2;
        public int PersonCount = 2;
        public int PreDebtor = 2;
        public int TpUID = 2;
        public int ToolbarImageSize = 2;
        public int MainToolbarImageSize = 2;
        public int PrintDateColor = 2;
        public int AutoSizeList = 2;
        public int FactorPrint = 2;
        /// <summary>
        /// Uses the same null, empty or parse-failure fallback to 1 January 2017 as LastBackup.
        /// </summary>
        public DateTime LastBackupWeb;
        /// <summary>
        /// Read parses this with no fallback, so an empty or malformed stored value makes Read
        /// throw.
        /// </summary>
        public DateTime LastCheckUpdate;
        public bool SendVersionStatus;
        /// <summary>
        /// The bill fields come from one row split by Utils.SepRows, and its first five parts are
        /// required. When the row has more than five parts, both parts 5 and 6 are parsed, so such
        /// a row needs at least seven parts.
        /// </summary>
        public int BillPattern;
        public int BillType;
        public bool BillPayEnable;
        public int BillPay;
        public int BillNo;
        public int BillInvalidDate;
        public int BillUpdateDate;
        // The bill state TaxProgram takes as "failed to send" (SellDocs.factorStatus).
        public string TaxFailed = ClassLibForc.PublicDeclaration.TaxFailed;
        /// <summary>
        /// Static, so all instances share these fourteen bitmaps, which load from the resources
        /// once when the type is first used.
        /// </summary>
        public static System.Drawing.Bitmap[] Backgrounds = new Bitmap[]
        {
            EasyTaxpayer.Properties.Resources.Back_BlueDark,
            EasyTaxpayer.Properties.Resources.Back_BlueLight,
            EasyTaxpayer.Properties.Resources.Back_RedDark,
            EasyTaxpayer.Properties.Resources.Back_RedLight,
            EasyTaxpayer.Properties.Resources.Back_GreenDark,
            EasyTaxpayer.Properties.Resources.Back_GreenLight,
            EasyTaxpayer.Properties.Resources.Back_GrayDark,
            EasyTaxpayer.Properties.Resources.Back_GrayLight,
            EasyTaxpayer.Properties.Resources.Back_PurpleDark,
            EasyTaxpayer.Properties.Resources.Back_PurpleLight,
            EasyTaxpayer.Properties.Resources.Back_PinkDark,
            EasyTaxpayer.Properties.Resources.Back_PinkLight,
            EasyTaxpayer.Properties.Resources.Back_BrownDark,
            EasyTaxpayer.Properties.Resources.Back_BrownLight
        };
        /// <summary>
        /// Holds the raw '#'-split parts of the display row after Read, so SaveValues can write
        /// them back. It stays null until Read has run.
        /// </summary>
        public string[] ShowValues;
        public int SearchCount;
        /// <summary>
        /// Read parses this from its own row and passes it to Utils.GetSoftwareFont to produce
        /// SoftwareFont.
        /// </summary>
        public int SoftwareFontIndex;
        /// <summary>
        /// BackgroundIndex, BackgroundColor and BackgroundLayoutIndex come from a '#'-separated row
        /// of five parts: index, red, green, blue and layout. Alpha is fixed at 255.
        /// </summary>
        public int BackgroundIndex;
        public Color BackgroundColor;
        public int BackgroundLayoutIndex;
        public bool BackupAuto;
        public bool BackupWebAuto;
        public int BackupWebType;
        public bool BackupWebSsl;

        #region |  Read  |

        /// <summary>
        /// Each ConnectionReader.Read() moves to the next row, so the column read after it must
        /// belong to that row, and reordering or removing a call shifts every later setting. There
        /// are 24 row advances in all. Their return value is not checked, so a missing row surfaces
        /// as an InvalidOperationException when its column is read.
        /// </summary>
        public void Read()
        {
            // '#' splits the backup, background, font, rounding and display rows, while Space is
            // used only for the line row.
            char[] Sep = new char[] { '#' };
            char[] Space = new char[] { ' ' };
            // The command below is bound to EasyTaxpayer.DataAccess.Connection, so the connection
            // must be opened before ExecuteReader runs.
            Utils.OpenConnection();
            OleDbCommand ConnectionCommand = new OleDbCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(351005270 ^ 350797154), EasyTaxpayer.DataAccess.Connection);
            OleDbDataReader ConnectionReader = ConnectionCommand.ExecuteReader();
            // The first row supplies NameText, and the next two supply TelText and AddressText.
            ConnectionReader.Read();
            NameText = ConnectionReader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(689304853 ^ 689242249)].ToString();
            ConnectionReader.Read();
            TelText = ConnectionReader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1192375127 ^ 484979451 ^ 1543173168)].ToString();
            ConnectionReader.Read();
            AddressText = ConnectionReader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-525134180 << 5 ^ 375531036)].ToString();
            ConnectionReader.Read();
            FontText = ConnectionReader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-519227530)) ^ 519191830)].ToString();
            ConnectionReader.Read();
            // The backup row needs at least three '#' parts, and parts 0 and 1 must parse as bool
            // and int.
            string[] Backup = ConnectionReader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1804336226 >> 4 ^ -112740955)].ToString().Split(Sep);
            BackupAuto = bool.Parse(Backup[0]);
            BackupDays = int.Parse(Backup[1]);
            BackupPath = Backup[2];
            // Checks for DBNull first, then for empty text, and only then calls ParsePersianDate.
            // Any exception from those calls is caught and leads to the same 1 January 2017
            // default.
            try { LastBackup = ConnectionReader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-2114272913 >> 1 ^ -1057007829)] == DBNull.Value || string.IsNullOrEmpty(ConnectionReader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1943681907 ^ 1943538926)].ToString()) ? new DateTime(2017, 1, 1) : EasyTaxpayer.Utilities.PersianConvert.ParsePersianDate(ConnectionReader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1238528071 ^ -1238386651)].ToString()); }
            catch { LastBackup = new DateTime(2017, 1, 1); }
            ConnectionReader.Read();
            RoundText = ConnectionReader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1454333678 << 2 ^ 1522372132)].ToString();
            ConnectionReader.Read();
            Currency = ConnectionReader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(867627785 ^ 867567253)].ToString();
            // Pushes the currency into the static CurrencyLabel.Currency so every currency label
            // picks it up.
            CurrencyLabel.Currency = Currency;
            ConnectionReader.Read();
            // For example, "a b c" gives Line = a, then the first joiner string, b, the second
            // joiner string and c, and leaves the colours unchanged. With fewer than three parts,
            // indexing throws IndexOutOfRangeException.
            string[] tLine = ConnectionReader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1205666649 ^ -1205728965)].ToString().Split(Space);
            Line = tLine[0] + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1219332125 - -2030293457) ^ -1045335680) + tLine[1] + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(624856607 << 3 ^ 703879318) + tLine[2];
            if (tLine.Length >= 7)
            {
                BackColorTitle = tLine[3];
                BackColorHeader = tLine[4];
                BackColorOdd = tLine[5];
                BackColorEven = tLine[6];
            }
            ConnectionReader.Read();
            // Kept as a local string here and split only after the reader is closed.
            string tShowValues = ConnectionReader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(821390274 ^ 821403230)].ToString();
            ConnectionReader.Read();
            // StringSplitOptions.None keeps empty parts, so a blank postal code still occupies
            // index 0 and the later company parts keep their positions.
            string[] tCompany = ConnectionReader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~1677180004 ^ -1677150713)].ToString().Split(Utils.SepRows, StringSplitOptions.None);
            PostalCodeText = tCompany[0];
            NationalCodeText = tCompany[1];
            ShShText = tCompany[2];
            EconomicalCodeText = tCompany[3];
            if (tCompany.Length > 4)
                SellerText = tCompany[4];
            if (tCompany.Length > 5)
                CompanyType = tCompany[5];
            else
                CompanyType = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1434760442 + 1317798448) ^ -1542401944);
            if (tCompany.Length > 6)
                YektaTax = tCompany[6];
            // The row advance sits inside the try, so this row is consumed even when parsing fails
            // and the following rows keep their positions. Any failure here, including a malformed
            // colour part, falls through to the built-in default below.
            try
            {
                ConnectionReader.Read();
                string[] tBackground = ConnectionReader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-832449603 << 4 ^ -434254260)].ToString().Split(Sep);
                BackgroundIndex = int.Parse(tBackground[0]);
                BackgroundColor = Color.FromArgb(255, int.Parse(tBackground[1]), int.Parse(tBackground[2]), int.Parse(tBackground[3]));
                BackgroundLayoutIndex = int.Parse(tBackground[4]);
            }
            catch // Old System
            {
                // Parses a fixed five-part string from kgV9RaqNnpX in the same layout as the
                // stored row. It then runs setCommand with a further string, but only when
                // getCommandString for a third string returns 0 once cast to int.
                string[] tBackground = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(351005270 ^ 350794074).Split(Sep);
                BackgroundIndex = int.Parse(tBackground[0]);
                BackgroundColor = Color.FromArgb(255, int.Parse(tBackground[1]), int.Parse(tBackground[2]), int.Parse(tBackground[3]));
                BackgroundLayoutIndex = int.Parse(tBackground[4]);
                if ((int)EasyTaxpayer.DataAccess.getCommandString(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1517629072 + 1587326279) ^ 69477791)) == 0)
                    EasyTaxpayer.DataAccess.setCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1105475957 ^ 1105683169));
            }
            ConnectionReader.Read();
            // Unlike LastBackup, this date has no try or fallback around it.
            LastCheckUpdate = EasyTaxpayer.Utilities.PersianConvert.ParsePersianDate(ConnectionReader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-2106906013 ^ -2106859521)].ToString());
            ConnectionReader.Read();
            SoftwareFontIndex = int.Parse(ConnectionReader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-607685029 ^ -1428575740 ^ 1897802179)].ToString());
            SoftwareFont = Utils.GetSoftwareFont(SoftwareFontIndex);
            ConnectionReader.Read();
            SearchCount = int.Parse(ConnectionReader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~1688578207 ^ -1688558852)].ToString());
            ConnectionReader.Read();
            TaxText = ConnectionReader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~290859981 ^ -290905682)].ToString();
            // Trim makes a value made only of spaces count as blank, so it gets the fallback too.
            if (TaxText.Trim() == "")
                TaxText = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(183600308)) ^ -183610492);
            ConnectionReader.Read();
            ExtraFontText = ConnectionReader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2084580326 ^ 2084626042)].ToString();
            ConnectionReader.Read();
            ManualBackupPath = ConnectionReader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-2106906013 ^ -2106859521)].ToString();
            ConnectionReader.Read();
            PrivateKey = ConnectionReader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-519227530)) ^ 519191830)].ToString();
            ConnectionReader.Read();
            string tSignDesc = ConnectionReader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(925067954 ^ 925081390)].ToString();
            ConnectionReader.Read();
            string tProduct = ConnectionReader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-626495939 ^ -626484319)].ToString();
            ConnectionReader.Read();
            // None keeps empty parts such as a blank FTP password, so indexes 0 to 12 stay aligned
            // with the field order below.
            string[] tBackupWeb = ConnectionReader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1849873819 - -1697387370) ^ -747758439)].ToString().Split(Utils.SepRows, StringSplitOptions.None);
            BackupWebAuto = bool.Parse(tBackupWeb[0]);
            BackupWebDays = int.Parse(tBackupWeb[1]);
            BackupWebType = int.Parse(tBackupWeb[2]);
            BackupWebFtpServer = tBackupWeb[3];
            BackupWebFtpUser = tBackupWeb[4];
            BackupWebFtpPass = tBackupWeb[5];
            BackupWebMailServer = tBackupWeb[6];
            BackupWebPort = int.Parse(tBackupWeb[7]);
            BackupWebSsl = bool.Parse(tBackupWeb[8]);
            BackupWebMailUser = tBackupWeb[9];
            BackupWebMailPass = tBackupWeb[10];
            BackupWebMailSender = tBackupWeb[11];
            BackupWebMailReceiver = tBackupWeb[12];
            // Same pattern as LastBackup, reading a second column of the web-backup row.
            try { LastBackupWeb = ConnectionReader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1058311611 ^ -1058454055)] == DBNull.Value || string.IsNullOrEmpty(ConnectionReader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1804261329 - -94669506) ^ -1709472403)].ToString()) ? new DateTime(2017, 1, 1) : EasyTaxpayer.Utilities.PersianConvert.ParsePersianDate(ConnectionReader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1454333678 << 2 ^ 1522486308)].ToString()); }
            catch { LastBackupWeb = new DateTime(2017, 1, 1); }
            ConnectionReader.Read();
            // None keeps empty parts, so the five required numbers stay at fixed indexes.
            string[] tBill = ConnectionReader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1205666649 ^ -1205728965)].ToString().Split(Utils.SepRows, StringSplitOptions.None);
            BillPattern = int.Parse(tBill[0]);
            BillType = int.Parse(tBill[1]);
            BillPayEnable = bool.Parse(tBill[2]);
            BillPay = int.Parse(tBill[3]);
            BillNo = int.Parse(tBill[4]);
            // This check covers rows written with only the first five parts, and in that case
            // BillInvalidDate and BillUpdateDate keep their current values.
            if (tBill.Length > 5)
            {
                BillInvalidDate = int.Parse(tBill[5]);
                BillUpdateDate = int.Parse(tBill[6]);
            }
            ConnectionReader.Read();
            SendVersionName = ConnectionReader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-620133225 + -178137946) ^ -798249823)].ToString();
            // bool.Parse accepts "True" or "False" in any letter case with surrounding whitespace,
            // and throws FormatException on anything else.
            SendVersionStatus = bool.Parse(ConnectionReader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-620133225 + -178137946) ^ -798396767)].ToString());
            ConnectionReader.Read();
            ContractText = ConnectionReader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1011664942 ^ 1011629489)].ToString();
            // The reader is closed before the connection, and everything after this point works
            // only on local strings and fields.
            ConnectionReader.Close();
            EasyTaxpayer.DataAccess.Connection.Close();

            #region |  SignDesc  |

            // Each entry is split by Utils.SepCols into nine columns: enable flag, sign count,
            // four sign texts, digital-sign flag, description flag and description. For example, a
            // row with two entries fills slots 0 and 1 and leaves slots 2 to 4 untouched.
            string[] tSignDescs = tSignDesc.Split(Utils.SepRows, StringSplitOptions.None);
            for (int i = 0; i < tSignDescs.Length; i++)
            {
                string[] tSignDescCol = tSignDescs[i].Split(Utils.SepCols, StringSplitOptions.None);
                SignDescList[i] = new SignDesc()
                {
                    SignEnable = bool.Parse(tSignDescCol[0]),
                    SignCount = int.Parse(tSignDescCol[1]),
                    Sign1 = tSignDescCol[2],
                    Sign2 = tSignDescCol[3],
                    Sign3 = tSignDescCol[4],
                    Sign4 = tSignDescCol[5],
                    SignDigitalEnable = bool.Parse(tSignDescCol[6]),
                    DescEnable = bool.Parse(tSignDescCol[7]),
                    Desc = tSignDescCol[8]
                };
            }

            #endregion

            #region |  Fonts  |

            // The try covers both a missing part (IndexOutOfRangeException) and a failure inside
            // Utils.GetFont. For example, a FontText of 10 parts gives fonts 10 to 14 the
            // fallback, but then throws when reading tFontText[15].
            string[] tFontText = FontText.Split(Sep);
            for (int i = 0; i < 15; i++)
            {
                try { Fonts[i] = Utils.GetFont(tFontText[i]); }
                catch { Fonts[i] = new Font(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-644059427 ^ 1061617128 ^ -421883725), 10); }
            }
            LogoSizeA4 = tFontText[15];
            LogoSizeA5 = tFontText[16];
            LogoSizeFish = tFontText[17];
            FishWidth = tFontText[18];
            // There are three slots with per-slot fallback, so a short or empty ExtraFontText
            // still yields three usable fonts.
            string[] tExtraFontText = ExtraFontText.Split(Sep);
            for (int i = 0; i < 3; i++)
            {
                try { ExtraFonts[i] = Utils.GetFont(tExtraFontText[i]); }
                catch { ExtraFonts[i] = new Font(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2136201073 ^ 2136200439), 10); }
            }

            #endregion

            #region |  Numbers  |

            // Needs two '#' parts, both valid ints, or Read throws after the connection is already
            // closed.
            string[] tRound = RoundText.Split(Sep);
            FormatMoney = int.Parse(tRound[0]);
            FormatValue = int.Parse(tRound[1]);

            #endregion

            #region |  PriceBarcodes  |

            // These are static members on PriceBarcodes, shared program-wide rather than per
            // instance, and the row needs six parts.
            string[] tPriceBarcodes = tProduct.Split(Utils.SepRows, StringSplitOptions.None);
            PriceBarcodes.PriceBarcodeEnable = bool.Parse(tPriceBarcodes[0]);
            PriceBarcodes.ProductID = int.Parse(tPriceBarcodes[1]);
            // double.Parse uses the current culture, so the decimal separator expected here
            // follows the machine's culture settings.
            PriceBarcodes.ProductAmount = double.Parse(tPriceBarcodes[2]);
            PriceBarcodes.BarcodePreCount = int.Parse(tPriceBarcodes[3]);
            PriceBarcodes.BarcodeCount = int.Parse(tPriceBarcodes[4]);
            PriceBarcodes.BarcodePostCount = int.Parse(tPriceBarcodes[5]);

            #endregion

            #region |  ShowValues  |

            // Needs at least 94 parts. Indexes 7, 42 and 43 are not mapped to any field here, but
            // they stay in ShowValues, so SaveValues still writes them back.
            ShowValues = tShowValues.Split(Sep);
            Logo = int.Parse(ShowValues[0]);
            Name = int.Parse(ShowValues[1]);
            Tel = int.Parse(ShowValues[2]);
            Address = int.Parse(ShowValues[3]);
            FactorGroup = int.Parse(ShowValues[4]);
            FactorSubGroup = int.Parse(ShowValues[5]);
            FactorSerial = int.Parse(ShowValues[6]);
            PrintDate = int.Parse(ShowValues[8]);
            FactorProductCode = int.Parse(ShowValues[9]);
            AutoUpdate = int.Parse(ShowValues[10]);
            FactorNumber = int.Parse(ShowValues[11]);
            FactorDate = int.Parse(ShowValues[12]);
            FactorTel = int.Parse(ShowValues[13]);
            FactorAddress = int.Parse(ShowValues[14]);
            FactorRow = int.Parse(ShowValues[15]);
            FactorUnit = int.Parse(ShowValues[16]);
            FactorCount = int.Parse(ShowValues[17]);
            FactorAmountFi = int.Parse(ShowValues[18]);
            FactorAmountLetter = int.Parse(ShowValues[19]);
            FactorDebtor = int.Parse(ShowValues[20]);
            FactorDebtorLetter = int.Parse(ShowValues[21]);
            FactorDesc = int.Parse(ShowValues[22]);
            FactorDeliveryLoc = int.Parse(ShowValues[23]);
            FactorEarnest = int.Parse(ShowValues[24]);
            FactorEarnestLetter = int.Parse(ShowValues[25]);
            FactorUserFullName = int.Parse(ShowValues[26]);
            FactorTableName = int.Parse(ShowValues[27]);
            FactorTableNo = int.Parse(ShowValues[28]);
            FactorStartTime = int.Parse(ShowValues[29]);
            FactorEndTime = int.Parse(ShowValues[30]);
            FactorDuration = int.Parse(ShowValues[31]);
            FactorSelectGroup = int.Parse(ShowValues[32]);
            FactorSelectSub = int.Parse(ShowValues[33]);
            DocCode = int.Parse(ShowValues[34]);
            DocDate = int.Parse(ShowValues[35]);
            DocTel = int.Parse(ShowValues[36]);
            DocAddress = int.Parse(ShowValues[37]);
            DocAccountName = int.Parse(ShowValues[38]);
            DocDesc = int.Parse(ShowValues[39]);
            DocAmountLetter = int.Parse(ShowValues[40]);
            DocSign = int.Parse(ShowValues[41]);
            FactorServiceName = int.Parse(ShowValues[44]);
            FactorServiceCount = int.Parse(ShowValues[45]);
            FactorServiceFi = int.Parse(ShowValues[46]);
            PersonCode = int.Parse(ShowValues[47]);
            PersonFatherName = int.Parse(ShowValues[48]);
            PersonMelliCode = int.Parse(ShowValues[49]);
            PersonShSh = int.Parse(ShowValues[50]);
            PersonJob = int.Parse(ShowValues[51]);
            PersonPic = int.Parse(ShowValues[52]);
            PersonAccount = int.Parse(ShowValues[53]);
            PersonCard = int.Parse(ShowValues[54]);
            PersonBank = int.Parse(ShowValues[55]);
            WorkInc = int.Parse(ShowValues[56]);
            WorkDec = int.Parse(ShowValues[57]);
            WorkHoliday = int.Parse(ShowValues[58]);
            WorkAbsence = int.Parse(ShowValues[59]);
            WorkMission = int.Parse(ShowValues[60]);
            WorkVacation = int.Parse(ShowValues[61]);
            WorkVacationYear = int.Parse(ShowValues[62]);
            WorkVacationRemained = int.Parse(ShowValues[63]);
            LoanRemained = int.Parse(ShowValues[64]);
            NumberLanguage = int.Parse(ShowValues[65]);
            DateLanguage = int.Parse(ShowValues[66]);
            // PaperSize sits between DateLanguage and ShowMobile in the stored order, at index 67.
            PaperSize = int.Parse(ShowValues[67]);
            ShowMobile = int.Parse(ShowValues[68]);
            AutoStore = int.Parse(ShowValues[69]);
            ShowYourProfit = int.Parse(ShowValues[70]);
            DiscountUnit = int.Parse(ShowValues[71]);
            ShopPrice = int.Parse(ShowValues[72]);
            FactorA4 = int.Parse(ShowValues[73]);
            FactorA5 = int.Parse(ShowValues[74]);
            FactorRoll = int.Parse(ShowValues[75]);
            FactorRasmi = int.Parse(ShowValues[76]);
            ToolbarImageSize = int.Parse(ShowValues[77]);
            MainToolbarImageSize = int.Parse(ShowValues[78]);
            EnterDateLanguage = int.Parse(ShowValues[79]);
            FactorMobile = int.Parse(ShowValues[80]);
            FactorFinance = int.Parse(ShowValues[81]);
            FactorFinanceDebtor = int.Parse(ShowValues[82]);
            ProductAmountError = int.Parse(ShowValues[83]);
            PrintDateColor = int.Parse(ShowValues[84]);
            ShowPercent = int.Parse(ShowValues[85]);
            PersonSeparation = int.Parse(ShowValues[86]);
            SimilarProduct = int.Parse(ShowValues[87]);
            PersonCount = int.Parse(ShowValues[88]);
            PreDebtor = int.Parse(ShowValues[89]);
            AutoSizeList = int.Parse(ShowValues[90]);
            FactorPrint = int.Parse(ShowValues[91]);
            TpUID = int.Parse(ShowValues[92]);
            ShowNameInDown = int.Parse(ShowValues[93]);

            #endregion
        }

        #endregion

        #region |  SaveValues  |

        /// <summary>
        /// Writes ShowValues back as stored text, then reloads everything. Because Read re-parses
        /// every row, any field changed without also changing ShowValues is replaced by the stored
        /// value.
        /// </summary>
        public void SaveValues()
        {
            Utils.OpenConnection();
            string valueText = "";
            // Each element is followed by a separator string, so the stored text ends with one. If
            // Read has never run, ShowValues is null and the foreach throws
            // NullReferenceException.
            foreach (string value in ShowValues)
                valueText += value + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-739454445 ^ -739446469);
            // The joined text is placed between two command strings from kgV9RaqNnpX and run
            // through setCommand on the connection opened above.
            EasyTaxpayer.DataAccess.setCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-993527924 ^ -993536862) + valueText + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(351005270 ^ 350795270));
            EasyTaxpayer.DataAccess.Connection.Close();
            // The connection is closed first because Read calls Utils.OpenConnection itself and
            // then re-walks all rows.
            Read();
        }

        #endregion

        #region |  Save  |

        /// <summary>
        /// Builds the stored text from the integer fields rather than from ShowValues, so edits
        /// made only to ShowValues are not stored by this method. It does not call Read, so
        /// ShowValues keeps its last loaded content until the next Read.
        /// </summary>
        public void Save()
        {
            Utils.OpenConnection();
            // The sequence of fields here fixes where each switch lands in the stored text.
            // Inserting a field or moving one changes what Read later parses into every following
            // field.
            string valueText = unchecked(Logo.ToString() + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(398983036 ^ 398974036)
                                        + Name + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-764111676 ^ -764102676) + Tel + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2136201073 ^ 2136208473) + Address + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1238528071 ^ -1238520687) + FactorGroup
                                        + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-739454445 ^ -739446469) + FactorSubGroup + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-(-969286478) ^ 969277542) + FactorSerial + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-739454445 ^ -739275159) + PrintDate + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1829338223 ^ 1829330759) + FactorProductCode
                                        + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1875180391 ^ -1875171407) + AutoUpdate + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(589613812 ^ 589621724) + FactorNumber + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(446740806 - -1340782928 ^ 1787515326) + FactorDate + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1849873819 - -1697387370 ^ -747714003) + FactorTel
                                        + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1009884075 ^ -1009891459) + FactorAddress + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1943816878 ^ 1943824773) + FactorRow + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1342114320 << 4 ^ -1015256) + FactorUnit + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-831125425 ^ -831116441) + FactorCount
                                        + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1024794260 ^ -1024802236) + FactorAmountFi + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1192375127 ^ 484979451 ^ 1543119492) + FactorAmountLetter + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(37272560 + 636417719 ^ 673681807) + FactorDebtor + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-837651287 - 802002767 ^ -1639645582) + FactorDebtorLetter
                                        + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-652837429 >> 4 ^ -40811276) + FactorDesc + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-(321057113) ^ -321049201) + FactorDeliveryLoc + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1873149943 ^ -1873140959) + FactorEarnest + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1454333678 << 2 ^ 1522358416) + FactorEarnestLetter
                                        + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-735261332 ^ -735252924) + FactorUserFullName + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(624856607 << 3 ^ 703878096) + FactorTableName + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1058311611 ^ -1058320019) + FactorTableNo + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1804261329 - -94669506 ^ -1709600295) + FactorStartTime
                                        + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1903225014 ^ 1903217566) + FactorEndTime + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(877042967 ^ 877051455) + FactorDuration + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-556215268 ^ 556206283) + FactorSelectGroup + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1878725489 ^ -1878732889) + FactorSelectSub
                                        + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(867627785 ^ 867618849) + DocCode + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~2117051303 ^ -2117042320) + DocDate + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1335598123 - 806451011 ^ -2142056518) + DocTel + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(589613812 ^ 589621724)
                                        + DocAddress + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1424633563 ^ 1424625139) + DocAccountName + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~1688578207 ^ -1688570808) + DocDesc + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1661614910 ^ -1661605910) + DocAmountLetter + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~1688578207 ^ -1688570808) + DocSign
                                        + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1058311611 ^ -1058525503) + FactorServiceName + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(792467349 ^ 792474813) + FactorServiceCount + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1434760442 + 1317798448 ^ -1542417406) + FactorServiceFi + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1411070441 ^ -1411062465) + PersonCode
                                        + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(389814765 ^ 389823173) + PersonFatherName + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-387193080 ^ -387202016) + PersonMelliCode + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-2056194058 << 6 ^ 1547558568) + PersonShSh + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(134044086 ^ 134052510) + PersonJob + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(925067954 ^ 925059482) + PersonPic
                                        + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1434760442 + 1317798448 ^ -1542417406) + PersonAccount + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1105475957 ^ 1105467997) + PersonCard + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1449818423 ^ -1449810463) + PersonBank + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1913624744 >> 3 ^ 239194173) + WorkInc
                                        + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1293717103 ^ -1441975049 ^ 418276942) + WorkDec + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1903225014 ^ 1903217566) + WorkHoliday + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-149429326 << 2 ^ -597709344) + WorkAbsence + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-209592927 - 398702956 ^ -608303331) + WorkMission
                                        + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1727221994 ^ 1727230914) + WorkVacation + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1245531393 - -858906529 ^ 2104430474) + WorkVacationYear + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1325540525 >> 3 ^ 165701565) + WorkVacationRemained + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-(412483290) ^ -412474866) + LoanRemained
                                        + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1345586113 ^ 1345593577) + NumberLanguage + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1205666649 ^ -1205674097) + DateLanguage + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-790525756 >> 1 ^ -395253942) + PaperSize + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(398983036 ^ 398974036) + ShowMobile
                                        + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1377605543 + -1450149701 ^ 1467204156) + AutoStore + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1728507783 ^ 1728498863) + ShowYourProfit + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(799776955 ^ 799769491) + DiscountUnit + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(747287780 + 1968798332 ^ -1578890168) + ShopPrice
                                        + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(897139590 ^ 897147054) + FactorA4 + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-2056194058 << 6 ^ 1547558568) + FactorA5 + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-(736303597) ^ -736312005) + FactorRoll + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~1677180004 ^ -1677172557) + FactorRasmi
                                        + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-525134180 << 5 ^ 375582888) + ToolbarImageSize + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1728507783 ^ 1728498863) + MainToolbarImageSize + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-723235532 ^ -723227108) + EnterDateLanguage + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1434160203 ^ -1434169187) + FactorMobile
                                        + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(800672461 ^ 800680421) + FactorFinance + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-169427773 ^ -169435157) + FactorFinanceDebtor + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1956822186 << 1 ^ -381330820) + ProductAmountError + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1018651077 ^ -1018643181) + PrintDateColor
                                        + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-169427773 ^ -169435157) + ShowPercent + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1877128828 ^ -1877120340) + PersonSeparation + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(37272560 + 636417719 ^ 673681807) + SimilarProduct + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1411070441 ^ -1411062465) + PersonCount
                                        + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1185557651 ^ 1185550267) + PreDebtor + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1016080126 << 4 ^ 922596104) + AutoSizeList + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1966280672 ^ -1966288120) + FactorPrint + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2068499489 ^ 2068508425) + TpUID
                                        + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-169427773 ^ -169435157) + ShowNameInDown);
            // Appends 50 copies of a further string from kgV9RaqNnpX after ShowNameInDown.
            for (int i = 0; i < 50; i++)
                valueText += mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1873149943 ^ -1873191781);
            // Runs the finished text through setCommand between two command strings, then closes
            // the shared connection without reloading any fields.
            EasyTaxpayer.DataAccess.setCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-832449603 << 4 ^ -434300674) + valueText + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-387193080 ^ -387400872));
            EasyTaxpayer.DataAccess.Connection.Close();
        }

        #endregion
    }
}
