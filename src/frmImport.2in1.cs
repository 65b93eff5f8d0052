using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MelvinixDataLib;

namespace CalbeTro
{
    /// <summary>
    /// The handlers the Designer wires on the "2 in 1" and "Debtors" tabs.
    /// </summary>
    public partial class frmImport
    {
        /// <summary>
        /// "2 in 1" invoices: invoice numbers that carry more than one invoice journal, so two
        /// transactions were written under one number. Like the duplicates list, this fills
        /// bsInvNumbers, which the other invoice-number lists share.
        /// </summary>
        private void btn2in1_Click(object sender, EventArgs e)
        {
            CustomersDataContext dbc = new CustomersDataContext();
            List<DataUpdate.InvNumbers> Records = new List<DataUpdate.InvNumbers>();

            Records = (from x in (from y in dbc.InvoiceErrors
                                  where y.JournalKey != null
                                  select new { y.InvoiceNumber, y.JournalKey }).Distinct()
                       group x by x.InvoiceNumber into g
                       where g.Count() > 1
                       orderby g.Key
                       select new DataUpdate.InvNumbers { InvNumber = g.Key }).ToList();
            bsInvNumbers.DataSource = Records;
        }

        private void gv2in1_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
            Get2in1TransactionDetail((gv2in1.GetRowCellValue(SelectedRow, "InvNumber")).ToString());
        }

        private void gv2in1_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
            Get2in1TransactionDetail((gv2in1.GetRowCellValue(SelectedRow, "InvNumber")).ToString());
        }

        private void gv2in1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SelectedRow = e.FocusedRowHandle;
            Get2in1TransactionDetail((gv2in1.GetRowCellValue(SelectedRow, "InvNumber")).ToString());
        }

        /// <summary>
        /// The invoice's transactions: one InvoiceError row per invoice journal, in journal order.
        /// </summary>
        private void Get2in1TransactionDetail(string InvNumber)
        {
            CustomersDataContext dbc = new CustomersDataContext();
            List<InvoiceError> RetRecords = new List<InvoiceError>();

            RetRecords = dbc.InvoiceErrors
                .Where(x => x.InvoiceNumber == InvNumber)
                .OrderBy(x => x.JournalKey)
                .ToList();
            bsInvoiceError.DataSource = RetRecords;
        }

        private void gv2in1TransactionDetail_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
            Get2in1InvoiceLines((gv2in1TransactionDetail.GetRowCellValue(SelectedRow, "InvoiceNumber")).ToString());
        }

        private void gv2in1TransactionDetail_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
            Get2in1InvoiceLines((gv2in1TransactionDetail.GetRowCellValue(SelectedRow, "InvoiceNumber")).ToString());
        }

        private void gv2in1TransactionDetail_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SelectedRow = e.FocusedRowHandle;
            Get2in1InvoiceLines((gv2in1TransactionDetail.GetRowCellValue(SelectedRow, "InvoiceNumber")).ToString());
        }

        /// <summary>
        /// All lines under the invoice number, whichever transaction they belong to.
        /// </summary>
        private void Get2in1InvoiceLines(string InvNumber)
        {
            CustomersDataContext dbc = new CustomersDataContext();
            List<InvoiceLine> RetRecords = new List<InvoiceLine>();

            RetRecords = dbc.InvoiceLines
                .Where(x => x.InvoiceNumber == InvNumber)
                .OrderBy(x => x.ILineID)
                .ToList();
            bsInvoiceLines.DataSource = RetRecords;
        }

        private void bbtn2in1Invoice_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var _invoice = gv2in1TransactionDetail.GetRowCellValue(gv2in1TransactionDetail.FocusedRowHandle, "InvoiceNumber");

            if (_invoice.ToString() != "NONE" && _invoice.ToString() != "0")
            {
                MelvinixCore.clsFormView.ViewInvoice(_invoice.ToString());
            }
        }

        private void bbtn2in1Cust_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var _Customer = gv2in1TransactionDetail.GetRowCellValue(gv2in1TransactionDetail.FocusedRowHandle, "Client");

            MelvinixCore.clsFormView.ViewCustomer(_Customer.ToString());
        }

        /// <summary>
        /// The totals of the ticked lines. Line totals include VAT (the InvoiceError view sets a
        /// header's Inclusive against the sum of its lines' Discounted_Total), so the amount due is
        /// the discounted total and the exclusive amount is that less the lines' TAX.
        /// </summary>
        private void gv2in1InvoiceLines_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            decimal SubTotal = 0;
            decimal Discount = 0;
            decimal Inclusive = 0;
            decimal VAT = 0;

            foreach (int RowHandle in gv2in1InvoiceLines.GetSelectedRows())
            {
                InvoiceLine Line = (InvoiceLine)gv2in1InvoiceLines.GetRow(RowHandle);
                SubTotal += Line.Total;
                Discount += Line.Discount;
                Inclusive += Line.Discounted_Total;
                VAT += Line.TAX;
            }

            txtSubTotal.EditValue = Math.Round(SubTotal, 2);
            txtDiscount.EditValue = Math.Round(Discount, 2);
            txtExclusive.EditValue = Math.Round(Inclusive - VAT, 2);
            txtVAT.EditValue = Math.Round(VAT, 2);
            txtInclusive.EditValue = Math.Round(Inclusive, 2);
        }

        /// <summary>
        /// Splits the transaction ticked in Transaction Detail off its shared number: a copy of the
        /// invoice header under the new number, with the chosen transaction type and the totals of
        /// the ticked lines, takes those lines and the transaction's journal. The lines left are
        /// the old invoice's; "Update Invoice Totals" then corrects its header.
        /// </summary>
        private void btn2in1CreateNew_Click(object sender, EventArgs e)
        {
            int[] RowHandles = gv2in1TransactionDetail.GetSelectedRows();
            int[] LineHandles = gv2in1InvoiceLines.GetSelectedRows();
            string NewInvNumber = txtNewInvoiceNumber.Text.Trim();
            if (RowHandles.Length != 1 || LineHandles.Length == 0 || NewInvNumber == "")
            {
                XtraMessageBox.Show("Select 1 record from the Transaction Detail, its Invoice Lines and the Invoice Number for New Transaction?",
                    "Transaction", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string InvNumber = gv2in1TransactionDetail.GetRowCellValue(RowHandles[0], "InvoiceNumber").ToString();
            object JournalKey = gv2in1TransactionDetail.GetRowCellValue(RowHandles[0], "JournalKey");

            using (var FDB = new MelvinixDataContext())
            {
                if (FDB.InvoiceHeaders.Any(x => x.InvoiceNumber == NewInvNumber))
                {
                    XtraMessageBox.Show("Invoice Number " + NewInvNumber + " already exists?",
                        "Transaction", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // The header is read untracked, so the copy can be inserted as a new row.
            InvoiceHeader Ih;
            using (var dbc = new CustomersDataContext())
            {
                dbc.ObjectTrackingEnabled = false;
                Ih = dbc.InvoiceHeaders.Where(x => x.InvoiceNumber == InvNumber).OrderBy(x => x.InvID).First();
            }
            Ih.InvoiceNumber = NewInvNumber;
            Ih.PaymentType = cmbTransType.Text;
            Ih.SubTotal = Convert.ToDecimal(txtSubTotal.Text);
            Ih.Discount = Convert.ToDecimal(txtDiscount.Text);
            Ih.Exclusive = Convert.ToDecimal(txtExclusive.Text);
            Ih.VAT = Convert.ToDecimal(txtVAT.Text);
            Ih.Inclusive = Convert.ToDecimal(txtInclusive.Text);

            using (var FDB = new MelvinixDataContext())
            {
                FDB.InvoiceHeaders.InsertOnSubmit(Ih);
                FDB.SubmitChanges();

                foreach (int LineHandle in LineHandles)
                {
                    FDB.ExecuteCommand("UPDATE InvoiceLine SET InvoiceNumber = {0} WHERE ILineID = {1}",
                        NewInvNumber, gv2in1InvoiceLines.GetRowCellValue(LineHandle, "ILineID"));
                }
                FDB.ExecuteCommand("UPDATE Journal SET InvoiceNo = {0}, DocumentNumber = {0} WHERE JournalKey = {1}", NewInvNumber, JournalKey);
            }

            Get2in1TransactionDetail(InvNumber);
            Get2in1InvoiceLines(InvNumber);
        }

        /// <summary>
        /// The customer and payment-type editors write to the row at SelectedRow when they close, so
        /// it is the row whose cell editor has just opened.
        /// </summary>
        private void gvDebtorTransactions_ShownEditor(object sender, EventArgs e)
        {
            SelectedRow = gvDebtorTransactions.FocusedRowHandle;
        }
    }
}
