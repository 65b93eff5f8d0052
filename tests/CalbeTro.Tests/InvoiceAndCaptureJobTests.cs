/*
 * Drives the import form's invoice repair, debtor capture and cost adjustment tabs through their
 * real controls against a live database, then reads the tables back to check what each button
 * wrote. Every test first clears and seeds only the tables it touches through Db. It then opens
 * the form on a tab with FormHarness, acts through controls fetched by name with Get, and checks
 * the results with Rows. Background loads are awaited with WaitFor before the next step reads
 * their grids, and the culture change around one Post is undone in a finally block.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using AC.ExtendedRenderer.Navigator;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Xunit;

namespace CalbeTro.Tests
{
    /// <summary>
    /// The "2 in 1" and "Invoice Anaysis" invoice repairs, the Debtors capture and its Post, and
    /// the transaction cost adjustment, run from the form's buttons on rows each test seeds.
    /// </summary>
    public class InvoiceAndCaptureJobTests
    {
        /// <summary>
        /// Shared document date for the seeded headers, journals and capture rows, so dates read
        /// back with DATE() compare as fixed text.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2024, 3, 5);

        private static string Rows(string sql)
        {
            // Returns the first column of the first row as text; the queries join several columns
            // with CONCAT_WS or GROUP_CONCAT so one string checks a whole row or column set.
            return Convert.ToString(Db.Scalar(sql));
        }

        [Fact]
        public void TwoInOne_SplitsTheTickedLinesAndTheirTransactionOntoTheNewNumber_ThenTheOldHeaderIsCorrected()
        {
            Db.Clear("InvoiceHeader", "InvoiceLine", "Journal", "Customer");
            Db.Exec("INSERT INTO Customer (CustomerNumber, CustomerName) VALUES ('C1', 'Alpha Traders')");
            // INV8's header was saved twice, with one journal: it is not a "2 in 1".
            Db.Exec("INSERT INTO InvoiceHeader (InvoiceNumber, InvoiceDate, CustomerNumber, PaymentType, Inclusive) VALUES"
                + " ('INV100', @p0, 'C1', 'Account', 184), ('INV7', @p0, 'C1', 'Account', 10), ('INV8', @p0, 'C1', 'Account', 20), ('INV8', @p0, 'C1', 'Account', 20)", Day);
            // Discounted_Total is the tax-inclusive line value: P2 is 50 less a discount of 4,
            // giving 46, of which 6 is tax.
            Db.Exec("INSERT INTO InvoiceLine (InvoiceNumber, PartNumber, Total, Discount, Discounted_Total, TAX) VALUES"
                + " ('INV100', 'P1', 115, 0, 115, 15), ('INV100', 'P2', 50, 4, 46, 6), ('INV100', 'P3', 23, 0, 23, 3), ('INV7', 'P1', 10, 0, 10, 1), ('INV8', 'P1', 10, 0, 10, 1)");
            // INV100 has two Invoice journals (115 and 69); INV7 and INV8 have one each.
            Db.Exec("INSERT INTO Journal (JournalKey, CustomerNumber, JournalDate, TransactionType, DocumentNumber, InvoiceNo, Amount) VALUES"
                + " (1, 'C1', @p0, 'Invoice', 'INV100', 'INV100', 115), (2, 'C1', @p0, 'Invoice', 'INV100', 'INV100', 69), (3, 'C1', @p0, 'Invoice', 'INV7', 'INV7', 10),"
                + " (4, 'C1', @p0, 'Invoice', 'INV8', 'INV8', 20)", Day);
            // Opens the form on tab 5 with the named inner page selected in the named tab control.
            using (frmImport form = FormHarness.OpenOn(5, "xtraTabControl4", "xtraTabPage8"))
            {
                form.Press("btn2in1");
                // Only the invoice with more than one Invoice journal is listed, and the detail
                // grids then show its two journals and three lines.
                Assert.Equal(new object[] { "INV100" }, FormHarness.Column(form.Get<GridView>("gv2in1"), "InvNumber"));
                GridView detail = form.Get<GridView>("gv2in1TransactionDetail");
                GridView lines = form.Get<GridView>("gv2in1InvoiceLines");
                Assert.Equal(new object[] { 1, 2 }, FormHarness.Column(detail, "JournalKey"));
                Assert.Equal(new object[] { "P1", "P2", "P3" }, FormHarness.Column(lines, "PartNumber"));

                // Clicking the invoice cell and then the client cell each opens a frmView window
                // titled after what it shows; they are closed here so no window outlives the test.
                detail.ClickCell(0, form.Get<GridColumn>("colInvoiceNumber5"));
                detail.ClickCell(0, form.Get<GridColumn>("colClient"));
                Form[] views = Application.OpenForms.Cast<Form>().Where(f => f.Name == "frmView").ToArray();
                Assert.Equal(new[] { "Invoice INV100", "Customer C1" }, views.Select(f => f.Text));
                Array.ForEach(views, f => f.Close());

                // Journal 2 (69) is focused and lines P2 and P3 are ticked, and the totals must
                // match it: subtotal 50+23=73, discount 4+0=4, VAT 6+3=9, inclusive 46+23=69 and
                // exclusive 69-9=60.
                detail.FocusedRowHandle = 1;
                lines.SelectRow(1);
                lines.SelectRow(2);
                Assert.Equal(new[] { "73.00", "4.00", "60.00", "9.00", "69.00" },
                    new[] { "txtSubTotal", "txtDiscount", "txtExclusive", "txtVAT", "txtInclusive" }.Select(t => form.Get<TextEdit>(t).Text));
                // Ticking journal 2 picks the transaction that moves with the lines; the new
                // number and payment type come from the two editors.
                detail.SelectRow(1);
                form.Get<TextEdit>("txtNewInvoiceNumber").Text = "INV101";
                form.Get<ComboBoxEdit>("cmbTransType").EditValue = "Cash";
                form.Press("btn2in1CreateNew");

                // The new header keeps INV100's customer but takes the chosen payment type and the
                // totals shown before the split.
                Assert.Equal("C1|Cash|73.0000|4.0000|60.0000|9.0000|69.0000", Rows("SELECT CONCAT_WS('|', CustomerNumber, PaymentType, SubTotal, Discount, Exclusive, VAT, Inclusive) FROM InvoiceHeader WHERE InvoiceNumber = 'INV101'"));
                Assert.Equal("P2,P3", Rows("SELECT GROUP_CONCAT(PartNumber ORDER BY ILineID) FROM InvoiceLine WHERE InvoiceNumber = 'INV101'"));
                Assert.Equal("P1", Rows("SELECT GROUP_CONCAT(PartNumber ORDER BY ILineID) FROM InvoiceLine WHERE InvoiceNumber = 'INV100'"));
                // The moved journal is renumbered in both InvoiceNo and DocumentNumber, and both
                // detail grids refresh to what is left on INV100.
                Assert.Equal("INV101|INV101", Rows("SELECT CONCAT_WS('|', InvoiceNo, DocumentNumber) FROM Journal WHERE JournalKey = 2"));
                Assert.Equal(new object[] { 1 }, FormHarness.Column(detail, "JournalKey"));
                Assert.Equal(new object[] { "P1" }, FormHarness.Column(lines, "PartNumber"));

                // Correcting the old header needs its remaining line and journal ticked; Inclusive
                // becomes P1's 115, and the header gains the customer's name from Customer.
                lines.SelectRow(0);
                detail.SelectRow(0);
                form.Press("btn2in1UpdateInvoiceTotals");
                Assert.Equal("115.0000|Alpha Traders", Rows("SELECT CONCAT_WS('|', Inclusive, TRIM(CustomerName)) FROM InvoiceHeader WHERE InvoiceNumber = 'INV100'"));

                // Searching again finds nothing, since INV100 now has only one journal.
                form.Press("btn2in1");
                Assert.Empty(FormHarness.Column(form.Get<GridView>("gv2in1"), "InvNumber"));
            }
        }

        [Fact]
        public void InvoiceAnalysis_ListsTheInvoicesWhoseHeaderDiffersFromTheirLines()
        {
            Db.Clear("InvoiceHeader", "InvoiceLine", "Journal");
            // The I1 and I3 headers equal the sum of their lines' Discounted_Total (60+40 and 50).
            // I2's lines total 90 against 100, and I4 has no lines at all.
            Db.Exec("INSERT INTO InvoiceHeader (InvoiceNumber, InvoiceDate, Inclusive) VALUES ('I1', @p0, 100), ('I2', @p0, 100), ('I3', @p0, 50), ('I4', @p0, 57.5)", Day);
            Db.Exec("INSERT INTO InvoiceLine (InvoiceNumber, Discounted_Total) VALUES ('I1', 60), ('I1', 40), ('I2', 90), ('I3', 50)");
            // I2's journal matches its header and I3's journals split it in two, yet in these rows
            // the listing follows the lines, not the journals.
            Db.Exec("INSERT INTO Journal (TransactionType, InvoiceNo, Amount) VALUES ('Invoice', 'I2', 100), ('Invoice', 'I3', 25), ('Invoice', 'I3', 25)");
            using (frmImport form = FormHarness.OpenOn(5, "xtraTabControl4", "xtraTabPage11"))
            {
                form.Press("simpleButton4");

                Assert.Equal(new object[] { "I2", "I4" }, FormHarness.Column(form.Get<GridView>("gridView4"), "InvNumber"));
            }
        }

        /// <summary>
        /// Seeds everything a Post reads: the credit limit, the warehouse till, three item codes
        /// each for invoices and credit notes, the account of account type 1, the posting user and
        /// the next document numbers. INV with start 500 becomes INV500.
        /// </summary>
        private static void SeedPosting()
        {
            Db.Clear("Customer", "WareHouse", "Distribution", "CustomerAccountTypes", "Users", "Journal", "Item", "Debtor");
            Db.Exec("INSERT INTO Customer (CustomerNumber, CustomerName, CreditLimit) VALUES ('C1', 'Alpha Traders', 5000)");
            Db.Exec("INSERT INTO WareHouse (WarehouseShortName, TillNumber) VALUES ('MAIN', 3)");
            Db.Exec("INSERT INTO Distribution (DNLeft, DNMid, DNRight, CreditDesc1, CreditDesc2, CreditDesc3) VALUES ('DNL', 'DNM', 'DNR', 'CD1', 'CD2', 'CD3')");
            Db.Exec("INSERT INTO CustomerAccountTypes (AccountType, AccountNumber) VALUES (1, '04/01')");
            Db.Exec("INSERT INTO Users (UserID, Username) VALUES (7, 'Support')");
            Db.Exec("UPDATE Parameters SET InvoiceNumberPrefix = 'INV', InvoiceNumberStart = 500, CreditNumberPrefix = 'CRN', CreditNumberStart = 40");
        }

        /// <summary>Inserts a capture row and picks its customer and payment type in the grid's editors.</summary>
        private static void Capture(frmImport form, DataUpdate.PaymentType type, double cash)
        {
            GridView gv = form.Get<GridView>("gvDebtorTransactions");
            form.Press("btnInsertDebtorsRecord");
            gv.FocusedColumn = form.Get<GridColumn>("colCustomerName3");
            // Picking the customer by name fills CustomerNumber on the row; the Cash tender is
            // then set straight into its cell.
            gv.CloseUpEditor("Alpha Traders");
            gv.FocusedColumn = form.Get<GridColumn>("colPaymentType1");
            gv.CloseUpEditor(type);
            gv.SetRowCellValue(gv.FocusedRowHandle, "Cash", cash);
        }

        [Fact]
        public void DebtorCapture_InsertsNumberedRowsTotalsTheTenders_AndPostsAnInvoice()
        {
            SeedPosting();
            using (frmImport form = FormHarness.OpenOn(6))
            {
                GridView gv = form.Get<GridView>("gvDebtorTransactions");
                // Numbers keep their zeros, and a number may be all digits.
                form.Get<TextEdit>("txtDefaultReceiptNumber").Text = "00100";
                form.Get<TextEdit>("txtDefaultInvoiceNumber").Text = "INV0900";
                form.Get<DateEdit>("dtpDebtorsDate").EditValue = Day;
                // An inserted row can be removed again, which leaves the grid empty before the
                // real capture.
                form.Press("btnInsertDebtorsRecord");
                form.Press("btnRemoveDebtorsRecord");
                Assert.Equal(0, gv.RowCount);

                Capture(form, DataUpdate.PaymentType.AccountInvoice, 60.5);
                // Cash 60.5 plus card 40 gives the row's Total of 100.5.
                gv.SetRowCellValue(0, "CreditCard", 40.0);
                // Starting from 00100, the row gets 00101 with its zeros kept, and AccountInvoice
                // sets CreateInvoice but not CreateCreditNote.
                Assert.Equal(new object[] { "00101", "C1", "AccountInvoice", 100.5, true, false },
                    new[] { "ReceiptNumber", "CustomerNumber", "PaymentType", "Total", "CreateInvoice", "CreateCreditNote" }.Select(f => gv.GetRowCellValue(0, f)));
                // Both defaults end two above their starting values, so INV0900 becomes INV0902.
                Assert.Equal("00102|INV0902", form.Get<TextEdit>("txtDefaultReceiptNumber").Text + "|" + form.Get<TextEdit>("txtDefaultInvoiceNumber").Text);

                // Posted on a machine with day-first dates and a decimal comma.
                CultureInfo culture = CultureInfo.CurrentCulture;
                // The culture is swapped only around Post and restored in finally, so a failing
                // Post cannot leave later tests on German number and date formats.
                CultureInfo.CurrentCulture = new CultureInfo("de-DE");
                try
                {
                    form.Press("btnPost");
                }
                finally
                {
                    CultureInfo.CurrentCulture = culture;
                }

                Assert.Equal(true, gv.GetRowCellValue(0, "Posted"));
                // Total 100.5 posts as the exclusive amount: VAT is 15.075 rounded to 15.08, and
                // Amount is 115.58. The number comes from Parameters (INV500), not the typed
                // default; RECNO holds the receipt number, and till, user and limit come from the
                // seeded rows.
                Assert.Equal("C1|Alpha Traders|04/01|INV500|Invoice|115.5800|15.0800|100.5000|00101|3|7|5000.0000|2024-03-05",
                    Rows("SELECT GROUP_CONCAT(CONCAT_WS('|', CustomerNumber, CustomerName, AccountNumber, DocumentNumber, TransactionType, Amount, VAT, Exclusive, RECNO, TillNumber, UserId, ApprovedLimit, DATE(JournalDate))) FROM Journal"));
                // Ordered by ID, there is one DN item row per invoice code, with the whole
                // exclusive total on the middle code and zero on the other two.
                Assert.Equal("DN INV500 DNL 0.0000,DN INV500 DNM 100.5000,DN INV500 DNR 0.0000",
                    Rows("SELECT GROUP_CONCAT(CONCAT_WS(' ', TransType, DocumentNumber, ItemCode, Total) ORDER BY ID) FROM Item"));
                // The debtor row is typed IN and carries the exclusive 100.5.
                Assert.Equal("IN|INV500|C1|100.5000|2024-03-05", Rows("SELECT GROUP_CONCAT(CONCAT_WS('|', TransType, DocumentNumber, CustomerNumber, ExclBased, DATE(TransDate))) FROM Debtor"));
            }
        }

        [Fact]
        public void Post_CreditNoteRowPostsACreditNote_AccountPaymentPostsNoDocument()
        {
            SeedPosting();
            using (frmImport form = FormHarness.OpenOn(6))
            {
                GridView gv = form.Get<GridView>("gvDebtorTransactions");
                form.Get<TextEdit>("txtDefaultReceiptNumber").Text = "R1";
                form.Get<TextEdit>("txtDefaultInvoiceNumber").Text = "INV1";
                // A credit note row of 20 posts with every amount negated: exclusive -20, VAT -3
                // and Amount -23. It is numbered from the credit note prefix and start, giving
                // CRN40.
                Capture(form, DataUpdate.PaymentType.AccountCreditNote, 20);
                form.Press("btnPost");

                Assert.Equal("CRN40|Credit Note|-23.0000|-3.0000|-20.0000", Rows("SELECT CONCAT_WS('|', DocumentNumber, TransactionType, Amount, VAT, Exclusive) FROM Journal"));
                // Credit notes use the three CreditDesc codes under CN.
                Assert.Equal("CN CD1,CN CD2,CN CD3", Rows("SELECT GROUP_CONCAT(CONCAT_WS(' ', TransType, ItemCode) ORDER BY ID) FROM Item"));
                Assert.Equal("CN|CRN40|-20.0000", Rows("SELECT GROUP_CONCAT(CONCAT_WS('|', TransType, DocumentNumber, ExclBased)) FROM Debtor"));

                // An account payment creates neither document and shows Acc as its document
                // number.
                Capture(form, DataUpdate.PaymentType.AccPayment, 50);
                Assert.Equal(new object[] { false, false, "Acc" }, new[] { "CreateInvoice", "CreateCreditNote", "DocumentNumber" }.Select(f => gv.GetRowCellValue(1, f)));
                form.Press("btnPost");

                // Both rows end up Posted, but the counts stay at one journal, three items and one
                // debtor row: the second Post wrote nothing for the payment and did not post the
                // credit note again.
                Assert.Equal(new object[] { true, true }, FormHarness.Column(gv, "Posted"));
                Assert.Equal("1|3|1", Rows("SELECT CONCAT_WS('|', (SELECT COUNT(*) FROM Journal), (SELECT COUNT(*) FROM Item), (SELECT COUNT(*) FROM Debtor))"));
            }
        }

        [Fact]
        public void AdjustCost_SetsTheListedLinesCost_AndTheItemsCostOnlyWhenTicked()
        {
            Db.Clear("Inventory", "InvoiceHeader", "InvoiceLine", "CreditNoteHeader", "CreditNoteLine");
            // Part A starts with a last received cost of 2, and part C with 5.
            Db.Exec("INSERT INTO Inventory (PartNumber, NonStock, LastReceivedCost) VALUES ('A', 1, 2), ('C', 1, 5)");
            Db.Exec("INSERT INTO InvoiceHeader (InvoiceNumber, InvoiceDate) VALUES ('I1', @p0), ('I0', @p1)", Day, Day.AddDays(-1));
            Db.Exec("INSERT INTO InvoiceLine (ILineID, InvoiceNumber, PartNumber, Quantity, CostPrice) VALUES (1, 'I1', 'C', 2, 5), (2, 'I0', 'C', 1, 5), (3, 'I1', 'A', 1, 1)");
            Db.Exec("INSERT INTO CreditNoteHeader (CreditNoteNumber, CreditNoteDate) VALUES ('CN1', @p0)", Day);
            Db.Exec("INSERT INTO CreditNoteLine (CreditNoteNumber, PartNumber, Quantity, CostPrice) VALUES ('CN1', 'C', 1, 5)");
            using (frmImport form = FormHarness.OpenOn(8))
            {
                // The tab's background load must finish and fill the brand list before the cost
                // search runs.
                FormHarness.WaitFor(() => !form.Get<BackgroundWorker>("bgwLoadGTB").IsBusy && form.Get<ComboBoxEdit>("cmbBrands").Properties.Items.Count > 0);
                form.Get<DateEdit>("dteFromCostAdj").EditValue = Day;
                form.Press("btnGetCostItems");
                FormHarness.WaitFor(() => !form.Get<BackgroundWorker>("bgwGetCostItems").IsBusy);
                GridView items = form.Get<GridView>("gvCostAdjust");
                // Row 1 of the loaded items is part C and row 0 is part A, as the later asserts on
                // each show.
                items.FocusedRowHandle = 1;
                form.Get<SpinEdit>("seCostAdj").EditValue = 7.5m;
                form.Press("btnAdjustInvCost");

                Assert.Equal("7.5000,5.0000,1.0000", Rows("SELECT GROUP_CONCAT(CostPrice ORDER BY ILineID) FROM InvoiceLine"));
                Assert.Equal("7.5000", Rows("SELECT CostPrice FROM CreditNoteLine"));
                // The lines grid shows cost times quantity: 2 × 7.5 = 15 for the invoice line and
                // 1 × 7.5 for the credit note line.
                Assert.Equal(new object[] { 15m, 7.5m }, FormHarness.Column(form.Get<GridView>("gridView2"), "TotalCost"));
                // With the check box left as the form set it, the item's LastReceivedCost changes
                // as well.
                Assert.Equal(7.5, items.GetRowCellValue(1, "LastReceivedCost"));

                items.FocusedRowHandle = 0;
                form.Get<CheckEdit>("chkAdjustInventoryCost").Checked = false;
                form.Get<SpinEdit>("seCostAdj").EditValue = 3m;
                form.Press("btnAdjustInvCost");

                Assert.Equal("3.0000", Rows("SELECT CostPrice FROM InvoiceLine WHERE ILineID = 3"));
                Assert.Equal("2|7.5", Rows("SELECT GROUP_CONCAT(LastReceivedCost ORDER BY PartNumber SEPARATOR '|') FROM Inventory"));
            }
        }
    }
}
