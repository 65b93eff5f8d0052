using System;

namespace CalbeTro
{
    /// <summary>
    /// The handlers the Designer wires on the "2 in 1" and "Debtors" tabs.
    /// </summary>
    public partial class frmImport
    {
        private void btn2in1_Click(object sender, EventArgs e)
        {
        }

        private void gv2in1_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
        }

        private void gv2in1_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
        }

        private void gv2in1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        private void gv2in1TransactionDetail_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
        }

        private void gv2in1TransactionDetail_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
        }

        private void gv2in1TransactionDetail_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        private void bbtn2in1Invoice_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        private void bbtn2in1Cust_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        private void gv2in1InvoiceLines_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
        }

        private void btn2in1CreateNew_Click(object sender, EventArgs e)
        {
        }

        private void gvDebtorTransactions_ShownEditor(object sender, EventArgs e)
        {
        }
    }
}
