using System;
using MelvinixDataLib;
using Xunit;

namespace CalbeTro.Tests
{
    /// <summary>
    /// The data library's rules the jobs rest on: the receipt number pool, the "+"/"-" period and
    /// ageing updates landing in their own columns, and the two forms of the customer journal
    /// insert, on rows each test seeds.
    /// </summary>
    public class DataLibTests
    {
        private static double Value(string sql)
        {
            return Convert.ToDouble(Db.Scalar(sql));
        }

        [Fact]
        public void ReceiptPoolHandsOutNumberAndPoolIdUntilUsedThenDrawsTheNextNumber()
        {
            Db.Clear("NumberPool");
            Db.Exec("INSERT INTO Parameters (ReceiptNumberPrefix, ReceiptNumberStart, FirearmsInvGroup, UsedFirearmItemCode) VALUES ('REC', 1001, '', '')");
            int id = Convert.ToInt32(Db.Scalar("SELECT MAX(ID) FROM Parameters"));
            try
            {
                NumberPool.CheckPool(NumberPool.PrefixField.Receipt, NumberPool.NumberField.Next_Number, NumberPool.NumberType.Receipt);
                NumberPool.CheckPool(NumberPool.PrefixField.Receipt, NumberPool.NumberField.Next_Number, NumberPool.NumberType.Receipt);
                string[] first = NumberPool.GetNextItemNumber(NumberPool.NumberType.Receipt, null).Split(',');

                Assert.Equal("REC1001", first[0]);
                Assert.Equal(Db.Scalar("SELECT PoolID FROM NumberPool WHERE ItemNumber = 'REC1001'"), Convert.ToInt32(first[1]));
                Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM NumberPool")));
                Assert.Equal(first[0], NumberPool.GetNextItemNumber(NumberPool.NumberType.Receipt, null).Split(',')[0]);

                NumberPool.SetAsUsedPoolNumber(Convert.ToInt32(first[1]), NumberPool.NumberType.Receipt);
                Assert.Throws<InvalidOperationException>(() => NumberPool.GetNextItemNumber(NumberPool.NumberType.Receipt, null));
                NumberPool.CheckPool(NumberPool.PrefixField.Receipt, NumberPool.NumberField.Next_Number, NumberPool.NumberType.Receipt);

                Assert.Equal("REC1002", NumberPool.GetNextItemNumber(NumberPool.NumberType.Receipt, null).Split(',')[0]);
                Assert.Equal(1003, Convert.ToInt32(Db.Scalar("SELECT ReceiptNumberStart FROM Parameters WHERE ID = @p0", id)));
            }
            finally
            {
                Db.Exec("DELETE FROM Parameters WHERE ID = @p0", id);
            }
        }

        [Fact]
        public void WarehousePeriodUpdatesAddOrSubtractInTheColumnOfTheirFieldAndPeriod()
        {
            Db.Clear("InventoryWarehouse");
            Db.Exec("INSERT INTO InventoryWarehouse (PartNumber, WareHouse) VALUES ('P1', 'W1'), ('P1', 'W2')");

            InventoryDL.UpdateInventoryWHValuesPeriod("P1", 5, InventoryDL.CodeTypeFieldName.QtySell, "+", "04", "W1");
            InventoryDL.UpdateInventoryWHValuesPeriod("P1", 2, InventoryDL.CodeTypeFieldName.QtySell, "-", "04", "W1");
            InventoryDL.UpdateInventoryWHValuesPeriod("P1", 7.5, InventoryDL.CodeTypeFieldName.ValCostIntern, "+", "13", "W1");
            InventoryDL.UpdateInventoryWarehouseQtySellPeriod("P1", 4, "W1", "+", "04");
            InventoryDL.UpdateInventoryWarehouseAmountSellPeriod("P1", 40, "W1", "-", "04");
            InventoryDL.UpdateInventoryWarehouseCostPeriod("P1", 30, "W1", "+", "12");
            InventoryDL.UpdateInventoryWarehouseQtyBuyPeriod("P1", 9, "W1", "+", "01");

            Assert.Equal(3.0, Value("SELECT QtySell04 FROM InventoryWarehouse WHERE WareHouse = 'W1'"));
            Assert.Equal(7.5, Value("SELECT ValCostIntern13 FROM InventoryWarehouse WHERE WareHouse = 'W1'"));
            Assert.Equal(4.0, Value("SELECT QtySellPeriod04 FROM InventoryWarehouse WHERE WareHouse = 'W1'"));
            Assert.Equal(-40.0, Value("SELECT AmountSellPeriod04 FROM InventoryWarehouse WHERE WareHouse = 'W1'"));
            Assert.Equal(30.0, Value("SELECT CostPeriod12 FROM InventoryWarehouse WHERE WareHouse = 'W1'"));
            Assert.Equal(9.0, Value("SELECT QtyBuyPeriod01 FROM InventoryWarehouse WHERE WareHouse = 'W1'"));
            Assert.Equal(0.0, Value("SELECT QtySell03 FROM InventoryWarehouse WHERE WareHouse = 'W1'"));
            Assert.Equal(0.0, Value("SELECT QtyBuy01 FROM InventoryWarehouse WHERE WareHouse = 'W1'"));
            Assert.Equal(0.0, Value("SELECT QtySell04 + QtySellPeriod04 FROM InventoryWarehouse WHERE WareHouse = 'W2'"));
        }

        [Fact]
        public void AgeingUpdatesAddOrSubtractInTheirBucketOnly()
        {
            Db.Clear("Customer", "Supplier");
            Db.Exec("INSERT INTO Customer (CustomerNumber) VALUES ('C1'), ('C2')");
            Db.Exec("INSERT INTO Supplier (SupplierNumber) VALUES ('S1')");

            FinancialDL.UpdateCustAgeingPeriod("C1", 100, "+", "01");
            FinancialDL.UpdateCustAgeingPeriod("C1", 25.5, "+", "05");
            FinancialDL.UpdateCustAgeingPeriod("C1", 5.5, "-", "05");
            FinancialDL.UpdateSuppAgeingPeriod("S1", 60, "-", "03");

            Assert.Equal(100.0, Value("SELECT Ageing01 FROM Customer WHERE CustomerNumber = 'C1'"));
            Assert.Equal(20.0, Value("SELECT Ageing05 FROM Customer WHERE CustomerNumber = 'C1'"));
            Assert.Equal(0.0, Value("SELECT Ageing02 FROM Customer WHERE CustomerNumber = 'C1'"));
            Assert.Equal(0.0, Value("SELECT Ageing01 FROM Customer WHERE CustomerNumber = 'C2'"));
            Assert.Equal(-60.0, Value("SELECT Ageing03 FROM Supplier WHERE SupplierNumber = 'S1'"));
        }

        [Fact]
        public void CustomerJournalTakesTheInvoiceFormWithPostedAndReferenceAndThePaymentFormWithout()
        {
            Db.Clear("Journal");
            DateTime closed = new DateTime(2024, 5, 15);

            FinancialDLLinq.InsertCustJournal("C1", closed, "Invoice", "IN1", 115, "IN1", "", 0, "tester", true, "REF");
            FinancialDLLinq.InsertCustJournal("C1", closed.AddDays(1), "Payment", "REC7", -115, "IN1", "", 0, "tester");

            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM Journal WHERE TransactionType = 'Invoice' AND DocumentNumber = 'IN1'"
                + " AND InvoiceNo = 'IN1' AND Amount = 115 AND JournalDate = @p0 AND Posted = 1 AND Reference = 'REF' AND UserName = 'tester'", closed)));
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM Journal WHERE TransactionType = 'Payment' AND DocumentNumber = 'REC7'"
                + " AND InvoiceNo = 'IN1' AND Amount = -115 AND JournalDate = @p0 AND Posted = 0 AND Reference IS NULL", closed.AddDays(1))));
        }
    }
}
