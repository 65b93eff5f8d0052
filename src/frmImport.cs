/*
 * Posts selected captured transactions to the customer ledger and shows time-remaining estimates
 * for several progress bars. When Post is clicked, each selected row can become an invoice, a
 * credit note or both. Each document is one customer journal entity saved through MainDbContext,
 * then three Item lines and one Debtor line inserted as raw SQL text under the same document
 * number. The progress handlers all share one pattern: on the first change above zero percent they
 * stamp a start time, then project the rest of the run from the minutes per percent so far. Other
 * buttons only reset state and start background workers whose work is not in this file.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Globalization;
using Microsoft.VisualBasic;
using CalbeTro.dsMainTableAdapters;
using System.ComponentModel;
using ComponentFactory.Krypton.Toolkit;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraWaitForm;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using CalbeTro;
using CalbeTro.dsUpdateDataTableAdapters;

namespace CalbeTro
{
    public partial class frmImport : KryptonForm
    {
        private DateTime FirstPeriodThis;
        private DateTime FirstPeriodLast;
        private DateTime StartTime;
        private DateTime StartTimeSupp;
        /// <summary>
        /// Start of the estimate shared by the warehouse-quantity and sales progress bars;
        /// DateTime.MinValue means no timing has started, and the first handler to see progress
        /// above zero sets it.
        /// </summary>
        private DateTime ElapsedStartTime;
        /// <summary>
        /// Same DateTime.MinValue "not started" rule as ElapsedStartTime, but only the supplier
        /// progress bar uses it.
        /// </summary>
        private DateTime ElapsedStartTimeSupp;
        private DateTime FromDate;
        private DateTime ToDate;
        private String rstReceiptNumber;
        /// <summary>
        /// Set to 6 just before the customer-loading worker starts; it is public, so other code can
        /// read it.
        /// </summary>
        public int PoolField = 0;

        #region Load Form
        /// <summary>
        /// Ignores validation exceptions unless their severity is Critical; a critical one is
        /// thrown again, which stops the current operation and raises it to the caller.
        /// </summary>
        void _ec_CatchException(object sender, DevExpress.XtraEditors.DXErrorProvider.ValidationExceptionArgs e)
        {
            if (e.ErrorInfo.Severity != ErrorType.Critical) return;

            throw (e.ErrorInfo.Exception);
        }


        #endregion

        #region Update Customer / Inventory / Suppliers Totals

        private void frmImport_FormClosed(Object sender, FormClosedEventArgs e)
        {
            Close();
        }


        #endregion

        #region Update Suppliers

        /// <summary>
        /// Turns the supplier bar's position into a "minutes remaining" text, or clears the label
        /// when nothing has been done yet.
        /// </summary>
        private void pgbSupp_ValueChanged(object sender, EventArgs e)
        {
            // The integer operands divide before the result becomes a double, so the percent is
            // truncated to a whole number: Value 37 of Maximum 200 gives 3700 / 200 = 18. A
            // Maximum of 0 throws DivideByZeroException.
            double Elapsed = 100 * pgbSupp.Value / pgbSupp.Maximum;
            if (Elapsed > 0)
            {
                if (ElapsedStartTimeSupp == DateTime.MinValue)
                    ElapsedStartTimeSupp = DateTime.Now;

                // Minutes used per percent point. For example, 6 minutes at 20% gives 0.3, and the
                // label then shows 0.3 × 80 = 24 minutes remaining.
                double Diff = ((double)DateTime.Now.Subtract(ElapsedStartTimeSupp).Ticks / TimeSpan.TicksPerMinute) / Elapsed;
                this.lblTimeRemainingSupp.Text = System.Math.Round(Diff * (100 - Elapsed), 1) + " Minute(s) Remaining ...";
            }
            else
                this.lblTimeRemainingSupp.Text = "";
        }

        #endregion

        #region Update Calculated Fields

        /// <summary>
        /// Same estimate as the supplier bar, but for the warehouse quantity bar. It shares
        /// ElapsedStartTime with pgbSales_ValueChanged, so whichever bar moves first sets the start
        /// for both.
        /// </summary>
        private void pgbWHQty_ValueChanged(object sender, EventArgs e)
        {
            double Elapsed = 100 * pgbWHQty.Value / pgbWHQty.Maximum;
            if (Elapsed > 0)
            {
                if (ElapsedStartTime == DateTime.MinValue)
                    ElapsedStartTime = DateTime.Now;
                // Ticks divided by TicksPerMinute gives the same value as TotalMinutes, which the
                // sales handler uses.
                double Diff = ((double)DateTime.Now.Subtract(ElapsedStartTime).Ticks / TimeSpan.TicksPerMinute) / Elapsed;
                // The reset button is hidden once any progress is seen, and nothing here shows it
                // again.
                btnResetQty.Visible = false;
                lblElapsedTimeInv.Text = System.Math.Round(Diff * (100 - Elapsed), 1) + " Minute(s) Remaining ...";
            }
            else
                this.lblElapsedTimeInv.Text = "";
        }


        #endregion

        #region Reset Control

        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted SQL literal, so O'Neil
        /// becomes O''Neil. Null passes through, and in the string concatenations below it adds
        /// nothing, giving an empty literal ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// For each selected capture row, optionally creates an invoice and optionally a credit
        /// note for the same net total. After that it refreshes the row in the binding source. Rows
        /// with neither flag set are still refreshed.
        /// </summary>
        private void btnPost_Click(object sender, EventArgs e)
        {
            
            var  selectedRows = getCaptureTransactionRecords();
            // With nothing selected, a warning is shown and no wait form is opened.
            if (selectedRows.Count == 0)
            {
                MessageBox.Show("You haven't selected any rows", "Update", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The wait form stays open for the whole loop and is closed only after the last row.
            SplashScreenManager.ShowForm(typeof(DevExpress.XtraSplashScreen.WaitForm1));
            
            string rst = "";
            foreach (var row in selectedRows)
            {
                using (var fdb = new MainDbContext())
                {
                    string customerNumber = row.CustomerNumber;
                    string fundID = row.FundID;
                    string customerName = row.CustomerName;
                    DateTime transactionDate = row.TransactionDate.Date;
                    decimal nett = (decimal)row.Total;
                    // VAT is 15% of the net, rounded to 2 decimals: a net of 100 gives VAT 15.00
                    // and amount 115.00, and a net of 10.33 gives 1.5495, which rounds to 1.55.
                    // VAT is 0 only when the product rounds to zero, as with a net of 0.03 (0.0045
                    // gives 0.00).
                    decimal vat = System.Math.Round(nett * (decimal)0.15,2);
                    decimal amount = nett + vat;
                    string vatNumber = "1234567890";
                    bool createInvoice = row.CreateInvoice;
                    bool createCreditNote = row.CreateCreditNote;

                    // The distribution settings supply the loyalty and corporate flags (passed on
                    // as 1 or 0) and the item-code texts used in the Item inserts.
                    distrib rparam = CommonRoutines.GetDistribution();
                    int useLoyaltyCard = rparam.LoyaltyCard ? 1 : 0;
                    int useCorporate = rparam.CorporateCard ? 1 : 0;
                    int defaultTill;

                    // Takes the till number from the first warehouse row. An empty result throws
                    // before any document is written for this row, and the field must hold a boxed
                    // int for the cast to work.
                    DataRow warehouseRow = this.taWareHouseList.GetFirstWareHouse().Rows[0];
                    defaultTill = (int)warehouseRow["TillNumber"];

                    int taxNumber = Convert.ToInt32(vatNumber);

                   

                    // The invoice and credit note blocks are independent, so a row with both flags
                    // gets two documents. Each is built with its own context inside its own
                    // FormAuthentication scope.
                    if (createInvoice == true)
                        using (new FormAuthentication(integratedLogin: true))
                        {

                            using (var context = new MainDbContext())
                            {
                                // Year × 100 + month, so the period is a six-digit yyyymm number
                                // that sorts in time order.
                                int financialPeriod = (transactionDate.Year * 100) + transactionDate.Month;
                                int ledger = CommonRoutines.GetLedger(customerNumber, useLoyaltyCard, useCorporate);
                                // Uses the first account type matching the ledger from GetLedger,
                                // trimmed. Without one, the fixed account "04/99" is used.
                                var account = context.CustomerAccountTypes.FirstOrDefault(a => a.AccountType == ledger);
                                string accountNumber;
                                if (account != null)
                                    accountNumber = account.AccountNumber.Trim();
                                else
                                    accountNumber = "04/99";


                                decimal exclusive = nett;
                                // Amounts and dates go into the SQL text below in invariant form, whatever
                                // the machine's regional settings.
                                string exclusiveText = exclusive.ToString(CultureInfo.InvariantCulture);

                                // Picks the first user whose name contains "support", in any case,
                                // and uses 0 as the user ID if none matches.
                                var users = context.Users.FirstOrDefault(c => c.UserName.ToLower().Contains("support"));
                                int userID;
                                if (users != null)
                                    userID = users.UserID;
                                else
                                    userID = 0;


                                var newRow = context.CustomerJournals.CreateObject();

                                newRow.CustomerNumber = customerNumber;
                                newRow.CustomerName = customerName;
                                newRow.AccountNumber = accountNumber;
                                // The new invoice number also becomes the order number and the
                                // document number in every raw insert below, which ties the
                                // journal row, Item lines and Debtor line together.
                                newRow.InvoiceNo = CommonRoutines.GetNewInvoiceNumber();
                                newRow.TransactionType = COMMINTransTypes.Sales.GetStringValueOf();
                                newRow.Amount = amount;
                                newRow.VAT = vat;
                                newRow.Split = false;
                                newRow.ClosedDate = transactionDate;
                                newRow.OrderNo = newRow.InvoiceNo;
                                // ApprovedLimit and Volume get the same value, computed by two
                                // separate calls.
                                newRow.ApprovedLimit = approvedLimit(customerNumber);
                                newRow.LastKnown = "DEBTOR'S RECORD";
                                newRow.UserId = userID;
                                newRow.Paid = false;
                                newRow.MethodOfPay = "Invoice";
                                newRow.UseType = ledger;
                                newRow.FinancialPeriod = financialPeriod;
                                newRow.OnHold = false;
                                newRow.Volume = approvedLimit(customerNumber);
                                // "S" when any VAT was charged and "Z" when the rounded VAT is
                                // zero.
                                if (vat != 0)
                                    newRow.VatCode = "S";
                                else
                                    newRow.VatCode = "Z";
                                newRow.RECNO = row.ReceiptNumber;
                                newRow.TaxNumber = taxNumber;
                                newRow.UpFront = false;
                                newRow.DateTBG = transactionDate;
                                newRow.TillNumber = defaultTill;
                                newRow.Exclusive = exclusive;
                                newRow.FundID = fundID;

                                context.CustomerJournals.AddObject(newRow);

                                // The journal entity is saved before the SQL inserts run, so it is
                                // already stored when they execute.
                                context.SaveChanges();

                                // The first of three Item lines under the new document number, all
                                // with the ledger, account and period. Each line takes its item
                                // code from the DNLeft, DNMid or DNRight setting in turn, and only
                                // the middle line carries a value.
                                ExecuteCommand.ExecuteInsertCommand(ref rst, "INSERT INTO [Item] (AccountType,AccountNumber,TransType,DocumentNumber,DocDate,ItemCode,Description,UnitPrice,Qty,Total,VAT,Sinc)" +
                                                                    "VALUES ('" + ledger + "','" + SqlText(accountNumber) + "', 'DN', '" + SqlText(newRow.InvoiceNo) + "', " + financialPeriod + "," +
                                                                    "'" + SqlText(rparam.DNLeft) + "', " +
                                                                    "'RECEIPTED DEPOSIT ON INVOICE, RECEIPT NO. " + SqlText(newRow.RECNO) + "', 0, 0,  0, 0, 'False')");

                                // The one priced line: unit price and total are the exclusive
                                // amount, with quantity 1 and VAT 0. exclusiveText uses invariant
                                // format, so a decimal point is always a period.
                                ExecuteCommand.ExecuteInsertCommand(ref rst, "INSERT INTO [Item] (AccountType,AccountNumber,TransType,DocumentNumber,DocDate,ItemCode,Description,UnitPrice,Qty,Total,VAT,Sinc)" +
                                                                    "VALUES ('" + ledger + "','" + SqlText(accountNumber) + "', 'DN', '" + SqlText(newRow.InvoiceNo) + "', " + financialPeriod + "," +
                                                                    "'" + SqlText(rparam.DNMid) + "', " +
                                                                    "'DEPOSIT BALANCE FROM RECEIPT NO. " + SqlText(newRow.RECNO) + "','" + exclusiveText + "','" + 1 + "','" + exclusiveText + "',0, 'False')");

                                // The closing line holds the customer name as its description with
                                // all amounts zero, and SqlText protects names that contain
                                // apostrophes.
                                ExecuteCommand.ExecuteInsertCommand(ref rst, "INSERT INTO [Item] (AccountType,AccountNumber,TransType,DocumentNumber,DocDate,ItemCode,Description,UnitPrice,Qty,Total,VAT,Sinc)" +
                                                                    "VALUES ('" + ledger + "','" + SqlText(accountNumber) + "', 'DN', '" + SqlText(newRow.InvoiceNo) + "', " + financialPeriod + "," +
                                                                    "'" + SqlText(rparam.DNRight) + "', " +
                                                                    "'" + SqlText(customerName) + "', 0, 0,  0,0, 'False')");

                                // The debtor line puts the exclusive amount into every base and
                                // inclusive column it fills and zero into the numbered extras. The
                                // "s" format writes the date as yyyy-MM-ddTHH:mm:ss whatever the
                                // culture.
                                ExecuteCommand.ExecuteInsertCommand(ref rst, "INSERT INTO [Debtor] (TransType,YearNumber,MonthNumber,DocumentNumber,TransDate,CustomerNumber," +
                                    "CoNo,ExclBased,BaseValue,InclBased,ItemExclBased,ExclBased2,ExclBased3,ExclBased4,ItemInclBased,InclBased2,InclBased3,InclBased4) " +
                                    "VALUES ('IN','" + transactionDate.Year + "','" + transactionDate.Month + "','" + SqlText(newRow.InvoiceNo) + "', '" + transactionDate.ToString("s") + "','" + SqlText(customerNumber) + "'," +
                                    "'master','" + exclusiveText + "','" + exclusiveText + "','" + exclusiveText + "','" + exclusiveText + "',0,0,0,'" + exclusiveText + "',0,0,0)");


                            }


                        }

                    // Mirrors the invoice block, with a credit number, the Returns type, "CN" rows
                    // and CreditDesc1–3 as item codes.
                    if (createCreditNote == true)
                        using (new FormAuthentication(integratedLogin: true))
                        {

                            using (var context = new MainDbContext())
                            {
                                int financialPeriod = (transactionDate.Year * 100) + transactionDate.Month;
                                int ledger = CommonRoutines.GetLedger(customerNumber, useLoyaltyCard, useCorporate);
                                var account = context.CustomerAccountTypes.FirstOrDefault(a => a.AccountType == ledger);
                                string accountNumber;
                                if (account != null)
                                    accountNumber = account.AccountNumber.Trim();
                                else
                                    accountNumber = "04/99";


                                // Amount, VAT and the exclusive value are negated, so a net of 100
                                // is stored as exclusive -100, VAT -15.00 and amount -115.00.
                                decimal exclusive = -nett;
                                // Amounts and dates go into the SQL text below in invariant form, whatever
                                // the machine's regional settings.
                                string exclusiveText = exclusive.ToString(CultureInfo.InvariantCulture);

                                var users = context.Users.FirstOrDefault(c => c.UserName.ToLower().Contains("support"));
                                int userID;
                                if (users != null)
                                    userID = users.UserID;
                                else
                                    userID = 0;


                                var newRow = context.CustomerJournals.CreateObject();

                                newRow.CustomerNumber = customerNumber;
                                newRow.CustomerName = customerName;
                                newRow.AccountNumber = accountNumber;
                                newRow.InvoiceNo = CommonRoutines.GetNewCreditNumber();
                                newRow.TransactionType = COMMINTransTypes.Returns.GetStringValueOf();
                                newRow.Amount = -amount;
                                newRow.VAT = -vat;
                                newRow.Split = false;
                                newRow.ClosedDate = transactionDate;
                                newRow.OrderNo = newRow.InvoiceNo;
                                newRow.ApprovedLimit = approvedLimit(customerNumber);
                                newRow.LastKnown = "DEBTOR'S RECORD";
                                newRow.UserId = userID;
                                newRow.Paid = false;
                                newRow.MethodOfPay = "Invoice";
                                newRow.UseType = ledger;
                                newRow.FinancialPeriod = financialPeriod;
                                newRow.OnHold = false;
                                newRow.Volume = approvedLimit(customerNumber);
                                // Tests the unnegated VAT; only whether it is zero matters, so the
                                // code matches the invoice's.
                                if (vat != 0)
                                    newRow.VatCode = "S";
                                else
                                    newRow.VatCode = "Z";
                                newRow.RECNO = row.ReceiptNumber;
                                newRow.TaxNumber = taxNumber;
                                newRow.UpFront = false;
                                newRow.DateTBG = transactionDate;
                                newRow.TillNumber = defaultTill;
                                newRow.Exclusive = exclusive;
                                newRow.FundID = fundID;

                                context.CustomerJournals.AddObject(newRow);

                                context.SaveChanges();

                                ExecuteCommand.ExecuteInsertCommand(ref rst, "INSERT INTO [Item] (AccountType,AccountNumber,TransType,DocumentNumber,DocDate,ItemCode,Description,UnitPrice,Qty,Total,VAT,Sinc)" +
                                                                    "VALUES ('" + ledger + "','" + SqlText(accountNumber) + "', 'CN', '" + SqlText(newRow.InvoiceNo) + "', " + financialPeriod + "," +
                                                                    "'" + SqlText(rparam.CreditDesc1) + "', " + "'RECEIPTED DEPOSIT ON INVOICE, RECEIPT NO. " + SqlText(newRow.RECNO) + "', " +
                                                                    "0,0,  0, 0, 'False')");

                                // The priced credit line: the unit price and total both hold the
                                // negative exclusive amount, and quantity stays 1.
                                ExecuteCommand.ExecuteInsertCommand(ref rst, "INSERT INTO [Item] (AccountType,AccountNumber,TransType,DocumentNumber,DocDate,ItemCode,Description,UnitPrice,Qty,Total,VAT,Sinc)" +
                                                                    "VALUES ('" + ledger + "','" + SqlText(accountNumber) + "', 'CN', '" + SqlText(newRow.InvoiceNo) + "', " + financialPeriod + "," +
                                                                    "'" + SqlText(rparam.CreditDesc2) + "', " + "'DEPOSIT BALANCE FROM RECEIPT NO. " + SqlText(newRow.RECNO) + "', " +
                                                                    "'" + exclusiveText + "','" + 1 + "', '" + exclusiveText + "', 0, 'False')");

                                ExecuteCommand.ExecuteInsertCommand(ref rst, "INSERT INTO [Item] (AccountType,AccountNumber,TransType,DocumentNumber,DocDate,ItemCode,Description,UnitPrice,Qty,Total,VAT,Sinc)" +
                                                                    "VALUES ('" + ledger + "','" + SqlText(accountNumber) + "', 'CN', '" + SqlText(newRow.InvoiceNo) + "', " + financialPeriod + "," +
                                                                    "'" + SqlText(rparam.CreditDesc3) + "', " + "'" + SqlText(customerName) + "', 0, 0,  0,0, 'False')");

                                // The debtor line uses type 'CN' and the negative exclusive amount
                                // in the same columns the invoice fills.
                                ExecuteCommand.ExecuteInsertCommand(ref rst, "INSERT INTO [Debtor] (TransType,YearNumber,MonthNumber,DocumentNumber,TransDate,CustomerNumber," +
                                    "CoNo,ExclBased,BaseValue,InclBased,ItemExclBased,ExclBased2,ExclBased3,ExclBased4,ItemInclBased,InclBased2,InclBased3,InclBased4) " +
                                    "VALUES ('CN','" + transactionDate.Year + "','" + transactionDate.Month + "','" +
                                    SqlText(newRow.InvoiceNo) + "'," + "'" +
                                    transactionDate.ToString("s") + "','" + SqlText(customerNumber) + "'," +
                                    "'" + "master" + "','" + exclusiveText + "','" + exclusiveText + "','" +
                                    exclusiveText + "','" + exclusiveText + "',0,0,0,'" + exclusiveText + "',0,0,0)");

                            }


                        }
                }
                // Runs once per processed row, after any documents are saved, using the row's
                // current position in bsCaptureTransaction.
                SetRowNewValues(bsCaptureTransaction.IndexOf(row));
            }

            SplashScreenManager.CloseForm();
        }

        /// <summary>
        /// Same estimate as the other bars for the sales bar. It shares ElapsedStartTime with the
        /// warehouse bar, and TotalMinutes gives the same value as the tick division used there.
        /// </summary>
        private void pgbSales_ValueChanged(object sender, EventArgs e)
        {
            double Elapsed = 100 * pgbSales.Value / pgbSales.Maximum;
            if (Elapsed > 0)
            {
                if (ElapsedStartTime == DateTime.MinValue)
                    ElapsedStartTime = DateTime.Now;
                double Diff = DateTime.Now.Subtract(ElapsedStartTime).TotalMinutes / Elapsed;
                    this.lblTimeRemaining.Text = System.Math.Round(Diff * (100 - Elapsed), 1) + " Minute(s) Remaining ...";
            }
            else
                this.lblTimeRemaining.Text = "";
        }

        #endregion

        #region Delete Unused Items

        /// <summary>
        /// Only starts the delete worker. RunWorkerAsync throws InvalidOperationException if that
        /// worker is still busy.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            BGWDeleteUnused.RunWorkerAsync();

        }

        #endregion

        #region Misc Routines/Methods

        /// <summary>
        /// Works out time left from items done against the total, restarting from the caller's
        /// start time passed by reference. The first call sets it when it is DateTime.MinValue, and
        /// the caller keeps that value for later calls.
        /// </summary>
        private void TimeRemaining(int Done, int Total, Label lblT, ref DateTime StartTimeUsed)
        {

            string TimePeriod = string.Empty;
            if (StartTimeUsed == DateTime.MinValue)
                StartTimeUsed = DateTime.Now;



            TimeSpan TotalTime = DateTime.Now - StartTimeUsed;

            // Fraction done: 25 of 100 gives 0.25. A Done or Total of 0 makes the decimal division
            // throw DivideByZeroException.
            decimal Perc = (decimal)Done / Total;
            // Projected total minus elapsed: 10 minutes at 0.25 gives 40 - 10 = 30 minutes
            // remaining.
            decimal Remain = (decimal)TotalTime.TotalMinutes / Perc - (decimal)TotalTime.TotalMinutes;
            // A zero estimate first falls back to average minutes per item, then to elapsed
            // seconds as minutes, both rounded to one decimal.
            if (Remain == 0)
                Remain = System.Math.Round((decimal)TotalTime.TotalMinutes / (decimal)Done, 1);
            if (Remain == 0)
                Remain = System.Math.Round((decimal)TotalTime.TotalSeconds / 60, 1);

            // Estimates under a minute are shown in seconds, so 0.5 becomes "30 Second(s)
            // Remaining ...".
            if (Remain >= 1)
                TimePeriod = System.Math.Round(Remain, 1).ToString() + " Minute(s) Remaining ...";
            else
                TimePeriod = System.Math.Round(Remain * 60, 0).ToString() + " Second(s) Remaining ...";



            lblT.Text = TimePeriod;

        }

        #endregion

        private void pgbSales_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The sales bar goes back to 0 before the customer worker starts, and PoolField is set
        /// first so the worker can read 6 when it runs.
        /// </summary>
        private void btnUpdateCustomer_Click(object sender, EventArgs e)
        {
            this.pgbSales.Value = 0;
            PoolField = 6;
            BGWLoadCustomers.RunWorkerAsync();
        }

        private void btnUpdateInvQty_Click(object sender, EventArgs e)
        {

        }

    }
}
