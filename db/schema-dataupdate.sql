-- The debtor posting's and DataUpdate's part of the NewDataSQL schema, in MariaDB SQL: what they
-- read or write that db/schema.sql, db/schema-datasets.sql and db/schema-datalib.sql do not
-- define (load after all three).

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

-- The credit limit the posted journal carries (frmImport.approvedLimit) and the cards that put a
-- customer on the loyalty or corporate ledger (CommonRoutines.GetLedger).
ALTER TABLE Customer
  ADD COLUMN IF NOT EXISTS CreditLimit DECIMAL(19,4) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS LoyaltyCard TINYINT(1) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS CorporateCard TINYINT(1) NOT NULL DEFAULT 0;

-- The columns the debtor posting writes to the customer journal (MainDbContext.CustomerJournals).
ALTER TABLE Journal
  ADD COLUMN IF NOT EXISTS CustomerName VARCHAR(100) NULL,
  ADD COLUMN IF NOT EXISTS AccountNumber VARCHAR(30) NULL,
  ADD COLUMN IF NOT EXISTS VAT DECIMAL(19,4) NULL,
  ADD COLUMN IF NOT EXISTS Split TINYINT(1) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS OrderNo VARCHAR(30) NULL,
  ADD COLUMN IF NOT EXISTS ApprovedLimit DECIMAL(19,4) NULL,
  ADD COLUMN IF NOT EXISTS LastKnown VARCHAR(50) NULL,
  ADD COLUMN IF NOT EXISTS UserId INT NULL,
  ADD COLUMN IF NOT EXISTS Paid TINYINT(1) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS MethodOfPay VARCHAR(20) NULL,
  ADD COLUMN IF NOT EXISTS UseType INT NULL,
  ADD COLUMN IF NOT EXISTS OnHold TINYINT(1) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS Volume DECIMAL(19,4) NULL,
  ADD COLUMN IF NOT EXISTS VatCode VARCHAR(2) NULL,
  ADD COLUMN IF NOT EXISTS RECNO VARCHAR(30) NULL,
  ADD COLUMN IF NOT EXISTS TaxNumber INT NULL,
  ADD COLUMN IF NOT EXISTS UpFront TINYINT(1) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS DateTBG DATETIME(3) NULL,
  ADD COLUMN IF NOT EXISTS TillNumber INT NULL,
  ADD COLUMN IF NOT EXISTS Exclusive DECIMAL(19,4) NULL,
  ADD COLUMN IF NOT EXISTS FundID VARCHAR(30) NULL;

-- The branch a warehouse belongs to (DataUpdate.GetTransactions by branch).
ALTER TABLE WareHouse
  ADD COLUMN IF NOT EXISTS BranchCode VARCHAR(20) NULL;
