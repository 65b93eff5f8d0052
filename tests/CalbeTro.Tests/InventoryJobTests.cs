/*
 * Runs the jobs on frmImport's Inventory tab against seeded inventory, warehouse and document
 * rows, then checks the figures written. OpenInventoryTab selects the General or Costing page.
 * RunWorkerJob presses a button under a Yes answer, then waits until its background worker is idle
 * and the shared progress bar reads Completed, so the assertions never run while a job is still
 * working. Value, Num and Count build single-value queries from table, condition and column text.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using AC.ExtendedRenderer.Navigator;
using AC.ExtendedRenderer.Toolkit;
using ComponentFactory.Krypton.Toolkit;
using DevExpress.XtraEditors;
using Xunit;

namespace CalbeTro.Tests
{
    /// <summary>
    /// The jobs of the Inventory tab (General and Costing), run from their buttons with any
    /// confirmation answered Yes.
    /// </summary>
    public class InventoryJobTests
    {
        /// <summary>
        /// The query joins the table and WHERE text as given, so callers write them as SQL; only
        /// the column is bracketed.
        /// </summary>
        private static object Value(string table, string where, string column)
        {
            return Db.Scalar("SELECT [" + column + "] FROM " + table + " WHERE " + where);
        }

        private static double Num(string table, string where, string column)
        {
            // Numbers are compared as doubles whatever the column type, which is why the expected
            // arrays are doubles.
            return Convert.ToDouble(Value(table, where, column));
        }

        private static int Count(string table, string where)
        {
            return Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM " + table + " WHERE " + where));
        }

        /// <summary>Presses a General button that starts a worker and waits for its "Completed".</summary>
        private static void RunWorkerJob(frmImport form, string button, string worker)
        {
            // The click runs under a Yes answer to any confirmation, and then the test waits until
            // the worker is no longer busy.
            FormHarness.Answering(DialogResult.Yes, () => form.Get<KryptonButton>(button).PerformClick());
            FormHarness.WaitFor(() => !form.Get<BackgroundWorker>(worker).IsBusy);
            // Every worker job reports through pgbWHQty, so the same progress bar is checked
            // whichever button was pressed.
            Assert.Equal("Completed", form.Get<KryptonProgressBar>("pgbWHQty").DisplayText);
        }

        private static void RunWorkerJob(string button, string worker)
        {
            // This overload opens the General page and disposes the form once the job has
            // completed.
            using (frmImport form = OpenInventoryTab(0))
            {
                RunWorkerJob(form, button, worker);
            }
        }

        /// <summary>Opens the form on the Inventory tab's General (0) or Costing (1) page.</summary>
        private static frmImport OpenInventoryTab(int page)
        {
            frmImport form = FormHarness.Open();
            // Index 1 of tabInv is the Inventory tab.
            form.Get<KryptonTabControl>("tabInv").SelectedIndex = 1;
            form.Get<DevExpress.XtraTab.XtraTabControl>("xtraTabControl2").SelectedIndex = page;
            // DoEvents lets the tab changes be handled before the test touches the page's
            // controls.
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void ResetWareHouseQty_ResetsTheChosenWarehouseOnly_ThenAll_ThenAllWithOnHand()
        {
            Db.Clear("WareHouse", "InventoryWarehouse");
            Db.Exec("INSERT INTO WareHouse (WarehouseShortName) VALUES ('WH1'), ('WH2')");
            // Both warehouses start with a sale quantity of 5, a purchase value of 6 and an
            // on-hand of 7.
            Db.Exec("INSERT INTO InventoryWarehouse (PartNumber, WareHouse, QtySell01, ValBuy13, OnHandQty) VALUES ('P1', 'WH1', 5, 6, 7), ('P1', 'WH2', 5, 6, 7)");
            using (frmImport form = OpenInventoryTab(0))
            {
                form.Get<KryptonCheckBox>("chkAllWH").Checked = false;
                // With all-warehouses unticked, index 1 picks WH2; only WH2's figures are zeroed,
                // and its on-hand stays 7.
                form.Get<KryptonComboBox>("cmbWareHouseList").SelectedIndex = 1;

                FormHarness.Answering(DialogResult.Yes, () => form.Get<KryptonButton>("btnResetQty").PerformClick());
                Assert.Equal(new[] { 5.0, 6, 7, 0, 0, 7 }, new[] { Num("InventoryWarehouse", "WareHouse = 'WH1'", "QtySell01"), Num("InventoryWarehouse", "WareHouse = 'WH1'", "ValBuy13"),
                    Num("InventoryWarehouse", "WareHouse = 'WH1'", "OnHandQty"), Num("InventoryWarehouse", "WareHouse = 'WH2'", "QtySell01"),
                    Num("InventoryWarehouse", "WareHouse = 'WH2'", "ValBuy13"), Num("InventoryWarehouse", "WareHouse = 'WH2'", "OnHandQty") });

                // Ticking all warehouses zeroes WH1's figures too, still keeping on-hand.
                form.Get<KryptonCheckBox>("chkAllWH").Checked = true;
                FormHarness.Answering(DialogResult.Yes, () => form.Get<KryptonButton>("btnResetQty").PerformClick());
                Assert.Equal(0, Count("InventoryWarehouse", "QtySell01 <> 0 OR ValBuy13 <> 0 OR OnHandQty <> 7"));

                // OnHandQty is reset as well only when the on-hand box is ticked.
                form.Get<KryptonCheckBox>("chkOHQty").Checked = true;
                FormHarness.Answering(DialogResult.Yes, () => form.Get<KryptonButton>("btnResetQty").PerformClick());
                Assert.Equal(0, Count("InventoryWarehouse", "QtySell01 <> 0 OR ValBuy13 <> 0 OR OnHandQty <> 0"));
            }
        }

        [Fact]
        public void UpdateQuantities_AddsInvoiceCreditAndGrvLinesToTheirPeriodColumns()
        {
            Db.Clear("InventoryWarehouse", "Inventory", "InvoiceHeader", "InvoiceLine", "CreditNoteHeader", "CreditNoteLine", "GRVHeader", "GRVLine");
            // Last year's first period is March 2025 and this year is in its second period, so the
            // sweep runs March 2025 to April 2026: months 1-12 write ValCost/QtySell..., 13-14 the
            // ...Period and Intern columns of periods 01-02.
            Db.Exec("UPDATE Parameters SET PerStartLast01 = @p0, Period = 2", new DateTime(2025, 3, 1));
            Db.Exec("INSERT INTO Inventory (PartNumber) VALUES ('P1')");
            Db.Exec("INSERT INTO InventoryWarehouse (PartNumber, WareHouse) VALUES ('P1', 'WH1'), ('P1', 'WH2')");
            // I4 is dated at midnight on the first of June.
            Db.Exec("INSERT INTO InvoiceHeader (InvoiceNumber, InvoiceDate, TransactionClosed) VALUES ('I1', @p0, 1), ('I2', @p1, 1), ('I3', @p0, 0), ('I4', @p2, 1)",
                new DateTime(2025, 4, 10), new DateTime(2026, 4, 5), new DateTime(2025, 6, 1));
            // I3 is open, so its 50 must not appear anywhere. I2 has no warehouse, yet its figures
            // are expected on WH1 together with credit C1's.
            Db.Exec("INSERT INTO InvoiceLine (InvoiceNumber, PartNumber, Quantity, CostPrice, LastReceivedCost, Warehouse) VALUES"
                + " ('I1', 'P1', 2, 10, 11, 'WH2'), ('I2', 'P1', 3, 10, 12, NULL), ('I3', 'P1', 50, 10, 10, 'WH2'), ('I4', 'P1', 6, 10, 10, 'WH2')");
            Db.Exec("INSERT INTO CreditNoteHeader (CreditNoteNumber, CreditNoteDate, TransactionClosed) VALUES ('C1', @p0, 1)", new DateTime(2026, 4, 6));
            Db.Exec("INSERT INTO CreditNoteLine (CreditNoteNumber, PartNumber, Quantity, CostPrice, LastReceivedCost, Warehouse) VALUES ('C1', 'P1', 1, 10, 12, 'WH1')");
            // G1 is posted and G2 only batched, and both are expected to be counted.
            Db.Exec("INSERT INTO GRVHeader (GRVNumber, DeliveryDate, Posted, Batched) VALUES ('G1', @p0, 1, 0), ('G2', @p1, 0, 1)",
                new DateTime(2025, 5, 3), new DateTime(2026, 3, 15));
            Db.Exec("INSERT INTO GRVLine (GRVNumber, PartNumber, Quantity, UnitCost, Warehouse) VALUES ('G1', 'P1', 5, 8, 'WH2'), ('G2', 'P1', 4, 9, 'WH2')");

            using (frmImport form = OpenInventoryTab(0))
            {
                // A second press while the run is busy starts nothing.
                form.Get<KryptonButton>("btnUpdateWHqty").PerformClick();
                // This press returns only once the worker is idle and shows Completed, so the
                // checks below see the finished run.
                RunWorkerJob(form, "btnUpdateWHqty", "BGWWareHouseQty");
            }

            // WH1's period 02 figures net I2 against C1: quantity 3 − 1 = 2, cost 3 × 10 − 1 × 10
            // = 20, and last-received cost 3 × 12 − 1 × 12 = 24.
            string[] wh1 = { "ValCostIntern02", "QtySellPeriod02", "AmountSellPeriod02", "CostPeriod02" };
            // On WH2, I1 gives ValCost02 = 2 × 10 = 20 and QtySell02 = 2, and I4's 6, dated at
            // midnight, counts in QtySell04.
            Assert.Equal(new[] { 20.0, 2, 6 }, new[] { Num("InventoryWarehouse", "WareHouse = 'WH2'", "ValCost02"), Num("InventoryWarehouse", "WareHouse = 'WH2'", "QtySell02"),
                Num("InventoryWarehouse", "WareHouse = 'WH2'", "QtySell04") });
            Assert.Equal(new[] { 20.0, 2, 20, 24 }, Array.ConvertAll(wh1, c => Num("InventoryWarehouse", "WareHouse = 'WH1'", c)));
            // G1 gives month 3's value 5 × 8 = 40 and quantity 5. G2 gives 4 × 9 = 36 and quantity
            // 4 for period 01.
            Assert.Equal(new[] { 40.0, 5, 36, 4 }, new[] { Num("InventoryWarehouse", "WareHouse = 'WH2'", "ValCostLast03"), Num("InventoryWarehouse", "WareHouse = 'WH2'", "QtyBuy03"),
                Num("InventoryWarehouse", "WareHouse = 'WH2'", "ValBuy01"), Num("InventoryWarehouse", "WareHouse = 'WH2'", "QtyBuyPeriod01") });
        }

        [Fact]
        public void UpdateInventorySuppliers_TakesTheGrvSupplierElseThePoSupplierElseZero()
        {
            Db.Clear("Inventory", "GRVHeader", "GRVLine", "OrderHeader", "OrderLine");
            // All three parts start with an old supplier that the job must replace.
            Db.Exec("INSERT INTO Inventory (PartNumber, SupplierNumber) VALUES ('P1', 'OLD'), ('P2', 'OLD'), ('P3', 'OLD')");
            Db.Exec("INSERT INTO GRVHeader (GRVNumber, SupplierNumber, DeliveryDate) VALUES ('G1', 'S1', @p0)", new DateTime(2026, 1, 5));
            Db.Exec("INSERT INTO GRVLine (GRVNumber, PartNumber) VALUES ('G1', 'P1')");
            Db.Exec("INSERT INTO OrderHeader (OrderNumber, SupplierNumber, OrderDate) VALUES ('O1', 'S2', @p0)", new DateTime(2026, 1, 1));
            // P1 has both a GRV from S1 and an order from S2, P2 has only the order, and P3 has
            // neither.
            Db.Exec("INSERT INTO OrderLine (OrderNumber, PartNumber) VALUES ('O1', 'P1'), ('O1', 'P2')");

            RunWorkerJob("btnUpdateInvSupplier", "BGWUpdateSuppliers");

            // The GRV supplier wins for P1, the order supplier is used for P2, and P3 gets the
            // string "0".
            Assert.Equal(new object[] { "S1", "S2", "0" }, new[] { Value("Inventory", "PartNumber = 'P1'", "SupplierNumber"),
                Value("Inventory", "PartNumber = 'P2'", "SupplierNumber"), Value("Inventory", "PartNumber = 'P3'", "SupplierNumber") });
        }

        [Fact]
        public void UpdateInventoryQuantitiesFromWH_SumsOnHandOnOrderAndConsignment()
        {
            Db.Clear("Inventory", "InventoryWarehouse");
            Db.Exec("INSERT INTO Inventory (PartNumber, OnHandQty, OnOrderQty, ConsignmentQty) VALUES ('P1', 99, 99, 99), ('P2', 99, 99, 99)");
            Db.Exec("INSERT INTO InventoryWarehouse (PartNumber, WareHouse, OnHandQty, OnOrderQty, ConsignmentQty) VALUES ('P1', 'WH1', 2, 3, 4), ('P1', 'WH2', 5, 6, 7)");

            RunWorkerJob("btnUpdateInvQtyWH", "BGWUpdateInvQtyWH");

            // P1 sums its two warehouses: 2 + 5, 3 + 6 and 4 + 7. P2 has no warehouse rows and
            // drops from 99 to 0 instead of keeping its old figures.
            Assert.Equal(new[] { 7.0, 9, 11, 0, 0, 0 }, new[] { Num("Inventory", "PartNumber = 'P1'", "OnHandQty"), Num("Inventory", "PartNumber = 'P1'", "OnOrderQty"),
                Num("Inventory", "PartNumber = 'P1'", "ConsignmentQty"), Num("Inventory", "PartNumber = 'P2'", "OnHandQty"),
                Num("Inventory", "PartNumber = 'P2'", "OnOrderQty"), Num("Inventory", "PartNumber = 'P2'", "ConsignmentQty") });
            // The job also stamps LastUpdatedBy.
            Assert.Equal("Import", Value("Inventory", "PartNumber = 'P1'", "LastUpdatedBy"));
        }

        [Fact]
        public void UpdateVAT_ConvertsAndRoundsPricesWhileTheRateIs14_AndDoesNothingOnceItIs15()
        {
            Db.Clear("Inventory");
            // VATPercentage is stored as text, so it is set and later read as a string.
            Db.Exec("UPDATE Parameters SET VATPercentage = '14'");
            Db.Exec("INSERT INTO Inventory (PartNumber, UnitPrice) VALUES ('P1', 114.99), ('P2', 57)");
            using (frmImport form = OpenInventoryTab(0))
            {
                form.Get<KryptonButton>("btnUpdateVAT").PerformClick();
                // Prices are converted from 14% to 15% VAT: 57 / 1.14 × 1.15 = 57.5, and 114.99 /
                // 1.14 × 1.15 ≈ 115.999 ends at 116.
                Assert.Equal(new[] { 116.0, 57.5 }, new[] { Num("Inventory", "PartNumber = 'P1'", "UnitPrice"), Num("Inventory", "PartNumber = 'P2'", "UnitPrice") });
                // The job then records the new rate of 15.
                Assert.Equal("15", Value("Parameters", "1 = 1", "VATPercentage"));

                // A second press at 15 leaves the prices unchanged, so the conversion cannot be
                // applied twice.
                form.Get<KryptonButton>("btnUpdateVAT").PerformClick();
                Assert.Equal(new[] { 116.0, 57.5 }, new[] { Num("Inventory", "PartNumber = 'P1'", "UnitPrice"), Num("Inventory", "PartNumber = 'P2'", "UnitPrice") });
            }
        }

        [Fact]
        public void DeleteItemsNotInWarehouse_DeletesOnlyItemsWithoutAWarehouseRow()
        {
            Db.Clear("Inventory", "InventoryWarehouse");
            Db.Exec("INSERT INTO Inventory (PartNumber) VALUES ('P1'), ('P2')");
            Db.Exec("INSERT INTO InventoryWarehouse (PartNumber, WareHouse) VALUES ('P1', 'WH1')");
            using (frmImport form = OpenInventoryTab(0))
            {
                // P2 has no warehouse row and is deleted, while P1 is kept.
                form.Get<KryptonButton>("btnDeleteItemsNotInWarehouse").PerformClick();
            }
            Assert.Equal(1, Count("Inventory", "PartNumber = 'P1'"));
            Assert.Equal(0, Count("Inventory", "PartNumber = 'P2'"));
        }

        [Fact]
        public void DeleteUnusedItems_DeletesUnusedItemsWithNoQuantity_AndOrphanWarehouseRows()
        {
            Db.Clear("Inventory", "InventoryWarehouse", "InvoiceLine", "CreditNoteLine", "OrderLine", "GRVLine");
            // P1 unused and empty: goes with its warehouse row; P2 unused but 3 on hand: kept; P3
            // on an invoice line: kept; P9's warehouse row has no item: goes.
            Db.Exec("INSERT INTO Inventory (PartNumber, FinancialPeriod, OnHandQty) VALUES ('P1', 4, 0), ('P2', 4, 3), ('P3', 4, 0)");
            Db.Exec("INSERT INTO InventoryWarehouse (PartNumber, WareHouse) VALUES ('P1', 'WH1'), ('P2', 'WH1'), ('P3', 'WH1'), ('P9', 'WH1')");
            Db.Exec("INSERT INTO InvoiceLine (InvoiceNumber, PartNumber) VALUES ('I1', 'P3')");

            RunWorkerJob("btnDeleteUnusedItems", "BGWDeleteUnused");

            Assert.Equal(new[] { 0, 1, 1 }, new[] { Count("Inventory", "PartNumber = 'P1'"), Count("Inventory", "PartNumber = 'P2'"), Count("Inventory", "PartNumber = 'P3'") });
            // P1's warehouse row goes with its item, and P9's row goes because it has no item at
            // all.
            Assert.Equal(new[] { 0, 1, 1, 0 }, new[] { Count("InventoryWarehouse", "PartNumber = 'P1'"), Count("InventoryWarehouse", "PartNumber = 'P2'"),
                Count("InventoryWarehouse", "PartNumber = 'P3'"), Count("InventoryWarehouse", "PartNumber = 'P9'") });
        }

        [Fact]
        public void UpdateCosting_SetsStandardCostAndLineCostsFromTheDateToLastReceivedCost_OnlyForAvgToLrc()
        {
            Db.Clear("Inventory", "InvoiceHeader", "InvoiceLine");
            // The item's standard cost is 5 and its last-received cost 8. Both invoice lines cost
            // 5 with a line last-received cost of 7; I1 is dated before the costing date and I2
            // after it.
            Db.Exec("INSERT INTO Inventory (PartNumber, StandardCost, LastReceivedCost) VALUES ('P1', 5, 8)");
            Db.Exec("INSERT INTO InvoiceHeader (InvoiceNumber, InvoiceDate, ClosedDate) VALUES ('I1', @p0, @p0), ('I2', @p1, @p1)",
                new DateTime(2026, 2, 1), new DateTime(2026, 3, 10));
            Db.Exec("INSERT INTO InvoiceLine (InvoiceNumber, PartNumber, CostPrice, LastReceivedCost) VALUES ('I1', 'P1', 5, 7), ('I2', 'P1', 5, 7)");
            using (frmImport form = OpenInventoryTab(1))
            {
                form.Get<DateEdit>("dteCosting").EditValue = new DateTime(2026, 3, 1);
                // Option 1 runs first and must change nothing, and then option 0 does the update,
                // so the final checks show only option 0's effect.
                foreach (int option in new[] { 1, 0 })
                {
                    form.Get<RadioGroup>("rgCosting").SelectedIndex = option;
                    form.Get<SimpleButton>("btnUpdateCosting").PerformClick();
                    // The wait also requires the button to be enabled again, so the next pass
                    // presses an enabled button.
                    FormHarness.WaitFor(() => !form.Get<BackgroundWorker>("bgwProcessCosting").IsBusy && form.Get<SimpleButton>("btnUpdateCosting").Enabled);
                    if (option == 1)
                    {
                        Assert.Equal(new[] { 5.0, 5, 5 }, new[] { Num("Inventory", "PartNumber = 'P1'", "StandardCost"),
                            Num("InvoiceLine", "InvoiceNumber = 'I1'", "CostPrice"), Num("InvoiceLine", "InvoiceNumber = 'I2'", "CostPrice") });
                    }
                }
            }
            // After option 0, the standard cost is the item's last-received 8. I1, dated before
            // the costing date, keeps 5. I2 takes its own line's last-received cost of 7, not the
            // item's 8.
            Assert.Equal(new[] { 8.0, 5, 7 }, new[] { Num("Inventory", "PartNumber = 'P1'", "StandardCost"),
                Num("InvoiceLine", "InvoiceNumber = 'I1'", "CostPrice"), Num("InvoiceLine", "InvoiceNumber = 'I2'", "CostPrice") });
        }
    }
}
