-- Tables and error views of the NewDataSQL database, in MariaDB SQL (served to the program by the
-- SQL Server stand-in). db/seed.sql adds the rows start-up needs.

CREATE TABLE Customer (
  CustomerNumber VARCHAR(20) NOT NULL PRIMARY KEY,
  Title VARCHAR(10) NULL,
  Initial VARCHAR(10) NULL,
  CustomerName VARCHAR(100) NULL,
  AccountNumber VARCHAR(30) NULL,
  Address1 VARCHAR(50) NULL,
  Address2 VARCHAR(50) NULL,
  Address3 VARCHAR(50) NULL,
  Address4 VARCHAR(50) NULL,
  AddressCode VARCHAR(10) NULL,
  SalesThis01 DECIMAL(19,4) NOT NULL DEFAULT 0, SalesThis02 DECIMAL(19,4) NOT NULL DEFAULT 0,
  SalesThis03 DECIMAL(19,4) NOT NULL DEFAULT 0, SalesThis04 DECIMAL(19,4) NOT NULL DEFAULT 0,
  SalesThis05 DECIMAL(19,4) NOT NULL DEFAULT 0, SalesThis06 DECIMAL(19,4) NOT NULL DEFAULT 0,
  SalesThis07 DECIMAL(19,4) NOT NULL DEFAULT 0, SalesThis08 DECIMAL(19,4) NOT NULL DEFAULT 0,
  SalesThis09 DECIMAL(19,4) NOT NULL DEFAULT 0, SalesThis10 DECIMAL(19,4) NOT NULL DEFAULT 0,
  SalesThis11 DECIMAL(19,4) NOT NULL DEFAULT 0, SalesThis12 DECIMAL(19,4) NOT NULL DEFAULT 0,
  SalesThis13 DECIMAL(19,4) NOT NULL DEFAULT 0,
  SalesLast01 DECIMAL(19,4) NOT NULL DEFAULT 0, SalesLast02 DECIMAL(19,4) NOT NULL DEFAULT 0,
  SalesLast03 DECIMAL(19,4) NOT NULL DEFAULT 0, SalesLast04 DECIMAL(19,4) NOT NULL DEFAULT 0,
  SalesLast05 DECIMAL(19,4) NOT NULL DEFAULT 0, SalesLast06 DECIMAL(19,4) NOT NULL DEFAULT 0,
  SalesLast07 DECIMAL(19,4) NOT NULL DEFAULT 0, SalesLast08 DECIMAL(19,4) NOT NULL DEFAULT 0,
  SalesLast09 DECIMAL(19,4) NOT NULL DEFAULT 0, SalesLast10 DECIMAL(19,4) NOT NULL DEFAULT 0,
  SalesLast11 DECIMAL(19,4) NOT NULL DEFAULT 0, SalesLast12 DECIMAL(19,4) NOT NULL DEFAULT 0,
  BalanceThis01 DECIMAL(19,4) NOT NULL DEFAULT 0, BalanceThis02 DECIMAL(19,4) NOT NULL DEFAULT 0,
  BalanceThis03 DECIMAL(19,4) NOT NULL DEFAULT 0, BalanceThis04 DECIMAL(19,4) NOT NULL DEFAULT 0,
  BalanceThis05 DECIMAL(19,4) NOT NULL DEFAULT 0, BalanceThis06 DECIMAL(19,4) NOT NULL DEFAULT 0,
  BalanceThis07 DECIMAL(19,4) NOT NULL DEFAULT 0, BalanceThis08 DECIMAL(19,4) NOT NULL DEFAULT 0,
  BalanceThis09 DECIMAL(19,4) NOT NULL DEFAULT 0, BalanceThis10 DECIMAL(19,4) NOT NULL DEFAULT 0,
  BalanceThis11 DECIMAL(19,4) NOT NULL DEFAULT 0, BalanceThis12 DECIMAL(19,4) NOT NULL DEFAULT 0,
  BalanceThis13 DECIMAL(19,4) NOT NULL DEFAULT 0,
  BalanceLast01 DECIMAL(19,4) NOT NULL DEFAULT 0, BalanceLast02 DECIMAL(19,4) NOT NULL DEFAULT 0,
  BalanceLast03 DECIMAL(19,4) NOT NULL DEFAULT 0, BalanceLast04 DECIMAL(19,4) NOT NULL DEFAULT 0,
  BalanceLast05 DECIMAL(19,4) NOT NULL DEFAULT 0, BalanceLast06 DECIMAL(19,4) NOT NULL DEFAULT 0,
  BalanceLast07 DECIMAL(19,4) NOT NULL DEFAULT 0, BalanceLast08 DECIMAL(19,4) NOT NULL DEFAULT 0,
  BalanceLast09 DECIMAL(19,4) NOT NULL DEFAULT 0, BalanceLast10 DECIMAL(19,4) NOT NULL DEFAULT 0,
  BalanceLast11 DECIMAL(19,4) NOT NULL DEFAULT 0, BalanceLast12 DECIMAL(19,4) NOT NULL DEFAULT 0,
  -- Ageing buckets 01 current, 02 30 days ... 05 120 days (FinancialDL.UpdateCustAgeingPeriod; reset by taCustomerReset).
  Ageing01 DECIMAL(19,4) NOT NULL DEFAULT 0, Ageing02 DECIMAL(19,4) NOT NULL DEFAULT 0,
  Ageing03 DECIMAL(19,4) NOT NULL DEFAULT 0, Ageing04 DECIMAL(19,4) NOT NULL DEFAULT 0,
  Ageing05 DECIMAL(19,4) NOT NULL DEFAULT 0,
  -- Active flags: IsActive for an outstanding balance, IsActiveJobC for sales (CustomerCommDL).
  IsActive TINYINT(1) NOT NULL DEFAULT 0,
  IsActiveJobC TINYINT(1) NOT NULL DEFAULT 0,
  -- The credit limit the posted journal carries (frmImport.approvedLimit) and the cards that put a
  -- customer on the loyalty or corporate ledger (CommonRoutines.GetLedger).
  CreditLimit DECIMAL(19,4) NOT NULL DEFAULT 0,
  LoyaltyCard TINYINT(1) NOT NULL DEFAULT 0,
  CorporateCard TINYINT(1) NOT NULL DEFAULT 0
);

CREATE TABLE Supplier (
  SupplierNumber VARCHAR(20) NOT NULL PRIMARY KEY,
  SupplierName VARCHAR(100) NULL,
  IsInternational TINYINT(1) NOT NULL DEFAULT 0,
  SalesThis01 DECIMAL(19,4) NOT NULL DEFAULT 0, SalesThis02 DECIMAL(19,4) NOT NULL DEFAULT 0,
  SalesThis03 DECIMAL(19,4) NOT NULL DEFAULT 0, SalesThis04 DECIMAL(19,4) NOT NULL DEFAULT 0,
  SalesThis05 DECIMAL(19,4) NOT NULL DEFAULT 0, SalesThis06 DECIMAL(19,4) NOT NULL DEFAULT 0,
  SalesThis07 DECIMAL(19,4) NOT NULL DEFAULT 0, SalesThis08 DECIMAL(19,4) NOT NULL DEFAULT 0,
  SalesThis09 DECIMAL(19,4) NOT NULL DEFAULT 0, SalesThis10 DECIMAL(19,4) NOT NULL DEFAULT 0,
  SalesThis11 DECIMAL(19,4) NOT NULL DEFAULT 0, SalesThis12 DECIMAL(19,4) NOT NULL DEFAULT 0,
  SalesThis13 DECIMAL(19,4) NOT NULL DEFAULT 0,
  SalesLast01 DECIMAL(19,4) NOT NULL DEFAULT 0, SalesLast02 DECIMAL(19,4) NOT NULL DEFAULT 0,
  SalesLast03 DECIMAL(19,4) NOT NULL DEFAULT 0, SalesLast04 DECIMAL(19,4) NOT NULL DEFAULT 0,
  SalesLast05 DECIMAL(19,4) NOT NULL DEFAULT 0, SalesLast06 DECIMAL(19,4) NOT NULL DEFAULT 0,
  SalesLast07 DECIMAL(19,4) NOT NULL DEFAULT 0, SalesLast08 DECIMAL(19,4) NOT NULL DEFAULT 0,
  SalesLast09 DECIMAL(19,4) NOT NULL DEFAULT 0, SalesLast10 DECIMAL(19,4) NOT NULL DEFAULT 0,
  SalesLast11 DECIMAL(19,4) NOT NULL DEFAULT 0, SalesLast12 DECIMAL(19,4) NOT NULL DEFAULT 0,
  BalanceThis01 DECIMAL(19,4) NOT NULL DEFAULT 0, BalanceThis02 DECIMAL(19,4) NOT NULL DEFAULT 0,
  BalanceThis03 DECIMAL(19,4) NOT NULL DEFAULT 0, BalanceThis04 DECIMAL(19,4) NOT NULL DEFAULT 0,
  BalanceThis05 DECIMAL(19,4) NOT NULL DEFAULT 0, BalanceThis06 DECIMAL(19,4) NOT NULL DEFAULT 0,
  BalanceThis07 DECIMAL(19,4) NOT NULL DEFAULT 0, BalanceThis08 DECIMAL(19,4) NOT NULL DEFAULT 0,
  BalanceThis09 DECIMAL(19,4) NOT NULL DEFAULT 0, BalanceThis10 DECIMAL(19,4) NOT NULL DEFAULT 0,
  BalanceThis11 DECIMAL(19,4) NOT NULL DEFAULT 0, BalanceThis12 DECIMAL(19,4) NOT NULL DEFAULT 0,
  BalanceThis13 DECIMAL(19,4) NOT NULL DEFAULT 0,
  BalanceLast01 DECIMAL(19,4) NOT NULL DEFAULT 0, BalanceLast02 DECIMAL(19,4) NOT NULL DEFAULT 0,
  BalanceLast03 DECIMAL(19,4) NOT NULL DEFAULT 0, BalanceLast04 DECIMAL(19,4) NOT NULL DEFAULT 0,
  BalanceLast05 DECIMAL(19,4) NOT NULL DEFAULT 0, BalanceLast06 DECIMAL(19,4) NOT NULL DEFAULT 0,
  BalanceLast07 DECIMAL(19,4) NOT NULL DEFAULT 0, BalanceLast08 DECIMAL(19,4) NOT NULL DEFAULT 0,
  BalanceLast09 DECIMAL(19,4) NOT NULL DEFAULT 0, BalanceLast10 DECIMAL(19,4) NOT NULL DEFAULT 0,
  BalanceLast11 DECIMAL(19,4) NOT NULL DEFAULT 0, BalanceLast12 DECIMAL(19,4) NOT NULL DEFAULT 0,
  -- The same for suppliers (FinancialDL.UpdateSuppAgeingPeriod; reset by taSupplierReset).
  Ageing01 DECIMAL(19,4) NOT NULL DEFAULT 0, Ageing02 DECIMAL(19,4) NOT NULL DEFAULT 0,
  Ageing03 DECIMAL(19,4) NOT NULL DEFAULT 0, Ageing04 DECIMAL(19,4) NOT NULL DEFAULT 0,
  Ageing05 DECIMAL(19,4) NOT NULL DEFAULT 0
);

-- One row per supplier document; the columns follow FinancialDLLinq.InsertAccPayable's 28 values.
CREATE TABLE AccountsPayable (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  SupplierNumber VARCHAR(20) NULL,
  PONumber VARCHAR(20) NULL,
  PODate DATETIME(3) NULL,
  GRVNumber VARCHAR(20) NULL,
  GRVDate DATETIME(3) NULL,
  InvoiceNo VARCHAR(30) NULL,
  InvoiceDate DATETIME(3) NULL,
  Exclusive DECIMAL(19,4) NULL,
  VAT DECIMAL(19,4) NULL,
  Inclusive DECIMAL(19,4) NULL,
  TransDate DATETIME(3) NULL,
  DueDate DATETIME(3) NULL,
  CaptureDate DATETIME(3) NULL,
  Reference VARCHAR(50) NULL,
  Paid TINYINT(1) NOT NULL DEFAULT 0,
  Posted TINYINT(1) NOT NULL DEFAULT 0,
  Batched TINYINT(1) NOT NULL DEFAULT 0,
  AmountPaid DECIMAL(19,4) NOT NULL DEFAULT 0,
  Balance DECIMAL(19,4) NOT NULL DEFAULT 0,
  OnHold TINYINT(1) NOT NULL DEFAULT 0,
  OtherCredit DECIMAL(19,4) NOT NULL DEFAULT 0,
  OtherDebit DECIMAL(19,4) NOT NULL DEFAULT 0,
  IsInternational TINYINT(1) NOT NULL DEFAULT 0,
  CurrentAmt DECIMAL(19,4) NOT NULL DEFAULT 0,
  Over30 DECIMAL(19,4) NOT NULL DEFAULT 0,
  Over60 DECIMAL(19,4) NOT NULL DEFAULT 0,
  Over90 DECIMAL(19,4) NOT NULL DEFAULT 0,
  Reconciled TINYINT(1) NOT NULL DEFAULT 0
);

-- Supplier credit documents (CCV), matched to their payable by supplier and PO number.
CREATE TABLE CCVHeader (
  CCVID INT AUTO_INCREMENT PRIMARY KEY,
  CCVNumber VARCHAR(20) NOT NULL,
  PONumber VARCHAR(20) NULL,
  CCVDate DATETIME(3) NULL,
  SupplierNumber VARCHAR(20) NULL,
  SupplierName VARCHAR(100) NULL,
  Amount DECIMAL(19,4) NULL
);

CREATE TABLE GRVHeader (
  GRVID INT AUTO_INCREMENT PRIMARY KEY,
  GRVNumber VARCHAR(20) NOT NULL,
  SupplierNumber VARCHAR(20) NULL,
  SupplierName VARCHAR(100) NULL,
  OrderNumber VARCHAR(20) NULL,
  OrderDate DATETIME(3) NULL,
  InvoiceNo VARCHAR(30) NULL,
  RefNo VARCHAR(30) NULL,
  DeliveryDate DATETIME(3) NULL,
  `User` VARCHAR(50) NULL,
  Warehouse VARCHAR(20) NULL,
  Exclusive DECIMAL(19,4) NULL,
  VAT DECIMAL(19,4) NULL,
  Inclusive DECIMAL(19,4) NULL,
  IsInternational TINYINT(1) NOT NULL DEFAULT 0,
  Posted TINYINT(1) NOT NULL DEFAULT 0,
  Batched TINYINT(1) NOT NULL DEFAULT 0
);

CREATE TABLE GRVLine (
  GLineID INT AUTO_INCREMENT PRIMARY KEY,
  GRVNumber VARCHAR(20) NOT NULL,
  PartNumber VARCHAR(30) NULL,
  Description VARCHAR(100) NULL,
  Quantity DOUBLE NOT NULL DEFAULT 0,
  UnitCost DECIMAL(19,4) NOT NULL DEFAULT 0,
  Warehouse VARCHAR(20) NULL
);

CREATE TABLE OrderHeader (
  OrderID INT AUTO_INCREMENT PRIMARY KEY,
  OrderNumber VARCHAR(20) NOT NULL,
  SupplierNumber VARCHAR(20) NULL,
  SupplierName VARCHAR(100) NULL,
  OrderDate DATETIME(3) NULL,
  `User` VARCHAR(50) NULL,
  Warehouse VARCHAR(20) NULL
);

CREATE TABLE OrderLine (
  OLineID INT AUTO_INCREMENT PRIMARY KEY,
  OrderNumber VARCHAR(20) NOT NULL,
  PartNumber VARCHAR(30) NULL,
  Description VARCHAR(100) NULL,
  Quantity DOUBLE NOT NULL DEFAULT 0,
  UnitCost DECIMAL(19,4) NOT NULL DEFAULT 0,
  Warehouse VARCHAR(20) NULL
);

CREATE TABLE SupplierJournal (
  SJID INT AUTO_INCREMENT PRIMARY KEY,
  SupplierNumber VARCHAR(20) NULL,
  TransactionType VARCHAR(30) NULL,
  Ref1 VARCHAR(30) NULL,
  Amount DECIMAL(19,4) NOT NULL DEFAULT 0,
  Ref2 VARCHAR(30) NULL,
  JournalDate DATETIME(3) NULL,
  Posted TINYINT(1) NOT NULL DEFAULT 0,
  Description VARCHAR(100) NULL,
  Notes VARCHAR(255) NULL,
  FinancialPeriod INT NOT NULL DEFAULT 0,
  UserName VARCHAR(50) NULL,
  Reconciled TINYINT(1) NOT NULL DEFAULT 0
);

-- The customer journal; DocumentNumber is the invoice or receipt number, InvoiceNo the invoice it belongs to.
CREATE TABLE Journal (
  JournalKey INT AUTO_INCREMENT PRIMARY KEY,
  CustomerNumber VARCHAR(20) NULL,
  JournalDate DATETIME(3) NULL,
  TransactionType VARCHAR(30) NULL,
  DocumentNumber VARCHAR(30) NULL,
  Amount DECIMAL(19,4) NOT NULL DEFAULT 0,
  InvoiceNo VARCHAR(30) NULL,
  Notes VARCHAR(255) NULL,
  FinancialPeriod INT NOT NULL DEFAULT 0,
  UserName VARCHAR(50) NULL,
  Posted TINYINT(1) NOT NULL DEFAULT 0,
  Reference VARCHAR(50) NULL,
  -- The columns the debtor posting writes to the customer journal (MainDbContext.CustomerJournals).
  CustomerName VARCHAR(100) NULL,
  AccountNumber VARCHAR(30) NULL,
  VAT DECIMAL(19,4) NULL,
  Split TINYINT(1) NOT NULL DEFAULT 0,
  OrderNo VARCHAR(30) NULL,
  ApprovedLimit DECIMAL(19,4) NULL,
  LastKnown VARCHAR(50) NULL,
  UserId INT NULL,
  Paid TINYINT(1) NOT NULL DEFAULT 0,
  MethodOfPay VARCHAR(20) NULL,
  UseType INT NULL,
  OnHold TINYINT(1) NOT NULL DEFAULT 0,
  Volume DECIMAL(19,4) NULL,
  VatCode VARCHAR(2) NULL,
  RECNO VARCHAR(30) NULL,
  TaxNumber INT NULL,
  UpFront TINYINT(1) NOT NULL DEFAULT 0,
  DateTBG DATETIME(3) NULL,
  TillNumber INT NULL,
  Exclusive DECIMAL(19,4) NULL,
  FundID VARCHAR(30) NULL
);

CREATE TABLE InvoiceHeader (
  InvID INT AUTO_INCREMENT PRIMARY KEY,
  InvoiceNumber VARCHAR(30) NOT NULL,
  OrderNumber VARCHAR(30) NULL,
  JobNumber VARCHAR(30) NULL,
  `User` VARCHAR(50) NULL,
  InvoiceDate DATETIME(3) NOT NULL,
  PaymentType VARCHAR(20) NULL,
  CustomerNumber VARCHAR(20) NULL,
  CustomerName VARCHAR(100) NULL,
  AccountNumber VARCHAR(30) NULL,
  Address1 VARCHAR(50) NULL,
  Address2 VARCHAR(50) NULL,
  Address3 VARCHAR(50) NULL,
  Address4 VARCHAR(50) NULL,
  AddressCode VARCHAR(10) NULL,
  SubTotal DECIMAL(19,4) NULL,
  Discount DECIMAL(19,4) NULL,
  Exclusive DECIMAL(19,4) NULL,
  VAT DECIMAL(19,4) NULL,
  Inclusive DECIMAL(19,4) NULL,
  Notes TEXT NULL,
  TransactionClosed TINYINT(1) NOT NULL DEFAULT 0,
  Warehouse VARCHAR(20) NULL,
  Salesman VARCHAR(50) NULL,
  NoVat TINYINT(1) NOT NULL DEFAULT 0,
  Printed TINYINT(1) NOT NULL DEFAULT 0,
  Reference VARCHAR(50) NULL,
  DeliveryDate DATETIME(3) NULL,
  ReferenceDate DATETIME(3) NULL,
  DNPrinted TINYINT(1) NOT NULL DEFAULT 0,
  UsrLck TINYINT(1) NOT NULL DEFAULT 0,
  IsWholesale TINYINT(1) NOT NULL DEFAULT 0,
  ClosedDate DATETIME(3) NULL,
  VATNumber VARCHAR(30) NULL,
  Posted TINYINT(1) NOT NULL DEFAULT 0,
  Batched TINYINT(1) NOT NULL DEFAULT 0,
  Paid TINYINT(1) NOT NULL DEFAULT 0,
  Cancelled TINYINT(1) NOT NULL DEFAULT 0
);

CREATE TABLE InvoiceLine (
  ILineID INT AUTO_INCREMENT PRIMARY KEY,
  InvoiceNumber VARCHAR(30) NOT NULL,
  PartNumber VARCHAR(30) NULL,
  Description VARCHAR(100) NULL,
  Quantity DOUBLE NOT NULL DEFAULT 0,
  UnitPrice DECIMAL(19,4) NOT NULL DEFAULT 0,
  Total DECIMAL(19,4) NOT NULL DEFAULT 0,
  Discount DECIMAL(19,4) NOT NULL DEFAULT 0,
  Discounted_Total DECIMAL(19,4) NOT NULL DEFAULT 0,
  CostPrice DECIMAL(19,4) NOT NULL DEFAULT 0,
  LastReceivedCost DECIMAL(19,4) NOT NULL DEFAULT 0,
  Warehouse VARCHAR(20) NULL,
  CreditQty DOUBLE NOT NULL DEFAULT 0,
  Serialnumber VARCHAR(50) NULL,
  IntUnitPrice DECIMAL(19,4) NOT NULL DEFAULT 0,
  IntTotal DECIMAL(19,4) NOT NULL DEFAULT 0,
  IntDiscountedTotal DECIMAL(19,4) NOT NULL DEFAULT 0,
  IsConsignment TINYINT(1) NOT NULL DEFAULT 0,
  InvQty DOUBLE NOT NULL DEFAULT 0,
  ConsQty DOUBLE NOT NULL DEFAULT 0,
  TAX DECIMAL(19,4) NOT NULL DEFAULT 0
);

-- Serial numbers captured per invoice line.
CREATE TABLE INVLSerial (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  ILineID INT NOT NULL,
  InvoiceNumber VARCHAR(30) NULL,
  PartNumber VARCHAR(30) NULL,
  Serialnumber VARCHAR(50) NULL
);

CREATE TABLE CreditNoteHeader (
  CNID INT AUTO_INCREMENT PRIMARY KEY,
  CreditNoteNumber VARCHAR(30) NOT NULL,
  InvoiceNumber VARCHAR(30) NULL,
  CustomerNumber VARCHAR(20) NULL,
  CustomerName VARCHAR(100) NULL,
  CreditNoteDate DATETIME(3) NULL,
  `User` VARCHAR(50) NULL,
  Warehouse VARCHAR(20) NULL,
  Exclusive DECIMAL(19,4) NULL,
  VAT DECIMAL(19,4) NULL,
  Inclusive DECIMAL(19,4) NULL,
  ClosedDate DATETIME(3) NULL,
  TransactionClosed TINYINT(1) NOT NULL DEFAULT 0
);

CREATE TABLE CreditNoteLine (
  CNLineID INT AUTO_INCREMENT PRIMARY KEY,
  CreditNoteNumber VARCHAR(30) NOT NULL,
  PartNumber VARCHAR(30) NULL,
  Description VARCHAR(100) NULL,
  Quantity DOUBLE NOT NULL DEFAULT 0,
  UnitPrice DECIMAL(19,4) NOT NULL DEFAULT 0,
  Discounted_Total DECIMAL(19,4) NOT NULL DEFAULT 0,
  CostPrice DECIMAL(19,4) NOT NULL DEFAULT 0,
  LastReceivedCost DECIMAL(19,4) NOT NULL DEFAULT 0,
  Warehouse VARCHAR(20) NULL
);

CREATE TABLE Inventory (
  PartNumber VARCHAR(30) NOT NULL PRIMARY KEY,
  Description VARCHAR(100) NULL,
  InventoryGroup VARCHAR(30) NULL,
  InventoryType VARCHAR(30) NULL,
  InventoryCategory VARCHAR(30) NULL,
  SupplierNumber VARCHAR(20) NULL,
  UnitPrice DOUBLE NOT NULL DEFAULT 0,
  StandardCost DOUBLE NOT NULL DEFAULT 0,
  LastReceivedCost DOUBLE NOT NULL DEFAULT 0,
  OnHandQty DOUBLE NOT NULL DEFAULT 0,
  OnOrderQty DOUBLE NOT NULL DEFAULT 0,
  ConsignmentQty DOUBLE NOT NULL DEFAULT 0,
  Active TINYINT(1) NOT NULL DEFAULT 1,
  NonStock TINYINT(1) NOT NULL DEFAULT 0,
  Discontinued TINYINT(1) NOT NULL DEFAULT 0,
  -- The financial period of the item record (taInventoryList, InventoryDL.DeleteFromInventoryPB).
  FinancialPeriod INT NOT NULL DEFAULT 0,
  -- The division of the item's group (InventoryDLLINQ lists) and who last rebuilt its quantities (InventoryDL).
  InventoryDivision VARCHAR(30) NULL,
  LastUpdatedBy VARCHAR(50) NULL
);

CREATE TABLE InventoryWarehouse (
  IWID INT AUTO_INCREMENT PRIMARY KEY,
  PartNumber VARCHAR(30) NOT NULL,
  WareHouse VARCHAR(20) NOT NULL,
  Location VARCHAR(30) NULL,
  OnHandQty DOUBLE NOT NULL DEFAULT 0,
  OnOrderQty DOUBLE NOT NULL DEFAULT 0,
  ConsignmentQty DOUBLE NOT NULL DEFAULT 0,
  LastReceivedCost DOUBLE NOT NULL DEFAULT 0,
  -- Period quantities and values, 01 to 13, that the warehouse rebuild adds to (InventoryDL) and taInventoryWarehouse resets.
  QtySell01 DOUBLE NOT NULL DEFAULT 0, QtySell02 DOUBLE NOT NULL DEFAULT 0,
  QtySell03 DOUBLE NOT NULL DEFAULT 0, QtySell04 DOUBLE NOT NULL DEFAULT 0,
  QtySell05 DOUBLE NOT NULL DEFAULT 0, QtySell06 DOUBLE NOT NULL DEFAULT 0,
  QtySell07 DOUBLE NOT NULL DEFAULT 0, QtySell08 DOUBLE NOT NULL DEFAULT 0,
  QtySell09 DOUBLE NOT NULL DEFAULT 0, QtySell10 DOUBLE NOT NULL DEFAULT 0,
  QtySell11 DOUBLE NOT NULL DEFAULT 0, QtySell12 DOUBLE NOT NULL DEFAULT 0,
  QtySell13 DOUBLE NOT NULL DEFAULT 0, QtyBuy01 DOUBLE NOT NULL DEFAULT 0,
  QtyBuy02 DOUBLE NOT NULL DEFAULT 0, QtyBuy03 DOUBLE NOT NULL DEFAULT 0,
  QtyBuy04 DOUBLE NOT NULL DEFAULT 0, QtyBuy05 DOUBLE NOT NULL DEFAULT 0,
  QtyBuy06 DOUBLE NOT NULL DEFAULT 0, QtyBuy07 DOUBLE NOT NULL DEFAULT 0,
  QtyBuy08 DOUBLE NOT NULL DEFAULT 0, QtyBuy09 DOUBLE NOT NULL DEFAULT 0,
  QtyBuy10 DOUBLE NOT NULL DEFAULT 0, QtyBuy11 DOUBLE NOT NULL DEFAULT 0,
  QtyBuy12 DOUBLE NOT NULL DEFAULT 0, QtyBuy13 DOUBLE NOT NULL DEFAULT 0,
  ValCost01 DOUBLE NOT NULL DEFAULT 0, ValCost02 DOUBLE NOT NULL DEFAULT 0,
  ValCost03 DOUBLE NOT NULL DEFAULT 0, ValCost04 DOUBLE NOT NULL DEFAULT 0,
  ValCost05 DOUBLE NOT NULL DEFAULT 0, ValCost06 DOUBLE NOT NULL DEFAULT 0,
  ValCost07 DOUBLE NOT NULL DEFAULT 0, ValCost08 DOUBLE NOT NULL DEFAULT 0,
  ValCost09 DOUBLE NOT NULL DEFAULT 0, ValCost10 DOUBLE NOT NULL DEFAULT 0,
  ValCost11 DOUBLE NOT NULL DEFAULT 0, ValCost12 DOUBLE NOT NULL DEFAULT 0,
  ValCost13 DOUBLE NOT NULL DEFAULT 0, ValCostIntern01 DOUBLE NOT NULL DEFAULT 0,
  ValCostIntern02 DOUBLE NOT NULL DEFAULT 0, ValCostIntern03 DOUBLE NOT NULL DEFAULT 0,
  ValCostIntern04 DOUBLE NOT NULL DEFAULT 0, ValCostIntern05 DOUBLE NOT NULL DEFAULT 0,
  ValCostIntern06 DOUBLE NOT NULL DEFAULT 0, ValCostIntern07 DOUBLE NOT NULL DEFAULT 0,
  ValCostIntern08 DOUBLE NOT NULL DEFAULT 0, ValCostIntern09 DOUBLE NOT NULL DEFAULT 0,
  ValCostIntern10 DOUBLE NOT NULL DEFAULT 0, ValCostIntern11 DOUBLE NOT NULL DEFAULT 0,
  ValCostIntern12 DOUBLE NOT NULL DEFAULT 0, ValCostIntern13 DOUBLE NOT NULL DEFAULT 0,
  ValCostLast01 DOUBLE NOT NULL DEFAULT 0, ValCostLast02 DOUBLE NOT NULL DEFAULT 0,
  ValCostLast03 DOUBLE NOT NULL DEFAULT 0, ValCostLast04 DOUBLE NOT NULL DEFAULT 0,
  ValCostLast05 DOUBLE NOT NULL DEFAULT 0, ValCostLast06 DOUBLE NOT NULL DEFAULT 0,
  ValCostLast07 DOUBLE NOT NULL DEFAULT 0, ValCostLast08 DOUBLE NOT NULL DEFAULT 0,
  ValCostLast09 DOUBLE NOT NULL DEFAULT 0, ValCostLast10 DOUBLE NOT NULL DEFAULT 0,
  ValCostLast11 DOUBLE NOT NULL DEFAULT 0, ValCostLast12 DOUBLE NOT NULL DEFAULT 0,
  ValCostLast13 DOUBLE NOT NULL DEFAULT 0, ValBuy01 DOUBLE NOT NULL DEFAULT 0,
  ValBuy02 DOUBLE NOT NULL DEFAULT 0, ValBuy03 DOUBLE NOT NULL DEFAULT 0,
  ValBuy04 DOUBLE NOT NULL DEFAULT 0, ValBuy05 DOUBLE NOT NULL DEFAULT 0,
  ValBuy06 DOUBLE NOT NULL DEFAULT 0, ValBuy07 DOUBLE NOT NULL DEFAULT 0,
  ValBuy08 DOUBLE NOT NULL DEFAULT 0, ValBuy09 DOUBLE NOT NULL DEFAULT 0,
  ValBuy10 DOUBLE NOT NULL DEFAULT 0, ValBuy11 DOUBLE NOT NULL DEFAULT 0,
  ValBuy12 DOUBLE NOT NULL DEFAULT 0, ValBuy13 DOUBLE NOT NULL DEFAULT 0,
  QtySellPeriod01 DOUBLE NOT NULL DEFAULT 0, QtySellPeriod02 DOUBLE NOT NULL DEFAULT 0,
  QtySellPeriod03 DOUBLE NOT NULL DEFAULT 0, QtySellPeriod04 DOUBLE NOT NULL DEFAULT 0,
  QtySellPeriod05 DOUBLE NOT NULL DEFAULT 0, QtySellPeriod06 DOUBLE NOT NULL DEFAULT 0,
  QtySellPeriod07 DOUBLE NOT NULL DEFAULT 0, QtySellPeriod08 DOUBLE NOT NULL DEFAULT 0,
  QtySellPeriod09 DOUBLE NOT NULL DEFAULT 0, QtySellPeriod10 DOUBLE NOT NULL DEFAULT 0,
  QtySellPeriod11 DOUBLE NOT NULL DEFAULT 0, QtySellPeriod12 DOUBLE NOT NULL DEFAULT 0,
  QtySellPeriod13 DOUBLE NOT NULL DEFAULT 0, AmountSellPeriod01 DOUBLE NOT NULL DEFAULT 0,
  AmountSellPeriod02 DOUBLE NOT NULL DEFAULT 0, AmountSellPeriod03 DOUBLE NOT NULL DEFAULT 0,
  AmountSellPeriod04 DOUBLE NOT NULL DEFAULT 0, AmountSellPeriod05 DOUBLE NOT NULL DEFAULT 0,
  AmountSellPeriod06 DOUBLE NOT NULL DEFAULT 0, AmountSellPeriod07 DOUBLE NOT NULL DEFAULT 0,
  AmountSellPeriod08 DOUBLE NOT NULL DEFAULT 0, AmountSellPeriod09 DOUBLE NOT NULL DEFAULT 0,
  AmountSellPeriod10 DOUBLE NOT NULL DEFAULT 0, AmountSellPeriod11 DOUBLE NOT NULL DEFAULT 0,
  AmountSellPeriod12 DOUBLE NOT NULL DEFAULT 0, AmountSellPeriod13 DOUBLE NOT NULL DEFAULT 0,
  CostPeriod01 DOUBLE NOT NULL DEFAULT 0, CostPeriod02 DOUBLE NOT NULL DEFAULT 0,
  CostPeriod03 DOUBLE NOT NULL DEFAULT 0, CostPeriod04 DOUBLE NOT NULL DEFAULT 0,
  CostPeriod05 DOUBLE NOT NULL DEFAULT 0, CostPeriod06 DOUBLE NOT NULL DEFAULT 0,
  CostPeriod07 DOUBLE NOT NULL DEFAULT 0, CostPeriod08 DOUBLE NOT NULL DEFAULT 0,
  CostPeriod09 DOUBLE NOT NULL DEFAULT 0, CostPeriod10 DOUBLE NOT NULL DEFAULT 0,
  CostPeriod11 DOUBLE NOT NULL DEFAULT 0, CostPeriod12 DOUBLE NOT NULL DEFAULT 0,
  CostPeriod13 DOUBLE NOT NULL DEFAULT 0, QtyBuyPeriod01 DOUBLE NOT NULL DEFAULT 0,
  QtyBuyPeriod02 DOUBLE NOT NULL DEFAULT 0, QtyBuyPeriod03 DOUBLE NOT NULL DEFAULT 0,
  QtyBuyPeriod04 DOUBLE NOT NULL DEFAULT 0, QtyBuyPeriod05 DOUBLE NOT NULL DEFAULT 0,
  QtyBuyPeriod06 DOUBLE NOT NULL DEFAULT 0, QtyBuyPeriod07 DOUBLE NOT NULL DEFAULT 0,
  QtyBuyPeriod08 DOUBLE NOT NULL DEFAULT 0, QtyBuyPeriod09 DOUBLE NOT NULL DEFAULT 0,
  QtyBuyPeriod10 DOUBLE NOT NULL DEFAULT 0, QtyBuyPeriod11 DOUBLE NOT NULL DEFAULT 0,
  QtyBuyPeriod12 DOUBLE NOT NULL DEFAULT 0, QtyBuyPeriod13 DOUBLE NOT NULL DEFAULT 0
);

CREATE TABLE Payment (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  InvoiceNumber VARCHAR(30) NULL,
  PaymentDate DATETIME(3) NOT NULL,
  CustomerNumber VARCHAR(20) NULL,
  CustomerName VARCHAR(100) NULL,
  CustomerAccount VARCHAR(30) NULL,
  JobNumber VARCHAR(30) NULL,
  `User` VARCHAR(50) NULL,
  AmountDue DOUBLE NOT NULL DEFAULT 0,
  Cash DOUBLE NOT NULL DEFAULT 0,
  Cheque DOUBLE NOT NULL DEFAULT 0,
  CreditCard DOUBLE NOT NULL DEFAULT 0,
  Voucher DOUBLE NOT NULL DEFAULT 0,
  Loyalty DOUBLE NOT NULL DEFAULT 0,
  BankTransfer DOUBLE NOT NULL DEFAULT 0,
  `Change` DOUBLE NOT NULL DEFAULT 0,
  Receipt_Number VARCHAR(30) NULL,
  Cashed_Up INT NOT NULL DEFAULT 0,
  Payment_Type VARCHAR(20) NULL,
  Account INT NOT NULL DEFAULT 0,
  TillNo VARCHAR(30) NULL,
  CashDrawer VARCHAR(30) NULL,
  VoucherNumber VARCHAR(30) NULL,
  Reference VARCHAR(50) NULL,
  -- The branch of a payment, "NA" for none (FinancialDLLinq.InsertCustPayment).
  Branch VARCHAR(20) NULL
);

CREATE TABLE Codes (
  CodeID INT AUTO_INCREMENT PRIMARY KEY,
  CodeType VARCHAR(30) NOT NULL,
  Code VARCHAR(30) NULL,
  Description VARCHAR(100) NULL
);

CREATE TABLE CustomerCommDocs (
  DocID CHAR(36) NOT NULL PRIMARY KEY,
  CommID INT NOT NULL,
  DocName VARCHAR(255) NULL,
  DocType VARCHAR(20) NULL
);

CREATE TABLE SupplierCommDocs (
  DocID CHAR(36) NOT NULL PRIMARY KEY,
  CommID INT NOT NULL,
  DocName VARCHAR(255) NULL,
  DocType VARCHAR(20) NULL
);

-- Ledger account per account type (read when posting debtor transactions).
CREATE TABLE CustomerAccountTypes (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  AccountType INT NOT NULL,
  AccountNumber VARCHAR(30) NULL
);

-- Accounting export lines and debtor rows written by the debtor posting. Its SQL passes Sinc as the text
-- 'False', which MariaDB's bit column rejects, so that column keeps the text.
CREATE TABLE Item (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  AccountType VARCHAR(10) NULL,
  AccountNumber VARCHAR(30) NULL,
  TransType VARCHAR(5) NULL,
  DocumentNumber VARCHAR(30) NULL,
  DocDate INT NULL,
  ItemCode VARCHAR(30) NULL,
  Description VARCHAR(100) NULL,
  UnitPrice DECIMAL(19,4) NULL,
  Qty DECIMAL(19,4) NULL,
  Total DECIMAL(19,4) NULL,
  VAT DECIMAL(19,4) NULL,
  Sinc VARCHAR(5) NULL
);

CREATE TABLE Debtor (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  TransType VARCHAR(5) NULL,
  YearNumber INT NULL,
  MonthNumber INT NULL,
  DocumentNumber VARCHAR(30) NULL,
  TransDate DATETIME(3) NULL,
  CustomerNumber VARCHAR(20) NULL,
  CoNo VARCHAR(20) NULL,
  ExclBased DECIMAL(19,4) NULL,
  BaseValue DECIMAL(19,4) NULL,
  InclBased DECIMAL(19,4) NULL,
  ItemExclBased DECIMAL(19,4) NULL,
  ExclBased2 DECIMAL(19,4) NULL,
  ExclBased3 DECIMAL(19,4) NULL,
  ExclBased4 DECIMAL(19,4) NULL,
  ItemInclBased DECIMAL(19,4) NULL,
  InclBased2 DECIMAL(19,4) NULL,
  InclBased3 DECIMAL(19,4) NULL,
  InclBased4 DECIMAL(19,4) NULL
);

CREATE TABLE Parameters (
  TradingName VARCHAR(100) NULL,
  RegisteredName VARCHAR(100) NULL,
  Address1 VARCHAR(100) NULL,
  Address2 VARCHAR(100) NULL,
  Address3 VARCHAR(100) NULL,
  Address4 VARCHAR(100) NULL,
  AddressCode VARCHAR(100) NULL,
  PostalAddress1 VARCHAR(100) NULL,
  PostalAddress2 VARCHAR(100) NULL,
  PostalAddress3 VARCHAR(100) NULL,
  PostalAddress4 VARCHAR(100) NULL,
  PostalAddressCode VARCHAR(100) NULL,
  TelWorkCode VARCHAR(100) NULL,
  TelWorkNumber VARCHAR(100) NULL,
  TelFaxCode VARCHAR(100) NULL,
  TelFaxNumber VARCHAR(100) NULL,
  TelCellNumber VARCHAR(100) NULL,
  ContactName VARCHAR(100) NULL,
  EmailAddress VARCHAR(100) NULL,
  VATPercentage VARCHAR(100) NULL,
  VATNumber VARCHAR(100) NULL,
  RegistrationNumber VARCHAR(100) NULL,
  Notes TEXT NULL,
  JobNumberPrefix VARCHAR(100) NULL,
  JobNumberStart INT NULL,
  JobCardPriority INT NULL,
  CustomerNumberPrefix VARCHAR(100) NULL,
  CustomerNumberStart INT NULL,
  SupplierNumberPrefix VARCHAR(100) NULL,
  SupplierNumberStart INT NULL,
  OrderNumberPrefix VARCHAR(100) NULL,
  OrderNumberStart INT NULL,
  GRVNumberPrefix VARCHAR(100) NULL,
  GRVNumberStart INT NULL,
  InvoiceNumberPrefix VARCHAR(100) NULL,
  InvoiceNumberStart INT NULL,
  ReceiptNumberPrefix VARCHAR(100) NULL,
  ReceiptNumberStart INT NULL,
  QuoteNumberPrefix VARCHAR(100) NULL,
  QuoteNumberStart INT NULL,
  NSNPrefix VARCHAR(100) NULL,
  NSNStart INT NULL,
  RSNPrefix VARCHAR(100) NULL,
  RSNNumber INT NULL,
  LabourCostPerHour DOUBLE NULL,
  Accpac SMALLINT NULL,
  Pastel5 SMALLINT NULL,
  Pastel7 SMALLINT NULL,
  Other SMALLINT NULL,
  CreditNumberPrefix VARCHAR(100) NULL,
  CreditNumberStart INT NULL,
  IBTInPrefix VARCHAR(100) NULL,
  IBTInStart INT NULL,
  IBTOutPrefix VARCHAR(100) NULL,
  IBTOutStart INT NULL,
  WarehouseTransferPrefix VARCHAR(100) NULL,
  WarehouseTransferStart INT NULL,
  Period SMALLINT NULL,
  IRIS TINYINT(1) NOT NULL DEFAULT 0,
  DebitNoteNumberPrefix VARCHAR(100) NULL,
  DebitNoteNumberStart INT NULL,
  ExchangeNumberPrefix VARCHAR(100) NULL,
  ExchangeNumberStart INT NULL,
  ServiceDocketNumberPrefix VARCHAR(100) NULL,
  ServiceDocketNumberStart INT NULL,
  ID INT AUTO_INCREMENT PRIMARY KEY,
  TrainingNumberPrefix VARCHAR(100) NULL,
  TrainingNumberStart INT NULL,
  LegalyArmedPrefix VARCHAR(100) NULL,
  LegalyArmedStart INT NULL,
  AccountName VARCHAR(100) NULL,
  BankName VARCHAR(100) NULL,
  BranchCode VARCHAR(100) NULL,
  AccountType VARCHAR(100) NULL,
  AccountHolder VARCHAR(100) NULL,
  AccountNumber VARCHAR(100) NULL,
  EMSmtpServer VARCHAR(100) NULL,
  EMSmtpPort VARCHAR(100) NULL,
  EMMailFrom VARCHAR(100) NULL,
  EMBody TEXT NULL,
  EMSubject VARCHAR(100) NULL,
  SMSUserName VARCHAR(100) NULL,
  SMSPassWord VARCHAR(100) NULL,
  SMSAPIID VARCHAR(100) NULL,
  SMSMessage TEXT NULL,
  MAILSTD TEXT NULL,
  MAIL30 TEXT NULL,
  MAIL60 TEXT NULL,
  MAIL90 TEXT NULL,
  PaymentNumberPrefix VARCHAR(100) NULL,
  PaymentNumberStart INT NULL,
  DisbursementNumberPrefix VARCHAR(100) NULL,
  DisbursementNumberStart INT NULL,
  Logo BLOB NULL,
  SalesAcc VARCHAR(100) NULL,
  PurchAcc VARCHAR(100) NULL,
  NumberPeriodsThis INT NULL,
  NumberPeriodsLast INT NULL,
  PerAccessedThis INT NULL,
  PerAccessedLast INT NULL,
  PerStartThis01 DATETIME(3) NULL,
  PerStartThis02 DATETIME(3) NULL,
  PerStartThis03 DATETIME(3) NULL,
  PerStartThis04 DATETIME(3) NULL,
  PerStartThis05 DATETIME(3) NULL,
  PerStartThis06 DATETIME(3) NULL,
  PerStartThis07 DATETIME(3) NULL,
  PerStartThis08 DATETIME(3) NULL,
  PerStartThis09 DATETIME(3) NULL,
  PerStartThis10 DATETIME(3) NULL,
  PerStartThis11 DATETIME(3) NULL,
  PerStartThis12 DATETIME(3) NULL,
  PerStartThis13 DATETIME(3) NULL,
  PerStartLast01 DATETIME(3) NULL,
  PerStartLast02 DATETIME(3) NULL,
  PerStartLast03 DATETIME(3) NULL,
  PerStartLast04 DATETIME(3) NULL,
  PerStartLast05 DATETIME(3) NULL,
  PerStartLast06 DATETIME(3) NULL,
  PerStartLast07 DATETIME(3) NULL,
  PerStartLast08 DATETIME(3) NULL,
  PerStartLast09 DATETIME(3) NULL,
  PerStartLast10 DATETIME(3) NULL,
  PerStartLast11 DATETIME(3) NULL,
  PerStartLast12 DATETIME(3) NULL,
  PerStartLast13 DATETIME(3) NULL,
  PerEndThis01 DATETIME(3) NULL,
  PerEndThis02 DATETIME(3) NULL,
  PerEndThis03 DATETIME(3) NULL,
  PerEndThis04 DATETIME(3) NULL,
  PerEndThis05 DATETIME(3) NULL,
  PerEndThis06 DATETIME(3) NULL,
  PerEndThis07 DATETIME(3) NULL,
  PerEndThis08 DATETIME(3) NULL,
  PerEndThis09 DATETIME(3) NULL,
  PerEndThis10 DATETIME(3) NULL,
  PerEndThis11 DATETIME(3) NULL,
  PerEndThis12 DATETIME(3) NULL,
  PerEndThis13 DATETIME(3) NULL,
  PerEndLast01 DATETIME(3) NULL,
  PerEndLast02 DATETIME(3) NULL,
  PerEndLast03 DATETIME(3) NULL,
  PerEndLast04 DATETIME(3) NULL,
  PerEndLast05 DATETIME(3) NULL,
  PerEndLast06 DATETIME(3) NULL,
  PerEndLast07 DATETIME(3) NULL,
  PerEndLast08 DATETIME(3) NULL,
  PerEndLast09 DATETIME(3) NULL,
  PerEndLast10 DATETIME(3) NULL,
  PerEndLast11 DATETIME(3) NULL,
  PerEndLast12 DATETIME(3) NULL,
  PerEndLast13 DATETIME(3) NULL,
  TaxInclusiveRetail INT NULL,
  TaxInclusiveWholesale INT NULL,
  EMAuthRequired TINYINT(1) NOT NULL DEFAULT 0,
  EMUserName VARCHAR(100) NULL,
  EMPassword VARCHAR(100) NULL,
  CashCustAccount VARCHAR(100) NULL,
  FirearmsInvGroup TEXT NOT NULL,
  UsedFirearmItemCode VARCHAR(100) NOT NULL,
  -- Whether stock is kept per branch (InventoryDLLINQ.IsBranchesEnabled).
  BranchesEnabled TINYINT(1) NOT NULL DEFAULT 0
);

CREATE TABLE Users (
  UserID INT AUTO_INCREMENT PRIMARY KEY,
  Username VARCHAR(100) NOT NULL,
  Password VARCHAR(100) NULL,
  Surname VARCHAR(100) NULL,
  Initial VARCHAR(100) NULL,
  Firstname VARCHAR(100) NULL,
  Title VARCHAR(100) NULL,
  Active TINYINT(1) NOT NULL DEFAULT 0,
  Technician TINYINT(1) NOT NULL DEFAULT 0,
  UserMaintenance TINYINT(1) NOT NULL DEFAULT 0,
  MaintenancePriceCategory TINYINT(1) NOT NULL DEFAULT 0,
  MaintenanceProductType TINYINT(1) NOT NULL DEFAULT 0,
  MaintenanceGeographicalLocation TINYINT(1) NOT NULL DEFAULT 0,
  MaintenanceJobStatus TINYINT(1) NOT NULL DEFAULT 0,
  MaintenanceInventoryGroup TINYINT(1) NOT NULL DEFAULT 0,
  MaintenanceFaultCode TINYINT(1) NOT NULL DEFAULT 0,
  JobCardsNewJobCard TINYINT(1) NOT NULL DEFAULT 0,
  JobCardsAmendJobCard TINYINT(1) NOT NULL DEFAULT 0,
  JobCardsAssignJobToTech TINYINT(1) NOT NULL DEFAULT 0,
  JobCardsIssuePartsToJob TINYINT(1) NOT NULL DEFAULT 0,
  JobCardsJobCardMaster TINYINT(1) NOT NULL DEFAULT 0,
  JobCardsChangeBillingType TINYINT(1) NOT NULL DEFAULT 0,
  JobCardsTechnicianOverride TINYINT(1) NOT NULL DEFAULT 0,
  JobCardsInvoice TINYINT(1) NOT NULL DEFAULT 0,
  JobCardsQuotation TINYINT(1) NOT NULL DEFAULT 0,
  CustomerMaintenance TINYINT(1) NOT NULL DEFAULT 0,
  CustomerStatus TINYINT(1) NOT NULL DEFAULT 0,
  CustomerAccountInfo TINYINT(1) NOT NULL DEFAULT 0,
  CustomerMaster TINYINT(1) NOT NULL DEFAULT 0,
  InventoryMaintenance TINYINT(1) NOT NULL DEFAULT 0,
  InventoryAmendCostPrice TINYINT(1) NOT NULL DEFAULT 0,
  InventoryStockAdjustment TINYINT(1) NOT NULL DEFAULT 0,
  InventoryChangeSellingPrice TINYINT(1) NOT NULL DEFAULT 0,
  SupplierMaintenance TINYINT(1) NOT NULL DEFAULT 0,
  SupplierStatus TINYINT(1) NOT NULL DEFAULT 0,
  SupplierAccountInfo TINYINT(1) NOT NULL DEFAULT 0,
  SupplierMaster TINYINT(1) NOT NULL DEFAULT 0,
  PurchaseOrderNew TINYINT(1) NOT NULL DEFAULT 0,
  PurchaseOrderAmend TINYINT(1) NOT NULL DEFAULT 0,
  PurchaseOrderMaxValue INT NULL,
  GRVNew TINYINT(1) NOT NULL DEFAULT 0,
  GRVAmend TINYINT(1) NOT NULL DEFAULT 0,
  InvoiceNew TINYINT(1) NOT NULL DEFAULT 0,
  InvoiceAmend TINYINT(1) NOT NULL DEFAULT 0,
  InvoiceDiscount TINYINT(1) NOT NULL DEFAULT 0,
  InvoiceMax INT NULL,
  InvoicePriceOverride TINYINT(1) NOT NULL DEFAULT 0,
  CreditNote TINYINT(1) NOT NULL DEFAULT 0,
  Payment TINYINT(1) NOT NULL DEFAULT 0,
  PaymentCashUp TINYINT(1) NOT NULL DEFAULT 0,
  Notes TEXT NULL,
  ProductMaintenance TINYINT(1) NOT NULL DEFAULT 0,
  ChangeDatabaseLocation TINYINT(1) NOT NULL DEFAULT 0,
  CompanyInformation TINYINT(1) NOT NULL DEFAULT 0,
  PaymentOverride TINYINT(1) NOT NULL DEFAULT 0,
  TechniciansCost DOUBLE NULL,
  AccountOverride TINYINT(1) NOT NULL DEFAULT 0,
  DefaultWarehouse VARCHAR(100) NULL,
  MaintenanceWarehouse VARCHAR(100) NULL,
  MaintenanceLoanUnits VARCHAR(100) NULL,
  WarehouseTransfer VARCHAR(100) NULL,
  IBTIn TINYINT(1) NOT NULL DEFAULT 0,
  IBTOut TINYINT(1) NOT NULL DEFAULT 0,
  Salesman TINYINT(1) NOT NULL DEFAULT 0,
  IsMaster TINYINT(1) NOT NULL DEFAULT 0,
  SuperPassword VARCHAR(100) NULL,
  IsSupervisor TINYINT(1) NOT NULL DEFAULT 0,
  EMail VARCHAR(100) NULL,
  FACAccess TINYINT(1) NULL,
  FACSuperVisor TINYINT(1) NULL,
  FACPassword VARCHAR(100) NULL,
  POSUser TINYINT(1) NOT NULL DEFAULT 0,
  SystemConfig TINYINT(1) NOT NULL DEFAULT 0,
  SystemMaintenance TINYINT(1) NOT NULL DEFAULT 0,
  LegalyArmed TINYINT(1) NOT NULL DEFAULT 0,
  Training TINYINT(1) NOT NULL DEFAULT 0,
  Accounting TINYINT(1) NOT NULL DEFAULT 0,
  JobCard TINYINT(1) NOT NULL DEFAULT 0,
  Stocktake TINYINT(1) NOT NULL DEFAULT 0,
  LabelPrinting TINYINT(1) NOT NULL DEFAULT 0
);

CREATE TABLE WareHouse (
  WareHouseID INT AUTO_INCREMENT PRIMARY KEY,
  WarehouseShortName VARCHAR(20) NOT NULL,
  TillNumber INT NOT NULL DEFAULT 0,
  -- The branch a warehouse belongs to (DataUpdate.GetTransactions by branch).
  BranchCode VARCHAR(20) NULL
);

-- Numbers drawn from the parameters row, waiting to be used (NumberPool).
CREATE TABLE NumberPool (
  PoolID INT AUTO_INCREMENT PRIMARY KEY,
  NumberType VARCHAR(20) NOT NULL,
  ItemNumber VARCHAR(30) NOT NULL,
  Used TINYINT(1) NOT NULL DEFAULT 0
);

-- The branches the Warehouse & Branch tab filters by (LookupLists.GetBranchList).
CREATE TABLE Branch (
  BranchCode VARCHAR(20) NOT NULL PRIMARY KEY,
  BranchName VARCHAR(50) NULL
);

-- The posting's settings, one row (CommonRoutines.GetDistribution): whether the loyalty-card and
-- corporate-card ledgers are in use, and the item codes of a debit note's and a credit note's
-- three lines.
CREATE TABLE Distribution (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  LoyaltyCard TINYINT(1) NOT NULL DEFAULT 0,
  CorporateCard TINYINT(1) NOT NULL DEFAULT 0,
  DNLeft VARCHAR(30) NULL,
  DNMid VARCHAR(30) NULL,
  DNRight VARCHAR(30) NULL,
  CreditDesc1 VARCHAR(30) NULL,
  CreditDesc2 VARCHAR(30) NULL,
  CreditDesc3 VARCHAR(30) NULL
);

-- A TINYINT(1) result, so a view's yes/no column reaches the client as bit (a bare comparison is INT).
CREATE FUNCTION BitOf(x INT) RETURNS TINYINT(1) DETERMINISTIC RETURN x <> 0;

-- Supplier credits (CCV) whose payable's OtherDebit does not hold the credit amount.
CREATE VIEW CCVACCPayableErrorAmount AS
SELECT c.CCVNumber, c.PONumber, c.CCVDate, c.SupplierNumber, c.SupplierName, a.Inclusive, a.OtherDebit, c.Amount
FROM CCVHeader c JOIN AccountsPayable a ON a.SupplierNumber = c.SupplierNumber AND a.PONumber = c.PONumber
WHERE a.OtherDebit <> c.Amount;

-- Posted or batched GRVs with no accounts-payable row of their GRV number.
CREATE VIEW GRVNotINACCP AS
SELECT g.GRVNumber, g.SupplierNumber, g.SupplierName, g.Inclusive, g.InvoiceNo, g.RefNo, g.DeliveryDate
FROM GRVHeader g
WHERE (g.Posted = 1 OR g.Batched = 1)
  AND NOT EXISTS (SELECT 1 FROM AccountsPayable a WHERE a.GRVNumber = g.GRVNumber);

-- Posted or batched GRVs with no supplier journal whose Ref1 is their GRV number.
CREATE VIEW GRVNOTinSupJournal AS
SELECT g.GRVNumber, g.SupplierNumber, g.SupplierName, g.Inclusive, g.InvoiceNo, g.RefNo, g.DeliveryDate
FROM GRVHeader g
WHERE (g.Posted = 1 OR g.Batched = 1)
  AND NOT EXISTS (SELECT 1 FROM SupplierJournal j WHERE j.Ref1 = g.GRVNumber);

-- Closed invoices with no "Invoice" customer journal for their number.
CREATE VIEW InvoiceNotInJournal AS
SELECT h.InvoiceNumber, h.CustomerNumber, h.ClosedDate
FROM InvoiceHeader h
WHERE h.TransactionClosed = 1
  AND NOT EXISTS (SELECT 1 FROM Journal j WHERE j.InvoiceNo = h.InvoiceNumber AND j.TransactionType = 'Invoice');

-- Closed invoices with no payment row, flagged by their payment type (Cash, Credit Card, EFT).
CREATE VIEW InvoiceNotInPayment AS
SELECT h.InvoiceNumber AS InvNo, h.CustomerNumber AS CustNo, h.InvoiceDate AS InvDate, h.ClosedDate,
       BitOf(h.PaymentType = 'Cash') AS Cash, BitOf(h.PaymentType = 'Credit Card') AS CCard,
       BitOf(h.PaymentType = 'EFT') AS EFT
FROM InvoiceHeader h
WHERE h.TransactionClosed = 1
  AND NOT EXISTS (SELECT 1 FROM Payment p WHERE p.InvoiceNumber = h.InvoiceNumber);

-- "2 in 1": invoices whose inclusive differs from their lines' total or that carry more than one
-- invoice journal, one row per journal.
CREATE VIEW InvoiceError AS
SELECT h.InvoiceNumber, h.Inclusive AS HIncl, COALESCE(l.LTot, 0) AS LTot, h.Inclusive - COALESCE(l.LTot, 0) AS Err,
       h.CustomerNumber AS Client, j.JournalDate, j.Amount, j.JournalKey
FROM InvoiceHeader h
LEFT JOIN (SELECT InvoiceNumber, SUM(Discounted_Total) AS LTot FROM InvoiceLine GROUP BY InvoiceNumber) l
  ON l.InvoiceNumber = h.InvoiceNumber
LEFT JOIN Journal j ON j.InvoiceNo = h.InvoiceNumber AND j.TransactionType = 'Invoice'
WHERE h.Inclusive <> COALESCE(l.LTot, 0)
   OR (SELECT COUNT(*) FROM Journal k WHERE k.InvoiceNo = h.InvoiceNumber AND k.TransactionType = 'Invoice') > 1;

-- Invoice lines whose serial number differs from the one captured for them in INVLSerial.
CREATE VIEW InvoiceSerialError AS
SELECT l.ILineID, TRIM(s.Serialnumber) AS Expr1
FROM InvoiceLine l JOIN INVLSerial s ON s.ILineID = l.ILineID
WHERE COALESCE(l.Serialnumber, '') <> TRIM(s.Serialnumber);

-- Invoice lines held in another warehouse than their invoice.
CREATE VIEW WHBInvoiceError AS
SELECT h.InvoiceDate AS TransDate, h.InvoiceNumber AS TransactionNumber, h.`User` AS TransUser, h.Warehouse AS TransWH,
       l.Warehouse AS ItemWH, l.PartNumber AS Itemcode, l.Description, l.Quantity, l.ILineID AS LineID
FROM InvoiceHeader h JOIN InvoiceLine l ON l.InvoiceNumber = h.InvoiceNumber
WHERE COALESCE(l.Warehouse, '') <> COALESCE(h.Warehouse, '');

-- Credit-note lines held in another warehouse than their credit note.
CREATE VIEW WHBCreditNoteError AS
SELECT h.CreditNoteDate AS TransDate, h.CreditNoteNumber AS TransactionNumber, h.`User` AS TransUser, h.Warehouse AS TransWH,
       l.Warehouse AS ItemWH, l.PartNumber AS Itemcode, l.Description, l.Quantity, l.CNLineID AS LineID
FROM CreditNoteHeader h JOIN CreditNoteLine l ON l.CreditNoteNumber = h.CreditNoteNumber
WHERE COALESCE(l.Warehouse, '') <> COALESCE(h.Warehouse, '');

-- Purchase-order lines held in another warehouse than their order.
CREATE VIEW WHBOrderError AS
SELECT h.OrderDate AS TransDate, h.OrderNumber AS TransactionNumber, h.`User` AS TransUser, h.Warehouse AS TransWH,
       l.Warehouse AS ItemWH, l.PartNumber AS Itemcode, l.Description, l.Quantity, l.OLineID AS LineID
FROM OrderHeader h JOIN OrderLine l ON l.OrderNumber = h.OrderNumber
WHERE COALESCE(l.Warehouse, '') <> COALESCE(h.Warehouse, '');

-- GRV lines held in another warehouse than their GRV.
CREATE VIEW WHBGrvError AS
SELECT h.DeliveryDate AS TransDate, h.GRVNumber AS TransactionNumber, h.`User` AS TransUser, h.Warehouse AS TransWH,
       l.Warehouse AS ItemWH, l.PartNumber AS Itemcode, l.Description, l.Quantity, l.GLineID AS LineID
FROM GRVHeader h JOIN GRVLine l ON l.GRVNumber = h.GRVNumber
WHERE COALESCE(l.Warehouse, '') <> COALESCE(h.Warehouse, '');
