using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using MelvinixDataAccess;
using MelvinixDataLibrary;
using System.IO;
using Microsoft.VisualBasic;
using CalbeTro.dsMainTableAdapters;
using System.ComponentModel;
using ComponentFactory.Krypton.Toolkit;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using FormStyles;
using DevExpress.XtraWaitForm;
using MelvinixTools;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using MelvinixBusinessLogic;
using DevExpress.CodeParser;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraTab;
using System.Linq.Dynamic;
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
        private DateTime ElapsedStartTime;
        private DateTime ElapsedStartTimeSupp;
        private DateTime FromDate;
        private DateTime ToDate;
        private String rstReceiptNumber;
        public int PoolField = 0;

        #region Load Form
        public frmImport()
        {
            InitializeComponent();
        }

        private void frmImport_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            this.lblTimeRemaining.Text = "";
            DbContext.SetExtensionWindows(xtraTabControl3);
            DbContext.SetExtensionWindows(xtraTabControl4);
            this.Cursor = Cursors.WaitCursor;

            dtpDebtorsDate.EditValue = DateTime.Now.Date;
            dtpDebtorsDate.Properties.CloseUpKey = new KeyShortcut(Keys.Enter);

            dteFromWHB.EditValue = DateTime.Now.Date;
            dteFromWHB.Properties.CloseUpKey = new KeyShortcut(Keys.Enter);
            dteFromCostAdj.EditValue = DateTime.Now.Date;
            dteFromCostAdj.Properties.CloseUpKey = new KeyShortcut(Keys.Enter);
            dteCosting.EditValue = DateTime.Now.Date;
            dteCosting.Properties.CloseUpKey = new KeyShortcut(Keys.Enter);
            using (var fdb = DbContext.Create())
            {

                var prm = fdb.Entities.Parameters.FirstOrDefault();

                lblCountProcess.Text = string.Format("{0:n0} / {1:n0}", 0, 0);


                if (prm.PriceIncl == false)
                {
                    gvInvLines.Columns["colTotal"].VisibleIndex = 4;
                    gvInvLines.Columns["colDiscounted_Total"].VisibleIndex = 5;
                }

                foreach (RepositoryItem c in gridControl3.RepositoryItems)
                {
                    if (c is RepositoryItemButtonEdit)
                    {
                        ((RepositoryItemButtonEdit)c).Buttons["ViewInventory"].Appearance.BackColor = Color.DodgerBlue;
                        break;
                    }
                }
                foreach (RepositoryItem d in gcPaymentNotInJournal.RepositoryItems)
                {
                    if (d is RepositoryItemButtonEdit)
                    {
                        ((RepositoryItemButtonEdit)d).Buttons["ViewCustomer"].Appearance.BackColor = Color.DodgerBlue;
                        ((RepositoryItemButtonEdit)d).Buttons["InvoiceInfo"].Appearance.BackColor = Color.DodgerBlue;
                        break;
                    }
                }
               

                grpInvoiceSer.Visible = false;
                grpInvoiceSer.Left = (Width / 2) - (grpInvoiceSer.Width / 2);

                kryptonGroupBox11.Visible = false;
                kryptonGroupBox11.Left = (Width / 2) - (kryptonGroupBox11.Width / 2);
                lblUpdateSuppInfo.Visible = false;
                btnUpdateSupp.Visible = true;

              var iNotInSupJournal = fdb.Entities.GRVHeaders.Where(g => g.Posted || g.Batched).Where(
                  designTable => !(from fdbb in fdb.Entities.SupplierJournals where fdbb.Ref1 == designTable.GRVNumber select new {GRVNumber = fdbb.Ref1}).Contains(new {designTable.GRVNumber}));

              var iNotInAccP = fdb.Entities.GRVHeaders.Where(g => g.Posted || g.Batched).Where(
                designTable => !(from fdbb in fdb.Entities.AccountsPayables where fdbb.GRVNumber == designTable.GRVNumber select new { GRVNumber = fdbb.GRVNumber }).Contains(new { designTable.GRVNumber }));

                bsNotInAccP.DataSource = iNotInAccP;
                bsNotInSupJournal.DataSource = iNotInSupJournal;
                bsBranchDivision.DataSource = fdb.Entities.BranchDivisions;

                bsInvNumbers.DataSource = fdb.Entities.DuplicateInvoiceJournalLists.OrderBy(a => a.MostRecent);

                var invHeaders = fdb.Entities.vw_InvoiceHeaders.Select(a=>a);
                if (DateTime.Today != dteFromWHB.DateTime.Date)
                    invHeaders = fdb.Entities.vw_InvoiceHeaders.Where(a =>a.InvoiceDate > dteFromWHB.DateTime.Date );
                bsInvoiceHeaders.DataSource = invHeaders.OrderByDescending(a=>a.InvoiceDate);

                bsInvoiceLines.DataSource = fdb.Entities.vw_InvoiceLines;

                var InvNotInJ = fdb.Entities.vw_InvoiceHeaders.Where(
                    designTable => !(from fdbb in fdb.Entities.CustomerJournals where fdbb.InvoiceNo == designTable.InvoiceNumber select new { InvoiceNo = fdbb.InvoiceNo }).Contains(new { designTable.InvoiceNumber }));

                bsInvoiceNotInJournal.DataSource = InvNotInJ.OrderByDescending(a => a.ClosedDate);


                var payNotInJournal = fdb.Entities.vw_PaymentNotInJournals.Select(a => a);

                if(DateTime.Today != dteFromWHB.DateTime.Date)
                   payNotInJournal =  fdb.Entities.vw_PaymentNotInJournals.Where(a => a.DateTime > dteFromWHB.DateTime.Date);

                bsPaymentErrors.DataSource = payNotInJournal;

                var invNotInPayment = fdb.Entities.vw_InvoicesNotInPayments.Select(a => a);

                if (DateTime.Today != dteFromWHB.DateTime.Date)
                    invNotInPayment = fdb.Entities.vw_InvoicesNotInPayments.Where(a => a.ClosedDate > dteFromWHB.DateTime.Date);

                bsInvoiceNotInPayment.DataSource = invNotInPayment;
            }

                
           
            loadsalesPeriod();
            timer1.Enabled = true;
            this.Cursor = Cursors.Default;

        }

    

    
        void _ec_CatchException(object sender, DevExpress.XtraEditors.DXErrorProvider.ValidationExceptionArgs e)
        {
            if (e.ErrorInfo.Severity != ErrorType.Critical) return;

            throw (e.ErrorInfo.Exception);
        }


        private void loadsalesPeriod()
        {
            var Parameter = DbContext.GetParameters();

            DataRow Parameters = Parameter.Rows[0];
            int FirstYearMonth = (int)Parameters["Sales_FirstPeriod_ThisYear"];
            int FirstYearMonthLast = (int)Parameters["Sales_FirstPeriod_LastYear"];

            FirstPeriodThis = new DateTime(FirstYearMonth / 100, FirstYearMonth % 100, 1);
            FirstPeriodLast = new DateTime(FirstYearMonthLast / 100, FirstYearMonthLast % 100, 1);

            int FirstYearPeriod = FirstPeriodThis.Year;
            int FirstLastperiod = FirstPeriodLast.Year;
            
            int PeriodMonth = FirstPeriodThis.Month;
            int PeriodYear = FirstYearPeriod;
            int LastMonth = FirstPeriodLast.Month;
            int LastYear = FirstLastperiod;
            int OpenPeriodYear;
            int OpenPeriodMonth;
            DateTime StartDateTime;
            DateTime StartDateTimeLast;
            


            using (var fdb = DbContext.Create())
            {
                var pOpenPeriod = fdb.Entities.Parameters.Where(a=>a.Id==1).FirstOrDefault();
                OpenPeriodYear = pOpenPeriod.OpenPeriodYear;
                OpenPeriodMonth = pOpenPeriod.OpenPeriodMonth;

                for (int rec = 0; rec <= 12; rec++)
                {
                    if (PeriodYear == OpenPeriodYear && PeriodMonth == OpenPeriodMonth)
                        break;

                    PeriodMonth++;
                    if (PeriodMonth > 12)
                    {
                        PeriodYear++;
                        PeriodMonth = 1;
                    }
                }

                for (int rec = 0; rec <= 12; rec++)
                {
                    if (LastYear == OpenPeriodYear && LastMonth == OpenPeriodMonth)
                        break;
                    LastMonth++;
                    if (LastMonth > 12)
                    {
                        LastYear++;
                        LastMonth = 1;
                    }
                }

                //Get the starting date to start updating the xxxTY fields
                var pStartDate = fdb.Entities.Periods.Where(a=>a.YearNumber == PeriodYear & a.MonthNumber == PeriodMonth).FirstOrDefault();               
                StartDateTime = pStartDate.StartDate;

                dteFromWHB.EditValue = StartDateTime.Date;
                dteFromCostAdj.EditValue = StartDateTime.Date;

                //Get the starting date to start updating the xxxLY fields
                var pLastDate = fdb.Entities.Periods.Where(a => a.YearNumber == LastYear & a.MonthNumber == LastMonth).FirstOrDefault();
                StartDateTimeLast = pLastDate.StartDate;


                this.FromDate = StartDateTime;
                this.ToDate = StartDateTimeLast;
            }
            
            
        }


        #endregion

        #region Buttons

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        #endregion

        #region Update Customer / Inventory / Suppliers Totals

        private void frmImport_FormClosed(Object sender, FormClosedEventArgs e)
        {
            Close();
        }


        private void timer1_Tick(object sender, EventArgs e)
        {
            this.Text = string.Format("Import - {0:T}", DateTime.Now);
        }


        #endregion

        #region Update Suppliers

        private void btnUpdateSupp_Click(object sender, EventArgs e)
        {

            var Parameter = DbContext.GetParameters();
            DataRow Parameters = Parameter.Rows[0];
            Int32 UseFirstPeriod = (Int32)Parameters["Purchase_Day_Balance"];

            this.taParameters.Fill(this.dsMain.taParameters);
            DataRow paraRow = this.dsMain.taParameters.Rows[0];

            int UseSupplierBalance = (Int32)paraRow["UpdateSupplierBalance"];

            if (UseSupplierBalance == 0)
            {
                PoolField = 9;
                BGWUpdateSuppliers.RunWorkerAsync();
            }
            else
            {
                this.taSupplierList.Fill(dsUpdateData.taSupplierList);


                foreach (dsUpdateData.taSupplierListRow dr in dsUpdateData.taSupplierList.Rows)
                {
                    this.tarptIntSupplierAgeing.Fill(dsUpdateData.taIntSupplierAgeing, dr.SupplierNumber, (int)MelvinixDataAccess.Authentication.UserID);
                    this.tarptSupplierAgeing.Fill(dsUpdateData.taSupplierAgeing, dr.SupplierNumber);

                    if (this.tarptSupplierAgeing.Fill(dsUpdateData.taSupplierAgeing, dr.SupplierNumber) == 0)
                        if (this.tarptSupplierAgeing.SP_INT_UpdateSupplierAgeing(dr.SupplierNumber, FirstPeriodThis.Date, FirstPeriodLast.Date) != 0)
                            this.tarptSupplierAgeing.SP_INT_UpdateSupplierAgeing(dr.SupplierNumber, FirstPeriodThis.Date, FirstPeriodLast.Date);

                    if (this.tarptIntSupplierAgeing.Fill(dsUpdateData.taIntSupplierAgeing, dr.SupplierNumber, (int)MelvinixDataAccess.Authentication.UserID) == 0)
                        this.tarptIntSupplierAgeing.Insert(dr.SupplierNumber, 0, 0, 0, 0, 0, (int)MelvinixDataAccess.Authentication.UserID, FirstPeriodThis.Date, FirstPeriodLast.Date);

                }
                taSupplierReset.ExecuteReset();
                this.taSupplierJournal.SP_INT_LossesByDateRng(UseFirstPeriod, FirstPeriodThis, FirstPeriodLast,(int)MelvinixDataAccess.Authentication.UserID);

                BGWUpdateSuppliers.RunWorkerAsync();
            }
        }

  



        private void pgbSupp_ValueChanged(object sender, EventArgs e)
        {
            double Elapsed = 100 * pgbSupp.Value / pgbSupp.Maximum;
            if (Elapsed > 0)
            {
                if (ElapsedStartTimeSupp == DateTime.MinValue)
                    ElapsedStartTimeSupp = DateTime.Now;

                double Diff = ((double)DateTime.Now.Subtract(ElapsedStartTimeSupp).Ticks / TimeSpan.TicksPerMinute) / Elapsed;
                this.lblTimeRemainingSupp.Text = (pgbSupp.Maximum - pgbSupp.Value) + " Minute(s) Remaining ...";
            }
            else
                this.lblTimeRemainingSupp.Text = "";
        }

        #endregion

        #region Update Calculated Fields

        private void btnUpdateWHqty_Click(object sender, EventArgs e)
        {
            this.pgbWHQty.Value = 0;
            btnResetQty.Visible = false;
            using (var fdb = DbContext.Create())
            {
                fdb.SP_INTResetPurchasesSales_ThisPeriod();

                fdb.SP_INTResetPurchasesSales_ThisPeriod();
                fdb.SP_INTResetPurchasesSales_LastPeriod();

                fdb.SP_INT_PurchasesByDateRng(true, null, null);

                fdb.SP_INT_PurchasesByDateRng(false, FirstPeriodThis, FirstPeriodLast);

                fdb.SP_INT_SalesByDateRng(true, FirstPeriodThis, FirstPeriodLast);

                fdb.SP_INTResetPurchasesSales_LastPeriod();
                fdb.SP_INT_PurchasesByDateRng(false, FirstPeriodLast, FirstPeriodThis.Date.AddDays(-1));
                fdb.SP_INT_SalesByDateRng(false, FirstPeriodLast, FirstPeriodThis.Date.AddDays(-1));

            }
            this.BGWWareHouseQty.RunWorkerAsync();
        }

        private void btnResetQty_Click(object sender, EventArgs e)
        {
            var result = MessageBox.Show(@"Do you really want to clear out the Quantity Fields", MelvinixDataAccess.Authentication.CompName, MessageBoxButtons.YesNo);
            if (result == DialogResult.No)
                return;
            btnResetQty.Visible = false;

            using (var fdb = DbContext.Create())
            {
                fdb.SP_INTResetPurchasesSales_ThisPeriod();
                fdb.SP_INTResetPurchasesSales_LastPeriod();
                fdb.SP_INTResetInventoryQty();
            }
            btnResetQty.Visible = true;
        }

        private void pgbWHQty_ValueChanged(object sender, EventArgs e)
        {
            double Elapsed = 100 * pgbWHQty.Value / pgbWHQty.Maximum;
            if (Elapsed > 0)
            {
                if (ElapsedStartTimeSupp == DateTime.MinValue)
                    ElapsedStartTimeSupp = DateTime.Now;
                double Diff = ((double)DateTime.Now.Subtract(ElapsedStartTimeSupp).Ticks / TimeSpan.TicksPerMinute) / Elapsed;
                btnResetQty.Visible = false;
                lblElapsedTimeInv.Text = (pgbWHQty.Maximum - pgbWHQty.Value) + " Minute(s) Remaining ...";
            }
            else
                this.lblElapsedTimeInv.Text = "";
        }


        #endregion

        #region Reset Control

        private void btnInsertDebtorsRecord_Click(object sender, EventArgs e)
        {
            using (var fdb = DbContext.Create())
            {
                var newRow = fdb.Entities.SplitDebtorsCreditTemps.CreateObject();
                newRow.CustomerNumber = "";
                newRow.FundID = "";
                newRow.CustomerName = "";
                newRow.TransType = "INV";
                newRow.DateTime = dtpDebtorsDate.DateTime.Date;
                newRow.Nett = 0;
                newRow.Vat = 0;
                newRow.Amount = 0;
                newRow.CheckListNumber = "";
                newRow.RECNo = "";
                newRow.VATNumber = GetDebtorsVatNumber();
                newRow.CreateInvoice = true;
                newRow.CreateCreditNote = false;


                fdb.Entities.SplitDebtorsCreditTemps.AddObject(newRow);
                fdb.SaveChanges();
            }
        }

        private void btnRemoveDebtorsRecord_Click(object sender, EventArgs e)
        {
            using (var fdb = DbContext.Create())
            {
                var selectedRows = getCaptureTransactionRecords();
                if (selectedRows.Count == 0)
                {
                    MessageBox.Show("You haven't selected any rows", "Update", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                foreach (var selectedRow in selectedRows)
                {
                    var row = fdb.Entities.SplitDebtorsCreditTemps.FirstOrDefault(c => c.SplitID == selectedRow.SplitID);
                    fdb.Entities.SplitDebtorsCreditTemps.DeleteObject(row);
                }

                fdb.SaveChanges();
            }
            
        }

        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void btnProcessList_Click(object sender, EventArgs e)
        {
            
            var  selectedRows = getCaptureTransactionRecords();
            if (selectedRows.Count == 0)
            {
                MessageBox.Show("You haven't selected any rows", "Update", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            SplashScreenManager.ShowForm(typeof(DevExpress.XtraSplashScreen.WaitForm1));
            
            string rst = "";
            foreach (var row in selectedRows)
            {
                using (var fdb = MelvinixDataAccess.DbContext.Create())
                {
                    string customerNumber = row.CustomerNumber;
                    string fundID = row.FundID;
                    string customerName = row.CustomerName;
                    DateTime transactionDate = row.DateTime.Date;
                    decimal nett = row.Nett;
                    decimal vat = System.Math.Round(nett * (decimal)0.15,2);
                    decimal amount = nett + vat;
                    string vatNumber = "1234567890";
                    bool createInvoice = row.CreateInvoice;
                    bool createCreditNote = row.CreateCreditNote;

                    distrib rparam = CommonRoutines.GetDistribution();
                    int useLoyaltyCard = rparam.LoyaltyCard ? 1 : 0;
                    int useCorporate = rparam.CorporateCard ? 1 : 0;
                    int defaultTill;

                    DataRow row2 = this.taWareHouseList.GetFirstWareHouse().Rows[0];
                    defaultTill = (int)row2["TillNumber"];

                    int taxNumber = Convert.ToInt32(vatNumber);

                   

                    if (createInvoice == true)
                        using (new FormAuthentication(integratedLogin: true))
                        {

                            using (var context = new MainDbContext())
                            {
                                int financialPeriod = (transactionDate.Year * 100) + transactionDate.Month;
                                int ledger = CommonRoutines.GetLedger(customerNumber, useLoyaltyCard, useCorporate);
                                var account = context.CustomerAccountTypes.FirstOrDefault(a => a.AccountType == ledger);
                                string accouNumber;
                                if (account != null)
                                    accouNumber = account.AccountNumber.Trim();
                                else
                                    accouNumber = "04/99";


                                decimal exclusive = nett;

                                var users = context.Users.FirstOrDefault(c => c.UserName.ToLower().Contains("support"));
                                int userID;
                                if (users != null)
                                    userID = users.UserID;
                                else
                                    userID = 0;


                                var newRow = context.CustomerJournals.CreateObject();

                                newRow.CustomerNumber = customerNumber;
                                newRow.CustomerName = customerName;
                                newRow.AccountNumber = accouNumber;
                                newRow.InvoiceNo = CommonRoutines.GetNewInvoiceNumber();
                                newRow.TransactionType = COMMINTransTypes.Sales.GetStringValueOf();
                                newRow.Amount = amount;
                                newRow.VAT = vat;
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
                                if (vat != 0)
                                    newRow.VatCode = "S";
                                else
                                    newRow.VatCode = "Z";
                                newRow.RECNO = row.RECNo;
                                newRow.TaxNumber = taxNumber;
                                newRow.UpFront = false;
                                newRow.DateTBG = transactionDate;
                                newRow.TillNumber = defaultTill;
                                newRow.Exclusive = exclusive;
                                newRow.FundID = fundID;

                                context.CustomerJournals.AddObject(newRow);

                                context.SaveChanges();

                                ExecuteCommand.ExecuteInsertCommand(ref rst, "INSERT INTO [Item] (AccountType,AccountNumber,TransType,DocumentNumber,DocDate,ItemCode,Description,UnitPrice,Qty,Total,VAT,Sinc)" +
                                                                    "VALUES ('" + ledger + "','" + SqlText(accouNumber) + "', 'DN', '" + SqlText(newRow.InvoiceNo) + "', " + financialPeriod + "," +
                                                                    "'" + SqlText(rparam.DNLeft) + "', " +
                                                                    "'RECEIPTED DEPOSIT ON INVOICE, RECEIPT NO. " + SqlText(newRow.RECNO) + "', 0, 0,  0, 0, 'False')");

                                ExecuteCommand.ExecuteInsertCommand(ref rst, "INSERT INTO [Item] (AccountType,AccountNumber,TransType,DocumentNumber,DocDate,ItemCode,Description,UnitPrice,Qty,Total,VAT,Sinc)" +
                                                                    "VALUES ('" + ledger + "','" + SqlText(accouNumber) + "', 'DN', '" + SqlText(newRow.InvoiceNo) + "', " + financialPeriod + "," +
                                                                    "'" + SqlText(rparam.DNMid) + "', " +
                                                                    "'DEPOSIT BALANCE FROM RECEIPT NO. " + SqlText(newRow.RECNO) + "','" + exclusive + "','" + 1 + "','" + exclusive + "',0, 'False')");

                                ExecuteCommand.ExecuteInsertCommand(ref rst, "INSERT INTO [Item] (AccountType,AccountNumber,TransType,DocumentNumber,DocDate,ItemCode,Description,UnitPrice,Qty,Total,VAT,Sinc)" +
                                                                    "VALUES ('" + ledger + "','" + SqlText(accouNumber) + "', 'DN', '" + SqlText(newRow.InvoiceNo) + "', " + financialPeriod + "," +
                                                                    "'" + SqlText(rparam.DNRight) + "', " +
                                                                    "'" + SqlText(customerName) + "', 0, 0,  0,0, 'False')");

                                ExecuteCommand.ExecuteInsertCommand(ref rst, "INSERT INTO [Debtor] (TransType,YearNumber,MonthNumber,DocumentNumber,TransDate,CustomerNumber," +
                                    "CoNo,ExclBased,BaseValue,InclBased,ItemExclBased,ExclBased2,ExclBased3,ExclBased4,ItemInclBased,InclBased2,InclBased3,InclBased4) " +
                                    "VALUES ('IN','" + transactionDate.Year + "','" + transactionDate.Month + "','" + SqlText(newRow.InvoiceNo) + "', '" + transactionDate + "','" + SqlText(customerNumber) + "'," +
                                    "'master','" + exclusive + "','" + exclusive + "','" + exclusive + "','" + exclusive + "',0,0,0,'" + exclusive + "',0,0,0)");


                            }


                        }

                    if (createCreditNote == true)
                        using (new FormAuthentication(integratedLogin: true))
                        {

                            using (var context = new MainDbContext())
                            {
                                int financialPeriod = (transactionDate.Year * 100) + transactionDate.Month;
                                int ledger = CommonRoutines.GetLedger(customerNumber, useLoyaltyCard, useCorporate);
                                var account = context.CustomerAccountTypes.FirstOrDefault(a => a.AccountType == ledger);
                                string accouNumber;
                                if (account != null)
                                    accouNumber = account.AccountNumber.Trim();
                                else
                                    accouNumber = "04/99";


                                decimal exclusive = -nett;

                                var users = context.Users.FirstOrDefault(c => c.UserName.ToLower().Contains("support"));
                                int userID;
                                if (users != null)
                                    userID = users.UserID;
                                else
                                    userID = 0;


                                var newRow = context.CustomerJournals.CreateObject();

                                newRow.CustomerNumber = customerNumber;
                                newRow.CustomerName = customerName;
                                newRow.AccountNumber = accouNumber;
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
                                if (vat != 0)
                                    newRow.VatCode = "S";
                                else
                                    newRow.VatCode = "Z";
                                newRow.RECNO = row.RECNo;
                                newRow.TaxNumber = taxNumber;
                                newRow.UpFront = false;
                                newRow.DateTBG = transactionDate;
                                newRow.TillNumber = defaultTill;
                                newRow.Exclusive = exclusive;
                                newRow.FundID = fundID;

                                context.CustomerJournals.AddObject(newRow);

                                context.SaveChanges();

                                ExecuteCommand.ExecuteInsertCommand(ref rst, "INSERT INTO [Item] (AccountType,AccountNumber,TransType,DocumentNumber,DocDate,ItemCode,Description,UnitPrice,Qty,Total,VAT,Sinc)" +
                                                                    "VALUES ('" + ledger + "','" + SqlText(accouNumber) + "', 'CN', '" + SqlText(newRow.InvoiceNo) + "', " + financialPeriod + "," +
                                                                    "'" + SqlText(rparam.CreditDesc1) + "', " + "'RECEIPTED DEPOSIT ON INVOICE, RECEIPT NO. " + SqlText(newRow.RECNO) + "', " +
                                                                    "0,0,  0, 0, 'False')");

                                ExecuteCommand.ExecuteInsertCommand(ref rst, "INSERT INTO [Item] (AccountType,AccountNumber,TransType,DocumentNumber,DocDate,ItemCode,Description,UnitPrice,Qty,Total,VAT,Sinc)" +
                                                                    "VALUES ('" + ledger + "','" + SqlText(accouNumber) + "', 'CN', '" + SqlText(newRow.InvoiceNo) + "', " + financialPeriod + "," +
                                                                    "'" + SqlText(rparam.CreditDesc2) + "', " + "'DEPOSIT BALANCE FROM RECEIPT NO. " + SqlText(newRow.RECNO) + "', " +
                                                                    "'" + exclusive + "','" + 1 + "', '" + exclusive + "', 0, 'False')");

                                ExecuteCommand.ExecuteInsertCommand(ref rst, "INSERT INTO [Item] (AccountType,AccountNumber,TransType,DocumentNumber,DocDate,ItemCode,Description,UnitPrice,Qty,Total,VAT,Sinc)" +
                                                                    "VALUES ('" + ledger + "','" + SqlText(accouNumber) + "', 'CN', '" + SqlText(newRow.InvoiceNo) + "', " + financialPeriod + "," +
                                                                    "'" + SqlText(rparam.CreditDesc3) + "', " + "'" + SqlText(customerName) + "', 0, 0,  0,0, 'False')");

                                ExecuteCommand.ExecuteInsertCommand(ref rst, "INSERT INTO [Debtor] (TransType,YearNumber,MonthNumber,DocumentNumber,TransDate,CustomerNumber," +
                                    "CoNo,ExclBased,BaseValue,InclBased,ItemExclBased,ExclBased2,ExclBased3,ExclBased4,ItemInclBased,InclBased2,InclBased3,InclBased4) " +
                                    "VALUES ('CN','" + transactionDate.Year + "','" + transactionDate.Month + "','" +
                                    SqlText(newRow.InvoiceNo) + "'," + "'" +
                                    transactionDate + "','" + SqlText(customerNumber) + "'," +
                                    "'" + "master" + "','" + exclusive + "','" + exclusive + "','" +
                                    exclusive + "','" + exclusive + "',0,0,0,'" + exclusive + "',0,0,0)");

                            }


                        }
                }
            }

            SplashScreenManager.CloseForm();
        }

        private void UpdatetProgress(String theMessage)
        {
            const String _Log = @"C:\MelvinixData\Logs\ImportXml.txt";

            using (var fdb = DbContext.Create())
            {
                var row = fdb.Entities.Tasks.FirstOrDefault(r => r.TaskID == (int)MelvinixDataAccess.Authentication.TaskID);
                if (row == null) return;

                row.TaskStatus = theMessage;
                row.TimeRunning = (DateTime.Now - StartTime).Seconds;
                fdb.SP_UpdateTaskStatus((int)MelvinixDataAccess.Authentication.TaskID, theMessage,
                    (DateTime.Now - StartTime).Seconds);
                try
                {
                    StreamWriter LogFile;
                    if (!System.IO.File.Exists(_Log))
                        LogFile = System.IO.File.CreateText(_Log); // create a new log file
                    else
                        LogFile = System.IO.File.AppendText(_Log); // open an existing log file


                    LogFile.AutoFlush = true;
                    LogFile.WriteLine(DateTime.UtcNow.ToLongTimeString() + ": " + theMessage);
                    LogFile.Close();
                }
                catch
                {
                    return;
                }
            }


        }

        private void pgbSales_ValueChanged(object sender, EventArgs e)
        {
            double Elapsed = 100 * pgbSales.Value / pgbSales.Maximum;
            if (Elapsed > 0)
            {
                if (ElapsedStartTime == DateTime.MinValue)
                    ElapsedStartTime = DateTime.Now;
                double Diff = DateTime.Now.Subtract(ElapsedStartTime).TotalMinutes / Elapsed;
                    this.lblTimeRemaining.Text = (pgbSales.Maximum - pgbSales.Value) + " Minute(s) Remaining ...";
            }
            else
                this.lblTimeRemaining.Text = "";
        }

        #endregion

        #region Inv Qty

        private void btnUpdateInvQtyWH_Click(object sender, EventArgs e)
        {
            BGWUpdateInvQtyWH.RunWorkerAsync(cmbWareHouseList.SelectedValue);
        }

        #endregion

        #region Delete Unused Items

        private void button1_Click(object sender, EventArgs e)
        {
            BGWDeleteUnused.RunWorkerAsync();

        }

        #endregion

        #region Misc Routines/Methods

        private void TimeRemaining(int F, int y, Label lblT, ref DateTime StartTimeUsed)
        {

            string TimePeriod = string.Empty;
            if (StartTimeUsed == DateTime.MinValue)
                StartTimeUsed = DateTime.Now;



            TimeSpan TotalTime = DateTime.Now - StartTimeUsed;

            decimal Perc = (decimal)F / y;
            decimal Remain = (decimal)TotalTime.TotalMinutes / Perc - (decimal)TotalTime.TotalMinutes;
            if (Remain == 0)
                Remain = System.Math.Round((decimal)TotalTime.TotalMinutes / (decimal)F, 1);
            if (Remain == 0)
                Remain = System.Math.Round((decimal)TotalTime.TotalSeconds / 60, 1);

            if (Remain >= 1)
                TimePeriod = System.Math.Round(Remain, 1).ToString() + " Minute(s) Remaining ...";
            else
                TimePeriod = System.Math.Round(Remain * 60, 0).ToString() + " Second(s) Remaining ...";



            lblT.Text = TimePeriod;

        }

        private void UpdatetProcess(String theMessage)
        {
            const String _Log = @"C:\MelvinixData\Logs\ProcessXml.txt";

            using (var fdb = DbContext.Create())
            {
                var row = fdb.Entities.Tasks.FirstOrDefault(r => r.TaskID == (int)MelvinixDataAccess.Authentication.TaskID);
                if (row == null) return;

                row.TaskStatus = theMessage;
                row.TimeRunning = (DateTime.Now - StartTime).Seconds;
                fdb.SP_UpdateTaskStatus((int)MelvinixDataAccess.Authentication.TaskID, theMessage,
                    (DateTime.Now - StartTime).Seconds);
                try
                {
                    StreamWriter LogFile;
                    if (!System.IO.File.Exists(_Log))
                        LogFile = System.IO.File.CreateText(_Log); // create a new log file
                    else
                        LogFile = System.IO.File.AppendText(_Log); // open an existing log file


                    LogFile.AutoFlush = true;
                    LogFile.WriteLine(DateTime.UtcNow.ToLongTimeString() + ": " + theMessage);
                    LogFile.Close();
                }
                catch
                {
                    return;
                }
            }
        }


        #endregion

        private void btnUpdateInvSupplier_Click(object sender, EventArgs e)
        {
            using (var fdb = DbContext.Create())
            {
                this.PoolField = 11;
                SplashScreenManager.ShowForm(typeof(DevExpress.XtraSplashScreen.WaitForm1));
                fdb.SP_INT_UpdateSuppliers();
                SplashScreenManager.CloseForm();
                MessageBox.Show("Complete", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnUpdateSalesTY_Click(object sender, EventArgs e)
        {
            this.taParameters.Fill(this.dsMain.taParameters);
            var paraRow = this.dsMain.taParameters.Rows[0];

            int useCustomerBalance = (int)paraRow["UpdateCustomerBalance"];
            // redirect to a process that updates the age analysis fields
            if (useCustomerBalance == 0)
            {
                this.PoolField = 6;
                BGWLoadCustomers.RunWorkerAsync();
            }
            else
            {
                this.PoolField = 6;
                this.taCustomerList.Fill(this.dsUpdateData.taCustomerList, (int)MelvinixDataAccess.Authentication.UserID);

                foreach (var dr in dsUpdateData.taCustomerList)
                {
                    this.tarptCustomerAgeing.Fill(dsUpdateData.taCustomerAgeing, dr.CustomerNumber);

                    if ((this.tarptCustomerAgeing.Fill(dsUpdateData.taCustomerAgeing, dr.CustomerNumber) == 0))
                        if ((this.tarptCustomerAgeing.SP_INT_UpdateCustomerAgeing(
                            dr.CustomerNumber,
                            FirstPeriodThis.Date,
                            FirstPeriodLast.Date) != 0))
                            this.tarptCustomerAgeing.SP_INT_UpdateCustomerAgeing(
                                dr.CustomerNumber,
                                FirstPeriodThis.Date,
                                FirstPeriodLast.Date);
                }

                this.BGWLoadCustomers.RunWorkerAsync();
            }
        }

        private void pgbSales_Click(object sender, EventArgs e)
        {

        }

        private void btnUpdateCustomer_Click(object sender, EventArgs e)
        {
            this.pgbSales.Value = 0;
            PoolField = 6;
            BGWLoadCustomers.RunWorkerAsync();
        }

        private void btnUpdateInvQty_Click(object sender, EventArgs e)
        {

        }

        private void btnUpdateCreditsAll_Click(object sender, EventArgs e)
        {
            SplashScreenManager.ShowForm(typeof (DevExpress.XtraSplashScreen.WaitForm1));
            using (var fdb = DbContext.Create())
            {
                fdb.SP_INT_UpdateCreditsByDateRng(FromDate, ToDate);
            }

            this.BGWLoadCustomers.RunWorkerAsync();
            this.lblUpdateCustInfo.Visible = false;
            this.btnUpdateSalesTY.Visible = true;
            SplashScreenManager.CloseForm();
        }

        private void btnSetup_Click(object sender, EventArgs e)
        {
            SplashScreenManager.ShowForm(typeof (DevExpress.XtraSplashScreen.WaitForm1));

            using (var fdb = DbContext.Create())
            {
                fdb.SP_SetupTransactionBlockers();
                fdb.SP_SetupReceiptAnal();
                fdb.SP_UpdateReceipt2InTransactionBlockers();
                fdb.SP_NonStockRemoveFromUpdate();
                fdb.SP_RemoveUnwantedItemsFromInvoices();
                fdb.SP_DeleteFromHistoryZeroRecords();
            }
            SplashScreenManager.CloseForm();
        }

       
    }
}
