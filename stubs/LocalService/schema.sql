-- Tables of the service stand-in. Declared types give the client's DataTable column types (Mono.Data.Sqlite):
-- TEXT string, DECIMAL decimal, BIT bool, DATETIME DateTime, INT int, INTEGER long.
CREATE TABLE CJobType (ID TEXT PRIMARY KEY, DefCN TEXT, DefEN TEXT, DefBIG TEXT, Memo TEXT);
CREATE TABLE CJobSite (ID TEXT PRIMARY KEY, DefCN TEXT, DefEN TEXT, DefBIG TEXT, Memo TEXT);
CREATE TABLE CJobStatus (ID TEXT PRIMARY KEY, DefCN TEXT, DefEN TEXT, DefBIG TEXT, Memo TEXT);
CREATE TABLE ContainerSize (ID TEXT PRIMARY KEY, DefCN TEXT, DefEN TEXT, DefBIG TEXT, Memo TEXT);
CREATE TABLE CJobLogType (ID TEXT PRIMARY KEY, DefCN TEXT, DefEN TEXT, DefBIG TEXT, Memo TEXT);
CREATE TABLE MoneyType (MoneyTypeID TEXT PRIMARY KEY, Symbol TEXT, LocaleID INT, IsSettle BIT, MoneyTypeCode TEXT,
  MoneyTypeDefCN TEXT, MoneyTypeDefEN TEXT, MoneyTypeDefBIG TEXT, ExchangeRate DECIMAL(18,4), UpdateTime DATETIME, Memo TEXT, FSID TEXT);
CREATE TABLE CFeeType (CFeeTypeID TEXT PRIMARY KEY, CFeeTypeDefCN TEXT, IsUsed BIT);
CREATE TABLE Branch (BranchID TEXT PRIMARY KEY, BranchShort TEXT, BranchName TEXT, BranchNameEN TEXT, Address TEXT, AddressEN TEXT,
  BranchManager TEXT, TEL TEXT, FAX TEXT, Mobile TEXT, Email TEXT, Memo TEXT, CoagentID TEXT, AccountBranchID TEXT);
CREATE TABLE BranchBank (BranchBankID TEXT PRIMARY KEY, BranchID TEXT, BankName TEXT, BankMoneyType TEXT, AccountName TEXT,
  BankAccount TEXT, DisplayName TEXT, FSID TEXT, FSID_C TEXT, FSID_D TEXT, Memo TEXT);
CREATE TABLE BranchProperty (BranchID TEXT, PropertyKey TEXT, PropertyValue TEXT, PRIMARY KEY (BranchID, PropertyKey));
CREATE TABLE Operator (OperatorID TEXT PRIMARY KEY, OperatorName TEXT, BranchID TEXT, OperatorTypeID TEXT, RoleID TEXT, CoagentID TEXT,
  Phone TEXT, Fax TEXT, Mobile TEXT, EMail TEXT, Msn TEXT, EffTime DATETIME, ExpTime DATETIME, PasswdHash TEXT, PasswdSalt TEXT,
  IsOP BIT, IsSales BIT, Memo TEXT);
CREATE TABLE Coagent (CoagentID TEXT PRIMARY KEY, CoagentShort TEXT, CoagentNameCN TEXT, CoagentNameEN TEXT, CoagentAddressCN TEXT,
  CoagentAddressEN TEXT, CoagentBank TEXT, CoagentAccount TEXT, InvoiceHeader TEXT, CoagentStatusID TEXT, FSID TEXT, ParentID TEXT,
  BranchID TEXT, CountryID TEXT, Region TEXT, ProductInfo TEXT, CreditAmount DECIMAL(18,2), Principal TEXT,
  IsCustomer BIT, IsCustomerCustoms BIT, IsAgent BIT, IsCarrier BIT, IsCargo BIT, IsCustomsBroker BIT, IsTruck BIT,
  IsExpressCompany BIT, IsSpecial BIT, IsOther BIT, IsShipper BIT, IsConsignee BIT, IsBranch BIT,
  Creator TEXT, CreateTime DATETIME, UpdateID TEXT, UpdateTime DATETIME, TimeStamp TEXT, Memo TEXT);
CREATE TABLE CoagentContact (CoagentContactID TEXT PRIMARY KEY, CoagentID TEXT, IsDefault BIT, FuncDesc TEXT, ContactName TEXT,
  ContactPhone TEXT, ContactFax TEXT, ContactMobile TEXT, ContactEmail TEXT, ContactMsn TEXT, Memo TEXT);
CREATE TABLE CJob (CJobID TEXT PRIMARY KEY, CJobTypeID TEXT, CJobSiteID TEXT, CustomDate DATETIME, SettleFlagDate DATETIME,
  CJobStatusID TEXT, IsData BIT, IsNumber BIT, IsSubmit BIT, IsCheck BIT, IsDischarged BIT, IsReturnDoc BIT,
  IsReturnCustomer BIT, IsAuditing BIT, CustomerID TEXT, CustomerPIC TEXT, CarrierID TEXT, CarrierPIC TEXT, Sequence TEXT,
  VesselName TEXT, SO TEXT, ShippingLine TEXT, ClosingDate DATETIME, IsTruck BIT, ContainerVolume TEXT, TruckTrademark TEXT,
  ContainerInfo TEXT, IsDrawback BIT, IsInspect BIT, IsLicence BIT, IsQuota BIT, IsSubjoinPage BIT, SubjoinPageAmount INT,
  IsJoinPage BIT, JoinPageAmount INT, JoinPageNumInfo TEXT, GoodsName TEXT, Pieces TEXT, CustomBillNo TEXT, CavNumber TEXT,
  ExternalNo TEXT, CustomerCompany TEXT, BranchID TEXT, Principal TEXT, Creator TEXT, EntryDate DATETIME,
  GrossProfit DECIMAL(18,2), Memo TEXT);
CREATE TABLE CJobGoods (CJobGoodsID INTEGER PRIMARY KEY, CJobID TEXT, ContainerSizeID TEXT, ContainerNum TEXT, Memo TEXT);
CREATE TABLE CJobJoinPage (CJobJoinPageID INTEGER PRIMARY KEY, CJobID TEXT, CJobJoinPageNum TEXT, Memo TEXT);
CREATE TABLE CJobLog (CJobLogID INTEGER PRIMARY KEY, CJobLogTypeID TEXT, CJobID TEXT, OperateContent TEXT, OperateID TEXT,
  OperateTime DATETIME, Memo TEXT, IsPublic BIT);
CREATE TABLE CJobBalance (CJobBalanceID INTEGER PRIMARY KEY, CJobID TEXT, BalanceDirectionID TEXT, CoagentID TEXT, FeeTypeID TEXT,
  MoneyTypeID TEXT, Amount DECIMAL(18,2), AccountID TEXT, BalanceStatusID TEXT, IsSettled BIT, FundID TEXT, BranchID TEXT, Seq INT,
  CreateID TEXT, CreateTime DATETIME, UpdateID TEXT, UpdateTime DATETIME, TimeStamp TEXT, Memo TEXT);
CREATE TABLE Account (AccountID TEXT PRIMARY KEY, CoagentID TEXT, JobID TEXT, BalanceDirectionID TEXT, AccountMoneyTypeID TEXT,
  AccountAmount DECIMAL(18,2), FundMoneyTypeID TEXT, FundAmount DECIMAL(18,2), FundID TEXT, InvoiceTypeID TEXT, InvoiceNo TEXT,
  InvoiceAmount DECIMAL(18,2), AccountGroupID TEXT, AccountStatusID TEXT, Creator TEXT, CreateTime DATETIME, Memo TEXT,
  BranchID TEXT, MasterBLNo TEXT, ContainerInfo TEXT, ETD DATETIME, POL TEXT, POD TEXT, FinalDestination TEXT, SO TEXT,
  ETA DATETIME, VesselName TEXT, ShippingLine TEXT, ContainerVolume TEXT, GrossProfit DECIMAL(18,2), SettleFlagDate DATETIME,
  Principal TEXT, SalesID TEXT, TaxInvoiceNo TEXT, SourceAccountID TEXT, SalesCommisionStatusID TEXT, IsExport BIT, ExportID TEXT,
  AccountBranchID TEXT, JobStatusID TEXT, InvoiceHeader TEXT, Checked BIT, TaxInvoiceID TEXT, FundDate DATETIME, CheckNo TEXT,
  OtherNo TEXT, BranchBankID TEXT, IsTaxInvoice BIT);
CREATE VIEW VAccount AS SELECT * FROM Account;
CREATE TABLE TaxInvoice (TaxInvoiceID TEXT PRIMARY KEY, CoagentID TEXT, MoneyTypeID TEXT, Amount DECIMAL(18,2), TaxInvoiceNo TEXT,
  Payer TEXT, FileContent TEXT, BranchID TEXT, Creator TEXT, CreateTime DATETIME, TaxInvoiceStatusID TEXT, Memo TEXT);
CREATE TABLE ExceptionLog (ID INTEGER PRIMARY KEY, Message TEXT, CreateTime DATETIME);
