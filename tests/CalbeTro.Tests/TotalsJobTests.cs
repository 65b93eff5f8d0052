/*
 * Runs the customer and supplier rebuilds end to end and checks the per-period sales and balance
 * columns, the ageing buckets and the flags they write. Periods are counted from the first period
 * start in Parameters, which Seed sets relative to today so the asserts hold whenever the tests
 * run. Run opens the form, answers the confirmation, waits for the worker and returns the status
 * label. Value reads one column back, and AllPeriods sums all forty-eight period columns to show
 * that a document landed nowhere.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using AC.ExtendedRenderer.Toolkit;
using ComponentFactory.Krypton.Toolkit;
using Xunit;

namespace CalbeTro.Tests
{
    /// <summary>
    /// The "Process Data" tab's two rebuilds (customer and supplier totals), run from their
    /// buttons with the confirmation answered Yes.
    /// </summary>
    public class TotalsJobTests
    {
        // The financial year starts two months before the month of a document dated five days
        // ago, so that document falls in period 03 and is current in the ageing.
        private static readonly DateTime Recent = DateTime.Today.AddDays(-5);
        private static readonly DateTime FirstPeriodThis = new DateTime(Recent.Year, Recent.Month, 1).AddMonths(-2);

        private static void Seed(params string[] tables)
        {
            Db.Clear(tables);
            // Last year's start is exactly one year earlier, so last year's period 12 runs
            // straight into this year's period 01.
            Db.Exec("UPDATE Parameters SET PerStartThis01 = @p0, PerStartLast01 = @p1", FirstPeriodThis, FirstPeriodThis.AddYears(-1));
        }

        /// <summary>Runs a rebuild to its end; returns its closing label, "Completed" or the error.</summary>
        private static string Run(string button, string worker, string label, string bar, string outcome = "Completed")
        {
            using (frmImport form = FormHarness.Open())
            {
                // The button asks for confirmation first, and Answering supplies Yes so the worker
                // starts.
                FormHarness.Answering(DialogResult.Yes, () => form.Get<KryptonButton>(button).PerformClick());
                FormHarness.WaitFor(() => !form.Get<BackgroundWorker>(worker).IsBusy);
                // The bar must show the expected outcome before the label text is returned.
                Assert.Equal(outcome, form.Get<KryptonProgressBar>(bar).DisplayText);
                return form.Get<KryptonLabel>(label).Text;
            }
        }

        private static decimal Value(string table, string key, string number, string column)
        {
            return Convert.ToDecimal(Db.Scalar("SELECT [" + column + "] FROM " + table + " WHERE " + key + " = @p0", number));
        }

        private static decimal AllPeriods(string customer)
        {
            // Builds SalesThis01 through BalanceLast12, twelve periods of four columns each, added
            // up in one SELECT.
            string[] columns = Enumerable.Range(1, 12).SelectMany(p => new[] { "SalesThis", "SalesLast", "BalanceThis", "BalanceLast" }
                .Select(c => c + p.ToString("00"))).ToArray();
            return Convert.ToDecimal(Db.Scalar("SELECT " + string.Join(" + ", columns) + " FROM Customer WHERE CustomerNumber = @p0", customer));
        }

        private static void Invoice(string customer, DateTime date, decimal inclusive)
        {
            // Every invoice reuses the number I; only customer, date and Inclusive vary, and all
            // are marked closed.
            Db.Exec("INSERT INTO InvoiceHeader (InvoiceNumber, CustomerNumber, InvoiceDate, Inclusive, TransactionClosed) VALUES ('I', @p0, @p1, @p2, 1)",
                customer, date, inclusive);
        }

        private static void CreditNote(string customer, DateTime date, decimal inclusive)
        {
            Db.Exec("INSERT INTO CreditNoteHeader (CreditNoteNumber, CustomerNumber, CreditNoteDate, Inclusive, TransactionClosed) VALUES ('CN', @p0, @p1, @p2, 1)",
                customer, date, inclusive);
        }

        private static void Payable(string supplier, DateTime date, decimal goods, decimal balance, bool international)
        {
            // goods is stored as Exclusive and balance as Balance, the two amounts the supplier
            // rebuild reads separately.
            Db.Exec("INSERT INTO AccountsPayable (SupplierNumber, InvoiceDate, Exclusive, Balance, IsInternational) VALUES (@p0, @p1, @p2, @p3, @p4)",
                supplier, date, goods, balance, international);
        }

        [Fact]
        public void UpdateCustomerDataRebuildsPeriodsBalancesAgeingAndFlags()
        {
            Seed("Customer", "InvoiceHeader", "CreditNoteHeader", "Payment", "Journal");
            // The old values in SalesThis05 and Ageing03 must be cleared by the rebuild.
            Db.Exec("INSERT INTO Customer (CustomerNumber, SalesThis05, Ageing03) VALUES ('C1', 77, 88), ('C2', 0, 0)");
            Invoice("C1", Recent, 1000);
            CreditNote("C1", Recent, 100);
            Db.Exec("INSERT INTO Payment (CustomerNumber, PaymentDate, AmountDue) VALUES ('C1', @p0, 300)", Recent);
            Db.Exec("INSERT INTO Journal (CustomerNumber, JournalDate, TransactionType, Amount) VALUES ('C1', @p0, 'Adjustment', 50)", Recent);
            // Six months before this year's start, plus 14 days, falls in last year's period 07.
            Invoice("C1", FirstPeriodThis.AddMonths(-6).AddDays(14), 400);
            // C2's invoices, 45 and 100 days old, exercise the middle ageing buckets.
            Invoice("C2", DateTime.Today.AddDays(-45), 200);
            Invoice("C2", DateTime.Today.AddDays(-100), 70);

            Assert.Equal("Completed", Run("btnUpdateSalesTY", "BGWLoadCustomers", "lblUpdateCustInfo", "pgbSales"));

            // Period 03 sales are invoice less credit note, 1000-100=900; the balance also
            // subtracts the payment and adds the adjustment journal, 900-300+50=650.
            Assert.Equal(900m, Value("Customer", "CustomerNumber", "C1", "SalesThis03"));
            Assert.Equal(650m, Value("Customer", "CustomerNumber", "C1", "BalanceThis03"));
            Assert.Equal(400m, Value("Customer", "CustomerNumber", "C1", "SalesLast07"));
            Assert.Equal(400m, Value("Customer", "CustomerNumber", "C1", "BalanceLast07"));
            Assert.Equal(0m, Value("Customer", "CustomerNumber", "C1", "SalesThis05"));
            // Ageing goes by document age: C1's net 650 from five days ago is current (01) and its
            // months-old 400 falls in 05. C2's 45-day and 100-day invoices fall in 02 and 04.
            Assert.Equal(650m, Value("Customer", "CustomerNumber", "C1", "Ageing01"));
            Assert.Equal(0m, Value("Customer", "CustomerNumber", "C1", "Ageing03"));
            Assert.Equal(400m, Value("Customer", "CustomerNumber", "C1", "Ageing05"));
            Assert.Equal(200m, Value("Customer", "CustomerNumber", "C2", "Ageing02"));
            Assert.Equal(70m, Value("Customer", "CustomerNumber", "C2", "Ageing04"));
            // Both activity flags are set on C1, so their sum is 2.
            Assert.Equal(2, Convert.ToInt32(Db.Scalar("SELECT IsActive + IsActiveJobC FROM Customer WHERE CustomerNumber = 'C1'")));
        }

        /// <summary>
        /// Twelve months before the start is last year's period 01; thirteen months before lies
        /// outside both years, and nothing is written.
        /// </summary>
        [Theory]
        [InlineData(-12, "Last01")]
        [InlineData(-13, null)]
        public void CustomerDocumentsBeforeTheFirstPeriodGoToLastYearOrAreSkippedAndCreditsAreNegative(int months, string period)
        {
            Seed("Customer", "InvoiceHeader", "CreditNoteHeader", "Payment", "Journal");
            Db.Exec("INSERT INTO Customer (CustomerNumber) VALUES ('C1')");
            Invoice("C1", FirstPeriodThis.AddMonths(months).AddDays(9), 100);
            CreditNote("C1", FirstPeriodThis.AddMonths(months).AddDays(9), 30);

            Assert.Equal("Completed", Run("btnUpdateSalesTY", "BGWLoadCustomers", "lblUpdateCustInfo", "pgbSales"));

            if (period == null)
            {
                Assert.Equal(0m, AllPeriods("C1"));
            }
            else
            {
                // Credit notes count negative, so 100-30=70 in both sales and balance, and these
                // are the only non-zero columns of the forty-eight (70+70=140).
                Assert.Equal(70m, Value("Customer", "CustomerNumber", "C1", "Sales" + period));
                Assert.Equal(70m, Value("Customer", "CustomerNumber", "C1", "Balance" + period));
                Assert.Equal(140m, AllPeriods("C1"));
            }
        }

        [Fact]
        public void CustomerDocumentPastThisYearsTwelvePeriodsStopsTheRunWithTheDatabaseError()
        {
            Seed("Customer", "InvoiceHeader", "CreditNoteHeader", "Payment", "Journal");
            Db.Exec("INSERT INTO Customer (CustomerNumber) VALUES ('C1')");
            // Thirteen months after the start would be period 14 of this year, a column that does
            // not exist, so the run ends Failed with the database error naming SalesThis14.
            Invoice("C1", FirstPeriodThis.AddMonths(13), 100);

            Assert.Contains("SalesThis14", Run("btnUpdateSalesTY", "BGWLoadCustomers", "lblUpdateCustInfo", "pgbSales", "Failed"));
        }

        [Fact]
        public void UpdateSupplierDataRebuildsPurchasesBalancesAndAgeing()
        {
            Seed("Supplier", "AccountsPayable", "SupplierJournal");
            Db.Exec("INSERT INTO Supplier (SupplierNumber, IsInternational, BalanceThis05, Ageing03) VALUES ('S1', 0, 77, 88), ('S2', 1, 0, 0)");
            // S1 is local and S2 international, each with a recent payable and an older one.
            Payable("S1", Recent, 1000, 1150, false);
            Payable("S1", FirstPeriodThis.AddMonths(-6).AddDays(14), 400, 460, false);
            Db.Exec("INSERT INTO SupplierJournal (SupplierNumber, JournalDate, TransactionType, Amount) VALUES ('S1', @p0, 'Payment', 200)", Recent);
            Payable("S2", Recent, 500, 575, true);
            Payable("S2", DateTime.Today.AddDays(-45), 0, 60, true);

            Assert.Equal("Completed", Run("btnUpdateSupp", "BGWLoadSuppliers", "lblUpdateSuppInfo", "pgbSupp"));

            // Purchases and period balances use Exclusive, not Balance: 1000 purchased less the
            // 200 payment gives 800, and the older 400 lands in last year's period 07.
            Assert.Equal(1000m, Value("Supplier", "SupplierNumber", "S1", "SalesThis03"));
            Assert.Equal(800m, Value("Supplier", "SupplierNumber", "S1", "BalanceThis03"));
            Assert.Equal(400m, Value("Supplier", "SupplierNumber", "S1", "SalesLast07"));
            Assert.Equal(400m, Value("Supplier", "SupplierNumber", "S1", "BalanceLast07"));
            Assert.Equal(0m, Value("Supplier", "SupplierNumber", "S1", "BalanceThis05"));
            // Ageing uses the Balance column instead: 1150 is current and 460 falls in bucket 05.
            Assert.Equal(1150m, Value("Supplier", "SupplierNumber", "S1", "Ageing01"));
            Assert.Equal(0m, Value("Supplier", "SupplierNumber", "S1", "Ageing03"));
            Assert.Equal(460m, Value("Supplier", "SupplierNumber", "S1", "Ageing05"));
            // For the international S2 the period balance stays 0, while purchases and ageing (575
            // current, 60 in bucket 02) are still written.
            Assert.Equal(500m, Value("Supplier", "SupplierNumber", "S2", "SalesThis03"));
            Assert.Equal(0m, Value("Supplier", "SupplierNumber", "S2", "BalanceThis03"));
            Assert.Equal(575m, Value("Supplier", "SupplierNumber", "S2", "Ageing01"));
            Assert.Equal(60m, Value("Supplier", "SupplierNumber", "S2", "Ageing02"));
        }

        [Fact]
        public void SupplierDocumentsMoreThanTwelveMonthsBackLandInLastYearsPeriod01()
        {
            Seed("Supplier", "AccountsPayable", "SupplierJournal");
            Db.Exec("INSERT INTO Supplier (SupplierNumber) VALUES ('S1')");
            // Unlike customer documents, supplier documents 13 and 25 months back both go to last
            // year's period 01 (10+5=15), and the payment 20 months back lowers that balance to
            // 12.
            Payable("S1", FirstPeriodThis.AddMonths(-13), 10, 0, false);
            Payable("S1", FirstPeriodThis.AddMonths(-25), 5, 0, false);
            Db.Exec("INSERT INTO SupplierJournal (SupplierNumber, JournalDate, TransactionType, Amount) VALUES ('S1', @p0, 'Payment', 3)", FirstPeriodThis.AddMonths(-20));

            Assert.Equal("Completed", Run("btnUpdateSupp", "BGWLoadSuppliers", "lblUpdateSuppInfo", "pgbSupp"));

            Assert.Equal(15m, Value("Supplier", "SupplierNumber", "S1", "SalesLast01"));
            Assert.Equal(12m, Value("Supplier", "SupplierNumber", "S1", "BalanceLast01"));
        }
    }
}
