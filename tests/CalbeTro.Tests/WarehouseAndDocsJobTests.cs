/*
 * Each tab job of the import form runs through its own buttons against a database the test seeds,
 * and the test then checks stock quantities, line warehouses, grid contents or document tables.
 * Seed helpers clear every table they fill before inserting, so rows left by other tests cannot
 * change the counts. Helpers open the form on a tab and press its buttons. Before asserting, they
 * wait for the tab's background worker to finish, because the jobs write to the database off the
 * UI thread.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using AC.ExtendedRenderer.Navigator;
using ComponentFactory.Krypton.Toolkit;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CalbeTro.Tests
{
    /// <summary>
    /// The jobs of the Warehouse &amp; Branch, Update Transaction Cost and Supp &amp; Cust Docs tabs and
    /// Close, run from the form's buttons on rows each test seeds.
    /// </summary>
    public class WarehouseAndDocsJobTests
    {
        /// <summary>
        /// Every seeded document falls on this date, which is also the one typed into the form's
        /// date boxes. Documents dated a day earlier, like I0, show which rows the date excludes.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2024, 3, 5);

        /// <summary>
        /// Reads one part's quantity in one warehouse as a double. This is why the expected arrays
        /// below hold doubles, with whole numbers widened.
        /// </summary>
        private static double OnHand(string part, string warehouse)
        {
            return Convert.ToDouble(Db.Scalar("SELECT OnHandQty FROM InventoryWarehouse WHERE PartNumber = @p0 AND WareHouse = @p1", part, warehouse));
        }

        /// <summary>The Warehouse of the table's lines, in key order.</summary>
        private static object[] Warehouses(string table, string key, int lines)
        {
            // Runs one query per line, taking row i in key order, so the result follows the order
            // in which the lines were inserted. The table and key come straight into the SQL text,
            // and the callers here pass only fixed names.
            return Enumerable.Range(0, lines).Select(i => Db.Scalar("SELECT Warehouse FROM " + table + " ORDER BY " + key + " LIMIT 1 OFFSET " + i)).ToArray();
        }

        private static void SeedStock()
        {
            // Clears every table the warehouse tests read or write.
            Db.Clear("Inventory", "InventoryWarehouse", "WareHouse", "Branch", "InvoiceHeader", "InvoiceLine", "GRVHeader", "GRVLine", "OrderHeader", "OrderLine");
            // Branches start off so the list is not narrowed by branch; the GRV test turns them
            // back on.
            Db.Exec("UPDATE Parameters SET BranchesEnabled = 0");
            // P1 is a stock item and NS is non-stock. Both hold stock in WH2, so the tests can
            // show that only the stock item's quantity moves.
            Db.Exec("INSERT INTO Inventory (PartNumber, NonStock) VALUES ('P1', 0), ('NS', 1)");
            Db.Exec("INSERT INTO InventoryWarehouse (PartNumber, WareHouse, OnHandQty) VALUES ('P1', 'WH2', 10), ('NS', 'WH2', 5)");
        }

        /// <summary>Picks the transaction type and date, gets the list, ticks every row and processes it.</summary>
        private static void GetAndProcessAll(frmImport form, int type)
        {
            // The type index follows what the tests use: 0 lists invoices, 2 orders and 3 GRVs.
            form.Get<RadioGroup>("radioGroup1").SelectedIndex = type;
            form.Get<DateEdit>("dteFromWHB").EditValue = Day;
            form.Press("btnGetOrdersGRV");
            GridView gv = form.Get<GridView>("gvWHB");
            // Ticks every listed row so the whole list is processed.
            for (int h = 0; h < gv.RowCount; h++)
            {
                gv.SelectRow(h);
            }
            form.Press("btnProcessList");
            // Processing runs on bgwProcessList. Asserting before it is idle and the button is
            // enabled again would read the database mid-job.
            FormHarness.WaitFor(() => !form.Get<BackgroundWorker>("bgwProcessList").IsBusy && form.Get<SimpleButton>("btnProcessList").Enabled);
        }

        [Fact]
        public void WarehouseAndBranch_InvoiceLinesMoveToTheInvoiceWarehouse_StockItemsShiftTheirQuantity()
        {
            SeedStock();
            // I0 is dated a day before Day, so its line must stay off the list even though its
            // warehouse differs.
            Db.Exec("INSERT INTO InvoiceHeader (InvoiceNumber, InvoiceDate, Warehouse) VALUES ('I1', @p0, 'WH1'), ('I0', @p1, 'WH1')", Day, Day.AddDays(-1));
            // The two WH2 lines of I1 differ from the header's WH1 and get listed. I1's P1 line
            // already in WH1 does not.
            Db.Exec("INSERT INTO InvoiceLine (InvoiceNumber, PartNumber, Quantity, Warehouse) VALUES ('I1', 'P1', 3, 'WH2'), ('I1', 'NS', 2, 'WH2'), ('I1', 'P1', 1, 'WH1'), ('I0', 'P1', 4, 'WH2')");
            using (frmImport form = FormHarness.OpenOn(7))
            {
                form.Get<RadioGroup>("radioGroup1").SelectedIndex = 0;
                form.Get<DateEdit>("dteFromWHB").EditValue = Day;
                form.Press("btnGetOrdersGRV");
                GridView gv = form.Get<GridView>("gvWHB");
                // Only I1's mismatched lines are listed, in line order.
                Assert.Equal(new object[] { "P1", "NS" }, FormHarness.Column(gv, "Itemcode"));

                // Clicking an item code opens frmView titled with the part number.
                gv.ClickCell(0, form.Get<DevExpress.XtraGrid.Columns.GridColumn>("colItemcode"));
                Form view = Application.OpenForms.Cast<Form>().Single(f => f.Name == "frmView");
                Assert.Equal("Inventory P1", view.Text);
                view.Close();

                gv.SelectRow(0);
                gv.SelectRow(1);
                form.Press("btnProcessList");
                // The panel is visible right after the press, before the worker finishes, so the
                // job is still running in the background.
                Assert.True(form.Get<DevExpress.XtraWaitForm.ProgressPanel>("progressPanel1").Visible);
                FormHarness.WaitFor(() => !form.Get<BackgroundWorker>("bgwProcessList").IsBusy && form.Get<SimpleButton>("btnProcessList").Enabled);

                // Invoice: out of the invoice's warehouse (a new row there), back into the line's.
                Assert.Equal(new[] { -3.0, 13, 10 }, new[] { OnHand("P1", "WH1"), OnHand("P1", "WH2"),
                    Convert.ToDouble(Db.Scalar("SELECT OnHandQty FROM Inventory WHERE PartNumber = 'P1'")) });
                // NS is non-stock, so its WH2 quantity stays 5 and WH1 reads 0, although its line
                // still moves warehouse.
                Assert.Equal(new[] { 0.0, 5 }, new[] { OnHand("NS", "WH1"), OnHand("NS", "WH2") });
                // The three I1 lines now carry the header's WH1. I0's line keeps WH2 because it
                // was never listed.
                Assert.Equal(new object[] { "WH1", "WH1", "WH1", "WH2" }, Warehouses("InvoiceLine", "ILineID", 4));
                // Processed rows are taken off the grid.
                Assert.Equal(0, gv.RowCount);
                Assert.False(form.Get<DevExpress.XtraWaitForm.ProgressPanel>("progressPanel1").Visible);
                // The label and bar report processed rows against ticked rows: 2 of 2.
                Assert.Equal("2 of 2", form.Get<LabelControl>("lblCountProcess").Text);
                Assert.Equal(2, form.Get<ProgressBarControl>("progressBarControl2").Position);
            }
        }

        [Fact]
        public void WarehouseAndBranch_GrvOfTheChosenBranch_MovesStockTheOtherWay()
        {
            SeedStock();
            Db.Exec("UPDATE Parameters SET BranchesEnabled = 1");
            Db.Exec("INSERT INTO Branch (BranchCode) VALUES ('B1'), ('B2')");
            // WH1 belongs to B1 and WH3 to B2, so a branch choice decides which GRV headers are
            // listed.
            Db.Exec("INSERT INTO WareHouse (WarehouseShortName, BranchCode) VALUES ('WH1', 'B1'), ('WH3', 'B2')");
            Db.Exec("INSERT INTO InventoryWarehouse (PartNumber, WareHouse, OnHandQty) VALUES ('P1', 'WH1', 1)");
            // G2's header sits in WH3 of B2, so it is left out when only B1 is checked.
            Db.Exec("INSERT INTO GRVHeader (GRVNumber, DeliveryDate, Warehouse) VALUES ('G1', @p0, 'WH1'), ('G2', @p0, 'WH3')", Day);
            Db.Exec("INSERT INTO GRVLine (GRVNumber, PartNumber, Quantity, Warehouse) VALUES ('G1', 'P1', 4, 'WH2'), ('G2', 'P1', 2, 'WH2')");
            using (frmImport form = FormHarness.OpenOn(7))
            {
                CheckedComboBoxEdit branches = form.Get<CheckedComboBoxEdit>("cmbBranch");
                // Checks B1 only. ClosePopup applies the choice as the popup would on closing.
                branches.Properties.Items[0].CheckState = CheckState.Checked;
                branches.ClosePopup();

                GetAndProcessAll(form, 3);

                // Received goods move the other way: WH1 goes from 1 + 4 to 5 and WH2 from 10 − 4
                // to 6. If G2's line of 2 had been processed too, WH2 would read 4.
                Assert.Equal(new[] { 5.0, 6 }, new[] { OnHand("P1", "WH1"), OnHand("P1", "WH2") });
                // G1's line moves to its header's WH1, while G2's line stays in WH2.
                Assert.Equal(new object[] { "WH1", "WH2" }, Warehouses("GRVLine", "GLineID", 2));
            }
        }

        [Fact]
        public void WarehouseAndBranch_OrderLineOnlyChangesItsWarehouse()
        {
            SeedStock();
            Db.Exec("INSERT INTO InventoryWarehouse (PartNumber, WareHouse, OnHandQty) VALUES ('P1', 'WH1', 1)");
            Db.Exec("INSERT INTO OrderHeader (OrderNumber, OrderDate, Warehouse) VALUES ('O1', @p0, 'WH1')", Day);
            Db.Exec("INSERT INTO OrderLine (OrderNumber, PartNumber, Quantity, Warehouse) VALUES ('O1', 'P1', 4, 'WH2'), ('O1', 'P1', 2, 'WH1')");
            using (frmImport form = FormHarness.OpenOn(7))
            {
                // Type 2 lists order lines.
                GetAndProcessAll(form, 2);

                // Orders move no stock: WH1 stays 1 and WH2 stays 10.
                Assert.Equal(new[] { 1.0, 10 }, new[] { OnHand("P1", "WH1"), OnHand("P1", "WH2") });
                // The WH2 line takes the header's WH1, and the line already in WH1 is unchanged.
                Assert.Equal(new object[] { "WH1", "WH1" }, Warehouses("OrderLine", "OLineID", 2));
            }
        }

        private static void SeedCostItems()
        {
            Db.Clear("Inventory", "InvoiceHeader", "InvoiceLine", "CreditNoteHeader", "CreditNoteLine");
            // Group G1 holds A, B, C and E, with types T1 and T2 and brands B1 to B3; D alone is
            // in G2 with T3 and B3. Only B is a stock item.
            Db.Exec("INSERT INTO Inventory (PartNumber, InventoryGroup, InventoryType, InventoryCategory, NonStock) VALUES"
                + " ('A', 'G1', 'T1', 'B1', 1), ('B', 'G1', 'T2', 'B2', 0), ('C', 'G1', 'T1', 'B1', 1), ('D', 'G2', 'T3', 'B3', 1), ('E', 'G1', 'T1', 'B3', 1)");
        }

        private static frmImport OpenCostTab()
        {
            frmImport form = FormHarness.OpenOn(8);
            // Opening the tab loads the combos on bgwLoadGTB. Waiting until the brands are filled
            // keeps the test from selecting in empty lists.
            FormHarness.WaitFor(() => !form.Get<BackgroundWorker>("bgwLoadGTB").IsBusy && form.Get<ComboBoxEdit>("cmbBrands").Properties.Items.Count > 0);
            return form;
        }

        private static void GetItems(frmImport form)
        {
            form.Press("btnGetCostItems");
            // Getting items runs on bgwGetCostItems, so the grid is only read once the worker is
            // idle.
            FormHarness.WaitFor(() => !form.Get<BackgroundWorker>("bgwGetCostItems").IsBusy);
        }

        [Fact]
        public void TransactionCost_GroupNarrowsTypesAndBrands_ItemsListTheirInvoiceAndCreditLines()
        {
            SeedCostItems();
            // I0 is dated a day earlier, so its line of C must not be listed under C.
            Db.Exec("INSERT INTO InvoiceHeader (InvoiceNumber, InvoiceDate) VALUES ('I1', @p0), ('I0', @p1)", Day, Day.AddDays(-1));
            Db.Exec("INSERT INTO InvoiceLine (InvoiceNumber, PartNumber, Quantity, CostPrice) VALUES ('I1', 'C', 2, 5), ('I0', 'C', 1, 5), ('I1', 'A', 1, 1)");
            Db.Exec("INSERT INTO CreditNoteHeader (CreditNoteNumber, CreditNoteDate) VALUES ('CN1', @p0)", Day);
            Db.Exec("INSERT INTO CreditNoteLine (CreditNoteNumber, PartNumber, Quantity, CostPrice) VALUES ('CN1', 'C', 1, 5)");
            using (frmImport form = OpenCostTab())
            {
                ComboBoxEdit groups = form.Get<ComboBoxEdit>("cmbGroups");
                // Index 1 picks G1, as the types that follow show.
                groups.SelectedIndex = 1;
                // The group is read from the box whatever part of its text is highlighted.
                groups.SelectionLength = 0;
                groups.ClosePopup();
                // T3 is missing because only D, in G2, has it.
                Assert.Equal(new object[] { "*", "T1", "T2" }, form.Get<ComboBoxEdit>("cmbTypes").Properties.Items.ToArray());
                ComboBoxEdit brands = form.Get<ComboBoxEdit>("cmbBrands");
                // B3 appears through E, a G1 item, even though D also has it.
                Assert.Equal(new object[] { "*", "B1", "B2", "B3" }, brands.Properties.Items.ToArray());

                // A brand, then a type of it: the type reloads the brands, which shows "*" again.
                brands.SelectedIndex = 1;
                brands.ClosePopup();
                ComboBoxEdit types = form.Get<ComboBoxEdit>("cmbTypes");
                // Index 1 picks T1.
                types.SelectedIndex = 1;
                types.ClosePopup();
                Assert.Equal("*", brands.Text);

                form.Get<DateEdit>("dteFromCostAdj").EditValue = Day;
                GetItems(form);
                GridView items = form.Get<GridView>("gvCostAdjust");
                // Items of G1 and T1 with any brand: A, C and E. B is left out as type T2.
                Assert.Equal(new object[] { "A", "C", "E" }, FormHarness.Column(items, "ItemCode"));

                // Focusing C fills gridView2 with C's lines on Day: invoice I1 and credit note
                // CN1. I0 is excluded by date, and A's line on I1 belongs to another item.
                items.FocusedRowHandle = 1;
                Assert.Equal(new object[] { "I1", "CN1" }, FormHarness.Column(form.Get<GridView>("gridView2"), "DocNumber"));

                items.ClickCell(1, form.Get<DevExpress.XtraGrid.Columns.GridColumn>("colItemCode1"));
                Form view = Application.OpenForms.Cast<Form>().Single(f => f.Name == "frmView");
                Assert.Equal("Inventory C", view.Text);
                view.Close();
            }
        }

        [Fact]
        public void TransactionCost_StarInEveryComboListsAllItems()
        {
            SeedCostItems();
            using (frmImport form = OpenCostTab())
            {
                form.Get<CheckEdit>("chkNonStockOnly").Checked = false;
                GetItems(form);
                // With every combo at "*" and the non-stock box cleared, all five items are
                // listed, including stock item B and G2's D.
                Assert.Equal(new object[] { "A", "B", "C", "D", "E" }, FormHarness.Column(form.Get<GridView>("gvCostAdjust"), "ItemCode"));
            }
        }

        private static void SeedDocs()
        {
            Db.Clear("CustomerCommDocs", "SupplierCommDocs");
            // Three customer documents, two of whose names contain "Inv".
            Db.Exec("INSERT INTO CustomerCommDocs (DocID, CommID, DocName, DocType) VALUES"
                + " ('11111111-1111-1111-1111-111111111111', 7, 'Invoice 1', 'pdf'), ('22222222-2222-2222-2222-222222222222', 8, 'Statement', 'doc'),"
                + " ('33333333-3333-3333-3333-333333333333', 9, 'Invoice 2', 'pdf')");
        }

        [Fact]
        public void SuppAndCustDocs_MovesTheTickedDocumentsToTheSupplierDocs()
        {
            SeedDocs();
            using (frmImport form = FormHarness.OpenOn(9))
            {
                // The filter text narrows the list by document name.
                form.Get<TextEdit>("txtCommDocsFilter").Text = "Inv";
                form.Press("btnLoadCommDocs");
                GridView gv = form.Get<GridView>("gvCommDocs");
                Assert.Equal(new object[] { "Invoice 1", "Invoice 2" }, FormHarness.Column(gv, "DocName"));

                // Ticks row 1, which is Invoice 2 with CommID 9.
                gv.SelectRow(1);
                form.Press("btnMoveToSuppDocs");

                // The moved row keeps all four of its fields unchanged in SupplierCommDocs.
                Assert.Equal("33333333-3333-3333-3333-333333333333|9|Invoice 2|pdf",
                    Db.Scalar("SELECT CONCAT_WS('|', DocID, CommID, DocName, DocType) FROM SupplierCommDocs"));
                Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM SupplierCommDocs")));
                // Moving also deletes the row from CustomerCommDocs, leaving the other two.
                Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM CustomerCommDocs WHERE CommID = 9")));
                Assert.Equal(2, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM CustomerCommDocs")));
            }
        }

        [Fact]
        public void SuppAndCustDocs_NothingTickedMovesNothing()
        {
            SeedDocs();
            using (frmImport form = FormHarness.OpenOn(9))
            {
                // An empty filter lists every customer document.
                form.Get<TextEdit>("txtCommDocsFilter").Text = "";
                form.Press("btnLoadCommDocs");
                Assert.Equal(3, form.Get<GridView>("gvCommDocs").RowCount);

                // With no row ticked, the button changes neither table.
                form.Press("btnMoveToSuppDocs");

                Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM SupplierCommDocs")));
                Assert.Equal(3, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM CustomerCommDocs")));
            }
        }

        [Fact]
        public void Close_ClosesTheForm()
        {
            frmImport form = FormHarness.Open();
            form.Get<KryptonButton>("btnClose").PerformClick();
            // Lets the pending window messages run so the close has taken effect before IsDisposed
            // is read.
            Application.DoEvents();
            Assert.True(form.IsDisposed);
        }
    }
}
