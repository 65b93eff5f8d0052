-- The data library's part of the NewDataSQL schema, in MariaDB SQL: the receipt number pool, the
-- branches, and the columns MelvinixDataLib writes or reads that db/schema.sql and
-- db/schema-datasets.sql do not define (load after both).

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

-- Active flags: IsActive for an outstanding balance, IsActiveJobC for sales (CustomerCommDL).
ALTER TABLE Customer
  ADD COLUMN IF NOT EXISTS IsActive TINYINT(1) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS IsActiveJobC TINYINT(1) NOT NULL DEFAULT 0;

-- The division of the item's group (InventoryDLLINQ lists) and who last rebuilt its quantities (InventoryDL).
ALTER TABLE Inventory
  ADD COLUMN IF NOT EXISTS InventoryDivision VARCHAR(30) NULL,
  ADD COLUMN IF NOT EXISTS LastUpdatedBy VARCHAR(50) NULL;

-- Whether stock is kept per branch (InventoryDLLINQ.IsBranchesEnabled).
ALTER TABLE Parameters
  ADD COLUMN IF NOT EXISTS BranchesEnabled TINYINT(1) NOT NULL DEFAULT 0;

-- The branch of a payment, "NA" for none (FinancialDLLinq.InsertCustPayment).
ALTER TABLE Payment
  ADD COLUMN IF NOT EXISTS Branch VARCHAR(20) NULL;
