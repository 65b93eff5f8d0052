/*
 * Resets and re-posts customer totals and loads supplier payables, each on its own
 * BackgroundWorker so the form stays responsive. The constructor ties six workers to their work,
 * progress and completion handlers. Form load fills the warehouse list and the parameters, takes
 * the period start dates from the Parameters rows, and shows the branch picker only when branches
 * are enabled. The customer button fills the sales table on the UI thread and starts a worker that
 * resets customer figures and then posts sales, credits, payments, journals and ageing in that
 * order. Each phase refills its own table and resets the shared TotRecords and StartTime that the
 * progress handler reads. The supplier button follows the same pattern with its own total and
 * clocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using MelvinixDataLib;
using System.Drawing;
using MelvinixCore.Classes;
using MelvinixDataLib.Customers;
using CalbeTro;
using Microsoft.VisualBasic;

namespace CalbeTro
{
    public partial class frmImport : KryptonForm
    {
        DateTime ThisDay = DateTime.Now;
        bool PreviousYear = false;
        string Div = "*"; string Grp = "*"; string Tpe = "*"; string Brn = "*";
        /// <summary>
        /// Row count of the phase the customer worker is on. It is set from the sales table when
        /// the button is pressed, then replaced from the credits table, the payments plus journals
        /// tables, and the ageing table, and serves as both the percentage divisor and the bar's
        /// MaxValue.
        /// </summary>
        int TotRecords = 0;
        /// <summary>
        /// Supplier counterpart of TotRecords, set from the payables row count before the supplier
        /// worker starts.
        /// </summary>
        int TotRecordsSupp = 0;
        /// <summary>
        /// Latest estimate of seconds left, recomputed on every customer progress report and shown
        /// as hh:mm:ss.
        /// </summary>
        int SecondsRemaining = 0;
        int SecondsRemainingSupp = 0;
        string PartNumber = "";
        public bool UpdateQty = false;
        int SelectedRow = 0;
        bool Posted = false;
        MelvinixDataContext FDB = new MelvinixDataContext();
        List<DataUpdate.CaptureTransaction> DebtorRecords = new List<DataUpdate.CaptureTransaction>();
        List<CustListWithNames> CustList = new List<CustListWithNames>();
        CustomersDataContext CDB = new CustomersDataContext();

        #region  Declarations

        /// <summary>
        /// Load sets this to true only when branches are enabled; otherwise it keeps its starting
        /// false.
        /// </summary>
        bool ByBranch = false;
        List<LookupLists.BranchList> Branches = new List<LookupLists.BranchList>();
        string[] SelectedBranches = new string[] { };
        string SelectedPaymentType = "AccPayment";

        string SelectedCustNumber = "";
        string SelectedCustName = "";
        string ReceiptNumber = "";
        string DocumentNumber = "";
        //Reconcile Supplier Invoices
        List<CCVACCPayableErrorAmount> CCVErrors = new List<CCVACCPayableErrorAmount>();
        List<GRVNotINACCP> AErrors = new List<GRVNotINACCP>();
        List<GRVNOTinSupJournal> JErrors = new List<GRVNOTinSupJournal>();

        List<InvoiceNotInJournal> InvNIJ = new List<InvoiceNotInJournal>();
        List<ErrorMaint.InvNotInP> InvNIP = new List<ErrorMaint.InvNotInP>();
        List<Payment> PaymentsNotInJournals = new List<Payment>();

        #endregion Declarations
        PaymentsRefunds PaymentsOrRefunds = PaymentsRefunds.Payment;
        CostingOption CO = CostingOption.AVGtoLRC;
        List<InvoiceLine> INVL = new List<InvoiceLine>();
        DateTime CostingFromDate = DateTime.Now;
        double Rounding = 10;
        //Regenerate Supp Trans
        DataUpdate.TransType TT = DataUpdate.TransType.Invoice;

        List<DataUpdate.WBE> WBEList = new List<DataUpdate.WBE>();
        List<DataUpdate.WBE> WBEProcessList = new List<DataUpdate.WBE>();
        List<LookupLists.BranchDivision> Divisions = new List<LookupLists.BranchDivision>();
        List<InventoryDLLINQ.DivisionList> lstDivisions = new List<InventoryDLLINQ.DivisionList>();
        List<InventoryDLLINQ.GroupList> lstGroups = new List<InventoryDLLINQ.GroupList>();
        List<InventoryDLLINQ.TypeList> lstTypes = new List<InventoryDLLINQ.TypeList>();
        List<InventoryDLLINQ.BrandList> lstBrands = new List<InventoryDLLINQ.BrandList>();

        //Rebuild Inventory
        List<DataUpdate.InventoryCostAdjust> CostAdj = new List<DataUpdate.InventoryCostAdjust>();
        //Next Number
        bool IsNonStock = false;
        List<CustomerCommDoc> documentList = new List<CustomerCommDoc>();

        /// <summary>
        /// Every worker is wired here once per form instance, so each later RunWorkerAsync reuses
        /// the same handlers; wiring them a second time would run every handler twice per event.
        /// </summary>
        public frmImport()
        {
            InitializeComponent();

            BGWLoadCustomers.DoWork += new System.ComponentModel.DoWorkEventHandler(GetCustSales);
            BGWLoadCustomers.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(GetCustSalesCompleted);
            BGWLoadCustomers.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(GetCustSalesProgressChanged);

            BGWLoadSuppliers.DoWork += new System.ComponentModel.DoWorkEventHandler(GetSuppliers);
            BGWLoadSuppliers.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(GetSuppliersCompleted);
            BGWLoadSuppliers.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(GetSuppliersProgressChanged);

            BGWWareHouseQty.DoWork += new System.ComponentModel.DoWorkEventHandler(GetBGWWareHouseQty);
            BGWWareHouseQty.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(GetBGWWareHouseQtyCompleted);
            BGWWareHouseQty.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(GetBGWWareHouseQtyProgressChanged);

            BGWUpdateSuppliers.DoWork += new System.ComponentModel.DoWorkEventHandler(GetBGWUpdateSuppliers);
            BGWUpdateSuppliers.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(GetBGWUpdateSuppliersCompleted);
            BGWUpdateSuppliers.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(GetBGWUpdateSuppliersProgressChanged);

            BGWUpdateInvQtyWH.DoWork += new System.ComponentModel.DoWorkEventHandler(GetBGWUpdateInvQtyWH);
            BGWUpdateInvQtyWH.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(GetBGWUpdateInvQtyWHCompleted);
            BGWUpdateInvQtyWH.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(GetBGWUpdateInvQtyWHProgressChanged);

            BGWDeleteUnused.DoWork += new System.ComponentModel.DoWorkEventHandler(GetBGWDeleteUnused);
            BGWDeleteUnused.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(GetBGWDeleteUnusedCompleted);
            BGWDeleteUnused.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(GetBGWDeleteUnusedProgressChanged);
        }

        #region  Form & Control Events
        /// <summary>
        /// Prepares the controls and the period dates that the customer run measures invoice dates
        /// against, so a run only makes sense after this has run.
        /// </summary>
        private void frmImport_Load(object sender, EventArgs e)
        {
            // The transaction type is put back to Invoice each time the form loads.
            TT = DataUpdate.TransType.Invoice;

            this.taInventoryWHList.Fill(this.dsUpdateData.InventoryWHList);
            this.dteFromWHB.DateTime = MelvinixDataLib.General.GetFirstDayOfMonth(DateTime.Now);

            // The page count is read once into x; every tab page then gets a transparent
            // background.
            for (int x = tabInv.TabPages.Count, i = 0; i < x; i++)
            {
                tabInv.TabPages[i].BackColor = Color.Transparent;
            }
            grpInvoiceSer.Visible = false;
            // Parameters has to be filled before the loop below reads its period start columns.
            this.taParameters.Fill(this.dsMain.Parameters);

            // With several rows the last row's dates win; with no rows, FirstPeriodThis and
            // FirstPeriodLast keep whatever they held before.
            foreach (DataRow DR in dsMain.Parameters.Rows)
            {
                // FirstPeriodThis is the month the customer worker counts periods from, so it
                // decides which year and period each invoice lands in.
                FirstPeriodThis = Convert.ToDateTime(DR["PerStartThis01"]);
                FirstPeriodLast = Convert.ToDateTime(DR["PerStartLast01"]);
            }

           
            // The branch label and combo are shown only when branches are enabled, and only then
            // is the branch list loaded.
            if (MelvinixDataLib.InventoryDLLINQ.IsBranchesEnabled() == true)
            {
                ByBranch = true;
                this.lblBranch.Visible = true;
                this.cmbBranch.Visible = true;

                // The fresh list is replaced straight away by the lookup result, which then feeds
                // the branch binding source.
                Branches = new List<LookupLists.BranchList>();
                Branches = MelvinixCore.Classes.LookupLists.GetBranchList();
                this.bsBranchCodes.DataSource = Branches;
            }
            else
            {
                this.lblBranch.Visible = false;
                this.cmbBranch.Visible = false;
            }
        }

        #endregion Events

        #region  Method

        private void btnUpdateSalesTY_Click(object sender, EventArgs e)
        {
            // A press while a run is busy starts nothing: the refill below would change the table
            // the worker is reading, and RunWorkerAsync would throw.
            if (BGWLoadCustomers.IsBusy)
            {
                return;
            }
            DialogResult dlg = KryptonMessageBox.Show("Continue to Update Customer Data?", "Update", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (dlg == System.Windows.Forms.DialogResult.Yes)
            {
                // The sales table is filled here on the UI thread before the worker starts, and
                // the worker then walks this same table; TotRecords and the bar's MaxValue both
                // come from its row count.
                taUpdateSalesAll.Fill(this.dsUpdateData.UpdateSalesAll);
                TotRecords = this.dsUpdateData.UpdateSalesAll.Rows.Count;
                pgbSales.MaxValue = TotRecords;
                pgbSales.Value = 0;
                // The worker sets StartTime and ElapsedStartTime again once its reset step and
                // pause are done, so the estimates are measured from there.
                StartTime = DateTime.Now;
                lblTimeRemainingCust.Visible = true;
                lblElapsedTimeCust.Visible = true;


                // The count is passed as the argument, but the worker reads TotRecords and the
                // data set tables directly rather than using it.
                BGWLoadCustomers.RunWorkerAsync(TotRecords);
            }
        }

        /// <summary>
        /// Runs on the worker thread. The worker is taken from sender so UpdateCustSale can check
        /// for cancellation and report progress, and its return value becomes e.Result.
        /// </summary>
        private void GetCustSales(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;

            e.Result = UpdateCustSale(worker, e);
        }
        /// <summary>
        /// Runs on the UI thread for each ReportProgress call from the customer worker.
        /// </summary>
        private void GetCustSalesProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // The percentage arrives already truncated to a whole number by the worker.
            pgbSales.DisplayText = e.ProgressPercentage.ToString() + " %";

            TimeSpan RTimeDiff = DateTime.Now - StartTime;
            // ElapsedStartTime is set once for the whole run while StartTime is reset at each
            // phase, so the elapsed label covers everything and the remaining-time label covers
            // only the current phase.
            TimeSpan ElapsedTimeDiff = DateTime.Now - ElapsedStartTime;
            // The remaining time is the average seconds per record so far times the records still
            // to go, e.g. 50 of 200 records in 25 s gives 0.5 s x 150 = 75 s. The worker sets
            // pgbSales.Value before each report, so it is at least 1 here.
            SecondsRemaining = (int)((RTimeDiff.TotalSeconds / pgbSales.Value) * (pgbSales.MaxValue - pgbSales.Value));
            TimeSpan RemainingTime = new TimeSpan(0, 0, SecondsRemaining);

            lblTimeRemainingCust.Text = "Time Remaining: " + RemainingTime.Hours.ToString("00") + ":" + RemainingTime.Minutes.ToString("00") + ":" + RemainingTime.Seconds.ToString("00");
            lblElapsedTimeCust.Text = "Elapsed Time: " + ElapsedTimeDiff.Hours.ToString("00") + ":" + ElapsedTimeDiff.Minutes.ToString("00") + ":" + ElapsedTimeDiff.Seconds.ToString("00");
        }

        /// <summary>
        /// Does the whole customer run on the worker thread and returns its result to GetCustSales.
        /// Sales and credits go to the sales-by-period updaters, payments and journals to the
        /// balance-by-period updaters, and ageing buckets to FinancialDL, each phase driven by a
        /// table filled just before it.
        /// </summary>
        private long UpdateCustSale(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e)
        {
            long retVal = 0;


            // Cancellation is checked only here, before the reset; once the reset has started,
            // every phase runs to its end.
            if (worker.CancellationPending == true)
            {
                e.Cancel = true;
                return retVal;
            }
            else
            {
                // This label, and pgbSales further down, are set from inside the worker, so each
                // write is passed to the UI thread through Invoke.
                Invoke(new MethodInvoker(() => lblUpdateCustInfo.Text = "Resetting - Customer Data"));
                // The reset query runs first, followed by a two-second pause, before any row is
                // posted.
                taCustomerReset.UpdateQuery();
                System.Threading.Thread.Sleep(2000);

                int recs = 0;
                // Both clocks start here; later phases reset StartTime but never ElapsedStartTime.
                StartTime = DateTime.Now;
                ElapsedStartTime = DateTime.Now;
                int percComplete = 0;
                Invoke(new MethodInvoker(() => lblUpdateCustInfo.Text = "Updating - Customers Sales"));
                foreach (DataRow DR in this.dsUpdateData.UpdateSalesAll.Rows)
                {
                    string CustNumber = string.Empty;
                    DateTime InvDate = DateTime.Now;
                    double InvTot = 0;
                    // Sales rows are read by position: 0 is the customer number, 1 the invoice
                    // date and 2 the total, with a null total taken as 0.
                    CustNumber = DR.ItemArray[0].ToString();
                    // The active-job call is made for every sales row, before the period test, so
                    // rows too old to be posted still reach it.
                    MelvinixDataLib.CustomerCommDL.UpdateCustIsActiveJobC(CustNumber);
                    InvDate = Convert.ToDateTime(DR.ItemArray[1].ToString());
                    if (DR.ItemArray[2] != DBNull.Value)
                    {
                        InvTot = Convert.ToDouble(DR.ItemArray[2].ToString());
                    }
                    else
                    {
                        InvTot = 0;
                    }

                    // The date is passed through a short date string, so DateDiff below sees it
                    // without its time of day; the "m" interval counts month boundaries and
                    // ignores the day.
                    string SDate = InvDate.ToShortDateString();
                    long diffM = DateAndTime.DateDiff("m", InvDate, DateTime.Now, FirstDayOfWeek.System, FirstWeekOfYear.System); //0 = current month
                    // Pd is the number of month boundaries from FirstPeriodThis to the invoice,
                    // plus one: an invoice in the first period's month gives 1, and one three
                    // months later gives 4.
                    long Pd = DateAndTime.DateDiff("m", FirstPeriodThis, SDate, FirstDayOfWeek.System, FirstWeekOfYear.System) + 1; //this year
                    string PerField = "1";
                    // Pd below 1 means the invoice falls before this year's first period. Pd 0,
                    // one month earlier, maps to prior-year period 12, and Pd -11 maps to period
                    // 01; at Pd -12 or lower the row is not posted at all.
                    if (Pd < 1)
                    {
                        int Ps = 0;
                        if (Pd <= -12)
                        {
                        }
                        else
                        {
                            Ps = Convert.ToInt32(Pd);
                            Ps = Ps + 12;
                            PerField = Ps.ToString();
                            // Period names are two digits, so prior-year period 2 becomes "02".
                            if (PerField.Length < 2)
                            {
                                PerField = "0" + PerField;
                            }
                            UpdateCustSalesPriorY(CustNumber, InvTot, PerField);
                        }
                    }
                    else
                    {
                        // This-year periods use Pd as it stands, padded to two digits, so 4
                        // becomes "04".
                        PerField = Convert.ToString(Pd);
                        if (PerField.Length < 2)
                        {
                            PerField = "0" + PerField;
                        }
                        UpdateCustSalesThisY(CustNumber, InvTot, PerField);
                    }
                    recs = recs + 1;
                    // Float division and then truncation, e.g. 37 of 200 rows gives 18.
                    percComplete = (int)((float)recs / (float)TotRecords * 100);
                    // The bar value must stay at or below MaxValue, which is set from the same row
                    // count before each loop. It is set before the report, whose estimate divides
                    // by it.
                    Invoke(new MethodInvoker(() => pgbSales.Value = recs));
                    worker.ReportProgress(percComplete);
                }


                Invoke(new MethodInvoker(() => lblUpdateCustInfo.Text = "Updating - Credits"));
                recs = 0;
                StartTime = DateTime.Now;
                percComplete = 0;
                // The credits table is filled on the worker thread after the sales loop, and the
                // phase gets its own count, clock and bar range; the bar changes go through
                // Invoke.
                taUpdateCreditsAll.Fill(this.dsUpdateData.UpdateCreditsAll);
                TotRecords = this.dsUpdateData.UpdateCreditsAll.Rows.Count;
                Invoke(new MethodInvoker(() => pgbSales.MaxValue = TotRecords));
                Invoke(new MethodInvoker(() => pgbSales.Value = 0));
                foreach (DataRow DR in this.dsUpdateData.UpdateCreditsAll.Rows)
                {
                    string CustNumber = string.Empty;
                    DateTime InvDate = DateTime.Now;
                    double InvTot = 0;
                    // Credit rows take the customer from column 0, the date from column 3 rather
                    // than 1, and the total from column 2.
                    CustNumber = DR.ItemArray[0].ToString(); InvDate = Convert.ToDateTime(DR.ItemArray[3].ToString());
                    if (DR.ItemArray[2] != DBNull.Value)
                    {
                        InvTot = Convert.ToDouble(DR.ItemArray[2].ToString());
                    }
                    else
                    {
                        InvTot = 0;
                    }

                    string SDate = InvDate.ToShortDateString();
                    long diffM = DateAndTime.DateDiff("m", InvDate, DateTime.Now, FirstDayOfWeek.System, FirstWeekOfYear.System); //0 = current month
                    long Pd = DateAndTime.DateDiff("m", FirstPeriodThis, SDate, FirstDayOfWeek.System, FirstWeekOfYear.System) + 1; //ThisYear
                    string PerField = "1";
                    if (Pd < 1)
                    {
                        int Ps = 0;
                        if (Pd <= -12)
                        {
                        }
                        else
                        {
                            Ps = Convert.ToInt32(Pd);
                            Ps = Ps + 12;
                            PerField = Ps.ToString();
                            if (PerField.Length < 2)
                            {
                                PerField = "0" + PerField;
                            }
                            // Credits go through the same sales updaters with the sign flipped, so
                            // a credit of 50 is posted as -50 in its period.
                            UpdateCustSalesPriorY(CustNumber, -InvTot, PerField);
                        }
                    }
                    else
                    {
                        PerField = Convert.ToString(Pd);
                        if (PerField.Length < 2)
                        {
                            PerField = "0" + PerField;
                        }
                        UpdateCustSalesThisY(CustNumber, -InvTot, PerField);
                    }
                    recs = recs + 1;
                    percComplete = (int)((float)recs / (float)TotRecords * 100);
                    Invoke(new MethodInvoker(() => pgbSales.Value = recs));
                    worker.ReportProgress(percComplete);
                }




                //Update Balance
                Invoke(new MethodInvoker(() => lblUpdateCustInfo.Text = "Updating - Customers Balances - Payments"));
                recs = 0;
                StartTime = DateTime.Now;
                percComplete = 0;
                // Payments and journals share a single phase. Their row counts are summed into
                // TotRecords, and recs is not reset between the two loops, so 30 payments and 20
                // journals move the bar from 0 through to 50.
                taUpdateBalanceAll.Fill(this.dsUpdateData.UpdateBalanceAll);
                int TotRecs1 = this.dsUpdateData.UpdateBalanceAll.Rows.Count;
                taJournal.Fill(this.dsUpdateData.Journal);
                int TotRecs2 = this.dsUpdateData.Journal.Rows.Count;

                TotRecords = TotRecs1 + TotRecs2;
                Invoke(new MethodInvoker(() => pgbSales.MaxValue = TotRecords));
                Invoke(new MethodInvoker(() => pgbSales.Value = 0));
                foreach (DataRow DR in this.dsUpdateData.UpdateBalanceAll.Rows)
                {
                    string CustNumber = string.Empty;
                    DateTime InvDate = DateTime.Now;
                    double InvTot = 0;
                    // Payment rows carry the customer in column 0, the date in column 1 and the
                    // amount in column 2.
                    CustNumber = DR.ItemArray[0].ToString(); InvDate = Convert.ToDateTime(DR.ItemArray[1].ToString()); InvTot = Convert.ToDouble(DR.ItemArray[2].ToString());
                    string SDate = InvDate.ToShortDateString();
                    long diffM = DateAndTime.DateDiff("m", InvDate, DateTime.Now, FirstDayOfWeek.System, FirstWeekOfYear.System); //0 = current month
                    long Pd = DateAndTime.DateDiff("m", FirstPeriodThis, SDate, FirstDayOfWeek.System, FirstWeekOfYear.System) + 1; //ThisYear

                    string PerField = "1";
                    if (Pd < 1)
                    {
                        int Ps = 0;
                        if (Pd <= -12)
                        {
                        }
                        else
                        {
                            Ps = Convert.ToInt32(Pd);
                            Ps = Ps + 12;
                            PerField = Ps.ToString();
                            if (PerField.Length < 2)
                            {
                                PerField = "0" + PerField;
                            }
                            // Payments reach the balance updaters negated, while the journal rows
                            // below are posted with their own sign.
                            UpdateCustBalancePriorY(CustNumber, -InvTot, PerField);
                        }
                    }
                    else
                    {
                        PerField = Convert.ToString(Pd);
                        if (PerField.Length < 2)
                        {
                            PerField = "0" + PerField;
                        }
                        UpdateCustBalanceThisY(CustNumber, -InvTot, PerField);
                    }
                    recs = recs + 1;
                    percComplete = (int)((float)recs / (float)TotRecords * 100);
                    Invoke(new MethodInvoker(() => pgbSales.Value = recs));
                    worker.ReportProgress(percComplete);
                }

                Invoke(new MethodInvoker(() => lblUpdateCustInfo.Text = "Updating - Customers Balances - Journals"));
                // The bar, StartTime and recs are left as they were here, so this loop carries on
                // from where the payments count stopped.
                foreach (DataRow DR in this.dsUpdateData.Journal.Rows)
                {
                    string CustNumber = string.Empty;
                    DateTime InvDate = DateTime.Now;
                    double InvTot = 0;
                    CustNumber = DR.ItemArray[0].ToString(); InvDate = Convert.ToDateTime(DR.ItemArray[1].ToString()); InvTot = Convert.ToDouble(DR.ItemArray[2].ToString());
                    string SDate = InvDate.ToShortDateString();
                    long diffM = DateAndTime.DateDiff("m", InvDate, DateTime.Now, FirstDayOfWeek.System, FirstWeekOfYear.System); //0 = current month
                    long Pd = DateAndTime.DateDiff("m", FirstPeriodThis, SDate, FirstDayOfWeek.System, FirstWeekOfYear.System) + 1; //ThisYear

                    string PerField = "1";
                    if (Pd < 1)
                    {
                        int Ps = 0;
                        if (Pd <= -12)
                        {
                        }
                        else
                        {
                            Ps = Convert.ToInt32(Pd);
                            Ps = Ps + 12;
                            PerField = Ps.ToString();
                            if (PerField.Length < 2)
                            {
                                PerField = "0" + PerField;
                            }
                            UpdateCustBalancePriorY(CustNumber, InvTot, PerField);
                        }
                    }
                    else
                    {
                        PerField = Convert.ToString(Pd);
                        if (PerField.Length < 2)
                        {
                            PerField = "0" + PerField;
                        }
                        UpdateCustBalanceThisY(CustNumber, InvTot, PerField);
                    }
                    recs = recs + 1;
                    percComplete = (int)((float)recs / (float)TotRecords * 100);
                    Invoke(new MethodInvoker(() => pgbSales.Value = recs));
                    worker.ReportProgress(percComplete);
                }

                Invoke(new MethodInvoker(() => lblUpdateCustInfo.Text = "Reset Customers Ageing"));
                // The ageing reset runs through the same reset adapter and is followed by a
                // two-second pause before the ageing report is filled and walked.
                taCustomerReset.UpdateResetAgeing();
                System.Threading.Thread.Sleep(2000);
                recs = 0;
                StartTime = DateTime.Now;
                percComplete = 0;
                this.tarptCustomerAgeing.Fill(this.dsUpdateData.rptCustomerAgeing);

                TotRecords = this.dsUpdateData.rptCustomerAgeing.Rows.Count;

                Invoke(new MethodInvoker(() => pgbSales.MaxValue = TotRecords));
                Invoke(new MethodInvoker(() => pgbSales.Value = 0));
                Invoke(new MethodInvoker(() => lblUpdateCustInfo.Text = "Updating - Customers Ageing"));
                foreach (DataRow DR in this.dsUpdateData.rptCustomerAgeing.Rows)
                {
                    string CustNumber = string.Empty;
                    CustNumber = DR.ItemArray[0].ToString();
                    // The ageing columns are read in reverse order: column 6 goes to period 01 and
                    // column 2 to period 05, each posted with the "+" sign.
                    double AC00 = Convert.ToDouble(DR.ItemArray[6].ToString());
                    double AC30 = Convert.ToDouble(DR.ItemArray[5].ToString());
                    double AC60 = Convert.ToDouble(DR.ItemArray[4].ToString());
                    double AC90 = Convert.ToDouble(DR.ItemArray[3].ToString());
                    double AC120 = Convert.ToDouble(DR.ItemArray[2].ToString());

                    FinancialDL.UpdateCustAgeingPeriod(CustNumber, AC00, "+", "01");
                    FinancialDL.UpdateCustAgeingPeriod(CustNumber, AC30, "+", "02");
                    FinancialDL.UpdateCustAgeingPeriod(CustNumber, AC60, "+", "03");
                    FinancialDL.UpdateCustAgeingPeriod(CustNumber, AC90, "+", "04");
                    FinancialDL.UpdateCustAgeingPeriod(CustNumber, AC120, "+", "05");

                    // The five buckets are summed, and only a positive total marks the customer
                    // active; a zero or negative total leaves the flag as the earlier steps left
                    // it.
                    double CurBal = AC00 + AC30 + AC60 + AC90 + AC120;
                    if (CurBal > 0)
                    {
                        MelvinixDataLib.CustomerCommDL.UpdateCustIsActive(CustNumber);
                    }

                    recs = recs + 1;
                    percComplete = (int)((float)recs / (float)TotRecords * 100);
                    Invoke(new MethodInvoker(() => pgbSales.Value = recs));
                    worker.ReportProgress(percComplete);
                }
            }

            // retVal is never changed, so the result is 0 whether the run was cancelled or
            // finished.
            return retVal;
        }

        /// <summary>
        /// Runs on the UI thread when the worker ends. An exception thrown inside UpdateCustSale
        /// stops the run at that point and arrives here as e.Error, so the phases after it are not
        /// run.
        /// </summary>
        private void GetCustSalesCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // A run the worker stopped with an error shows that error, not "Completed".
            pgbSales.DisplayText = e.Error == null ? "Completed" : "Failed";
            lblUpdateCustInfo.Text = e.Error == null ? "Completed" : e.Error.Message;
            // This pause runs on the UI thread and holds the form for one second after the labels
            // are set.
            System.Threading.Thread.Sleep(1000);
        }

        private void btnUpdateSupp_Click(object sender, EventArgs e)
        {
            // Same busy guard as the customer button, here for the supplier worker.
            if (BGWLoadSuppliers.IsBusy)
            {
                return;
            }
            DialogResult dlg = KryptonMessageBox.Show("Continue to Update Supplier Data?", "Update", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (dlg == System.Windows.Forms.DialogResult.Yes)
            {
                // Supplier payables are loaded here. The supplier run keeps its own total,
                // TotRecordsSupp, so it can run beside the customer run.
                taAccountsPayable.Fill(this.dsUpdateData.AccountsPayable);
                TotRecordsSupp = this.dsUpdateData.AccountsPayable.Rows.Count;
                pgbSupp.MaxValue = TotRecordsSupp;
                pgbSupp.Value = 0;
                StartTimeSupp = DateTime.Now;
                lblTimeRemainingSupp.Visible = true;
                lblElapsedTimeSupp.Visible = true;


                // As with the customer run, the count goes in as the argument while the worker's
                // own code decides what it reads.
                BGWLoadSuppliers.RunWorkerAsync(TotRecordsSupp);
            }
        }

        /// <summary>
        /// Runs UpdateSuppliers on the worker thread and hands its return value to the completed
        /// handler through e.Result.
        /// </summary>
        private void GetSuppliers(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;

            e.Result = UpdateSuppliers(worker, e);
        }
        private void GetSuppliersProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            pgbSupp.DisplayText = e.ProgressPercentage.ToString() + " %";

            // StartTimeSupp and ElapsedStartTimeSupp are kept apart from the customer clocks, so
            // the two estimates stay separate when both runs are active.
            TimeSpan RTimeDiff = DateTime.Now - StartTimeSupp;
            TimeSpan ElapsedTimeDiff = DateTime.Now - ElapsedStartTimeSupp;
            // The supplier estimate has the same shape as the customer one; the worker sets
            // pgbSupp.Value before each report.
            SecondsRemainingSupp = (int)((RTimeDiff.TotalSeconds / pgbSupp.Value) * (pgbSupp.MaxValue - pgbSupp.Value));
            TimeSpan RemainingTime = new TimeSpan(0, 0, SecondsRemainingSupp);

            lblTimeRemainingSupp.Text = "Time Remaining: " + RemainingTime.Hours.ToString("00") + ":" + RemainingTime.Minutes.ToString("00") + ":" + RemainingTime.Seconds.ToString("00");
            lblElapsedTimeSupp.Text = "Elapsed Time: " + ElapsedTimeDiff.Hours.ToString("00") + ":" + ElapsedTimeDiff.Minutes.ToString("00") + ":" + ElapsedTimeDiff.Seconds.ToString("00");
        }
        #endregion Function
    }
}
