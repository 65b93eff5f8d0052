/*
 * Runs frmImport's error-maintenance jobs end to end. Each test seeds tables, opens frmImport
 * through FormHarness, presses a list button and reads the rows a grid shows. It then presses the
 * matching update button and checks the rows written. Krypton grids are read through their bound
 * items with Keys, and DevExpress grid views through FormHarness.Column. Tests that open frmView
 * windows close them before going on, and the payment tests share seed helpers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AC.ExtendedRenderer.Navigator;
using ComponentFactory.Krypton.Toolkit;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Xunit;

namespace CalbeTro.Tests
{
    /// <summary>
    /// The error-maintenance jobs (CCV, GRV & SJournal, Payments & Journals, Invoice Errors, Other)
    /// run from the form's buttons on rows each test seeds.
    /// </summary>
    public class ErrorJobTests
    {
        /// <summary>
        /// All seeded document dates, and the expected journal, due and order dates, are this day
        /// or an offset from it.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2024, 3, 5);

        /// <summary>The bound rows a Krypton grid shows.</summary>
        private static string[] Keys<T>(frmImport form, string grid, Func<T, string> key)
        {
            // Each row's DataBoundItem is cast to T, so the grid must be bound to items of that
            // type; keys come back in the grid's row order, which the assertions depend on.
            return form.Get<KryptonDataGridView>(grid).Rows.Cast<DataGridViewRow>().Select(r => key((T)r.DataBoundItem)).ToArray();
        }

        [Fact]
        public void CcvUpdateSetsOtherDebitWhereTheInclusiveEqualsThePayableAndLeavesTheOthers()
        {
            Db.Clear("CCVHeader", "AccountsPayable");
            // CCV1's 115 equals PO1's inclusive 115; CCV2's 80 differs from PO2's 100.
            Db.Exec("INSERT INTO CCVHeader (CCVNumber, PONumber, CCVDate, SupplierNumber, SupplierName, Amount) VALUES"
                + " ('CCV1', 'PO1', @p0, 'S1', 'Supplier One', 115), ('CCV2', 'PO2', @p0, 'S1', 'Supplier One', 80)", Day);
            Db.Exec("INSERT INTO AccountsPayable (SupplierNumber, PONumber, Inclusive, OtherDebit) VALUES ('S1', 'PO1', 115, 0), ('S1', 'PO2', 100, 0)");
            using (frmImport form = FormHarness.OpenOn(2))
            {
                form.Press("btnCCV");
                // Both CCVs are listed at first, whether their amounts match or not.
                Assert.Equal(new[] { "CCV1", "CCV2" }, Keys<CCVACCPayableErrorAmount>(form, "kryptonDataGridView1", x => x.CCVNumber));

                KryptonDataGridView grid = form.Get<KryptonDataGridView>("kryptonDataGridView1");
                // CCV2 is focused before the update, yet PO1 receives its debit and PO2 keeps 0
                // because 80 ≠ 100, so the job does not act on the current row.
                grid.CurrentCell = grid[0, 1];
                form.Press("btnUpdateCCVErrors");

                Assert.Equal(115m, (decimal)Db.Scalar("SELECT OtherDebit FROM AccountsPayable WHERE PONumber = 'PO1'"));
                Assert.Equal(0m, (decimal)Db.Scalar("SELECT OtherDebit FROM AccountsPayable WHERE PONumber = 'PO2'"));

                // After PO2's inclusive is set to 80, CCV1 has left the list because it received
                // its debit, and only CCV2 remains; a second update clears it as well.
                Db.Exec("UPDATE AccountsPayable SET Inclusive = 80 WHERE PONumber = 'PO2'");
                form.Press("btnCCV");
                Assert.Equal(new[] { "CCV2" }, Keys<CCVACCPayableErrorAmount>(form, "kryptonDataGridView1", x => x.CCVNumber));
                form.Press("btnUpdateCCVErrors");
                form.Press("btnCCV");
                Assert.Empty(Keys<CCVACCPayableErrorAmount>(form, "kryptonDataGridView1", x => x.CCVNumber));
            }
        }

        [Fact]
        public void GrvErrorsArePostedToAccountsPayableAndTheSupplierJournal()
        {
            Db.Clear("GRVHeader", "AccountsPayable", "SupplierJournal");
            // G1 is missing from accounts payable but already in the supplier journal. G2 is
            // international, has no order date, and is in accounts payable but missing from the
            // journal, so each list shows one GRV.
            Db.Exec("INSERT INTO GRVHeader (GRVNumber, SupplierNumber, OrderNumber, OrderDate, InvoiceNo, DeliveryDate, Exclusive, VAT, Inclusive, IsInternational, Posted)"
                + " VALUES ('G1', 'S1', 'PO1', @p0, 'SINV1', @p1, 1000, 150, 1150, 0, 1), ('G2', 'S2', 'PO2', NULL, 'SINV2', @p1, 100, 15, 115, 1, 1)",
                Day.AddDays(-7), Day);
            Db.Exec("INSERT INTO AccountsPayable (SupplierNumber, GRVNumber) VALUES ('S2', 'G2')");
            Db.Exec("INSERT INTO SupplierJournal (SupplierNumber, Ref1) VALUES ('S1', 'G1')");
            using (frmImport form = FormHarness.OpenOn(3))
            {
                form.Press("btnGRVACCJ");
                Assert.Equal(new[] { "G1" }, Keys<GRVNotINACCP>(form, "kryptonDataGridView2", x => x.GRVNumber));
                Assert.Equal(new[] { "G2" }, Keys<GRVNOTinSupJournal>(form, "kryptonDataGridView3", x => x.GRVNumber));

                form.Press("btnUpdateGRVNotInACC");
                form.Press("btnUpdateGRVNotInSJ");

                // A count of 2 in each table shows that each job added one row and left the
                // already-present GRV alone.
                Assert.Equal(2L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM AccountsPayable")));
                // G1's row copies the GRV's supplier, order, invoice and amounts, with the balance
                // equal to the inclusive 1150. CONCAT_WS skips NULL arguments, so a null column
                // would shift later fields instead of leaving an empty slot.
                Assert.Equal("S1|PO1|SINV1|1000.0000|150.0000|1150.0000|1150.0000|0",
                    Db.Scalar("SELECT CONCAT_WS('|', SupplierNumber, PONumber, InvoiceNo, Exclusive, VAT, Inclusive, Balance, IsInternational) FROM AccountsPayable WHERE GRVNumber = 'G1'"));
                // PODate takes G1's order date, a week before Day, and DueDate takes its delivery
                // date.
                Assert.Equal(Day.AddDays(-7), Db.Scalar("SELECT PODate FROM AccountsPayable WHERE GRVNumber = 'G1'"));
                Assert.Equal(Day, Db.Scalar("SELECT DueDate FROM AccountsPayable WHERE GRVNumber = 'G1'"));

                Assert.Equal(2L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM SupplierJournal")));
                // The supplier journal amount is the negated inclusive, so 115 becomes -115. The
                // supplier invoice number goes in Ref2 and the GRV number in Ref1.
                Assert.Equal("S2|Invoice|SINV2|-115.0000|Supplier Invoice",
                    Db.Scalar("SELECT CONCAT_WS('|', SupplierNumber, TransactionType, Ref2, Amount, Description) FROM SupplierJournal WHERE Ref1 = 'G2'"));
                Assert.Equal(Day, Db.Scalar("SELECT JournalDate FROM SupplierJournal WHERE Ref1 = 'G2'"));

                // Running the lists again after posting shows that both jobs cleared their
                // mismatches.
                form.Press("btnGRVACCJ");
                Assert.Empty(Keys<GRVNotINACCP>(form, "kryptonDataGridView2", x => x.GRVNumber));
                Assert.Empty(Keys<GRVNOTinSupJournal>(form, "kryptonDataGridView3", x => x.GRVNumber));
            }
        }

        [Fact]
        public void InvoicesNotInJournalsGetAnInvoiceJournalEach()
        {
            Db.Clear("InvoiceHeader", "Journal");
            // I1 and I2 are closed and I3 is open; I2 already has an invoice journal, so only I1
            // is listed.
            Db.Exec("INSERT INTO InvoiceHeader (InvoiceNumber, CustomerNumber, InvoiceDate, ClosedDate, Inclusive, TransactionClosed) VALUES"
                + " ('I1', 'C1', @p0, @p0, 230, 1), ('I2', 'C2', @p0, @p0, 50, 1), ('I3', 'C3', @p0, NULL, 10, 0)", Day);
            Db.Exec("INSERT INTO Journal (CustomerNumber, TransactionType, DocumentNumber, InvoiceNo, Amount) VALUES ('C2', 'Invoice', 'I2', 'I2', 50)");
            using (frmImport form = FormHarness.OpenOn(4, "xtraTabControl1", "xtraTabPage1"))
            {
                form.Press("btnInvNotinJournals");
                Assert.Equal(new object[] { "I1" }, FormHarness.Column(form.Get<GridView>("gridView1"), "InvoiceNumber"));

                form.Press("btnUpdateInvNotInJ");

                // The journal amount is the invoice's inclusive 230 with its sign unchanged. The
                // count of 2 shows that only I1 was added beside I2's existing row.
                Assert.Equal("C1|Invoice|I1|230.0000",
                    Db.Scalar("SELECT CONCAT_WS('|', CustomerNumber, TransactionType, DocumentNumber, Amount) FROM Journal WHERE InvoiceNo = 'I1'"));
                Assert.Equal(Day, Db.Scalar("SELECT JournalDate FROM Journal WHERE InvoiceNo = 'I1'"));
                Assert.Equal(2L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM Journal")));
            }
        }

        /// <summary>
        /// Seeds one closed 115 invoice per number and payment type for customer C1 and salesman
        /// 'sam', and sets the receipt prefix and start so the first receipt expected is REC1001.
        /// </summary>
        private static void SeedInvoicesNotInPayments(params (string Number, string PaymentType)[] invoices)
        {
            Db.Clear("InvoiceHeader", "Payment", "NumberPool");
            Db.Exec("UPDATE Parameters SET ReceiptNumberPrefix = 'REC', ReceiptNumberStart = 1001");
            foreach (var invoice in invoices)
            {
                Db.Exec("INSERT INTO InvoiceHeader (InvoiceNumber, CustomerNumber, CustomerName, InvoiceDate, Inclusive, Salesman, PaymentType, TransactionClosed)"
                    + " VALUES (@p0, 'C1', 'Alpha Traders', @p1, 115, 'sam', @p2, 1)", invoice.Number, Day, invoice.PaymentType);
            }
        }

        [Fact]
        public void InvoicesNotInPaymentsGetAPaymentForEachTickedRow()
        {
            SeedInvoicesNotInPayments(("I1", "Cash"), ("I2", "EFT"));
            using (frmImport form = FormHarness.OpenOn(4, "xtraTabControl1", "xtraTabPage1"))
            {
                form.Press("btnGetInvNotInPayments");
                GridView view = form.Get<GridView>("gvINIP");
                Assert.Equal(new object[] { "I1", "I2" }, FormHarness.Column(view, "InvNo"));
                // Each listed row's Cash and EFT flags follow the invoice's payment type.
                Assert.Equal(new object[] { true, false }, FormHarness.Column(view, "Cash"));
                Assert.Equal(new object[] { false, true }, FormHarness.Column(view, "EFT"));

                // Clicking row 1 in gridColumn1 opens a frmView for I2. It is closed before going
                // on, so later lookups of open frmView forms find nothing left over.
                view.ClickCell(1, form.Get<GridColumn>("gridColumn1"));
                Form shown = Application.OpenForms.Cast<Form>().Single(f => f.Name == "frmView");
                Assert.Equal("Invoice I2", shown.Text);
                shown.Close();

                // Only I1 is selected, so I2 gets no payment.
                view.SelectRow(0);
                form.Press("btnUpdateInvNotInPayments");

                // The user is the salesman upper-cased, so 'sam' becomes SAM. The whole 115 goes
                // to Cash and none to BankTransfer, with till, drawer and branch set to 1, 1 and
                // NA.
                Assert.Equal("I1|C1|Alpha Traders|SAM|115|115|0|REC1001|Cash|1|1|NA",
                    Db.Scalar("SELECT CONCAT_WS('|', InvoiceNumber, CustomerNumber, CustomerName, [User], AmountDue, Cash, BankTransfer, Receipt_Number, Payment_Type, TillNo, CashDrawer, Branch) FROM Payment"));
                // The receipt number is recorded in NumberPool as used.
                Assert.Equal(1L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM NumberPool WHERE ItemNumber = 'REC1001' AND Used = 1")));
            }
        }

        [Fact]
        public void InvoicePaymentTakesCashBeforeCardBeforeEftAndAnUnflaggedRowUsesNoReceipt()
        {
            // I4's payment type, Account, gives it no Cash, card or EFT flag.
            SeedInvoicesNotInPayments(("I1", "Cash"), ("I2", "Credit Card"), ("I3", "EFT"), ("I4", "Account"));
            using (frmImport form = FormHarness.OpenOn(4, "xtraTabControl1", "xtraTabPage1"))
            {
                form.Press("btnGetInvNotInPayments");
                GridView view = form.Get<GridView>("gvINIP");
                // Ticking card and EFT on I1, and EFT on I2, gives rows with more than one flag.
                // The expected payments show Cash winning over card, and card over EFT.
                view.SetRowCellValue(0, "CCard", true);
                view.SetRowCellValue(0, "EFT", true);
                view.SetRowCellValue(1, "EFT", true);
                for (int h = 0; h < 4; h++)
                {
                    view.SelectRow(h);
                }
                form.Press("btnUpdateInvNotInPayments");

                // Each invoice's 115 goes to one column only: I1 to Cash, I2 to CreditCard, I3 to
                // BankTransfer. I4 gets no payment.
                Assert.Equal("I1|REC1001|115|0|0,I2|REC1002|0|115|0,I3|REC1003|0|0|115",
                    Db.Scalar("SELECT GROUP_CONCAT(CONCAT_WS('|', InvoiceNumber, Receipt_Number, Cash, CreditCard, BankTransfer) ORDER BY InvoiceNumber) FROM Payment"));
                // Receipts are handed out in row order with no gap for I4, so only REC1001 to
                // REC1003 are marked used.
                Assert.Equal("REC1001,REC1002,REC1003",
                    Db.Scalar("SELECT GROUP_CONCAT(ItemNumber ORDER BY PoolID) FROM NumberPool WHERE Used = 1"));
            }
        }

        /// <summary>
        /// Seeds five receipts: R1 to R4 are positive payments and R5 a -25 refund against I1. R4
        /// already has a payment journal, and C2 and I1 have the customer and invoice rows that the
        /// view clicks open.
        /// </summary>
        private static void SeedPayments()
        {
            Db.Clear("Payment", "Journal", "Customer", "InvoiceHeader");
            Db.Exec("INSERT INTO Customer (CustomerNumber, CustomerName) VALUES ('C2', 'Beta Stores')");
            Db.Exec("INSERT INTO InvoiceHeader (InvoiceNumber, CustomerNumber, InvoiceDate) VALUES ('I1', 'C1', @p0)", Day);
            Db.Exec("INSERT INTO Payment (InvoiceNumber, PaymentDate, CustomerNumber, CustomerName, AmountDue, Receipt_Number, Payment_Type) VALUES"
                + " ('I1', @p0, 'C1', 'Alpha Traders', 115, 'R1', 'Cash'), ('I2', @p1, 'C2', 'Beta Stores', 40, 'R2', 'EFT'),"
                + " ('I3', @p1, 'C3', 'Gamma', 60, 'R3', 'Cash'), ('I4', @p1, 'C1', 'Alpha Traders', 70, 'R4', 'Cash'),"
                + " ('I1', @p1, 'C1', 'Alpha Traders', -25, 'R5', 'Cash')", Day, Day.AddDays(1));
            Db.Exec("INSERT INTO Journal (CustomerNumber, TransactionType, DocumentNumber, InvoiceNo, Amount) VALUES ('C1', 'Payment', 'R4', 'I4', -70)");
        }

        [Fact]
        public void PaymentsNotInJournalsArePostedForTheTickedRowsAndTheirViewsOpen()
        {
            SeedPayments();
            using (frmImport form = FormHarness.OpenOn(4, "xtraTabControl1", "xtraTabPage2"))
            {
                form.Press("btnPayments");
                GridView view = form.Get<GridView>("gvPaymentNotInJournal");
                // R4 is left out as already journalled and R5 as a refund, so payments mode lists
                // R1 to R3.
                Assert.Equal(new object[] { "R1", "R2", "R3" }, FormHarness.Column(view, "Receipt_Number"));

                // Clicking the invoice column on R1 and the customer name column on R2 opens one
                // view each; their titles are sorted before comparing.
                view.ClickCell(0, form.Get<GridColumn>("colInvoiceNumber4"));
                view.ClickCell(1, form.Get<GridColumn>("colCustomerName2"));
                Assert.Equal(new[] { "Customer C2", "Invoice I1" }, Application.OpenForms.Cast<Form>().Where(f => f.Name == "frmView").Select(f => f.Text).OrderBy(t => t));
                // ToList copies the open forms first, because closing a form removes it from
                // Application.OpenForms while that collection is being enumerated.
                foreach (Form shown in Application.OpenForms.Cast<Form>().Where(f => f.Name == "frmView").ToList())
                {
                    shown.Close();
                }

                // Rows 0 and 2 select R1 and R3; R2 stays unposted.
                view.SelectRow(0);
                view.SelectRow(2);
                form.Press("btnUpdatePaymentsNotInJournals");

                // The journal holds R4's existing row plus the new R1 and R3 rows. Each amount is
                // the negated payment, so 115 becomes -115.0000 and 60 becomes -60.0000.
                Assert.Equal("C1|Payment|R1|I1|-115.0000,C1|Payment|R4|I4|-70.0000,C3|Payment|R3|I3|-60.0000",
                    Db.Scalar("SELECT GROUP_CONCAT(CONCAT_WS('|', CustomerNumber, TransactionType, DocumentNumber, InvoiceNo, Amount) ORDER BY CustomerNumber, DocumentNumber) FROM Journal"));
                // The journal date is the payment's date.
                Assert.Equal(Day, Db.Scalar("SELECT JournalDate FROM Journal WHERE DocumentNumber = 'R1'"));
            }
        }

        [Fact]
        public void RefundsNotInJournalsArePostedAsRefunds()
        {
            SeedPayments();
            using (frmImport form = FormHarness.OpenOn(4, "xtraTabControl1", "xtraTabPage2"))
            {
                // Index 1 of the radio group switches the list to refunds, where only the negative
                // R5 appears.
                form.Get<RadioGroup>("rgPaymentsRefunds").SelectedIndex = 1;
                form.Press("btnPayments");
                GridView view = form.Get<GridView>("gvPaymentNotInJournal");
                Assert.Equal(new object[] { "R5" }, FormHarness.Column(view, "Receipt_Number"));

                view.SelectRow(0);
                form.Press("btnUpdatePaymentsNotInJournals");

                // The refund posts as type Refund with its sign flipped, so -25 becomes 25, under
                // the refund's invoice I1.
                Assert.Equal("C1|Refund|I1|25.0000", Db.Scalar("SELECT CONCAT_WS('|', CustomerNumber, TransactionType, InvoiceNo, Amount) FROM Journal WHERE DocumentNumber = 'R5'"));
            }
        }

        [Fact]
        public void DuplicateInvoicesShowTheHeadersThenTheLinesAndPaymentsOfTheFocusedNumber()
        {
            Db.Clear("InvoiceHeader", "InvoiceLine", "Payment");
            // D1 and D2 each appear twice and U1 once, so only D2 and D1 are listed, in that
            // order.
            Db.Exec("INSERT INTO InvoiceHeader (InvoiceNumber, CustomerNumber, InvoiceDate) VALUES"
                + " ('D1', 'C1', @p0), ('D2', 'C2', @p0), ('D1', 'C3', @p0), ('U1', 'C4', @p0), ('D2', 'C5', @p0)", Day);
            Db.Exec("INSERT INTO InvoiceLine (InvoiceNumber, PartNumber, Discounted_Total) VALUES ('D1', 'P1', 10), ('D2', 'P2', 20), ('D1', 'P3', 30)");
            Db.Exec("INSERT INTO Payment (InvoiceNumber, PaymentDate, Receipt_Number) VALUES ('D2', @p0, 'R2'), ('D1', @p0, 'R1')", Day);
            using (frmImport form = FormHarness.OpenOn(5, "xtraTabControl4", "xtraTabPage7"))
            {
                form.Press("btnGetDupInvNumbers");
                GridView numbers = form.Get<GridView>("gvDuplicates");
                Assert.Equal(new object[] { "D2", "D1" }, FormHarness.Column(numbers, "InvNumber"));

                GridView headers = form.Get<GridView>("gvInvHeaders");
                GridView lines = form.Get<GridView>("gvInvLines");
                GridView payments = form.Get<GridView>("gridView3");
                // Focusing D1 lists its two headers. Focusing the second header, C3, still lists
                // both of D1's lines and its payment, because those rows are matched by invoice
                // number alone.
                numbers.FocusedRowHandle = 1;
                Assert.Equal(new object[] { "C1", "C3" }, FormHarness.Column(headers, "CustomerNumber"));
                headers.FocusedRowHandle = 1;
                Assert.Equal(new object[] { "P1", "P3" }, FormHarness.Column(lines, "PartNumber"));
                Assert.Equal(new object[] { "R1" }, FormHarness.Column(payments, "Receipt_Number"));

                // With the lines grid left on its second row, clicking D2 must still reload the
                // headers, lines and payments for D2.
                lines.FocusedRowHandle = 1;
                numbers.ClickCell(0, form.Get<GridColumn>("colInvNumber"));
                Assert.Equal(new object[] { "C2", "C5" }, FormHarness.Column(headers, "CustomerNumber"));
                headers.ClickCell(0, form.Get<GridColumn>("colCustomerNumber1"));
                Assert.Equal(new object[] { "P2" }, FormHarness.Column(lines, "PartNumber"));
                Assert.Equal(new object[] { "R2" }, FormHarness.Column(payments, "Receipt_Number"));
            }
        }

        [Fact]
        public void DoNotUseCopiesTheCapturedSerialNumbersOntoTheInvoiceLines()
        {
            Db.Clear("InvoiceLine", "INVLSerial");
            Db.Exec("INSERT INTO InvoiceLine (ILineID, InvoiceNumber, Serialnumber) VALUES (1, 'I1', NULL), (2, 'I1', 'OLD'), (3, 'I2', 'SN3')");
            Db.Exec("INSERT INTO INVLSerial (ILineID, Serialnumber) VALUES (1, ' SN1 '), (2, 'SN2'), (3, 'SN3')");
            using (frmImport form = FormHarness.OpenOn(5, "xtraTabControl4", "xtraTabPage9"))
            {
                form.Press("btnDoNotUse");

                // Each line takes its INVLSerial value by ILineID, with the spaces around SN1
                // trimmed and OLD overwritten.
                Assert.Equal("SN1,SN2,SN3", Db.Scalar("SELECT GROUP_CONCAT(Serialnumber ORDER BY ILineID) FROM InvoiceLine"));
            }
        }
    }
}
