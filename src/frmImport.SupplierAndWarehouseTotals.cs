/*
 * Rebuilds supplier period totals and warehouse period totals from transaction rows. Both jobs run
 * on background workers, change controls only through Invoke, and report a percentage through
 * ReportProgress. UpdateSuppliers runs in a fixed order: a reset, then account-payable rows into
 * purchase and balance columns, then negated journal balances into balance columns, then an ageing
 * reset followed by local and international ageing rows. UpdateWarehouseQty walks each inventory
 * item month by month over invoice, credit note and goods-received lines. The static helpers each
 * add one amount to columns named by a two-digit period suffix. The shared fields TotRecordsSupp,
 * TotRecords, PartNumber, StartTime and dsUpdateData link the workers to their progress handlers.
 */
using ComponentFactory.Krypton.Toolkit;
using MelvinixDataLib;
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.VisualBasic;
using static melvinix.PubClass;


namespace CalbeTro
{
    public partial class frmImport : KryptonForm
    {
        #region Supplier and Warehouse Totals

        /// <summary>
        /// Runs the supplier rebuild as a single pass on a worker thread. The return value stays 0
        /// on every path. Callers learn of success or failure only through the worker's completion
        /// event.
        /// </summary>
        private long UpdateSuppliers(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e)
        {
            long result = 0;

            // Cancellation is checked only once, before any work starts. A cancelled request sets
            // e.Cancel and skips everything. Once the reset has run, every phase runs to its end.
            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
            else
            {
                // This method runs on the worker thread, so controls are changed only through
                // Invoke. Invoke waits until the UI thread has run the delegate, so the label is
                // current before the reset query starts.
                Invoke(new MethodInvoker(() => lblUpdateSuppInfo.Text = "Resetting - Supplier Data"));
                // Every later step adds to the current column values instead of overwriting them.
                // Running the phases again without this reset would count each row a second time.
                taSupplierReset.UpdateQuery();
                Thread.Sleep(2000);

                int Count = 0;
                // StartTimeSupp is set again at the start of each phase, while
                // ElapsedStartTimeSupp is set only here, so it measures the whole run.
                StartTimeSupp = DateTime.Now;
                ElapsedStartTimeSupp = DateTime.Now;

                int PercentComplete = 0;
                Invoke(new MethodInvoker(() => lblUpdateSuppInfo.Text = "Updating - Supplier Accounts"));

                foreach (DataRow r in dsUpdateData.AccountsPayable.Rows)
                {
                    // Columns are read by position, so the column order of the AccountsPayable
                    // table must stay as it is. A null goods, total, current or overdue value
                    // counts as zero, but a null date or international flag throws.
                    string Accnum = r.ItemArray[0].ToString();
                    bool IsInternational = Convert.ToBoolean(r.ItemArray[9]);
                    DateTime Date = Convert.ToDateTime(r.ItemArray[2].ToString());
                    double Goods = 0;
                    if (r.ItemArray[3] != DBNull.Value) { Goods = Convert.ToDouble(r.ItemArray[3].ToString()); } else { Goods = 0; }

                    double Curr = 0;
                    if (r.ItemArray[6] != DBNull.Value) { Curr = Convert.ToDouble(r.ItemArray[6].ToString()); } else { Curr = 0; }

                    double Total = 0;
                    if (r.ItemArray[5] != DBNull.Value) { Total = Convert.ToDouble(r.ItemArray[5].ToString()); } else { Total = 0; }

                    double Over30 = 0;
                    if (r.ItemArray[7] != DBNull.Value) { Over30 = Convert.ToDouble(r.ItemArray[7].ToString()); } else { Over30 = 0; }

                    double Over60 = 0;
                    if (r.ItemArray[8] != DBNull.Value) { Over60 = Convert.ToDouble(r.ItemArray[8].ToString()); } else { Over60 = 0; }

                    string invoicedate = Date.ToShortDateString();
                    long diffM = DateAndTime.DateDiff(Microsoft.VisualBasic.DateInterval.Month, Date, DateTime.Now, FirstDayOfWeek.System, FirstWeekOfYear.System);
                    // DateDiff with "m" counts calendar month boundaries and ignores the day of
                    // the month. The invoice date goes in as a short date string, so its time of
                    // day is dropped before it is parsed back. Example: with FirstPeriodThis in
                    // March, any invoice in May gives 2 and one in February gives -1.
                    long DiffMonth = DateAndTime.DateDiff("m", FirstPeriodThis, invoicedate, FirstDayOfWeek.System, FirstWeekOfYear.System);

                    string Period = "1";

                    // A negative month difference means the invoice falls before the first period
                    // of this year, so it goes to the prior-year columns.
                    if (DiffMonth + 1 < 1)
                    {
                        int newPeriod = 0;

                        if (DiffMonth > -13)
                        {
                            newPeriod = Convert.ToInt32(DiffMonth);
                            // Adding 13 maps the twelve months before this year onto periods 1 to
                            // 12. Example: -1 gives 12, the month just before this year, and -12
                            // gives 1.
                            newPeriod = newPeriod + 13;
                            Period = newPeriod.ToString();

                            // Padding turns "3" into "03", so the helpers build column names with
                            // a two-digit suffix such as SalesLast03.
                            if (Period.Length < 2)
                            {
                                Period = "0" + Period;
                            }

                            // International suppliers update only the purchase column. Other suppliers
                            // update both purchase and balance for the same period.
                            if (IsInternational)
                            {
                                UpdateIntSuppPurchPriorY(Accnum, Goods, Period);
                            }
                            else
                            {
                                UpdateSuppPurchPriorY(Accnum, Goods, Period);
                            }
                        }
                        else
                        {
                            // Invoices 13 or more months before this year are all put into
                            // prior-year period "01", the same period that -12 maps to.
                            if (IsInternational)
                            {
                                UpdateIntSuppPurchPriorY(Accnum, Goods, "01");
                            }
                            else
                            {
                                UpdateSuppPurchPriorY(Accnum, Goods, "01");
                            }
                        }

                    }
                    else
                    {
                        // In this year a difference of 0 becomes period "01" and 11 becomes "12".
                        Period = Convert.ToString(DiffMonth + 1);

                        if (Period.Length < 2)
                        {
                            Period = "0" + Period;
                        }

                        // This branch makes the same international or local choice as the
                        // prior-year branch, but for this year's columns.
                        if (IsInternational)
                        {
                            UpdateIntSuppPurchThisY(Accnum, Goods, Period);
                        }
                        else
                        {
                            UpdateSuppPurchThisY(Accnum, Goods, Period);
                        }
                    }


                    Count = Count + 1;
                    // TotRecordsSupp has to be set to the AccountsPayable row count before this
                    // method runs. With zero rows the loop body never executes, so there is no
                    // division by zero.
                    PercentComplete = (int)((float)Count / (float)TotRecordsSupp * 100);

                    // Invoke runs synchronously, so the closure reads Count as it is at this
                    // point. The bar's maximum for this first phase must already be at least the
                    // AccountsPayable row count.
                    Invoke(new MethodInvoker(() => pgbSupp.Value = Count));
                    // ReportProgress throws InvalidOperationException unless the worker has
                    // WorkerReportsProgress set. The percentage is delivered to ProgressChanged on
                    // the thread that started the worker.
                    worker.ReportProgress(PercentComplete);

                }

                #region Update Journals

                Invoke(new MethodInvoker(() => lblUpdateSuppInfo.Text = "Updating - Supplier Journals"));

                Count = 0;
                StartTimeSupp = DateTime.Now;
                PercentComplete = 0;

                // The journal table is filled here, just before it is read. The AccountsPayable
                // table, by contrast, must already be filled when the method starts.
                taSupplierJournal.Fill(dsUpdateData.SupplierJournal);
                // TotRecordsSupp and the progress bar maximum are reset for each phase, so the
                // progress percentage restarts at zero for every section.
                TotRecordsSupp = dsUpdateData.SupplierJournal.Rows.Count;
                Invoke(new MethodInvoker(() => pgbSupp.MaxValue = TotRecordsSupp));
                Invoke(new MethodInvoker(() => pgbSupp.Value = 0));

                foreach (DataRow r in dsUpdateData.SupplierJournal.Rows)
                {
                    string Accnum = r.ItemArray[0].ToString();
                    // The columns are account at 0, date at 1 and balance at 2. A null date or
                    // balance becomes an empty string, and the conversion then throws
                    // FormatException, which stops the whole run.
                    DateTime Date = Convert.ToDateTime(r.ItemArray[1].ToString());
                    double Balance = Convert.ToDouble(r.ItemArray[2].ToString());
                    string invoicedate = Date.ToShortDateString();
                    long diffM = DateAndTime.DateDiff(Microsoft.VisualBasic.DateInterval.Month, Date, DateTime.Now, FirstDayOfWeek.System, FirstWeekOfYear.System);
                    // The period is worked out with the same month mapping as the account-payable
                    // phase above.
                    long DiffMonth = DateAndTime.DateDiff("m", FirstPeriodThis, invoicedate, FirstDayOfWeek.System, FirstWeekOfYear.System);

                    string Period = "1";

                    if (DiffMonth + 1 < 1)
                    {
                        int newPeriod = 0;

                        if (DiffMonth > -13)
                        {
                            newPeriod = Convert.ToInt32(DiffMonth);
                            newPeriod = newPeriod + 13;
                            Period = newPeriod.ToString();

                            if (Period.Length < 2)
                            {
                                Period = "0" + Period;
                            }

                            // The journal balance is negated before it is added, so a journal
                            // amount of 250 lowers the period balance by 250. Only balance columns
                            // are touched here, never purchase columns.
                            UpdateSuppBalancePriorY(Accnum, -Balance, Period);
                        }
                        else
                        {
                            // Journals 13 or more months before this year go into prior-year
                            // period "01".
                            UpdateSuppBalancePriorY(Accnum, -Balance, "01");
                        }

                    }
                    else
                    {
                        Period = Convert.ToString(DiffMonth + 1);

                        if (Period.Length < 2)
                        {
                            Period = "0" + Period;
                        }

                        // This-year journals adjust BalanceThis for the computed period.
                        UpdateSuppBalanceThisY(Accnum, -Balance, Period);
                    }

                    // Count restarted at 0 for this phase, so the bar runs from zero to the
                    // journal row count.
                    Count = Count + 1;
                    PercentComplete = (int)((float)Count / (float)TotRecordsSupp * 100);

                    Invoke(new MethodInvoker(() => pgbSupp.Value = Count));
                    worker.ReportProgress(PercentComplete);

                }

                #endregion

                #region Update-Ageing

                Invoke(new MethodInvoker(() => lblUpdateSuppInfo.Text = "Reset Supplier Ageing"));
                // The ageing columns are also changed only by adding, so they are reset before
                // both ageing loops run.
                taSupplierReset.UpdateResetAgeing();
                Thread.Sleep(2000);


                Count = 0;
                StartTimeSupp = DateTime.Now;
                PercentComplete = 0;

                tarptSupplierAgeing.Fill(dsUpdateData.rptSupplierAgeing);
                int Local = dsUpdateData.rptSupplierAgeing.Rows.Count;
                tarptIntSupplierAgeing.Fill(dsUpdateData.rptIntSupplierAgeing);
                int Inter = dsUpdateData.rptIntSupplierAgeing.Rows.Count;
                // Both ageing tables are filled before either loop, so the total covers both of
                // them. Count is not reset between the two loops, so the bar runs on without a
                // break. Example: 40 local and 10 international rows put the bar at 40, or 80%,
                // after the local loop.
                TotRecordsSupp = Local + Inter;

                Invoke(new MethodInvoker(() => pgbSupp.MaxValue = TotRecordsSupp));
                Invoke(new MethodInvoker(() => pgbSupp.Value = 0));

                Invoke(new MethodInvoker(() => lblUpdateSuppInfo.Text = "Updating - Local Supplier Ageing"));

                foreach (DataRow r in dsUpdateData.rptSupplierAgeing.Rows)
                {
                    string Accnum = r.ItemArray[0].ToString();
                    // The columns are read in reverse: column 6 goes to period "01" and column 2
                    // to "05". Any null value here throws FormatException.
                    double Month1 = Convert.ToDouble(r.ItemArray[6].ToString());
                    double Month2 = Convert.ToDouble(r.ItemArray[5].ToString());
                    double Month3 = Convert.ToDouble(r.ItemArray[4].ToString());
                    double Month4 = Convert.ToDouble(r.ItemArray[3].ToString());
                    double Month5 = Convert.ToDouble(r.ItemArray[2].ToString());

                    // Each row makes five separate calls, one per ageing period, each with the "+"
                    // sign argument.
                    FinancialDL.UpdateSuppAgeingPeriod(Accnum, Month1, "+", "01");
                    FinancialDL.UpdateSuppAgeingPeriod(Accnum, Month2, "+", "02");
                    FinancialDL.UpdateSuppAgeingPeriod(Accnum, Month3, "+", "03");
                    FinancialDL.UpdateSuppAgeingPeriod(Accnum, Month4, "+", "04");
                    FinancialDL.UpdateSuppAgeingPeriod(Accnum, Month5, "+", "05");

                    Count = Count + 1;
                    PercentComplete = (int)((float)Count / (float)TotRecordsSupp * 100);

                    Invoke(new MethodInvoker(() => pgbSupp.Value = Count));
                    worker.ReportProgress(PercentComplete);

                }

                // Only the label changes here. Count and the total carry on from the local loop.
                Invoke(new MethodInvoker(() => lblUpdateSuppInfo.Text = "Updating - International Supplier Ageing"));

                // The international ageing table is read with the same column layout as the local
                // one.
                foreach (DataRow r in dsUpdateData.rptIntSupplierAgeing.Rows)
                {
                    string Accnum = r.ItemArray[0].ToString();
                    double Month1 = Convert.ToDouble(r.ItemArray[6].ToString());
                    double Month2 = Convert.ToDouble(r.ItemArray[5].ToString());
                    double Month3 = Convert.ToDouble(r.ItemArray[4].ToString());
                    double Month4 = Convert.ToDouble(r.ItemArray[3].ToString());
                    double Month5 = Convert.ToDouble(r.ItemArray[2].ToString());

                    FinancialDL.UpdateSuppAgeingPeriod(Accnum, Month1, "+", "01");
                    FinancialDL.UpdateSuppAgeingPeriod(Accnum, Month2, "+", "02");
                    FinancialDL.UpdateSuppAgeingPeriod(Accnum, Month3, "+", "03");
                    FinancialDL.UpdateSuppAgeingPeriod(Accnum, Month4, "+", "04");
                    FinancialDL.UpdateSuppAgeingPeriod(Accnum, Month5, "+", "05");

                    Count = Count + 1;
                    PercentComplete = (int)((float)Count / (float)TotRecordsSupp * 100);

                    Invoke(new MethodInvoker(() => pgbSupp.Value = Count));
                    worker.ReportProgress(PercentComplete);

                }

                #endregion

            }

            return result;
        }

        /// <summary>
        /// The completion event normally fires on the UI thread, so controls are set directly here.
        /// e.Error holds any exception thrown in DoWork, such as a SqlException passed on by a
        /// helper, and its message is shown. A cancelled run has no error, so it also shows
        /// "Completed".
        /// </summary>
        private void GetSuppliersCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            this.pgbSupp.DisplayText = e.Error == null ? "Completed" : "Failed";
            lblUpdateSuppInfo.Text = e.Error == null ? "Completed" : e.Error.Message;
            // This sleep runs on the UI thread and blocks input for one second.
            Thread.Sleep(1000);
        }

        private void GetBGWWareHouseQty(object sender, DoWorkEventArgs e)
        {
            // If sender is not a BackgroundWorker, worker is null and UpdateWarehouseQty throws
            // NullReferenceException when it reads CancellationPending.
            BackgroundWorker worker = sender as BackgroundWorker;
            e.Result = UpdateWarehouseQty(worker, e);
        }

        private void GetBGWWareHouseQtyCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            this.pgbWHQty.DisplayText = e.Error == null ? "Completed" : "Failed";
            // On success the item label is set back to "..."; on failure it shows the error
            // message.
            lblItemCode.Text = e.Error == null ? "..." : e.Error.Message;
            Thread.Sleep(2000);
        }

        private void GetBGWWareHouseQtyProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            this.pgbWHQty.DisplayText = e.ProgressPercentage.ToString() + " %";

            // StartTime and ElapsedStartTime must hold the run's start before the first report.
            // Otherwise the estimate and the elapsed time are measured from whatever they held
            // before.
            TimeSpan RTimeDiff = DateTime.Now - StartTime;
            // The remaining time assumes every item takes the average time so far: elapsed seconds
            // divided by items done, multiplied by items left. Example: 60 s for 10 of 40 items
            // gives 180 s. The calculation divides by pgbWHQty.Value, which the worker sets above
            // zero before it reports progress.
            SecondsRemaining = (int)((RTimeDiff.TotalSeconds) / this.pgbWHQty.Value * (this.pgbWHQty.MaxValue - this.pgbWHQty.Value));
            // The TimeSpan constructor spreads the seconds into larger units. Example: 3725
            // seconds shows as 01:02:05.
            TimeSpan RemainingTime = new System.TimeSpan(0, 0, SecondsRemaining);
            lblTimeRemaining.Text = "Time Remaining: " + RemainingTime.Hours.ToString("00") + ":" + RemainingTime.Minutes.ToString("00") + ":" + RemainingTime.Seconds.ToString("00");

            TimeSpan ElapsedTimeDiff = DateTime.Now - ElapsedStartTime;
            lblElapsedTimeInv.Text = "Elapsed Time: " + ElapsedTimeDiff.Hours.ToString("00") + ":" + ElapsedTimeDiff.Minutes.ToString("00") + ":" + ElapsedTimeDiff.Seconds.ToString("00");
            // PartNumber is written by the worker, and progress reports arrive later on the UI
            // thread. The label can therefore show an item that was reached after the one that
            // made this report.
            lblItemCode.Text = PartNumber;
        }

        /// <summary>
        /// Rebuilds warehouse period values for every row in InventoryList, which must be filled
        /// before the worker starts. The return value stays 0. Cancellation is checked only once,
        /// before the sweep starts.
        /// </summary>
        private long UpdateWarehouseQty(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e)
        {
            long result = 0;

            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
            else
            {
                int Count = 0;
                int PercentComplete = 0;
                // The sweep begins at the first period of last financial year. The start time is
                // midnight and the end time is 23:59:59, so each monthly window covers the whole
                // month for the date-range fills.
                DateTime StartDate = FinancialDL.GetFirstFinancialPeriodLast();
                // Going through the short date string removes the time of day. This relies on the
                // current culture reading back its own short date format.
                StartDate = System.Convert.ToDateTime(StartDate.ToShortDateString() + " 00:00:00");
                DateTime EndDate = GetLastDayOfMonth(StartDate);
                EndDate = System.Convert.ToDateTime(EndDate.ToShortDateString() + " 23:59:59");

                // Convert.ToInt32 throws if PThisPeriod cannot be read as an integer, and that
                // ends the run before any item is processed.
                int ThisPeriod = Convert.ToInt32(melvinix.PubClass.PThisPeriod);

                // CurrentPeriod is declared outside the loops, but each pass of the month loop
                // sets it before it is used.
                bool CurrentPeriod = true;

                // Each item makes three fills per month window. Example: 1000 items with
                // ThisPeriod 3 run 15 windows each, which is 45,000 fills.
                foreach (DataRow r in dsUpdateData.InventoryList.Rows)
                {
                    // The window dates are copied for each item, so every item sweeps the same
                    // months from the same start.
                    DateTime StartDateLoop = StartDate;
                    DateTime EndDateLoop = EndDate;
                    // PartNumber is a shared field, read by the progress handler and used as the
                    // filter for every fill below.
                    PartNumber = r.ItemArray[0].ToString();

                    // The loop makes ThisPeriod + 12 passes. Example: ThisPeriod 3 runs n from 1
                    // to 15, giving 12 passes with CurrentPeriod true and periods 01 to 12, then 3
                    // passes with it false and periods 01 to 03.
                    for (int n = 1; n < ThisPeriod + 13; n++)
                    {
                        string Period = "";
                        // From pass 13 on, the period number starts again at 1 and the other set
                        // of update calls is used.
                        if (n > 12)
                        {
                            Period = (n - 12).ToString();
                            CurrentPeriod = false;
                        }
                        else
                        {
                            Period = n.ToString();
                            CurrentPeriod = true;
                        }

                        if (Period.Length < 2)
                        {
                            Period = "0" + Period;
                        }

                        // The fill is limited to this item and this month window, from midnight on
                        // the first day to 23:59:59 on the last.
                        taInvoiceLine.Fill(dsUpdateData.InvoiceLine, StartDateLoop, EndDateLoop, PartNumber);

                        foreach (DataRow l in dsUpdateData.InvoiceLine.Rows)
                        {
                            // The invoice-line columns are quantity at 1, cost at 2, warehouse at
                            // 3 and current cost at 4. A null quantity or cost throws
                            // FormatException.
                            double qty = Convert.ToDouble(l.ItemArray[1].ToString());
                            double Cost = Convert.ToDouble(l.ItemArray[2].ToString());
                            double CurrCost = Convert.ToDouble(l.ItemArray[4].ToString());
                            string Warehouse;
                            // A missing or empty warehouse on the line falls back to the item's
                            // warehouse. That costs one extra lookup for each such line.
                            if (l.ItemArray[3] == DBNull.Value || l.ItemArray[3].ToString() == "") { Warehouse = InventoryDL.GetItemWarehouse(PartNumber); } else { Warehouse = l.ItemArray[3].ToString(); }

                            // Passes with CurrentPeriod true make two updates per line. The other
                            // passes make four, and only those use the current cost from column 4.
                            if (CurrentPeriod)
                            {
                                InventoryDL.UpdateInventoryWHValuesPeriod(PartNumber, Cost, InventoryDL.CodeTypeFieldName.ValCost, "+",
                                Period, Warehouse);
                                InventoryDL.UpdateInventoryWHValuesPeriod(PartNumber, qty, InventoryDL.CodeTypeFieldName.QtySell, "+",
                                    Period, Warehouse);
                            }
                            else
                            {
                                InventoryDL.UpdateInventoryWHValuesPeriod(PartNumber, Cost, InventoryDL.CodeTypeFieldName.ValCostIntern, "+",
                                Period, Warehouse);
                                InventoryDL.UpdateInventoryWarehouseQtySellPeriod(PartNumber, qty,
                                Warehouse, "+", Period);
                                InventoryDL.UpdateInventoryWarehouseAmountSellPeriod(PartNumber, Cost,
                                Warehouse, "+", Period);

                                InventoryDL.UpdateInventoryWarehouseCostPeriod(PartNumber, CurrCost,
                            Warehouse, "+", Period);
                            }

                        }

                        // Credit-note lines update the same fields as invoice lines, but with "-",
                        // so they reverse the sales they relate to.
                        taCreditNoteLine.Fill(dsUpdateData.CreditNoteLine, StartDateLoop, EndDateLoop, PartNumber);

                        foreach (DataRow l in dsUpdateData.CreditNoteLine.Rows)
                        {
                            double qty = Convert.ToDouble(l.ItemArray[1].ToString());
                            double Cost = Convert.ToDouble(l.ItemArray[2].ToString());
                            double Currcost = Convert.ToDouble(l.ItemArray[4].ToString());
                            string Warehouse;
                            if (l.ItemArray[3] == DBNull.Value || l.ItemArray[3].ToString() == "") { Warehouse = InventoryDL.GetItemWarehouse(PartNumber); } else { Warehouse = l.ItemArray[3].ToString(); }

                            // This mirrors the invoice branch above with the sign reversed.
                            if (CurrentPeriod)
                            {
                                InventoryDL.UpdateInventoryWHValuesPeriod(PartNumber, Cost, InventoryDL.CodeTypeFieldName.ValCost, "-",
                                Period, Warehouse);
                                InventoryDL.UpdateInventoryWHValuesPeriod(PartNumber, qty, InventoryDL.CodeTypeFieldName.QtySell, "-",
                                    Period, Warehouse);
                            }
                            else
                            {
                                InventoryDL.UpdateInventoryWHValuesPeriod(PartNumber, Cost, InventoryDL.CodeTypeFieldName.ValCostIntern, "-",
                                Period, Warehouse);
                                InventoryDL.UpdateInventoryWarehouseQtySellPeriod(PartNumber, qty,
                                Warehouse, "-", Period);
                                InventoryDL.UpdateInventoryWarehouseAmountSellPeriod(PartNumber, Cost,
                                Warehouse, "-", Period);

                                InventoryDL.UpdateInventoryWarehouseCostPeriod(PartNumber, Currcost,
                            Warehouse, "-", Period);
                            }
                        }

                        // Goods-received lines read no column 4 and only add, to the buy-side
                        // fields.
                        taGRVLine.Fill(dsUpdateData.GRVLine, StartDateLoop, EndDateLoop, PartNumber);

                        foreach (DataRow l in dsUpdateData.GRVLine.Rows)
                        {
                            double qty = Convert.ToDouble(l.ItemArray[1].ToString());
                            double Cost = Convert.ToDouble(l.ItemArray[2].ToString());
                            string Warehouse;
                            if (l.ItemArray[3] == DBNull.Value || l.ItemArray[3].ToString() == "") { Warehouse = InventoryDL.GetItemWarehouse(PartNumber); } else { Warehouse = l.ItemArray[3].ToString(); }

                            // In passes with CurrentPeriod true, goods received go to ValCostLast
                            // and QtyBuy. In the other passes they go to ValBuy and the warehouse
                            // buy quantity.
                            if (CurrentPeriod)
                            {
                                InventoryDL.UpdateInventoryWHValuesPeriod(PartNumber, Cost, InventoryDL.CodeTypeFieldName.ValCostLast, "+",
                                Period, Warehouse);
                                InventoryDL.UpdateInventoryWHValuesPeriod(PartNumber, qty, InventoryDL.CodeTypeFieldName.QtyBuy, "+",
                                    Period, Warehouse);
                            }
                            else
                            {
                                InventoryDL.UpdateInventoryWHValuesPeriod(PartNumber, Cost, InventoryDL.CodeTypeFieldName.ValBuy, "+",
                                Period, Warehouse);
                                //Update Buy
                                InventoryDL.UpdateInventoryWarehouseQtyBuyPeriod(PartNumber, qty,
                                Warehouse, "+", Period);
                            }
                        }

                        // AddMonths keeps the day of the month and clamps it to the month's
                        // length, so a start on the 1st gives whole-month windows. A start on the
                        // 31st would step to the 28th or 29th in February.
                        StartDateLoop = StartDateLoop.AddMonths(1);
                        EndDateLoop = GetLastDayOfMonth(StartDateLoop);
                        // The window end is reset to 23:59:59 on the new month's last day, because
                        // GetLastDayOfMonth keeps the time of the date it is given.
                        EndDateLoop = System.Convert.ToDateTime(EndDateLoop.ToShortDateString() + " 23:59:59");
                    }




                    Count = Count + 1;
                    // Progress is counted per item, not per month window. TotRecords, not
                    // TotRecordsSupp, must equal the InventoryList row count. With no rows the
                    // loop never runs, so it never divides.
                    PercentComplete = (int)((float)Count / (float)TotRecords * 100);

                    // pgbWHQty's maximum must be at least the item count, because Value climbs to
                    // it.
                    Invoke(new MethodInvoker(() => pgbWHQty.Value = Count));
                    worker.ReportProgress(PercentComplete);
                }
            }

            return result;

        }

        /// <summary>
        /// Keeps the time of day of its input. Example: 31 January moves to 28 February with
        /// AddMonths, and subtracting 28 days gives 31 January. 15 February in a leap year moves to
        /// 15 March, and subtracting 15 days gives 29 February.
        /// </summary>
        private DateTime GetLastDayOfMonth(DateTime dtDate)
        {
            // set return value to the last day of the month
            // for any date passed in to the method

            // create a datetime variable set to the passed in date
            DateTime dtTo = dtDate;

            // overshoot the date by a month
            dtTo = dtTo.AddMonths(1);

            // remove all of the days in the next month
            // to get bumped down to the last day of the
            // previous month
            dtTo = dtTo.AddDays(-(dtTo.Day));

            // return the last day of the month
            return dtTo;

        }

        /// <summary>
        /// Every update helper opens its own connection for a single row, re-reading the connection
        /// strings section each time. Period is placed inside the bracketed column name, so it must
        /// be a valid two-digit suffix. Any SqlException is passed on, so a failed update stops the
        /// run that called it.
        /// </summary>
        public static void UpdateCustSalesPriorY(string CustNumber, double Amount, string Period)
        {
            // Adds the amount to both the sales and the balance column of one prior-year period
            // for a customer.
            try
            {
                string connectionString;
                // Refreshing the section means a changed config file is read on the next call
                // without a restart.
                ConfigurationManager.RefreshSection("connectionStrings");
                // If no connection string has this name, the indexer returns null. Reading
                // ConnectionString then throws NullReferenceException, which the SqlException
                // handlers do not catch.
                connectionString = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

                // Both columns get the same amount in a single UPDATE, so they change together or
                // not at all.
                string SalesField = "SalesLast" + Period;
                string BalanceField = "BalanceLast" + Period;

                try
                {
                    using (SqlConnection connection = new SqlConnection(connectionString))
                    {
                        connection.Open();
                        // Each column is increased from its own current value. In SQL, NULL plus
                        // an amount stays NULL, so a NULL column is not started from zero.
                        string sql = "UPDATE Customer SET [" + SalesField + "]  = ([" + SalesField + "] + @Amount),[" + BalanceField + "]  = ([" + BalanceField + "] + @Amount)"
                            + " WHERE  CustomerNumber = @CustNumber";
                        SqlCommand command = new SqlCommand(sql, connection);
                        command.CommandType = CommandType.Text;
                        command.Parameters.AddWithValue("@Amount", Amount);
                        // A null customer number is sent as an empty string, which simply matches
                        // no row unless a customer has an empty number.
                        command.Parameters.AddWithValue("@CustNumber", CustNumber ?? string.Empty);
                        // The affected-row count is not checked, so a customer number that matches
                        // nothing changes nothing and raises no error.
                        command.ExecuteNonQuery();
                        connection.Close();

                    }
                }
                catch (SqlException ex)
                {
                    // A bare throw rethrows the same SqlException with its original stack trace.
                    throw;
                }
            }
            catch (SqlException ex)
            {
                throw;
            }
        }

        public static void UpdateCustSalesThisY(string CustNumber, double Amount, string Period)
        {
            // This is the same two-column update as the prior-year version, but on the SalesThis
            // and BalanceThis columns.
            try
            {
                string connectionString;
                ConfigurationManager.RefreshSection("connectionStrings");
                connectionString = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

                string SalesField = "SalesThis" + Period;
                string BalanceField = "BalanceThis" + Period;

                try
                {
                    using (SqlConnection connection = new SqlConnection(connectionString))
                    {
                        connection.Open();
                        string sql = "UPDATE Customer SET [" + SalesField + "]  = ([" + SalesField + "] + @Amount),[" + BalanceField + "]  = ([" + BalanceField + "] + @Amount)"
                            + " WHERE  CustomerNumber = @CustNumber";
                        SqlCommand command = new SqlCommand(sql, connection);
                        command.CommandType = CommandType.Text;
                        command.Parameters.AddWithValue("@Amount", Amount);
                        command.Parameters.AddWithValue("@CustNumber", CustNumber ?? string.Empty);
                        command.ExecuteNonQuery();
                        connection.Close();

                    }
                }
                catch (SqlException ex)
                {
                    throw;
                }
            }
            catch (SqlException ex)
            {
                throw;
            }
        }

        public static void UpdateCustBalancePriorY(string CustNumber, double Amount, string Period)
        {
            try
            {
                string connectionString;
                ConfigurationManager.RefreshSection("connectionStrings");
                connectionString = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

                // Only the prior-year balance column is changed; the sales column stays as it is.
                string BalanceField = "BalanceLast" + Period;

                try
                {
                    using (SqlConnection connection = new SqlConnection(connectionString))
                    {
                        connection.Open();
                        string sql = "UPDATE Customer SET [" + BalanceField + "]  = (["
                            + BalanceField + "] + @Amount)"
                            + " WHERE  CustomerNumber = @CustNumber";
                        SqlCommand command = new SqlCommand(sql, connection);
                        command.CommandType = CommandType.Text;
                        command.Parameters.AddWithValue("@Amount", Amount);
                        command.Parameters.AddWithValue("@CustNumber", CustNumber ?? string.Empty);
                        command.ExecuteNonQuery();
                        connection.Close();

                    }
                }
                catch (SqlException ex)
                {
                    throw;
                }
            }
            catch (SqlException ex)
            {
                throw;
            }
        }

        public static void UpdateCustBalanceThisY(string CustNumber, double Amount, string Period)
        {
            try
            {
                string connectionString;
                ConfigurationManager.RefreshSection("connectionStrings");
                connectionString = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

                // Only the this-year balance column of the given period is changed.
                string BalanceField = "BalanceThis" + Period;

                try
                {
                    using (SqlConnection connection = new SqlConnection(connectionString))
                    {
                        connection.Open();
                        string sql = "UPDATE Customer SET [" + BalanceField + "]  = (["
                            + BalanceField + "] + @Amount)"
                            + " WHERE  CustomerNumber = @CustNumber";
                        SqlCommand command = new SqlCommand(sql, connection);
                        command.CommandType = CommandType.Text;
                        command.Parameters.AddWithValue("@Amount", Amount);
                        command.Parameters.AddWithValue("@CustNumber", CustNumber ?? string.Empty);
                        command.ExecuteNonQuery();
                        connection.Close();

                    }
                }
                catch (SqlException ex)
                {
                    throw;
                }
            }
            catch (SqlException ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Adds a local supplier's purchase amount to both the prior-year sales and balance columns
        /// of the Supplier row.
        /// </summary>
        public static void UpdateSuppPurchPriorY(string SuppNumber, double Amount, string Period)
        {
            try
            {
                string connectionString;
                ConfigurationManager.RefreshSection("connectionStrings");
                connectionString = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

                string SalesField = "SalesLast" + Period;
                string BalanceField = "BalanceLast" + Period;

                try
                {
                    using (SqlConnection connection = new SqlConnection(connectionString))
                    {
                        connection.Open();
                        string sql = "UPDATE Supplier SET [" + SalesField + "]  = ([" + SalesField + "] + @Amount),[" + BalanceField + "]  = ([" + BalanceField + "] + @Amount)"
                            + " WHERE  SupplierNumber = @SuppNumber";
                        SqlCommand command = new SqlCommand(sql, connection);
                        command.CommandType = CommandType.Text;
                        command.Parameters.AddWithValue("@Amount", Amount);
                        command.Parameters.AddWithValue("@SuppNumber", SuppNumber ?? string.Empty);
                        command.ExecuteNonQuery();
                        connection.Close();

                    }
                }
                catch (SqlException ex)
                {
                    throw;
                }
            }
            catch (SqlException ex)
            {
                throw;
            }
        }

        public static void UpdateSuppPurchThisY(string SuppNumber, double Amount, string Period)
        {
            try
            {
                string connectionString;
                ConfigurationManager.RefreshSection("connectionStrings");
                connectionString = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

                // The this-year purchase update changes SalesThis and BalanceThis by the same
                // amount.
                string SalesField = "SalesThis" + Period;
                string BalanceField = "BalanceThis" + Period;

                try
                {
                    using (SqlConnection connection = new SqlConnection(connectionString))
                    {
                        connection.Open();
                        string sql = "UPDATE Supplier SET [" + SalesField + "]  = ([" + SalesField + "] + @Amount),[" + BalanceField + "]  = ([" + BalanceField + "] + @Amount)"
                            + " WHERE  SupplierNumber = @SuppNumber";
                        SqlCommand command = new SqlCommand(sql, connection);
                        command.CommandType = CommandType.Text;
                        command.Parameters.AddWithValue("@Amount", Amount);
                        command.Parameters.AddWithValue("@SuppNumber", SuppNumber ?? string.Empty);
                        command.ExecuteNonQuery();
                        connection.Close();

                    }
                }
                catch (SqlException ex)
                {
                    throw;
                }
            }
            catch (SqlException ex)
            {
                throw;
            }
        }

        public static void UpdateIntSuppPurchPriorY(string SuppNumber, double Amount, string Period)
        {
            // International suppliers change only the prior-year sales column, so their period
            // balances are left out of this update.
            try
            {
                string connectionString;
                ConfigurationManager.RefreshSection("connectionStrings");
                connectionString = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

                string SalesField = "SalesLast" + Period;

                try
                {
                    using (SqlConnection connection = new SqlConnection(connectionString))
                    {
                        connection.Open();
                        string sql = "UPDATE Supplier SET [" + SalesField + "]  = ([" + SalesField + "] + @Amount)"
                            + " WHERE  SupplierNumber = @SuppNumber";
                        SqlCommand command = new SqlCommand(sql, connection);
                        command.CommandType = CommandType.Text;
                        command.Parameters.AddWithValue("@Amount", Amount);
                        command.Parameters.AddWithValue("@SuppNumber", SuppNumber ?? string.Empty);
                        command.ExecuteNonQuery();
                        connection.Close();

                    }
                }
                catch (SqlException ex)
                {
                    throw;
                }
            }
            catch (SqlException ex)
            {
                throw;
            }
        }

        public static void UpdateIntSuppPurchThisY(string SuppNumber, double Amount, string Period)
        {
            try
            {
                string connectionString;
                ConfigurationManager.RefreshSection("connectionStrings");
                connectionString = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

                // For international suppliers in this year, only SalesThis for the period is
                // increased.
                string SalesField = "SalesThis" + Period;

                try
                {
                    using (SqlConnection connection = new SqlConnection(connectionString))
                    {
                        connection.Open();
                        string sql = "UPDATE Supplier SET [" + SalesField + "]  = ([" + SalesField + "] + @Amount)"
                            + " WHERE  SupplierNumber = @SuppNumber";
                        SqlCommand command = new SqlCommand(sql, connection);
                        command.CommandType = CommandType.Text;
                        command.Parameters.AddWithValue("@Amount", Amount);
                        command.Parameters.AddWithValue("@SuppNumber", SuppNumber ?? string.Empty);
                        command.ExecuteNonQuery();
                        connection.Close();

                    }
                }
                catch (SqlException ex)
                {
                    throw;
                }
            }
            catch (SqlException ex)
            {
                throw;
            }
        }

        public static void UpdateSuppBalancePriorY(string SuppNumber, double Amount, string Period)
        {
            // Called from the journal phase with a negated journal balance, so a positive journal
            // amount lowers BalanceLast.
            try
            {
                string connectionString;
                ConfigurationManager.RefreshSection("connectionStrings");
                connectionString = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

                string BalanceField = "BalanceLast" + Period;

                try
                {
                    using (SqlConnection connection = new SqlConnection(connectionString))
                    {
                        connection.Open();
                        string sql = "UPDATE Supplier SET [" + BalanceField + "]  = ([" + BalanceField + "] + @Amount)"
                            + " WHERE  SupplierNumber = @SuppNumber";
                        SqlCommand command = new SqlCommand(sql, connection);
                        command.CommandType = CommandType.Text;
                        command.Parameters.AddWithValue("@Amount", Amount);
                        command.Parameters.AddWithValue("@SuppNumber", SuppNumber ?? string.Empty);
                        command.ExecuteNonQuery();
                        connection.Close();

                    }
                }
                catch (SqlException ex)
                {
                    throw;
                }
            }
            catch (SqlException ex)
            {
                throw;
            }
        }

        public static void UpdateSuppBalanceThisY(string SuppNumber, double Amount, string Period)
        {
            // This is the this-year version of the journal balance adjustment, on BalanceThis for
            // the period.
            try
            {
                string connectionString;
                ConfigurationManager.RefreshSection("connectionStrings");
                connectionString = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

                string BalanceField = "BalanceThis" + Period;

                try
                {
                    using (SqlConnection connection = new SqlConnection(connectionString))
                    {
                        connection.Open();
                        string sql = "UPDATE Supplier SET [" + BalanceField + "]  = ([" + BalanceField + "] + @Amount)"
                            + " WHERE  SupplierNumber = @SuppNumber";
                        SqlCommand command = new SqlCommand(sql, connection);
                        command.CommandType = CommandType.Text;
                        command.Parameters.AddWithValue("@Amount", Amount);
                        command.Parameters.AddWithValue("@SuppNumber", SuppNumber ?? string.Empty);
                        command.ExecuteNonQuery();
                        connection.Close();

                    }
                }
                catch (SqlException ex)
                {
                    throw;
                }
            }
            catch (SqlException ex)
            {
                throw;
            }
        }

        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Close raises the form's closing events and then closes the form.
            Close();
        }

        private void btnImportAll_Click(object sender, EventArgs e)
        {
            // The prompt asks for confirmation before a full re-import, and only a Yes answer
            // enters the block below.
            DialogResult result = KryptonMessageBox.Show("This will clear ALL data and Import from Original Source! Continue to Import All Data?", "Reset",
MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

            if (result == System.Windows.Forms.DialogResult.Yes)
            {
            }
        }
    }
}
