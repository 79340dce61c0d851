-- Schema of the program's data file (SQLite, read through stubs/OleDb, the OLE DB replacement). When the data
-- file is missing, the replacement makes it by running this file, which ships beside the exe. Each part adds the
-- tables and columns its kept, readable SQL reads or writes under its own "-- part:" comment.
-- Types: INT (read as Int32), DOUBLE, TEXT, BIT (read as bool), DATETIME (text 'yyyy-MM-dd HH:mm:ss', read as
-- DateTime). A Jet default of Now() is DEFAULT (datetime('now','localtime')).

-- part: db (start, DataAccess, User, UserAccess, Log, CustomShow, CustomSort, Utils)

-- DataAccess: CheckDatabase, CheckNewVersion (CurrentVersion equals the program's version, 0.0.0.0 while the
-- build stamps none), CheckSecondaryVersion, GetOperationPassword, GetCheckStatus, LoadLocalSettings, AutoBackup.
CREATE TABLE Operation (OperationID INT PRIMARY KEY, CurrentVersion TEXT, TCurrentVersion TEXT, PassOp TEXT,
    IsChecked BIT, LastCheck DATETIME, DefaultPath TEXT, ExportPathAuto BIT, SecondarySoftPath TEXT,
    LastBackup DATETIME, LastBackupWeb DATETIME);
INSERT INTO Operation (OperationID, CurrentVersion, TCurrentVersion, PassOp, IsChecked, LastCheck, DefaultPath, ExportPathAuto, SecondarySoftPath)
    VALUES (1, '0.0.0.0', '1.0.0.0', '', 0, datetime('now', 'localtime'), '', 0, '');

-- Utils.CorrectItemValues: the first row is r_setting with at least 13 '#' fields; it adds the other keys
-- itself. r_Print_shopinfo is there, so it does not move print options from TableShopInfo.
CREATE TABLE TableSetting (ID INTEGER PRIMARY KEY AUTOINCREMENT, [Key] TEXT, [Value] TEXT);
INSERT INTO TableSetting ([Key], [Value]) VALUES ('r_setting', '0#0#0#0#0#0#0#0#0#0#False#0#0#1000');
INSERT INTO TableSetting ([Key]) VALUES ('r_Print_shopinfo');
CREATE TABLE TableShopInfo (ID INTEGER PRIMARY KEY AUTOINCREMENT, Name BIT, Logo BIT, Tel BIT, FactorGroup BIT,
    Address BIT, FactorSubGroup BIT, FactorSerial BIT);

-- Utils.InitValues: Pattern.ReadDB reads one row; SMS.ReadDB reads four rows in this order.
CREATE TABLE Patterns (Patterns TEXT);
INSERT INTO Patterns (Patterns) VALUES ('');
CREATE TABLE Options (ID INTEGER PRIMARY KEY AUTOINCREMENT, RName TEXT, RValue TEXT);
INSERT INTO Options (RName, RValue) VALUES ('SMSPanels', ''), ('SMS', 'False'), ('SMSCount', ''), ('SMSSections', '');

-- User (T_User, prefix U_); the first user, ID 1, is the default and sees everything (MainForm.ShowUserAccess).
CREATE TABLE T_User (U_ID INT PRIMARY KEY, UserName TEXT, Password TEXT, FirstName TEXT, LastName TEXT,
    U_Default INT, SaveName BIT, SavePass BIT, LockDateTime TEXT, IncDec TEXT);
INSERT INTO T_User (U_ID, UserName, Password, FirstName, LastName, U_Default, SaveName, SavePass)
    VALUES (1, 'admin', '', 'مدیر', '', 1, 0, 0);
CREATE TABLE UserAccess (ID INT PRIMARY KEY, UserID INT, FormID INT, FormTag TEXT, Value INT,
    RegTime DATETIME DEFAULT (datetime('now','localtime')));

-- Log (Log.cs, DataAccess.CheckLogDateColumn).
CREATE TABLE Log (L_ID INT PRIMARY KEY, L_Name TEXT, L_Type INT, L_DateAndTime DATETIME, L_Desc TEXT, u_ID INT,
    u_Username TEXT, u_Firstname TEXT, u_Lastname TEXT, LogID INT, LogDate DATETIME);

-- The access-log report (UserLogReportForm) and DataAccess.DeleteUsers name the same users and log rows
-- Users, [User] and Logs.
CREATE VIEW Users AS SELECT U_ID AS ID, UserName, trim(ifnull(FirstName, '') || ' ' || ifnull(LastName, '')) AS FullName FROM T_User;
CREATE VIEW [User] AS SELECT * FROM Users;
CREATE TRIGGER UserDelete INSTEAD OF DELETE ON [User] BEGIN DELETE FROM T_User WHERE U_ID = OLD.ID; END;
CREATE VIEW Logs AS SELECT L_ID AS ID, L_Name AS Name, L_Type AS Type, L_DateAndTime AS DateAndTime,
    L_Desc AS [Desc], u_ID AS UserID FROM Log;

-- CustomShow, CustomSort (regTime is never written: Jet's default Now()).
CREATE TABLE customShow (id INT PRIMARY KEY, formName TEXT, columnName TEXT, columnNameFa TEXT,
    regTime DATETIME DEFAULT (datetime('now','localtime')), editTime DATETIME, userId INT);
CREATE TABLE customSort (id INT PRIMARY KEY, formName TEXT, level1Name TEXT, level1Asc BIT, level2Name TEXT,
    level2Asc BIT, useCustomShow BIT, regTime DATETIME DEFAULT (datetime('now','localtime')), editTime DATETIME,
    userId INT);

-- part: tax (Pridazo bills and taxpayers, TaxProgram, the Excel imports)

-- BillListForm: sale bills (SellDocs) and return bills (BackFactor, factorId = the sale); factorStatus EMPTY,
-- SENT, SEND_FAILED or ERROR; BillProgressForm writes the tax system's answer (status, tax2 = reference).
-- BillEditForm writes AccDesc ... CheckAccNum of BackFactor and SellFactor.
CREATE TABLE SellDocs (id INT PRIMARY KEY, factorNo TEXT, billNo TEXT, customerCode TEXT, customerTitle TEXT,
    factorDate DATETIME, discount DOUBLE DEFAULT 0, vat DOUBLE DEFAULT 0, pay DOUBLE DEFAULT 0, amount DOUBLE DEFAULT 0,
    factorStatus TEXT DEFAULT 'EMPTY', errorStatus TEXT DEFAULT '', sumPayment DOUBLE DEFAULT 0,
    sumExtiAddDisc DOUBLE DEFAULT 0, reference TEXT DEFAULT '', description TEXT DEFAULT '', rowColor TEXT DEFAULT '',
    taxBillType INT, taxBillNo INT, userId INT, taxBillTime DATETIME, ins INT DEFAULT 1, irtaxid TEXT, tax TEXT,
    tax1 TEXT, tax2 TEXT, status TEXT, error TEXT, customerPostalCode TEXT DEFAULT '',
    customerNationalCode TEXT DEFAULT '', customerEconomicCode TEXT DEFAULT '', customerKind TEXT DEFAULT '',
    crn TEXT DEFAULT '', ft INT, billCode TEXT DEFAULT '');
CREATE TABLE BackFactor (id INT PRIMARY KEY, factorId INT, factorNo TEXT, billNo TEXT, customerCode TEXT,
    customerTitle TEXT, factorDate DATETIME, discount DOUBLE DEFAULT 0, vat DOUBLE DEFAULT 0, pay DOUBLE DEFAULT 0,
    amount DOUBLE DEFAULT 0, factorStatus TEXT DEFAULT 'EMPTY', errorStatus TEXT DEFAULT '', sumPayment DOUBLE DEFAULT 0,
    sumExtiAddDisc DOUBLE DEFAULT 0, reference TEXT DEFAULT '', description TEXT DEFAULT '', rowColor TEXT DEFAULT '',
    taxBillType INT, taxBillNo INT, userId INT, taxBillTime DATETIME, status TEXT, tax2 TEXT, AccDesc INT,
    DebitTotal DOUBLE, CreditTotal DOUBLE, CheckNum TEXT, BilCode INT, CheckDeadLine TEXT, CheckCode INT,
    ModifierID INT, CheckAccNum TEXT);
CREATE TABLE SellFactor (ID INT PRIMARY KEY, AccDesc INT, DebitTotal DOUBLE, CreditTotal DOUBLE, CheckNum TEXT,
    BilCode INT, CheckDeadLine TEXT, CheckCode INT, ModifierID INT);
CREATE TABLE AccountDocument (ID INT PRIMARY KEY, CustCode TEXT, BilNum TEXT, CustName TEXT, BilDate DATETIME,
    Cost DOUBLE DEFAULT 0, CreditAmount DOUBLE DEFAULT 0, DebitAmount DOUBLE DEFAULT 0, Amount DOUBLE DEFAULT 0,
    AccDesc INT DEFAULT 1, DebitTotal DOUBLE DEFAULT 0, CreditTotal DOUBLE DEFAULT 0, BilCode INT DEFAULT 1,
    CheckNum TEXT, CheckDeadLine TEXT, CheckCode INT DEFAULT 1, BilDesc TEXT DEFAULT '', ConCredDesc TEXT DEFAULT '');
CREATE TABLE BackerCheck (ID INT PRIMARY KEY, CustCode TEXT, BilNum TEXT, CustName TEXT, BilDate DATETIME,
    Cost DOUBLE DEFAULT 0, CreditAmount DOUBLE DEFAULT 0, DebitAmount DOUBLE DEFAULT 0, Amount DOUBLE DEFAULT 0,
    AccDesc INT DEFAULT 1, DebitTotal DOUBLE DEFAULT 0, CreditTotal DOUBLE DEFAULT 0, BilCode INT DEFAULT 1,
    CheckNum TEXT, CheckDeadLine TEXT, CheckCode INT DEFAULT 1, BilDesc TEXT DEFAULT '', ConCredDesc TEXT DEFAULT '',
    CheckAccNum TEXT DEFAULT '');
CREATE TABLE SaaserHistory (id INTEGER PRIMARY KEY AUTOINCREMENT, saaserNo INT, docType TEXT, billId INT, code INT,
    billSuffix TEXT, userId TEXT, packetSender TEXT, packetReceiver TEXT, factorStatus TEXT, rowColor TEXT);
CREATE TABLE ErrorList (id INTEGER PRIMARY KEY AUTOINCREMENT, billId INT, billType TEXT, errType INT);
CREATE TABLE TaxCodes (id INT PRIMARY KEY, code TEXT);

-- TaxProgram reads the invoice to send from tb_invoice and from the tables its settings name
-- (DisplayInfo.Invoice_*: each name stands as itself): the sale bills, and their lines.
CREATE VIEW tb_invoice AS SELECT *, id AS id_invoice, id AS Invoice_Header_Table_Field_InLineOrder,
    factorDate AS Invoice_Date_Field_Name, factorStatus AS Invoice_Reference_Number_Field_Name,
    taxBillNo AS Invoice_Form_Field_Name, taxBillType AS Invoice_Type_Field_Name,
    irtaxid AS Invoice_IRTAXID_Field_Name, customerPostalCode AS Invoice_PostCustomerCode_Field_Name,
    customerNationalCode AS Invoice_Buyer_National_Code_Field_Name,
    customerEconomicCode AS Invoice_Buyer_Economic_Code_Field_Name,
    customerKind AS Invoice_Shinase_Haghighi_Field_Name, sumPayment AS Invoice_Cash_Payment_Field_Name,
    sumExtiAddDisc AS Invoice_Credit_Payment_Field_Name, crn AS Invoice_CRN_Field_Name, ft AS Invoice_FT_Field_Name,
    billCode AS Invoice_BillID_Field_Name FROM SellDocs;
CREATE TRIGGER tb_invoiceUpdate INSTEAD OF UPDATE ON tb_invoice BEGIN
    UPDATE SellDocs SET tax = NEW.tax, tax2 = NEW.tax2, status = NEW.status, error = NEW.error WHERE id = OLD.id; END;
CREATE VIEW Invoice_Header_Table_Name AS SELECT *, id AS id_Invoice_Header_Table_Name FROM tb_invoice;
CREATE TABLE Invoice_Item_Table_Name (id INTEGER PRIMARY KEY AUTOINCREMENT, id_Invoice_Header_Table_Name INT,
    irtaxid TEXT, Invoice_Item_Tax_Code_Field_Name TEXT, Invoice_Item_Name_Field_Name TEXT,
    Invoice_Item_Unit_Field_Name TEXT, Invoice_Item_Count_Field_Name DOUBLE DEFAULT 0,
    Invoice_Item_Total_Field_Name DOUBLE DEFAULT 0, Invoice_Item_Discount_Price_Field_Name DOUBLE DEFAULT 0,
    Invoice_Item_Vat_Per_Field_Name DOUBLE DEFAULT 0, Invoice_Item_Vat_Field_Name DOUBLE DEFAULT 0);

-- TpListForm: the taxpayers' sale and return invoices; TpAddForm: the buyer's tax identity of one (TAX.ID).
CREATE TABLE tblSellFact (id INT PRIMARY KEY, DocCode TEXT, DocNo TEXT, InOut TEXT, DocDate DATETIME, CustName TEXT,
    CustCode TEXT, Memo TEXT DEFAULT '', DocState TEXT DEFAULT '', Memo2 TEXT DEFAULT '');
CREATE TABLE tblBackFact (id INT PRIMARY KEY, DocCode TEXT, DocNo TEXT, InOut TEXT, DocDate DATETIME, CustName TEXT,
    CustCode TEXT, Memo TEXT DEFAULT '', DocState TEXT DEFAULT '', Memo2 TEXT DEFAULT '');
CREATE TABLE TAX (ID INT PRIMARY KEY, TAX_TYPE INT, NIN TEXT, internalId TEXT, CREDIT_NIN TEXT);

-- BillPrintForm (ParentRef 1 sale, 2 cost, 3 used cost; TrnRef the bill).
CREATE TABLE LSP (ParentRef INT, TrnRef INT, CurSum1 DOUBLE DEFAULT 0, CurSum2 DOUBLE DEFAULT 0,
    CurSum3 DOUBLE DEFAULT 0, CurSum4 DOUBLE DEFAULT 0, LSContractor1Name TEXT, LSContractor1National TEXT,
    LSContractor2Name TEXT, LSContractor2National TEXT, LSDescription TEXT, LSDoctorNo TEXT, LSFactorRef TEXT,
    LSFirstDocDate DATETIME, LSTotalVat DOUBLE DEFAULT 0, LSpaymentType INT DEFAULT 0);

-- TaxpayerSoft OrderTypesExcelImport (the Excel wizard's order-types import).
CREATE TABLE dt_OrderTypes (ID INT PRIMARY KEY, id_Ordr TEXT, FieldName TEXT, NewCode TEXT, id_UnitKey INT,
    Activity_RateComMessageContractPercent DOUBLE, Activity_RateComMessageContractNonTaxPercent TEXT,
    Activity_RateComMessageContractMin TEXT, Activity_RateComMessageContractExtensionPercent DOUBLE,
    Activity_RateComMessageContractExtensionNonTaxPercent TEXT, Activity_RateComMessageContractExtensionMin TEXT,
    id_Orgn INT, NewOrdFild TEXT, Orgn TEXT, Activity_NameOfERP TEXT, Activity_RateComMessagePercent DOUBLE,
    Activity_RateComMessageMin TEXT, Activity_RateComMessageExtensionPercent DOUBLE);
CREATE TABLE dt_OrderRules (ID INT PRIMARY KEY);
CREATE TABLE dt_UnitKey (ID INT PRIMARY KEY, Title TEXT);

-- part: records (Framework, Products, Tools)

-- Units (UnitListForm, UnitAddForm); a unit in use has rows in tblQuantities, tblQuantityGroups or tblCompounds.
-- ProductAddForm reads the same units as PackUnits.
CREATE TABLE tblUnits (UnitID INTEGER PRIMARY KEY AUTOINCREMENT, UnitName TEXT, UnitDescription TEXT,
    UnitDecimalCount INT DEFAULT 0, UnitIsActive BIT DEFAULT 1);
CREATE TABLE tblQuantities (ID INTEGER PRIMARY KEY AUTOINCREMENT, UnitID INT);
CREATE TABLE tblQuantityGroups (ID INTEGER PRIMARY KEY AUTOINCREMENT, UnitID INT);
CREATE TABLE tblCompounds (ID INTEGER PRIMARY KEY AUTOINCREMENT, UnitID INT);
CREATE VIEW PackUnits AS SELECT UnitID AS Id, UnitName AS Name FROM tblUnits;

-- Products (ProductAddForm; GroupAddForm writes Warehouses, the product groups).
CREATE TABLE Warehouses (Id INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT);
CREATE TABLE Prods (Id INT PRIMARY KEY, Code TEXT, Name TEXT, Stax DOUBLE, GPrice DOUBLE, GTax DOUBLE, Descr TEXT,
    WareId INT, SubId INT, Type INT, PackId INT, FileCode TEXT, GPriceSale DOUBLE, GTaxSale DOUBLE, ParFileCode TEXT,
    CountInPack INT, ConsumsTaxFileCode TEXT, ConsumsTax DOUBLE, UserId INT, PackWeight DOUBLE, WareName TEXT,
    SubName TEXT);
-- SubAddForm adds the sections (Subs) of a group under the names 钢材名称 and 钢材种类 (the groups, Warehouses):
-- ProductAddForm opens it and GroupAddForm and reads back Subs and Warehouses.
CREATE TABLE 钢材名称 (Id INT, 钢材名称ID INT, 名称 TEXT, 钢材种类ID INT);
CREATE VIEW Subs AS SELECT ifnull(钢材名称ID, Id) AS Id, 名称 AS Name, 钢材种类ID AS WareId, 1 AS IsReturnable FROM 钢材名称;
CREATE VIEW 钢材种类 AS SELECT Id AS ID, Name AS 名称, NULL AS 钢材名称Id FROM Warehouses;

-- Services: ServiceAddForm writes fendenix_hizmetler_tablosu; ServiceListForm lists, deletes and switches
-- on and off the same rows as Item.
CREATE TABLE fendenix_hizmet_ceza_orani_tablosu (Id INTEGER PRIMARY KEY AUTOINCREMENT, kisa_aciklamasi TEXT);
CREATE TABLE fendenix_hizmetler_tablosu (id INTEGER PRIMARY KEY AUTOINCREMENT, sira INT, hizmet_adi TEXT,
    stok_kodu TEXT, fatura_tutari DOUBLE, tutar DOUBLE, aciklama TEXT, ceza_orani_id INT, butce TEXT, odenek TEXT,
    ekonomik_kod TEXT, odenen DOUBLE, hazirlayan INT, kod TEXT, gecikme_orani INT, gecikme_cezasi_tutari DOUBLE,
    KDV_orani DOUBLE, kdv_tutari DOUBLE, olcu_birimi TEXT, toplam_miktar DOUBLE, IsActive BIT DEFAULT 1);
CREATE VIEW Item AS SELECT id AS Id, kod AS Code1, stok_kodu AS Code2, butce AS Code3, ekonomik_kod AS Code4,
    odenek AS Code5, hizmet_adi AS ItemName, '' AS ItemGroup, '' AS ItemSubGroup, ifnull(fatura_tutari, 0) AS UnitPrice,
    ifnull(KDV_orani, 0) AS ValueAddedRate, gecikme_orani AS AdditionsRate, IsActive FROM fendenix_hizmetler_tablosu;
CREATE TRIGGER ItemDelete INSTEAD OF DELETE ON Item BEGIN DELETE FROM fendenix_hizmetler_tablosu WHERE id = OLD.Id; END;
CREATE TRIGGER ItemUpdate INSTEAD OF UPDATE ON Item BEGIN
    UPDATE fendenix_hizmetler_tablosu SET IsActive = NEW.IsActive WHERE id = OLD.Id; END;
-- ServiceListForm, PersonListForm and ProductListForm (its title is hidden: '') read their saved sort (CustomSort.Get
-- by title, null when none is saved) as soon as they open.
INSERT INTO customSort (id, formName, level1Name, level1Asc, level2Name, level2Asc, useCustomShow, editTime, userId)
    VALUES (201, 'لیست خدمات', 'ردیف', 1, '', 1, 0, datetime('now','localtime'), 1),
    (202, '纳税人信息', '序号', 1, '纳税人编号', 1, 0, datetime('now','localtime'), 1),
    (203, '', '', 1, '', 1, 0, datetime('now','localtime'), 1);

-- Reminders: ReminderAddForm writes Reminder; ReminderListForm reads the same rows under its own column names.
CREATE TABLE Reminder (ID INTEGER PRIMARY KEY AUTOINCREMENT, ReminderID INT, DueDate DATETIME, Title TEXT,
    Details TEXT, UserIDFK INT, startHour TEXT DEFAULT '', isEnabled BIT DEFAULT 1, isDone BIT DEFAULT 0,
    reminder_id INT GENERATED ALWAYS AS (ID), importantDate DATETIME GENERATED ALWAYS AS (DueDate));

-- UserPassForm changes the password of the user in T_User.
CREATE VIEW sf_User AS SELECT U_ID AS ID, UserName AS loginName,
    trim(ifnull(FirstName, '') || ' ' || ifnull(LastName, '')) AS userName, Password AS passWord FROM T_User;
CREATE TRIGGER sf_UserUpdate INSTEAD OF UPDATE ON sf_User BEGIN
    UPDATE T_User SET Password = NEW.passWord WHERE U_ID = OLD.ID; END;

-- Person groups (PersonGroupListForm); a group in use has rows in Persons (PersonGroupID).
CREATE TABLE PersonGroups (ID INTEGER PRIMARY KEY AUTOINCREMENT, Code TEXT, Title TEXT, GuardPersonState INT);

-- part: invoices (Factor, SalesData)
-- SellAddForm saves the header in Sell (OrderIndex is MAX+1) and its lines in SellProperties (FactorID is the
-- header's OrderIndex); FactorListForm deletes a pro-forma's EasyFactor row with it.
CREATE TABLE Sell (ID INTEGER PRIMARY KEY AUTOINCREMENT, OrderIndex INT, Number TEXT, TList1_Code INT,
    TList1_FullName TEXT, Date_ DATETIME, Amount DOUBLE, Price DOUBLE, [Sum] DOUBLE, Description_ TEXT, LogICode INT,
    LogIDate INT, LogUCode INT, Type1 INT, PayType1 TEXT, PayType1_Code INT, PatternCode INT,
    MalyatBarArzeshAfzoode DOUBLE, AvarezeHazineh DOUBLE, OnvaneForoosh TEXT);
CREATE TABLE SellProperties (ID INT PRIMARY KEY, FactorID INT, Commodity_Code INT, Commodity_FullName TEXT,
    Amount DOUBLE, Price DOUBLE, [Sum] DOUBLE, Barcode TEXT, Discount DOUBLE);
CREATE TABLE EasyFactor (FactorType TEXT, TRowId INT);
-- SellAddForm reads back the person or product just added through PersonAddForm / ProductAddForm.
CREATE TABLE [80100] (IDPerson INT, TaxpayerName TEXT, Mobile TEXT);
CREATE TABLE [10100] (IDProduct INT, ProductName TEXT, ProductCode TEXT, GroupName TEXT, OverIdProduct TEXT,
    NowAmount DOUBLE, StartAmount DOUBLE, Unit TEXT, StartTradeVolume TEXT, RebateRate DOUBLE, FactoryPrice DOUBLE,
    AllowNeg INT, TaxRate TEXT, StartBalance TEXT);
-- SalesDataAccess: a person's opening balance (FactorPrintForm), a product's stored amount (SellAddForm) and
-- the sell SMS.
CREATE TABLE MODELEXTRAS (ID INT, BeforeAmount DOUBLE, Type TEXT);
CREATE TABLE ACCOUNT (ID INT, ChargesUnit DOUBLE);
CREATE TABLE GENERALSELLS (ID INT, Refrence TEXT, Cellphone TEXT, SaleDate DATETIME, Amount DOUBLE,
    AccountName TEXT, Description TEXT, SellbilID INT);

-- Persons: PersonAddForm's duplicate checks (its other SQL is hidden) and PersonListForm (people, gaing, salary).
CREATE TABLE People (ID INTEGER PRIMARY KEY AUTOINCREMENT, Code TEXT, LastName TEXT, FatherName TEXT, CaseNumber TEXT,
    CellPhone TEXT, Email TEXT, selectgzb INT, isenable BIT DEFAULT 1, tianbrq DATETIME DEFAULT '1900-01-01 00:00:00',
    signdate DATETIME DEFAULT '1900-01-01 00:00:00', keepdate DATETIME DEFAULT '1900-01-01 00:00:00',
    -- PersonListForm's headings name their columns (ColumnFields); its dates (1900-01-01 shows blank) have their own.
    [序号] TEXT, [纳税人编号] TEXT, [纳税人姓名] TEXT, [证件类型] TEXT, [证件号] TEXT, [手机号] TEXT, [固定电话] TEXT, [性别] TEXT, [民族] TEXT,
    [出生日期] TEXT, [文化程度] TEXT, [学历] TEXT, [职业类别] TEXT, [职业代码] TEXT, [职业名称] TEXT, [国籍] TEXT, [地区] TEXT, [居民类型] TEXT,
    [纳税人类别] TEXT, [户籍所在乡镇] TEXT, [座落位置] TEXT, [实际居住地] TEXT, [是否有韩侨属性] TEXT, [人员标签] TEXT, [常驻地址] TEXT,
    [常驻地址国标编码] TEXT, [人员状态] TEXT, [投资者类型] TEXT, [法定代表人] TEXT, [职工编号] TEXT, [联系人姓名] TEXT, [电子邮箱] TEXT, [是否残疾] TEXT,
    [残疾证件号] TEXT, [残疾情况] TEXT, [是否烈属] TEXT, [是否孤老] TEXT, [是否独生子女] TEXT, [是否从事井下、高温、高空、特鉏工种] TEXT, [所属街道] TEXT,
    [行业] TEXT, [职务] TEXT, [涉税专业类别] TEXT, [上级报税人纳税人编码] TEXT, [个人扣除类型] TEXT, [资料来源] TEXT, [失效日期] TEXT, [固话区号] TEXT,
    [证件有效期] TEXT);
CREATE TABLE gaing (selectgzb INTEGER PRIMARY KEY AUTOINCREMENT, mingc TEXT);
CREATE TABLE salary (peoid INT);

-- part: settings (licence check, SMS, profile, display and print settings)

-- Licensing.LicenseManager.ValidateLicense reads six rows: the stored serial (row 4) and licence (row 5),
-- empty here, so the activation wizard opens; each row's last-used day, encrypted as the code does it
-- (LicenseManager.Encrypt), starts at day 0. VerifyStoredLicense reads rows 1 and 2. ReadLastRunDate: row 3.
CREATE TABLE lhxxGNVeEbOAHSSJWNV (ID INTEGER PRIMARY KEY AUTOINCREMENT, lesnqROzqvv2altH4T TEXT,
    mvOqb2P1yPQnfuiIqLsq TEXT, EL34w4QCN7BxaLg3uvEq TEXT);
INSERT INTO lhxxGNVeEbOAHSSJWNV (lesnqROzqvv2altH4T, mvOqb2P1yPQnfuiIqLsq, EL34w4QCN7BxaLg3uvEq) VALUES
    ('', '', 'Rchm+26PQal5TpAE3uvhgQ=='), ('', '', 'Rchm+26PQal5TpAE3uvhgQ=='), ('', '', 'Rchm+26PQal5TpAE3uvhgQ=='),
    ('', '', 'Rchm+26PQal5TpAE3uvhgQ=='), ('', '', 'Rchm+26PQal5TpAE3uvhgQ=='), ('', '', 'Rchm+26PQal5TpAE3uvhgQ==');
CREATE TABLE TblAtach (AtachID INT PRIMARY KEY, AttachFile TEXT);
INSERT INTO TblAtach (AtachID, AttachFile) VALUES (3, '');

-- SMS.ReadDB reads five Options rows in this order and SMS.SaveDB writes them by these names (the enable
-- flag has its own row), so the rows above are replaced.
DELETE FROM Options;
INSERT INTO Options (RName, RValue) VALUES ('SMS_Panels', ''), ('SMS_Settings', ''), ('SMS_Enable', 'False'),
    ('SMSCount', ''), ('SMSSections', '');

-- ProfileForm reads the dealer code (Pp) of the first row; ProfileSettings saves name (147), phone (149),
-- address (156), the taxpayer codes (189) and the private key (191) in FieldA by FieldB.
CREATE TABLE Info (ID INTEGER PRIMARY KEY AUTOINCREMENT, Pp TEXT, FieldA TEXT, FieldB INT);
INSERT INTO Info (Pp, FieldA, FieldB) VALUES ('', '', 147), ('', '', 149), ('', '', 156), ('', '', 189), ('', '', 191);

-- DisplaySettings saves by name.
CREATE TABLE Settings (name TEXT, value TEXT);
INSERT INTO Settings (name, value) VALUES ('PrintSettings', '0#0'), ('Currency', ''), ('Colors', ''),
    ('SearchCount', '0'), ('TaxText', '...');

-- PrintSettings writes the five signature/description rows.
CREATE TABLE SignsDesc (ID INTEGER PRIMARY KEY AUTOINCREMENT, SignEnable BIT, SignCount INT, Sign1 TEXT, Sign2 TEXT,
    Sign3 TEXT, Sign4 TEXT, SignDigitalEnable BIT, DescEnable BIT, [Desc] TEXT);

-- part: reports (report forms' readable SQL; the invoice summary, Kardeks and reminder queries are hidden or broken)
-- PersonReportForm (Code, Title, Last, Legal, ...), AllFactorReportForm.Handlers (PersonCode, PersonName, Department,
-- IsSaleingPerson, Address) and ProductReportForm's Order edition (ID) read one Person table.
CREATE TABLE Person (ID INTEGER PRIMARY KEY AUTOINCREMENT, Code INT, Title TEXT, Last BIT, Legal BIT,
    LetterShenasname TEXT, FatherName TEXT, PersonCode INT, PersonName TEXT, Department INT, IsSaleingPerson INT,
    Address TEXT);
-- AllFactorReportForm: filter lists and the detail report (Bill a, BillDetail b).
CREATE TABLE CustomerTypes (CustomerTypeID INT, Title TEXT, isActive BIT);
CREATE TABLE ERP_Classes (Code INT, Name TEXT, FKey INT, ImagePath TEXT, Kind INT);
CREATE TABLE Customers (CustomerCode INT, NameL TEXT, NameF TEXT);
CREATE TABLE Customer (Number INT, FullName TEXT);
CREATE TABLE Bill (BillNo TEXT, BillDate DATETIME, Industry1 INT, CustomerNo INT, ExportFlag1 INT, ExportFlag2 INT,
    SalesOperator INT, IndustryName TEXT, CustomerName TEXT, CustomerTaxNo TEXT, CustomerAddress TEXT,
    CustomerBank TEXT, SupplierName TEXT, SupplierTaxNo TEXT, SupplierAddress TEXT, BillType TEXT,
    OperateTime DATETIME, InputDate DATETIME, InvoiceDate DATETIME, ExportFlag TEXT, CreditLevel TEXT,
    InvoiceNo TEXT, InvoiceCode TEXT, Brand TEXT);
CREATE TABLE BillDetail (BillNo TEXT, GoodsType1 INT, Unit TEXT, Quantity DOUBLE, Price DOUBLE, TaxPrice DOUBLE,
    SumPrice DOUBLE, Amount DOUBLE, TaxRate DOUBLE, TaxAmount DOUBLE, TotalAmount DOUBLE);
-- ProductReportForm: group and product lists, the report rows (columns named by their captions).
CREATE TABLE [گروه کالا] ([شناسه] INT, [عنوان] TEXT);
CREATE TABLE [کتگوری محصول] ([شناسه] INT, [عنوان] TEXT);
CREATE TABLE کالا ([شناسه] INT, [عنوان] TEXT);
CREATE TABLE [محصول] ([شناسه] INT, [عنوان] TEXT);
CREATE TABLE InvoiceCommodityUnion (InvoiceType INT, DateType INT, [تاریخ] DATETIME, [شماره] TEXT,
    [کد طرف حساب] TEXT, [طرف حساب] TEXT, [کد] TEXT, [کالا] TEXT, [شرح] TEXT, [کاربر] TEXT, [عنوان] TEXT, [نوع] TEXT,
    [واحد] TEXT, [نوع بها] BIT, [تعداد] DOUBLE, [قیمت واحد] DOUBLE, [مالیات واحد] DOUBLE, [مبلغ کل] DOUBLE,
    [اعتبارنامه] TEXT, [واریز نقدی] DOUBLE, [جمع کل] DOUBLE, [بها] DOUBLE, [مالیات] DOUBLE, [قابل گزارشگیری] DOUBLE);
CREATE TABLE فاکتور (ID INT, [شماره] TEXT, [تاریخ] DATETIME, نوع INT, کالا INT, IType INT);
CREATE TABLE [شرح فاکتور] ([شماره فاکتور] TEXT);
CREATE TABLE [فاکتور منبع] (IID INT, PID INT);
-- BackupReportForm.
CREATE TABLE BackupKeys (BackupRowKey INT, ForDate DATETIME);
CREATE TABLE BackupDetails (BackupRowKey INT, ArchiveNum TEXT, [Archive Date (PDate)] DATETIME, ArchiveDateTime DATETIME,
    ArchiveTime TEXT, ArchiveToServer TEXT);
-- ServiceReportForm.
CREATE TABLE Reg_Licence (Licence_Id INT, Fname TEXT, Lname TEXT, Firm TEXT, Nat_ID TEXT);
CREATE TABLE Invoice_Basic (Invoice_Id INT, OprDate DATETIME, CustomerName TEXT, Comp TEXT, CustomerURL TEXT,
    Amount DOUBLE, Period TEXT, TaxAndDuty DOUBLE, CustomerLicence TEXT, Service_Id TEXT, Delivered BIT,
    Nat_ID TEXT, EcoCode TEXT);
-- KardeksReportForm filter lists; TellReportForm.
CREATE TABLE Taxpayers (ID INT, Nazong TEXT);
CREATE TABLE SaleTypes (ID INT, Name TEXT);
CREATE TABLE Accounts (AccountNumber TEXT);

-- part: invoices (continued)
-- BackAddForm (sales return) loads its lists and an opened return from these.
CREATE TABLE tblProject (ProjectID INT, ProjectCode TEXT, ProjectName TEXT, Address TEXT, EconomicNumber TEXT,
    MaxCre DOUBLE, Tel TEXT, NationalID TEXT, RegNo DOUBLE, NoBuy INT, PostalCode TEXT, Fax TEXT, Balance DOUBLE,
    Description TEXT, RegistrationCode TEXT);
CREATE TABLE tblDesign_F (ProjectDesignID INT, ProjectDesignCode TEXT, ProjectDesignName TEXT, Mobile TEXT,
    ProjectTypeID INT);
CREATE TABLE tblStore (StoreID INT, StoreCode TEXT, StoreName TEXT, Activity BIT);
CREATE TABLE tblSellBack (SellBackID INT, SellBackSerial TEXT, SellBackDate DATETIME, ProjectDesignID INT,
    ProjectID INT, Discount DOUBLE, Additions DOUBLE, DiscountFactor DOUBLE, Note TEXT, StoreID INT);
CREATE TABLE tblSellBackItems (SellBackID INT, FactorID INT, EachBuyPrice DOUBLE, Number DOUBLE, PlusNumber DOUBLE,
    DiscountPercent DOUBLE, Note TEXT, ChargeFactor TEXT, Barcode TEXT, FactorCode TEXT, FactorYear TEXT);
CREATE TABLE tblFollowerFactor (FactorID INT, FactorSerial TEXT);
-- ReturnAddForm (purchase return) loads from Customers, Patterns, Computers, Returns, ReturnInvoiceItems and saves
-- to fpatBuyBacks / fpatBuyBackGoods; Customers and Patterns stand above under other parts' columns.
ALTER TABLE Customers ADD COLUMN CustomerID INT;
ALTER TABLE Customers ADD COLUMN CustomerName TEXT;
ALTER TABLE Customers ADD COLUMN Mobile TEXT;
ALTER TABLE Customers ADD COLUMN AccountCode TEXT;
ALTER TABLE Customers ADD COLUMN BankName TEXT;
ALTER TABLE Customers ADD COLUMN Balance DOUBLE;
ALTER TABLE Customers ADD COLUMN CategoryID INT;
ALTER TABLE Customers ADD COLUMN Address TEXT;
ALTER TABLE Customers ADD COLUMN AccountHolder TEXT;
ALTER TABLE Customers ADD COLUMN Enabled BIT;
ALTER TABLE Patterns ADD COLUMN PatternID INT;
ALTER TABLE Patterns ADD COLUMN PatternName TEXT;
ALTER TABLE Patterns ADD COLUMN Mobile TEXT;
ALTER TABLE Patterns ADD COLUMN Address TEXT;
ALTER TABLE Patterns ADD COLUMN Enabled BIT;
CREATE TABLE Computers (ID INT, Name TEXT);
CREATE TABLE Returns (ReturnID INT, NewCode TEXT, PatternID INT, CustomerID INT, Comment TEXT, Mode INT, Cost1 DOUBLE,
    Count1 DOUBLE, Cost DOUBLE, Cost2 DOUBLE, Cost3 DOUBLE, ReturnDate DATETIME);
CREATE TABLE ReturnInvoiceItems (ReturnInvoiceItemID INT, ReturnID INT, MainInvoiceItemID INT, Count2 DOUBLE,
    Count3 DOUBLE);
CREATE TABLE FactorPatterns (number INT, ParentID INT, type INT);
CREATE TABLE fpatBuyBacks (ID INT, SN TEXT, CustomerID INT, [date] DATETIME, leftAmount DOUBLE, LastPaid DOUBLE,
    grade DOUBLE, remark TEXT, isSold BIT, valid BIT, CompanyID INT, ScoreSource INT, CreateTime DATETIME,
    CreateUser INT);
CREATE TABLE fpatBuyBackGoods (SN INT, buyBackID INT, goodsID INT, grade DOUBLE, rasgrade DOUBLE, frate DOUBLE,
    amount DOUBLE, remark TEXT, bakAmount DOUBLE);
-- SellAddQuickForm loads goods (Factor_Customer, the name kept encrypted with the row's own key and IV in
-- Col10/Col11), persons (Factor_KindPerson) and the five payment-type buttons (Buy_Type rows of type 20); its
-- Handlers piece reads a product just added and writes the store exit in the AccountingPlus and AS editions.
CREATE TABLE Factor_Customer (Col1 INT, Col2 TEXT, Col3 TEXT, Col4 DOUBLE, Col5 TEXT, Col6 TEXT, Col7 DOUBLE,
    Col8 INT, Col10 TEXT, Col11 TEXT, Col12 DOUBLE, Col13 TEXT, Col14 TEXT, Col15 DOUBLE);
CREATE TABLE Factor_KindPerson (Col1 INT, Col2 TEXT, Col5 TEXT, Col10 TEXT);
CREATE TABLE Buy_Type (Id INT, Name TEXT, type INT, Type_Id INT);
CREATE TABLE [3_商品] (ID INT, 商品编码 TEXT, 商品名称 TEXT, 规格型号 TEXT, 类别 TEXT, 单位 TEXT, 进价 DOUBLE, 售价 DOUBLE,
    商品名称2 TEXT, 税率 DOUBLE, 税类 TEXT, 备注 TEXT, 默认抵扣金额 DOUBLE);
CREATE TABLE [3_仓库] (ID INT, 仓库名称 TEXT);
CREATE TABLE [4_出库] (ID INT, 单号 TEXT, 客户ID INT, 客户名称 TEXT, 日期 DATETIME, 销货ID INT, 用户ID INT);
CREATE TABLE [4_出库明细] (ID INT, 出库ID INT, 商品ID INT, 商品名称 TEXT, 数量 DOUBLE, 仓库ID INT, 仓库名称 TEXT, 备注 TEXT);

-- part: main window (MainForm_Load's reminder and month-end reads, the hash check, the version report)
CREATE TABLE FTReminder (ID INTEGER PRIMARY KEY AUTOINCREMENT, IsRead BIT DEFAULT 0);
CREATE TABLE RPSetting ([Key] DATETIME, [Value] TEXT);
CREATE TABLE Controls (ID INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE tfaVersion (FaVersionDate TEXT);
