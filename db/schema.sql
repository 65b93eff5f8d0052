-- Tables and error views of the NewDataSQL database, in MariaDB SQL (served to the program by the
-- SQL Server stand-in). Parameters, Users, the warehouse tables and the stored procedures are in the
-- other db/schema-*.sql files.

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
  BalanceLast11 DECIMAL(19,4) NOT NULL DEFAULT 0, BalanceLast12 DECIMAL(19,4) NOT NULL DEFAULT 0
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
  BalanceLast11 DECIMAL(19,4) NOT NULL DEFAULT 0, BalanceLast12 DECIMAL(19,4) NOT NULL DEFAULT 0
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
  Reference VARCHAR(50) NULL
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
  Discontinued TINYINT(1) NOT NULL DEFAULT 0
);

CREATE TABLE InventoryWarehouse (
  IWID INT AUTO_INCREMENT PRIMARY KEY,
  PartNumber VARCHAR(30) NOT NULL,
  WareHouse VARCHAR(20) NOT NULL,
  Location VARCHAR(30) NULL,
  OnHandQty DOUBLE NOT NULL DEFAULT 0,
  OnOrderQty DOUBLE NOT NULL DEFAULT 0,
  ConsignmentQty DOUBLE NOT NULL DEFAULT 0,
  LastReceivedCost DOUBLE NOT NULL DEFAULT 0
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
  Reference VARCHAR(50) NULL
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
-- 'False' and TransDate as a culture-formatted date string, which MariaDB's bit and datetime columns
-- reject, so these two columns keep the text.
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
  TransDate VARCHAR(30) NULL,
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
SELECT h.InvoiceNumber, h.Inclusive AS HIncl, l.LTot, h.Inclusive - l.LTot AS Err, h.CustomerNumber AS Client,
       j.JournalDate, j.Amount, j.JournalKey
FROM InvoiceHeader h
JOIN (SELECT InvoiceNumber, SUM(Discounted_Total) AS LTot FROM InvoiceLine GROUP BY InvoiceNumber) l
  ON l.InvoiceNumber = h.InvoiceNumber
LEFT JOIN Journal j ON j.InvoiceNo = h.InvoiceNumber AND j.TransactionType = 'Invoice'
WHERE h.Inclusive <> l.LTot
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
