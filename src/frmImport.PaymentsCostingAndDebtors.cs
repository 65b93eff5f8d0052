/*
 * Handles the import form's payment, costing and cash-book screens. Selected payments missing from
 * the customer journal are posted to it, and invoices or customers behind grid rows can be opened.
 * Inventory rows with no warehouse record are deleted. A background worker rewrites cost prices
 * and reports progress to a bar on the UI thread. In the cash book, new debtor records get default
 * values and numbers that advance, and the payment type sets the invoice and credit-note flags.
 * Row click and focus handlers on every grid write the shared SelectedRow, which DoCheckboxes and
 * the customer lookup then edit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Text.RegularExpressions;
using System.ComponentModel;

using MelvinixDataLib;
using MelvinixDataLib.Customers;


namespace CalbeTro
{
    public partial class frmImport : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// Writes one customer journal entry per selected row, with the amount negated, so an
        /// AmountDue of 150 is posted as -150. Unboxing needs the cells to hold exactly DateTime
        /// and Double. If a row fails, the rows before it stay inserted.
        /// </summary>
        private void btnUpdatePaymentsNotInJournals_Click(object sender, EventArgs e)
        {
            int[] _selectedrows;
            _selectedrows = gvPaymentNotInJournal.GetSelectedRows();
            for (int i = 0; i < _selectedrows.Length; i++)
            {
                var rowHandle = _selectedrows[i];

                var TrxNo = gvPaymentNotInJournal.GetRowCellValue(rowHandle, "InvoiceNumber").ToString();
                var PaymentDate = (DateTime)gvPaymentNotInJournal.GetRowCellValue(rowHandle, "PaymentDate");
                var CustNo = gvPaymentNotInJournal.GetRowCellValue(rowHandle, "CustomerNumber").ToString();
                var AmountDue = (Double)gvPaymentNotInJournal.GetRowCellValue(rowHandle, "AmountDue");
                // rstReceiptNumber is a form field overwritten on each pass, so after the loop it
                // holds the last selected row's receipt.
                rstReceiptNumber = gvPaymentNotInJournal.GetRowCellValue(rowHandle, "Receipt_Number").ToString();
                var paytype = gvPaymentNotInJournal.GetRowCellValue(rowHandle, "Payment_Type").ToString();

                // PaymentsOrRefunds only picks the journal label; any value other than Payment or
                // Refund writes nothing for the row.
                switch (PaymentsOrRefunds)
                {
                    case  PaymentsRefunds.Payment:
                        FinancialDLLinq.InsertCustJournal(CustNo, PaymentDate, "Payment", rstReceiptNumber, AmountDue * -1, TrxNo, "", 0, melvinix.PubClass.PUserName);
                        break;
                    case  PaymentsRefunds.Refund:
                        FinancialDLLinq.InsertCustJournal(CustNo, PaymentDate, "Refund", rstReceiptNumber, AmountDue * -1, TrxNo, "", 0, melvinix.PubClass.PUserName);
                        break;

                }



            }

        }



        private void bbtnInvoice_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            // The row is this grid's focused row, not SelectedRow, which every grid on the form sets.
            var _invoice = gvPaymentNotInJournal.GetRowCellValue(gvPaymentNotInJournal.FocusedRowHandle, "InvoiceNumber");

            // Rows whose invoice number is "NONE" or "0" open nothing.
            if (_invoice.ToString() != "NONE" && _invoice.ToString() != "0")
            {
                MelvinixCore.clsFormView.ViewInvoice(_invoice.ToString());
            }



        }

        /// <summary>
        /// Every grid on the form writes the same SelectedRow, so it holds the row handle from
        /// whichever grid was clicked or focused last.
        /// </summary>
        private void gvPaymentNotInJournal_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SelectedRow = e.FocusedRowHandle;
        }

        private void gvPaymentNotInJournal_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {

            SelectedRow = e.RowHandle;
        }

        private void gvPaymentNotInJournal_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {

            SelectedRow = e.RowHandle;
        }

        private void bbtnCustomer_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            var _Customer = gvPaymentNotInJournal.GetRowCellValue(gvPaymentNotInJournal.FocusedRowHandle, "CustomerNumber");

            MelvinixCore.clsFormView.ViewCustomer(_Customer.ToString());



        }

        /// <summary>
        /// Loads every inventory item and then runs one warehouse lookup per item, so the number of
        /// queries grows with the item count.
        /// </summary>
        private void btnDeleteItemsNotInWarehouse_Click(object sender, EventArgs e)
        {
            List<Inventory> Items = new List<Inventory>();

            using (var DB = new CustomersDataContext())
            {
                Items = DB.Inventories.Select (I => I ).ToList();

                foreach (var item in Items)
                {
                    var InWarehouse = DB.InventoryWarehouses.Where(x => x.PartNumber == item.PartNumber).FirstOrDefault() != null;

                    if (!InWarehouse)
                    {

                        // The delete goes straight to the database as a parameterised command, so
                        // the Items list already loaded is left unchanged.
                        DB.ExecuteCommand("DELETE from Inventory where Partnumber = {0}", item.PartNumber);
                    }



                }


            }

        }

        private void gvINIP_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        private void gvINIP_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        private void gvINIP_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SelectedRow = e.FocusedRowHandle;

        }

        /// <summary>
        /// Same as the payments grid's invoice button, but it reads the InvNo column of the INIP
        /// grid.
        /// </summary>
        private void bbtnShowInvoiceINIP_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var _invoice = gvINIP.GetRowCellValue(gvINIP.FocusedRowHandle, "InvNo");

            if (_invoice.ToString() != "NONE" && _invoice.ToString() != "0")
            {
                MelvinixCore.clsFormView.ViewInvoice(_invoice.ToString());
            }


        }
        /// <summary>
        /// Runs on the UI thread, reached through Invoke from the costing worker; the value is a
        /// count of lines, not a percentage.
        /// </summary>
        private void PBProcessValue(double PBValue)
        {
            pgbProcessList.EditValue = PBValue;

        }
        private void PBProcessMaxValue(int PBValue)
        {

            this.pgbProcessList.Properties.Maximum = PBValue;
        }

        /// <summary>
        /// The date must be set, or the cast fails. The maximum of 1000 only holds until the worker
        /// sets it to the line count. Disabling the button stops a second RunWorkerAsync while the
        /// worker is busy, which would throw, and RunWorkerCompleted enables it again.
        /// </summary>
        private void btnUpdateCosting_Click(object sender, EventArgs e)
        {

            CostingFromDate = (DateTime)dteCosting.EditValue;
            ppCosting.Visible = true;
            pgbProcessList.Properties.Maximum = 1000;
            pgbProcessList.EditValue = 0;
            btnUpdateCosting.Enabled = false;
            bgwProcessCosting.RunWorkerAsync();
        }

        private void bgwProcessCosting_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            // ProcessCosting returns 0 on every path, so e.Result carries no count.
            e.Result = this.ProcessCosting(worker, e);
        }

        private long ProcessCosting(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long Result = 0;
            int intIntegerPercentage;
            // Cancellation is checked only once, before any work; the update loop never checks it.
            if ((worker.CancellationPending == true))
            {
                e.Cancel = true;
            }
            else
            {
                int _i = 0;
                intIntegerPercentage = 0;

                try
                {
                    _i = 0;
                    FDB = new MelvinixDataContext();

                    switch (CO)
                    {
                        case CostingOption.AVGtoLRC:
                            // Sets StandardCost to LastReceivedCost on every Inventory row,
                            // whatever the date, before any invoice lines are read.
                            FDB.ExecuteCommand("Update Inventory set StandardCost = LastReceivedCost");
                            INVL = new List<InvoiceLine>();

                            // Keeps only lines whose invoice header was closed on or after
                            // CostingFromDate; the join returns each line once per matching
                            // header.
                            INVL = FDB.InvoiceLines.Join(FDB.InvoiceHeaders.Where(x => x.ClosedDate >= CostingFromDate), InvL => InvL.InvoiceNumber, InvH => InvH.InvoiceNumber,
                                  (InvL, InvH) => InvL).ToList();
                            // BeginInvoke does not wait, so the bar's maximum is set while the
                            // loop may already be running.
                            pgbProcessList.BeginInvoke(new MethodInvoker(() => PBProcessMaxValue(INVL.Count)));

                            foreach (var InvL in INVL)
                            {

                                // Updates every line with this invoice and part number, so a part
                                // listed twice on one invoice is rewritten on each of its passes.
                                FDB.ExecuteCommand("Update InvoiceLine set CostPrice = LastReceivedCost WHERE InvoiceNumber = {0} AND PartNumber = {1}", InvL.InvoiceNumber, InvL.PartNumber);

                                _i = _i + 1;

                                // Percentage of lines done, e.g. _i = 51 of 200 lines gives 25.
                                intIntegerPercentage = (int)(((float)_i / (float)INVL.Count) * 100);

                                // ReportProgress throws unless the worker has
                                // WorkerReportsProgress enabled; the loop only runs when
                                // INVL.Count is above zero, so the division is safe.
                                worker.ReportProgress(intIntegerPercentage);
                                // Invoke waits for the UI thread, so the bar shows _i as it is now.
                                pgbProcessList.Invoke(new MethodInvoker(() => PBProcessValue(_i)));
                                
                            }

                            break;
                        // LRCtoAVG and any other option make no changes apart from creating the
                        // data context.
                        case CostingOption.LRCtoAVG:
                            break;
                        default:
                            break;
                    }



                }
                catch (Exception)

                {
                    // The rethrown exception ends the worker and reaches RunWorkerCompleted as
                    // e.Error.
                    throw;


                }







            }



            return Result;
        }

        /// <summary>
        /// Runs on the UI thread once the worker ends, whether it succeeded or failed. It enables
        /// the button and hides the panel in both cases, and shows a message only for an error.
        /// </summary>
        private void bgwProcessCosting_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnUpdateCosting.Enabled = true;
            ppCosting.Visible = false;
            if (e.Error != null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Error.Message, "Update Costing", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void rgCosting_SelectedIndexChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.RadioGroup rg = sender as DevExpress.XtraEditors.RadioGroup;

            if (rg != null)
            {
                // Index 0 selects AVGtoLRC and index 1 selects LRCtoAVG; any other index leaves CO
                // as it was.
                switch (rg.SelectedIndex)
                {
                     
                    case 0:
                        CO = CostingOption.AVGtoLRC;
                        break;
                    case 1:
                        CO = CostingOption.LRCtoAVG;
                        break;
                    default:
                        break;
                }
            }
        }

      
        private void bgwProcessCosting_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The bar's text shows the percentage, while its EditValue is the number of lines
            // done.
            pgbProcessList.Text =  e.ProgressPercentage.ToString()  + " %";
        }

        // Cash book
        #region Cash Book

        private void btnInsertDebtorsRecord_Click(object sender, EventArgs e)
        {
            // Takes the new record to be the last item of DebtorRecords. It fills in zero amounts,
            // false flags, till "POS1", the last chosen customer and payment type, and the numbers
            // now in the two text boxes.
            bsCaptureTransaction.AddNew();
            int _i = DebtorRecords.Count == 0 ? 0 : DebtorRecords.Count - 1;
            DebtorRecords[_i].TransactionDate = (DateTime)dtpDebtorsDate.EditValue;
            DebtorRecords[_i].BankTransfer = 0;
            DebtorRecords[_i].Cash = 0;
            DebtorRecords[_i].Cheque = 0;
            DebtorRecords[_i].CreateCreditNote = false;
            DebtorRecords[_i].CreateInvoice = false;
            DebtorRecords[_i].CreditCard = 0;
            DebtorRecords[_i].CustomerName = SelectedCustName;
            DebtorRecords[_i].CustomerNumber = SelectedCustNumber;            
            DebtorRecords[_i].DocumentNumber = txtDefaultInvoiceNumber.Text;
            DebtorRecords[_i].GiftCard = 0;           
            DebtorRecords[_i].PaymentType = SelectedPaymentType;            
            DebtorRecords[_i].ReceiptNumber = txtDefaultReceiptNumber.Text;
            DebtorRecords[_i].Till = "POS1";
            DebtorRecords[_i].Total = 0;
            DebtorRecords[_i].Posted = false;

            DocumentNumber = txtDefaultInvoiceNumber.Text;
            ReceiptNumber = txtDefaultReceiptNumber.Text;

            // The record has already taken the current numbers, so the boxes move on for the next
            // record; "R0009" becomes "R0010".
            ReceiptNumber = IncrementNumber(ReceiptNumber);
            txtDefaultReceiptNumber.Text = ReceiptNumber;


            DocumentNumber = IncrementNumber(DocumentNumber);
            txtDefaultInvoiceNumber.Text = DocumentNumber;

            // Enum.Parse throws if SelectedPaymentType is not a PaymentType member name. The flags
            // are set on the SelectedRow grid row.
            DataUpdate.PaymentType _PaymentType = (DataUpdate.PaymentType) Enum.Parse(typeof(DataUpdate.PaymentType), SelectedPaymentType);
            DoCheckboxes(_PaymentType);

        }



        private string IncrementNumber(string input)
        {
            string Incremented = "";

            // Splits the input into its leading non-digits, which may be none, and the first run of
            // digits, e.g. "INV0099" gives ["INV", "0099"] and "0099" gives ["", "0099"].
            string[] substrings = Regex.Match(input, @"^(\D*)(\d+)").Groups
                .Cast<Group>()
                .Skip(1)
                .Select(m => m.Value)
                .ToArray();

            // An input with no digits fails here.
            int a = Convert.ToInt32(substrings[1]);

            // Convert.ToInt32 throws when the digit run is beyond the int range. PadLeft only adds
            // zeros, so "9999" becomes "10000" and the width grows.
            a ++;
            // The number keeps the width of its digit run, and any text after it is dropped:
            // "INV0099" becomes "INV0100", and "R12A" becomes "R13".
            Incremented = substrings[0] + a.ToString().PadLeft(substrings[1].Length, '0');




            return (Incremented);
        }
        private void btnRemoveDebtorsRecord_Click(object sender, EventArgs e)
        {
            // Removes the binding source's current item; the numbers in the text boxes are not
            // moved back.
            bsCaptureTransaction.RemoveCurrent();
        }

        private void gvDebtorTransactions_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SelectedRow = e.FocusedRowHandle;
        }

        private void gvDebtorTransactions_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        private void gvDebtorTransactions_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            SelectedRow =e.RowHandle ;

        }


        private void leCustomerSelect_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            try
            {

            
            string CustomerName = e.Value.ToString();

            // If several customers share the name, First takes the first. A missing name or a null
            // value throws, and the empty catch then leaves the row and the remembered customer
            // unchanged.
            var CustomerNumber = CustList.Where( x => x.CustName == CustomerName).Select(x => x.CustNumber).First();


            gvDebtorTransactions.SetRowCellValue(SelectedRow, "CustomerNumber", CustomerNumber);
            gvDebtorTransactions.SetRowCellValue(SelectedRow, "CustomerName", CustomerName);
            // Remembered so that the next inserted record defaults to this customer.
            SelectedCustNumber = CustomerNumber;
            SelectedCustName = CustomerName;

            }
            catch (Exception)
            {
            }
        }



        private void cmbCustPaymentTypes_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            // A value that is not a PaymentType member name throws here and is not caught.
            DataUpdate.PaymentType _PaymentType = (DataUpdate.PaymentType)Enum.Parse(typeof(DataUpdate.PaymentType), e.Value.ToString());
            SelectedPaymentType = e.Value.ToString();
            
            DoCheckboxes(_PaymentType);

        }



        private void DoCheckboxes(DataUpdate.PaymentType PMT)
        {
            // Invoice types set CreateInvoice and credit-note types set CreateCreditNote.
            // AccPayment and Refund clear both, and AccPayment also sets DocumentNumber to "Acc".
            // Any other type leaves the row unchanged.
            switch (PMT)
            {
                case DataUpdate.PaymentType.AccountInvoice:

                    gvDebtorTransactions.SetRowCellValue(SelectedRow, "CreateInvoice", true);
                    gvDebtorTransactions.SetRowCellValue(SelectedRow, "CreateCreditNote", false);

                    break;
                case DataUpdate.PaymentType.CashInvoice:
                    gvDebtorTransactions.SetRowCellValue(SelectedRow, "CreateInvoice", true);
                    gvDebtorTransactions.SetRowCellValue(SelectedRow, "CreateCreditNote", false);
                    break;
                case DataUpdate.PaymentType.AccPayment:
                    gvDebtorTransactions.SetRowCellValue(SelectedRow, "CreateInvoice", false);
                    gvDebtorTransactions.SetRowCellValue(SelectedRow, "CreateCreditNote", false);
                    gvDebtorTransactions.SetRowCellValue(SelectedRow, "DocumentNumber", "Acc");
                    break;
                case DataUpdate.PaymentType.AccountCreditNote:
                    gvDebtorTransactions.SetRowCellValue(SelectedRow, "CreateInvoice", false);
                    gvDebtorTransactions.SetRowCellValue(SelectedRow, "CreateCreditNote", true);
                    break;
                case DataUpdate.PaymentType.CashCreditNote:
                    gvDebtorTransactions.SetRowCellValue(SelectedRow, "CreateInvoice", false);
                    gvDebtorTransactions.SetRowCellValue(SelectedRow, "CreateCreditNote", true);
                    break;
                case DataUpdate.PaymentType.Refund:
                    gvDebtorTransactions.SetRowCellValue(SelectedRow, "CreateInvoice", false);
                    gvDebtorTransactions.SetRowCellValue(SelectedRow, "CreateCreditNote", false);
                    break;
                default:
                    break;
            }

        }

        private void gvDebtorTransactions_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            int RowHandle =  e.RowHandle;
            int col = e.Column.ColumnHandle;
            

            // Only edits to the columns with handles 7 to 11 recompute Total, as the sum of the
            // five amount columns; Cash 100 and CreditCard 50.5 with the rest 0 give 150.5.
            if (e.Column.ColumnHandle == 7 || e.Column.ColumnHandle == 8 || e.Column.ColumnHandle == 9 || e.Column.ColumnHandle == 10 || e.Column.ColumnHandle == 11)
            {


                double _Total = Convert.ToDouble(gvDebtorTransactions.GetRowCellValue(RowHandle, "Cash")) +
                        Convert.ToDouble(gvDebtorTransactions.GetRowCellValue(RowHandle, "Cheque")) +
                        Convert.ToDouble(gvDebtorTransactions.GetRowCellValue(RowHandle, "CreditCard")) +
                        Convert.ToDouble(gvDebtorTransactions.GetRowCellValue(RowHandle, "GiftCard")) +
                        Convert.ToDouble(gvDebtorTransactions.GetRowCellValue(RowHandle, "BankTransfer"));

                gvDebtorTransactions.SetRowCellValue(RowHandle, "Total", _Total);

            }

            
            
        }

        private void gvDebtorTransactions_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // Provides the unbound colPostedDebt value from the row's Posted field on reads only;
            // edits to it are not written back. The row must be a CaptureTransaction, or the cast
            // throws.
            if (e.Column.FieldName == "colPostedDebt" && e.IsGetData)
            {
                e.Value = ((DataUpdate.CaptureTransaction)e.Row).Posted;
            }


        }
        #endregion

        private void SetRowNewValues(int CurRow)
        {
            // Marks the given grid row as posted in the view's data source.
            gvDebtorTransactions.SetRowCellValue(CurRow, "Posted", true);

        }




    }




}
