/*
 * Runs inventory maintenance jobs and finds and repairs gaps between invoices, GRVs, journals and
 * payments. Each inventory job button fills dsUpdateData.InventoryList, sets the shared progress
 * fields (TotRecords, StartTime, ElapsedStartTime) and starts a BackgroundWorker. The worker's
 * DoWork method walks the rows, stores the current part in PartNumber, sets the bar value through
 * Invoke and reports a percentage, and the ProgressChanged handlers turn those shared fields into
 * time and part labels. The error tools work in pairs: a load button stores a list from ErrorMaint
 * or DataUpdate in a field and binds it, and the matching update button walks that same field, so
 * the load must run first. The duplicate-invoice grids chain through the SelectedRow field:
 * picking a number loads its headers, and picking a header loads its lines and payments.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using melvinix;
using MelvinixDataLib;
using ComponentFactory.Krypton.Toolkit;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.VisualBasic;

namespace CalbeTro
{
    public partial class frmImport : KryptonForm
    {
        /// <summary>
        /// Asks for confirmation, then picks one of the table adapter reset queries from two check
        /// boxes. A No answer changes nothing.
        /// </summary>
        private void btnResetQty_Click(object sender, EventArgs e)
        {
            DialogResult result;
            result = KryptonMessageBox.Show("Continue to reset Inventory Warehouse Quantites?", "Reset", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
                // With chkAllWH checked, the reset covers every warehouse, and chkOHQty picks
                // UpdateResetOH over UpdateReset.
                if (chkAllWH.Checked)
                {
                    if (chkOHQty.Checked)
                    {
                        taInventoryWarehouse.UpdateResetOH();
                    }
                    else
                    {
                        taInventoryWarehouse.UpdateReset();
                    }
                }
                else
                {
                    // With a single warehouse, its code is the combo box text with surrounding
                    // spaces removed, so the combo must show a valid code before the button is
                    // pressed.
                    string WarehouseCode = cmbWareHouseList.Text.Trim();
                    if (chkOHQty.Checked)
                    {
                    }
                    else
                    {
                        // The InventoryWarehouse table of dsUpdateData goes to the adapter
                        // together with the code.
                        taInventoryWarehouse.UpdateResetByWareHouse(dsUpdateData.InventoryWarehouse, WarehouseCode);
                    }
                }
            }
          
        }

        private void btnUpdateWHqty_Click(object sender, EventArgs e)
        {
            // A press while a run is busy starts nothing: the refill below would change the list
            // the worker is reading, and RunWorkerAsync would throw.
            if (BGWWareHouseQty.IsBusy)
            {
                return;
            }
            // Rebuilding a date from ToShortDateString plus a time string keeps the day and
            // replaces the time of day. This relies on Convert.ToDateTime reading the same
            // current-culture short date format that produced the string.
            DateTime FirstPeriodLast = MelvinixDataLib.FinancialDL.GetFirstFinancialPeriodLast();
            FirstPeriodLast = Convert.ToDateTime(FirstPeriodLast.ToShortDateString() + " 00:00:01");
            DateTime DayMonthFrom = MelvinixDataLib.FinancialDL.GetFirstFinancialPeriodLast();
            DayMonthFrom = Convert.ToDateTime(DayMonthFrom.ToShortDateString() + " 00:00:01");
            // The month end comes from the first-period date, so the range is bounded by that
            // month. For example, a first date of the 1st at 00:00:01 gives an end of the month's
            // last day at 23:59:59.
            DateTime LastDateMonthTo = GetLastDayOfMonth(DayMonthFrom);
            LastDateMonthTo = Convert.ToDateTime(LastDateMonthTo.ToShortDateString() + " 23:59:59");           
            // When checked, the range runs from the picker date to now and UpdateQty is true.
            // Otherwise it covers the month of the first financial period, from 00:00:01 on the
            // first date to 23:59:59 on the month's last day.
            if (chkUseDateFrom.Checked)
            {
                // FromDate, ToDate and UpdateQty are form fields, not worker arguments, so they
                // are assigned here before RunWorkerAsync.
                FromDate = dtpDateFrom.Value;
                ToDate = DateTime.Now;
                UpdateQty = true;
            }
            else
            {
                FromDate = DayMonthFrom;
                ToDate = LastDateMonthTo;
                UpdateQty = false;
            }
            // Refilling before counting makes TotRecords and the bar maximum match the rows the
            // worker will walk.
            taInventoryList.Fill(dsUpdateData.InventoryList);
            TotRecords = dsUpdateData.InventoryList.Rows.Count;
            // With the maximum equal to the row count, the bar value the worker sets is the number
            // of rows done.
            pgbWHQty.MaxValue = TotRecords;
            pgbWHQty.Value = 0;
            // StartTime feeds the remaining-time estimate and ElapsedStartTime feeds the elapsed
            // display. Both are reset for every run.
            StartTime = DateTime.Now;

            ElapsedStartTime = DateTime.Now;

            lblTimeRemaining.Visible = true;
            lblElapsedTimeInv.Visible = true;
            lblItemCode.Visible = true;

            BGWWareHouseQty.RunWorkerAsync(TotRecords);

        }

        /// <summary>
        /// Follows the same start-up sequence as the warehouse quantity job, behind a Yes/No
        /// prompt. A press while BGWUpdateSuppliers is busy returns at once.
        /// </summary>
        private void btnUpdateInvSupplier_Click(object sender, EventArgs e)
        {
            if (BGWUpdateSuppliers.IsBusy)
            {
                return;
            }
            DialogResult result;
            result = KryptonMessageBox.Show("Continue to update Inventory Suppliers?", "Update", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
                DateTime FirstPeriodLast = MelvinixDataLib.FinancialDL.GetFirstFinancialPeriodLast();
                FirstPeriodLast = Convert.ToDateTime(FirstPeriodLast.ToShortDateString() + " 00:00:01");
                taInventoryList.Fill(dsUpdateData.InventoryList);
                TotRecords = dsUpdateData.InventoryList.Rows.Count;
                pgbWHQty.MaxValue = TotRecords;
                pgbWHQty.Value = 0;
                StartTime = DateTime.Now;

                ElapsedStartTime = DateTime.Now;

                lblTimeRemaining.Visible = true;
                lblElapsedTimeInv.Visible = true;
                lblItemCode.Visible = true;
                // UpdateSupplier reads the TotRecords field for its percentage, so that field must
                // keep this count while the worker runs.
                BGWUpdateSuppliers.RunWorkerAsync(TotRecords);
            }
        }

        /// <summary>
        /// Runs on the worker thread. Whatever UpdateSupplier returns becomes e.Result, and an
        /// exception it throws reaches the completed handler as e.Error.
        /// </summary>
        private void GetBGWUpdateSuppliers(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            e.Result = UpdateSupplier(worker, e);
        }

        /// <summary>
        /// Runs on the UI thread after DoWork ends. It shows Completed, or Failed with the
        /// exception message in lblItemCode, then holds the UI thread for two seconds.
        /// </summary>
        private void GetBGWUpdateSuppliersCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pgbWHQty.DisplayText = e.Error == null ? "Completed" : "Failed";
            lblItemCode.Text = e.Error == null ? "..." : e.Error.Message;
            System.Threading.Thread.Sleep(2000);

        }

        /// <summary>
        /// Runs on the UI thread for each ReportProgress call and shows the percentage, an estimate
        /// of the time left, the elapsed time and the current part.
        /// </summary>
        private void GetBGWUpdateSuppliersProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            pgbWHQty.DisplayText = e.ProgressPercentage.ToString() + " %";
            TimeSpan Diff = DateTime.Now - StartTime;
            // The estimate is average seconds per row so far times rows left. For example, 120
            // seconds after 40 of 200 rows gives 120 / 40 = 3 s per row, times 160 rows, or 480
            // seconds, shown as 00:08:00. The worker's synchronous Invoke sets the bar value
            // before it posts the progress, so the value counts rows already done.
            SecondsRemaining = (int)((Diff.TotalSeconds / pgbWHQty.Value) * (pgbWHQty.MaxValue - pgbWHQty.Value));
            TimeSpan SecondsToFinish = new TimeSpan(0, 0, SecondsRemaining);

            lblTimeRemaining.Text = "Time Remaining: " + SecondsToFinish.Hours.ToString("00") + ":" + SecondsToFinish.Minutes.ToString("00") + ":" + SecondsToFinish.Seconds.ToString("00");

            TimeSpan Diff2 = DateTime.Now - ElapsedStartTime;

            lblElapsedTimeInv.Text = "Elapsed Time: " + Diff2.Hours.ToString("00") + ":" + Diff2.Minutes.ToString("00") + ":" + Diff2.Seconds.ToString("00");
            // PartNumber is written by the worker thread, so the label shows the latest part read
            // when this handler runs, which can be ahead of the percentage.
            lblItemCode.Text = PartNumber;
        }

        /// <summary>
        /// Cancellation is tested once, before the loop. A request made during the loop does not
        /// stop it.
        /// </summary>
        private long UpdateSupplier(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long ln_Proc = 0;

            if (worker.CancellationPending)
            {
                e.Cancel = true;

            }
            else
            {
                int CCNumber = 0;
                int Percentage = 0;

                foreach (System.Data.DataRow rowUpd in dsUpdateData.InventoryList.Rows)
                {
                    // The first column of each InventoryList row holds the part number.
                    PartNumber = rowUpd.ItemArray[0].ToString();
                    // The supplier comes from the GRV lookup first, then from the PO lookup. Both
                    // return the string "0" when they find nothing, and in that case "0" itself is
                    // written. Every part therefore gets exactly one UpdateInventorySupplier call.
                    string Supplier = DataUpdate.GetGRVSupplier(PartNumber);
                    if (Supplier != "0")
                    {
                        DataUpdate.UpdateInventorySupplier(PartNumber, Supplier);
                    }
                    else
                    {
                        Supplier = DataUpdate.GetPOSupplier(PartNumber);
                        if (Supplier != "0")
                        {
                            DataUpdate.UpdateInventorySupplier(PartNumber, Supplier);
                        }
                        else
                        {
                            DataUpdate.UpdateInventorySupplier(PartNumber, "0");
                        }
                    }
                    CCNumber++;

                    // The percentage is a float division truncated to int. For example, 1 of 3
                    // gives 33.33, stored as 33, and 3 of 3 gives 100. An empty list never enters
                    // the loop, so TotRecords zero is never divided by.
                    Percentage = (int)(((float)CCNumber / (float)TotRecords) * 100);
                    // Controls may only be touched on the UI thread, so the bar value goes through
                    // Invoke. Invoke waits for the UI thread, so the captured CCNumber still holds
                    // this row's count.
                    Invoke(new MethodInvoker(() => pgbWHQty.Value = CCNumber));
                    worker.ReportProgress(Percentage);
                

                }
            }

          

            return ln_Proc;

        }

        /// <summary>
        /// Follows the same start-up sequence, with a prompt, for BGWUpdateInvQtyWH. A press while
        /// that worker is busy returns without refilling the list.
        /// </summary>
        private void btnUpdateInvQtyWH_Click(object sender, EventArgs e)
        {
            if (BGWUpdateInvQtyWH.IsBusy)
            {
                return;
            }
            DialogResult result;
            result = KryptonMessageBox.Show("Continue to update Inventory Quantities?", "Update", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
                taInventoryList.Fill(dsUpdateData.InventoryList);
                TotRecords = dsUpdateData.InventoryList.Rows.Count;
                pgbWHQty.MaxValue = TotRecords;
                pgbWHQty.Value = 0;
                StartTime = DateTime.Now;

                ElapsedStartTime = DateTime.Now;

                lblTimeRemaining.Visible = true;
                lblElapsedTimeInv.Visible = true;
                lblItemCode.Visible = true;
                BGWUpdateInvQtyWH.RunWorkerAsync(TotRecords);
            }
        }

        /// <summary>
        /// DoWork for BGWUpdateInvQtyWH. It runs UpdateInvQtyWH on the worker thread and stores its
        /// return value in e.Result.
        /// </summary>
        private void GetBGWUpdateInvQtyWH(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            e.Result = UpdateInvQtyWH(worker, e);

        }

        /// <summary>
        /// Runs on the UI thread and shows Completed, or Failed with the error message, then holds
        /// the UI thread for two seconds.
        /// </summary>
        private void GetBGWUpdateInvQtyWHCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pgbWHQty.DisplayText = e.Error == null ? "Completed" : "Failed";
            lblItemCode.Text = e.Error == null ? "..." : e.Error.Message;
            System.Threading.Thread.Sleep(2000);

        }

        /// <summary>
        /// Works the same way as the supplier job's progress handler: rows-done-based remaining
        /// time, elapsed time since ElapsedStartTime, and the latest PartNumber.
        /// </summary>
        private void GetBGWUpdateInvQtyWHProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            pgbWHQty.DisplayText = e.ProgressPercentage.ToString() + " %";
            TimeSpan Diff = DateTime.Now - StartTime;
            SecondsRemaining = (int)((Diff.TotalSeconds / pgbWHQty.Value) * (pgbWHQty.MaxValue - pgbWHQty.Value));
            TimeSpan SecondsToFinish = new TimeSpan(0, 0, SecondsRemaining);

            lblTimeRemaining.Text = "Time Remaining: " + SecondsToFinish.Hours.ToString("00") + ":" + SecondsToFinish.Minutes.ToString("00") + ":" + SecondsToFinish.Seconds.ToString("00");

            TimeSpan Diff2 = DateTime.Now - ElapsedStartTime;

            lblElapsedTimeInv.Text = "Elapsed Time: " + Diff2.Hours.ToString("00") + ":" + Diff2.Minutes.ToString("00") + ":" + Diff2.Seconds.ToString("00");
            lblItemCode.Text = PartNumber;

        }

        /// <summary>
        /// Walks InventoryList like UpdateSupplier, but runs three InventoryDL updates per part
        /// instead of a supplier lookup.
        /// </summary>
        private long UpdateInvQtyWH(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long ln_Proc = 0;

            if (worker.CancellationPending)
            {
                e.Cancel = true;

            }
            else
            {
                int CCNumber = 0;
                int Percentage = 0;

                foreach (System.Data.DataRow rowUpd in dsUpdateData.InventoryList.Rows)
                {
                    PartNumber = rowUpd.ItemArray[0].ToString();
                    // The three calls run in this order for each part. The first and third take
                    // "Import" and null as their extra arguments, and the middle one takes only
                    // the part number.
                    InventoryDL.UpdateInventoryQtyFromWarehouse(PartNumber,"Import",null);
                    InventoryDL.UpdateInventoryOOQtyFromWarehouse(PartNumber);
                    InventoryDL.UpdateInventoryQtyFromWarehouseCons(PartNumber, "Import", null);

                    CCNumber++;

                    Percentage = (int)(((float)CCNumber / (float)TotRecords) * 100);
                    Invoke(new MethodInvoker(() => pgbWHQty.Value = CCNumber));
                    worker.ReportProgress(Percentage);


                }
            }
            return ln_Proc;

        }

        /// <summary>
        /// Loads data for a tab each time it is selected, so returning to a tab reloads it.
        /// </summary>
        private void tabInv_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabInv.SelectedIndex == 1)
            {
                // Index 1 refills dsMain.WareHouseList.
                taWareHouseList.Fill(dsMain.WareHouseList);
            }
            if (tabInv.SelectedIndex == 6)
            {
                // Index 6 starts a fresh debtor capture. DebtorRecords is replaced by a new empty
                // list and rebound, so entries from an earlier visit are dropped, and the date is
                // set to now.
                dtpDebtorsDate.EditValue = DateTime.Now;
                DebtorRecords = new List<DataUpdate.CaptureTransaction>();

                bsCaptureTransaction.DataSource = DebtorRecords;

                // The combo is cleared before the PaymentType enum values are added, so repeated
                // visits do not duplicate them.
                cmbCustPaymentTypes.Items.Clear();
                foreach (System.Object value in Enum.GetValues(typeof(DataUpdate.PaymentType)))
                {
                    cmbCustPaymentTypes.Items.Add(value);
                }
                CustList = new List<MelvinixDataLib.Customers.CustListWithNames>();
                // The customer list is replaced by the result of GetCustListWithNames and rebound
                // through bsCustList.
                CustList = CustomerList.GetCustListWithNames();
                bsCustList.DataSource = CustList;


            }

            if (tabInv.SelectedIndex == 8)
            {
                // Index 8 starts bgwLoadGTB only when it is idle, because RunWorkerAsync throws on
                // a busy worker.
                if (!bgwLoadGTB.IsBusy)
                {
                    bgwLoadGTB.RunWorkerAsync();
                }
            }
        }

      

        /// <summary>
        /// Returns a two-digit period string from the number of month boundaries between
        /// FirstPeriodThis and ThisDate, plus one. Dates before FirstPeriodThis wrap into the
        /// previous twelve periods, and the method sets PreviousYear.
        /// </summary>
        public string GetFinPeriod(DateTime ThisDate)
        {
            string FinPeriod = "1";
            int LastPeriod = Convert.ToInt32(PubClass.PThisPeriod);
            DateTime GRVDate = ThisDate;
            string GRVDatestr = GRVDate.ToShortDateString();
            long diff = DateAndTime.DateDiff(
            "m",
            GRVDate,
            DateTime.Now,
            FirstDayOfWeek.System,
            FirstWeekOfYear.System);
            // DateDiff with the "m" interval counts calendar month boundaries and ignores the day.
            // The date is passed as its short date string, which DateDiff converts back.
            long GRVPeriod = DateAndTime.DateDiff(
            "m",
            FirstPeriodThis,
            GRVDatestr,
            FirstDayOfWeek.System,
            FirstWeekOfYear.System);

            // For example, a date two months after FirstPeriodThis gives GRVPeriod 2 and returns
            // "03", and the same month returns "01".
            if (GRVPeriod + 1 < 1)
            {
                int periodsthisyear = 0;
                // At 13 or more months back, PreviousYear becomes true and the initial "1" is
                // returned, unpadded.
                if (GRVPeriod <= -13)
                {
                    PreviousYear = true;
                }
                else
                {
                    // From 1 to 12 months back, 13 is added. For example, GRVPeriod -1 gives "12"
                    // and GRVPeriod -12 gives "01".
                    periodsthisyear = Convert.ToInt32(GRVPeriod);
                    periodsthisyear = periodsthisyear + 13;
                    FinPeriod = periodsthisyear.ToString();
                    if (FinPeriod.Length < 2)
                    {
                        FinPeriod = "0" + FinPeriod;
                    }
                    PreviousYear = false;
                }

            }
            else
            {
                FinPeriod = Convert.ToString(GRVPeriod + 1);
                if (FinPeriod.Length < 2)
                {
                    FinPeriod = "0" + FinPeriod;
                }
                PreviousYear = false;
            }
            return FinPeriod;

        }

        /// <summary>
        /// Starts BGWDeleteUnused after the same list fill and progress set-up as the other jobs,
        /// with no confirmation prompt.
        /// </summary>
        private void btnDeleteUnusedItems_Click(object sender, EventArgs e)
        {
            if (BGWDeleteUnused.IsBusy)
            {
                return;
            }

            // The progress bar maximum comes from the first list; the worker resets it for its
            // pass over the warehouse list.
            taInventoryList.Fill(dsUpdateData.InventoryList);
            // TotRecords is set again inside DeleteUnused for its second pass, so it holds the
            // warehouse list count once the run ends.
            TotRecords = dsUpdateData.InventoryList.Rows.Count;
            pgbWHQty.MaxValue = TotRecords;
            pgbWHQty.Value = 0;
            StartTime = DateTime.Now;

            ElapsedStartTime = DateTime.Now;

            lblTimeRemaining.Visible = true;
            lblElapsedTimeInv.Visible = true;
            lblItemCode.Visible = true;

            BGWDeleteUnused.RunWorkerAsync(TotRecords);

        }

        /// <summary>
        /// DoWork for BGWDeleteUnused. An exception thrown in DeleteUnused ends the run and reaches
        /// the completed handler as e.Error.
        /// </summary>
        private void GetBGWDeleteUnused(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            e.Result = DeleteUnused(worker, e);
        }

        /// <summary>
        /// Shows Completed, or Failed with the error text, on the UI thread, then holds that thread
        /// for two seconds.
        /// </summary>
        private void GetBGWDeleteUnusedCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pgbWHQty.DisplayText = e.Error == null ? "Completed" : "Failed";
            lblItemCode.Text = e.Error == null ? "..." : e.Error.Message;
            System.Threading.Thread.Sleep(2000);

        }

        /// <summary>
        /// Uses the same estimate as the other jobs. During the second pass the bar value and
        /// maximum refer to the warehouse list, so the estimate restarts from that pass's count.
        /// </summary>
        private void GetBGWDeleteUnusedProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            pgbWHQty.DisplayText = e.ProgressPercentage.ToString() + " %";
            TimeSpan Diff = DateTime.Now - StartTime;
            SecondsRemaining = (int)((Diff.TotalSeconds / pgbWHQty.Value) * (pgbWHQty.MaxValue - pgbWHQty.Value));
            TimeSpan SecondsToFinish = new TimeSpan(0, 0, SecondsRemaining);

            lblTimeRemaining.Text = "Time Remaining: " + SecondsToFinish.Hours.ToString("00") + ":" + SecondsToFinish.Minutes.ToString("00") + ":" + SecondsToFinish.Seconds.ToString("00");

            TimeSpan Diff2 = DateTime.Now - ElapsedStartTime;

            lblElapsedTimeInv.Text = "Elapsed Time: " + Diff2.Hours.ToString("00") + ":" + Diff2.Minutes.ToString("00") + ":" + Diff2.Seconds.ToString("00");
            lblItemCode.Text = PartNumber;

        }

        /// <summary>
        /// Deletes in two passes. The first pass goes over InventoryList, deleting from both the PB
        /// and WH stores. The second goes over InventoryWHList, deleting only from WH.
        /// </summary>
        private long DeleteUnused(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long ln_Proc = 0;

            if (worker.CancellationPending)
            {
                e.Cancel = true;

            }
            else
            {
                int CCNumber = 0;
                int Percentage = 0;
                int LastPeriod = Convert.ToInt32(PubClass.PThisPeriod);
                bool DelRecord = true;
                foreach (System.Data.DataRow rowUpd in dsUpdateData.InventoryList.Rows)
                {
                    PartNumber = rowUpd.ItemArray[0].ToString();
                    string FinPeriodFound = rowUpd.ItemArray[1].ToString();
                    double Qty = Convert.ToDouble(rowUpd.ItemArray[2].ToString());
                    
                    bool CanDel = InventoryDL.CanDeleteInventory(PartNumber);
                    // A positive quantity overrides CanDeleteInventory. For example, a quantity of
                    // 5 keeps the part, while 0 or a negative quantity leaves the decision to
                    // CanDeleteInventory.
                    if (Qty > 0)
                    {
                        CanDel = false;
                    }

                    if (CanDel)
                    {
                        // A deletable part loses its PB row for the period found, then its WH
                        // rows.
                        InventoryDL.DeleteFromInventoryPB(PartNumber, FinPeriodFound);
                        InventoryDL.DeleteFromInventoryWH(PartNumber);
                    }

                    CCNumber++;

                    Percentage = (int)(((float)CCNumber / (float)TotRecords) * 100);
                    Invoke(new MethodInvoker(() => pgbWHQty.Value = CCNumber));
                    worker.ReportProgress(Percentage);
                }

                // The second pass reloads the warehouse list so it sees the rows left after the
                // first pass, and its percentage and bar run over that list's row count.
                taInventoryWHList.Fill(dsUpdateData.InventoryWHList);
                TotRecords = dsUpdateData.InventoryWHList.Rows.Count;
                // The new maximum is set through Invoke because the worker thread cannot touch the
                // bar. Resetting CCNumber makes the bar and percentage restart from zero for this
                // pass.
                Invoke(new MethodInvoker(() => pgbWHQty.MaxValue = TotRecords));
                CCNumber = 0;
                Percentage = 0;
                foreach (System.Data.DataRow rowUpd in dsUpdateData.InventoryWHList.Rows)
                {
                    PartNumber = rowUpd.ItemArray[0].ToString();
                    // Only CanDeleteInventoryWH decides the second pass. No quantity check is made
                    // here.
                    bool CanDel2 = InventoryDL.CanDeleteInventoryWH(PartNumber);
                    if (CanDel2)
                    {
                        InventoryDL.DeleteFromInventoryWH(PartNumber);
                    }
                    CCNumber++;

                    Percentage = (int)(((float)CCNumber / (float)TotRecords) * 100);
                    Invoke(new MethodInvoker(() => pgbWHQty.Value = CCNumber));
                    worker.ReportProgress(Percentage);
                }

            }

            return ln_Proc;

        }

      

        /// <summary>
        /// Stores the CCV error list in CCVErrors, which btnUpdateCCVErrors_Click walks, and binds
        /// it to the grid.
        /// </summary>
        private void btnCCV_Click(object sender, EventArgs e)
        {
            CCVErrors = ErrorMaint.GetCCVErrors();
            bsCCVErrors.DataSource = CCVErrors;
        }

        /// <summary>
        /// Only records whose Inclusive equals their Amount are written, with that shared value as
        /// the amount. If any of the three nullable amounts is null, .Value throws, which stops the
        /// loop with earlier records already written.
        /// </summary>
        private void btnUpdateCCVErrors_Click(object sender, EventArgs e)
        {
            foreach (CCVACCPayableErrorAmount record in CCVErrors)
            {
                string CCVNo = record.CCVNumber.Trim();
                string PONo = record.PONumber.Trim();
                string Supplier = record.SupplierNumber;
                decimal ExAmt = 0;
                decimal IncAmount = record.Inclusive.Value;
                decimal OtherDeb = record.OtherDebit.Value;
                decimal AccAmount = record.Amount.Value;

                if (IncAmount == AccAmount)
                {
                    ExAmt = IncAmount;
                    ErrorMaint.UpdateAccPayableCCVError(Supplier, PONo, ExAmt);
                }
                else
                {
                    if (AccAmount < 0)
                    {
                    }

                }
            }
        }

   
        /// <summary>
        /// Loads both GRV error lists into AErrors and JErrors. The two update buttons below walk
        /// those fields.
        /// </summary>
        private void btnGRVACCJ_Click(object sender, EventArgs e)
        {
            AErrors = ErrorMaint.GetGRVACCPError();
            bsNotInAccP.DataSource = AErrors;

            JErrors = ErrorMaint.GetGRVSupJError();
            bsNotInSupJournal.DataSource = JErrors;
        }

        /// <summary>
        /// Inserts an accounts payable row for each stored GRV, using header values fetched by GRV
        /// number. Running it twice for the same list inserts each row again.
        /// </summary>
        private void btnUpdateGRVNotInACC_Click(object sender, EventArgs e)
        {

            foreach (GRVNotINACCP record in AErrors)
            {
            
                GRVHeader GRVRecord = new GRVHeader();
                string GRVNumber = record.GRVNumber;
                DateTime Trans = record.DeliveryDate.Value;
                string Supplier = record.SupplierNumber;
                GRVRecord = ErrorMaint.GetGRV(GRVNumber);

                string OrderNumber = GRVRecord.OrderNumber;
                // A null OrderDate on the header falls back to the record's DeliveryDate.
                DateTime Order = GRVRecord.OrderDate == null ? record.DeliveryDate.Value : GRVRecord.OrderDate.Value;
                string InvNum = GRVRecord.InvoiceNo;
                // Exclusive, VAT and Inclusive are nullable, and .Value throws if any is null,
                // ending the loop with earlier rows already inserted.
                double Exc = (double)GRVRecord.Exclusive.Value;
                double VAT = (double)GRVRecord.VAT.Value;
                double Inc = (double)GRVRecord.Inclusive.Value;
                bool Int = GRVRecord.IsInternational;
                // The delivery date Trans fills every date argument except the order date. Inc
                // goes in both as a double and as a decimal.
                FinancialDLLinq.InsertAccPayable(Supplier, 
                                                            OrderNumber, 
                                                            Order, 
                                                            GRVNumber, 
                                                            Trans, 
                                                            InvNum, 
                                                            Trans, 
                                                            Exc, 
                                                            VAT, 
                                                            Inc, 
                                                            Trans, 
                                                            Trans, 
                                                            Trans, 
                                                            "", 
                                                            false, 
                                                            false, 
                                                            false, 
                                                            0, 
                                                            Convert.ToDecimal(Inc), 
                                                            false, 
                                                            0, 
                                                            0,
                                                            Int,
                                                            0,
                                                            0,
                                                            0, 
                                                            0,
                                                            false);
            }
        }

        /// <summary>
        /// Writes a supplier journal "Invoice" entry for each stored GRV, under the current user
        /// name.
        /// </summary>
        private void btnUpdateGRVNotInSJ_Click(object sender, EventArgs e)
        {
            foreach (GRVNOTinSupJournal record in JErrors)
            {
                string GRVNumber = record.GRVNumber;
                DateTime Trans = record.DeliveryDate.Value;
                string Supplier = record.SupplierNumber;
                string InvNum = record.InvoiceNo;
                // The entry carries the negated inclusive amount. For example, an inclusive of
                // 250.00 is written as -250.
                double Inc = (double)record.Inclusive.Value;

                MelvinixDataLib.FinancialDLLinq.InsertSupplierJournal(Supplier,
                                                                    "Invoice",
                                                                    GRVNumber,
                                                                    Inc * -1,
                                                                    InvNum,
                                                                    Trans,
                                                                    false,
                                                                    "Supplier Invoice",
                                                                    "Supplier Invoice",
                                                                    0,
                                                                    melvinix.PubClass.PUserName,
                                                                    false);
                    
            }
        }

        private void btnImportNew_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Stores invoices missing from the customer journal in InvNIJ, which
        /// btnUpdateInvNotInJ_Click walks, and binds them.
        /// </summary>
        private void btnInvNotinJournals_Click(object sender, EventArgs e)
        {
            InvNIJ = ErrorMaint.GetInvNotInJournal();
            bsInvoiceNotInJournal.DataSource = InvNIJ;
        }

        /// <summary>
        /// For each stored invoice, the inclusive amount comes from the invoice header fetched by
        /// number, and the closed date comes from the error record.
        /// </summary>
        private void btnUpdateInvNotInJ_Click(object sender, EventArgs e)
        {
         
            foreach (InvoiceNotInJournal record in InvNIJ)
            {

                InvoiceHeader InvRecord = new InvoiceHeader();
                string InvNumber = record.InvoiceNumber;
                DateTime Closed = record.ClosedDate.Value;
                string Customer = record.CustomerNumber;
                InvRecord = ErrorMaint.GetINVH(InvNumber);
                double Incl = (double)InvRecord.Inclusive.Value;

                // The invoice number is passed twice, as the transaction number and the reference.
                // The entry is written under PubClass.PUserName.
                FinancialDLLinq.InsertCustJournal(Customer, 
                                                        Closed, 
                                                        "Invoice", 
                                                        InvNumber, 
                                                        Incl, 
                                                        InvNumber, 
                                                        "", 
                                                        0, 
                                                        melvinix.PubClass.PUserName, 
                                                        false,
                                                        null);
            }
        }

        /// <summary>
        /// Stores invoices without payments in InvNIP and binds them to the grid.
        /// </summary>
        private void btnGetInvNotInPayments_Click(object sender, EventArgs e)
        {
            InvNIP = ErrorMaint.InvoicesNotInPayments();
            bsInvoiceNotInPayment.DataSource = InvNIP;
        }

        /// <summary>
        /// Works on the grid's selected rows, not on InvNIP, so only the rows highlighted in gvINIP
        /// get payments. The cells are read by field name with direct casts, so a null Cash, CCard,
        /// EFT or InvDate cell throws.
        /// </summary>
        private void btnUpdateInvNotInPayments_Click(object sender, EventArgs e)
        { 
           int[] selectedrowHandles =  gvINIP.GetSelectedRows();
            for (int i = 0; i < selectedrowHandles.Length; i++)
            {
                int rowHandle = selectedrowHandles[i];

                InvoiceHeader InvRecord = new InvoiceHeader();
                string InvNumber = (gvINIP.GetRowCellValue(rowHandle, "InvNo")).ToString();
                DateTime InvDate = (DateTime)(gvINIP.GetRowCellValue(rowHandle, "InvDate"));
                string Customer = (gvINIP.GetRowCellValue(rowHandle, "CustNo")).ToString();
                bool Cash = (bool)(gvINIP.GetRowCellValue(rowHandle, "Cash"));
                bool CCard = (bool)(gvINIP.GetRowCellValue(rowHandle, "CCard"));
                bool EFT = (bool)(gvINIP.GetRowCellValue(rowHandle, "EFT"));
                InvRecord = ErrorMaint.GetINVH(InvNumber);
                double Incl = (double)InvRecord.Inclusive.Value;
                // Salesman is upper-cased for the payment, so a header with a null Salesman throws
                // before any insert.
                string CustomerName = InvRecord.CustomerName;

                // A receipt number is taken from the pool for every selected row, even one with no
                // payment flag set.
                GetReceiptNumber();

                // Cash takes priority over CCard, and CCard over EFT, so a row with more than one
                // flag gets a single payment. Incl always fills the eighth argument. Its second
                // placement marks the tender: the ninth argument for cash, the eleventh for card
                // and the thirteenth for EFT.
                if (Cash)
                {
                   FinancialDLLinq.InsertCustPayment(InvNumber,
                                                    InvDate,
                                                    Customer,
                                                    CustomerName,
                                                    "",
                                                    "",
                                                    InvRecord.Salesman.ToUpper(),
                                                    Incl,
                                                    Incl,
                                                    0,
                                                    0,
                                                    0,
                                                    0,
                                                    0,
                                                    rstReceiptNumber,
                                                    1,
                                                    InvRecord.PaymentType,
                                                    0,
                                                    PubClass.TillName,
                                                    PubClass.CashDrawer,
                                                    "0",
                                                    0,
                                                    "",
                                                    "NA",
                                                    null);
                }
                else
                {
                    if (CCard)
                    {
                        FinancialDLLinq.InsertCustPayment(InvNumber,
                                                    InvDate,
                                                    Customer,
                                                    CustomerName,
                                                    "",
                                                    "",
                                                    InvRecord.Salesman.ToUpper(),
                                                    Incl,
                                                    0,
                                                    0,
                                                    Incl,
                                                    0,
                                                    0,
                                                    0,
                                                    rstReceiptNumber,
                                                    1,
                                                    InvRecord.PaymentType,
                                                    0,
                                                    PubClass.TillName,
                                                    PubClass.CashDrawer,
                                                    "0",
                                                    0,
                                                    "",
                                                    "NA",
                                                    null);
                    }
                    else
                    {
                        if (EFT)
                        {
                           FinancialDLLinq.InsertCustPayment(InvNumber,
                                                    InvDate,
                                                    Customer,
                                                    CustomerName,
                                                    "",
                                                    "",
                                                    InvRecord.Salesman.ToUpper(),
                                                    Incl,
                                                    0,
                                                    0,
                                                    0,
                                                    0,
                                                    Incl,
                                                    0,
                                                    rstReceiptNumber,
                                                    1,
                                                    InvRecord.PaymentType,
                                                    0,
                                                    PubClass.TillName,
                                                    PubClass.CashDrawer,
                                                    "0",
                                                    0,
                                                    "",
                                                    "NA",
                                                    null);
                        }
                    }
                }
                // The receipt number is used only when one of the three flags inserted a payment.
                if (Cash || CCard || EFT)
                {
                    NumberPool.SetAsUsedPoolNumber(PoolField, NumberPool.NumberType.Receipt);
                }
            }

        }

        /// <summary>
        /// Sets rstReceiptNumber and PoolField, which the payment insert and SetAsUsedPoolNumber
        /// read afterwards. The pool returns a comma-joined pair: for example, A,7 gives receipt A
        /// and pool field 7. A value with no comma makes split[1] throw IndexOutOfRangeException.
        /// </summary>
        private void GetReceiptNumber()
        {
            NumberPool.CheckPool(NumberPool.PrefixField.Receipt, NumberPool.NumberField.Next_Number, NumberPool.NumberType.Receipt);
            // Each pool call is followed by a half-second pause on the calling thread.
            System.Threading.Thread.Sleep(500);
            rstReceiptNumber = NumberPool.GetNextItemNumber(NumberPool.NumberType.Receipt, null);
            System.Threading.Thread.Sleep(500);
            string[] split = rstReceiptNumber.Split(new Char[] { ',' });
            rstReceiptNumber = split[0].ToString();
            PoolField = Convert.ToInt32(split[1].ToString());
        }

        /// <summary>
        /// Binds the duplicate invoice numbers from DataUpdate.GetDuplicateInvoices to the
        /// duplicates grid.
        /// </summary>
        private void btnGetDupInvNumbers_Click(object sender, EventArgs e)
        {
            List<DataUpdate.InvNumbers> Records = new List<DataUpdate.InvNumbers>();
            Records = DataUpdate.GetDuplicateInvoices();
            bsInvNumbers.DataSource = Records;
        }

        /// <summary>
        /// Click and focus change all set the shared SelectedRow before loading, because
        /// GetInvoices reads the row from that field. One click that also moves focus can load the
        /// headers more than once, and each load rebinds the result.
        /// </summary>
        private void gvDuplicates_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
            GetInvoices();
        }

        private void gvDuplicates_RowClick(object sender, RowClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
            GetInvoices();
        }

        private void gvDuplicates_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SelectedRow = e.FocusedRowHandle;
            GetInvoices();
        }

        /// <summary>
        /// Uses a new data context for each call. ToList runs the query at once, so the binding
        /// source holds a detached list ordered by InvID.
        /// </summary>
        private void GetInvoices()
        {
            CustomersDataContext dbc = new CustomersDataContext();
            string InvNumber = (gvDuplicates.GetRowCellValue(SelectedRow, "InvNumber")).ToString();
            List<InvoiceHeader> RetRecords = new List<InvoiceHeader>();

            RetRecords = dbc.InvoiceHeaders
                .Where(x => x.InvoiceNumber == InvNumber)
                .OrderBy(x => x.InvID)
                .ToList();
            bsInvoiceHeaders.DataSource = RetRecords;

        }

        /// <summary>
        /// Header selection sets SelectedRow, then loads the lines and payments. Both loaders read
        /// the invoice number from gvInvHeaders at that same row.
        /// </summary>
        private void gvInvHeaders_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SelectedRow = e.FocusedRowHandle;
            GetInvoiceLines();
            GetPayments();
        }

        private void gvInvHeaders_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
            GetInvoiceLines();
            GetPayments();
        }

        private void gvInvHeaders_RowClick(object sender, RowClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
            GetInvoiceLines();
            GetPayments();
        }

        /// <summary>
        /// Lists the lines of the selected header's invoice number in ILineID order. Every header
        /// sharing that number gets the same lines.
        /// </summary>
        private void GetInvoiceLines()
        {
            CustomersDataContext dbc = new CustomersDataContext();
            string InvNumber = (gvInvHeaders.GetRowCellValue(SelectedRow, "InvoiceNumber")).ToString();
            List<InvoiceLine> RetRecords = new List<InvoiceLine>();

            RetRecords = dbc.InvoiceLines
                .Where(x => x.InvoiceNumber == InvNumber)
                .OrderBy(x => x.ILineID)
                .ToList();
            bsInvoiceLines.DataSource = RetRecords;
        }

        /// <summary>
        /// Lists payments matching the invoice number in ID order, through their own data context.
        /// </summary>
        private void GetPayments()
        {
            CustomersDataContext dbc = new CustomersDataContext();
            string InvNumber = (gvInvHeaders.GetRowCellValue(SelectedRow, "InvoiceNumber")).ToString();
            List<Payment> RetRecords = new List<Payment>();

            RetRecords = dbc.Payments
                .Where(x => x.InvoiceNumber == InvNumber)
                .OrderBy(x => x.ID)
                .ToList();
            bsPayment.DataSource = RetRecords;
        }

        /// <summary>
        /// Clears the grid, then loads payments or refunds according to the PaymentsOrRefunds
        /// field. Any other value leaves a new empty list bound.
        /// </summary>
        private void btnPayments_Click(object sender, EventArgs e)
        {
            bsPaymentErrors.Clear();
            PaymentsNotInJournals = new List<Payment>();
            switch(PaymentsOrRefunds)
            {
                
                case PaymentsRefunds.Payment:
                    PaymentsNotInJournals = DataUpdate.GetPaymentsNotInJournals();
                    break;

                case PaymentsRefunds.Refund:
                    PaymentsNotInJournals = DataUpdate.GetRefundsNotInJournals();
                    break;
           
            }
            bsPaymentErrors.DataSource = PaymentsNotInJournals;
        }
    }
}
