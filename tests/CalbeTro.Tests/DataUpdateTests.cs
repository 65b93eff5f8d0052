using System;
using System.Linq;
using Xunit;

namespace CalbeTro.Tests
{
    public class DataUpdateTests
    {
        private static void AddInvoice(string number, DateTime date, string warehouse, string lineWarehouse, string part)
        {
            Db.Exec("INSERT INTO InvoiceHeader (InvoiceNumber, InvoiceDate, Warehouse, [User]) VALUES (@p0, @p1, @p2, 'ann')", number, date, warehouse);
            Db.Exec("INSERT INTO InvoiceLine (InvoiceNumber, PartNumber, Quantity, Warehouse) VALUES (@p0, @p1, 3, @p2)", number, part, lineWarehouse);
        }

        [Fact]
        public void GetTransactions_ListsTheChosenTypesLinesInAnotherWarehouseFromTheDate()
        {
            Db.Clear("InvoiceHeader", "InvoiceLine", "GRVHeader", "GRVLine", "WareHouse");
            AddInvoice("INV1", new DateTime(2024, 3, 5), "WH1", "WH2", "P2");
            AddInvoice("INV2", new DateTime(2024, 3, 6), "WH1", "WH1", "P3");
            AddInvoice("INV0", new DateTime(2024, 2, 1), "WH1", "WH2", "P2");
            Db.Exec("INSERT INTO GRVHeader (GRVNumber, DeliveryDate, Warehouse) VALUES ('G1', @p0, 'WH1')", new DateTime(2024, 3, 6));
            Db.Exec("INSERT INTO GRVLine (GRVNumber, PartNumber, Quantity, Warehouse) VALUES ('G1', 'P4', 2, 'WH3')");
            int lineId = Convert.ToInt32(Db.Scalar("SELECT ILineID FROM InvoiceLine WHERE InvoiceNumber = 'INV1'"));

            var invoices = DataUpdate.GetTransactions(new DateTime(2024, 3, 1), DataUpdate.TransType.Invoice, false, new string[] { });
            var grvs = DataUpdate.GetTransactions(new DateTime(2024, 3, 1), DataUpdate.TransType.GRV, false, new string[] { });

            var line = Assert.Single(invoices);
            Assert.Equal(new object[] { "INV1", "WH1", "WH2", "P2", 3.0, lineId },
                new object[] { line.TransactionNumber, line.TransWH, line.ItemWH, line.Itemcode, line.Quantity, line.LineID });
            Assert.Equal("G1", Assert.Single(grvs).TransactionNumber);
        }

        [Fact]
        public void GetTransactions_ByBranch_KeepsOnlyDocumentsOfTheBranchesWarehouses()
        {
            Db.Clear("InvoiceHeader", "InvoiceLine", "WareHouse");
            Db.Exec("INSERT INTO WareHouse (WarehouseShortName, BranchCode) VALUES ('WH1', 'B1'), ('WH5', 'B2')");
            AddInvoice("INV1", new DateTime(2024, 3, 5), "WH1", "WH2", "P1");
            AddInvoice("INV2", new DateTime(2024, 3, 5), "WH5", "WH2", "P1");

            var branch = DataUpdate.GetTransactions(new DateTime(2024, 3, 1), DataUpdate.TransType.Invoice, true, new[] { "B2" });
            var all = DataUpdate.GetTransactions(new DateTime(2024, 3, 1), DataUpdate.TransType.Invoice, false, new[] { "B2" });

            Assert.Equal("INV2", Assert.Single(branch).TransactionNumber);
            Assert.Equal(2, all.Count);
        }

        [Fact]
        public void SupplierLookups_TakeTheLatestDocument_AndGiveZeroWhenThereIsNone()
        {
            Db.Clear("GRVHeader", "GRVLine", "OrderHeader", "OrderLine");
            Db.Exec("INSERT INTO GRVHeader (GRVNumber, SupplierNumber, DeliveryDate) VALUES ('G1', 'S1', @p0), ('G2', 'S2', @p1)",
                new DateTime(2024, 1, 1), new DateTime(2024, 2, 1));
            Db.Exec("INSERT INTO GRVLine (GRVNumber, PartNumber) VALUES ('G2', 'P1'), ('G1', 'P1')");
            Db.Exec("INSERT INTO OrderHeader (OrderNumber, SupplierNumber, OrderDate) VALUES ('O1', 'S3', @p0)", new DateTime(2024, 1, 10));
            Db.Exec("INSERT INTO OrderLine (OrderNumber, PartNumber) VALUES ('O1', 'P9')");

            Assert.Equal("S2", DataUpdate.GetGRVSupplier("P1"));
            Assert.Equal("0", DataUpdate.GetGRVSupplier("P9"));
            Assert.Equal("S3", DataUpdate.GetPOSupplier("P9"));
            Assert.Equal("0", DataUpdate.GetPOSupplier("P1"));
        }

        [Fact]
        public void GetItemsToAdjustCost_StarMatchesAll_OtherValuesAndNonStockFilter()
        {
            Db.Clear("Inventory");
            Db.Exec("INSERT INTO Inventory (PartNumber, InventoryGroup, InventoryType, InventoryCategory, NonStock) VALUES"
                + " ('A', 'G1', 'T1', 'B1', 1), ('B', 'G2', 'T1', 'B1', 0), ('C', 'G1', 'T2', 'B1', 0)");

            Assert.Equal(new[] { "A", "B", "C" }, DataUpdate.GetItemsToAdjustCost("*", "*", "*", false).Select(x => x.ItemCode));
            Assert.Equal(new[] { "A", "C" }, DataUpdate.GetItemsToAdjustCost("G1", "*", "B1", false).Select(x => x.ItemCode));
            Assert.Equal(new[] { "C" }, DataUpdate.GetItemsToAdjustCost("*", "T2", "*", false).Select(x => x.ItemCode));
            Assert.Equal(new[] { "A" }, DataUpdate.GetItemsToAdjustCost("G1", "*", "*", true).Select(x => x.ItemCode));
        }

        [Fact]
        public void PaymentsAndRefundsNotInJournals_AreSplitBySignAndMatchedByTypeReceiptAndInvoice()
        {
            Db.Clear("Payment", "Journal");
            DateTime day = new DateTime(2024, 3, 5);
            Db.Exec("INSERT INTO Payment (InvoiceNumber, PaymentDate, Receipt_Number, AmountDue) VALUES"
                + " ('I1', @p0, 'R1', 100), ('I2', @p0, 'R2', 50), ('I3', @p0, 'R1', 30), ('I4', @p0, 'R4', -20), ('I5', @p0, 'R5', -10)", day);
            Db.Exec("INSERT INTO Journal (TransactionType, DocumentNumber, InvoiceNo) VALUES"
                + " ('Payment', 'R1', 'I1'), ('Refund', 'R2', 'I2'), ('Refund', 'R5', 'I5')");

            Assert.Equal(new[] { "I2", "I3" }, DataUpdate.GetPaymentsNotInJournals().Select(x => x.InvoiceNumber));
            Assert.Equal(new[] { "I4" }, DataUpdate.GetRefundsNotInJournals().Select(x => x.InvoiceNumber));
        }
    }
}
