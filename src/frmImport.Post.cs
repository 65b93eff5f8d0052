using System.Collections.Generic;
using System.Linq;

namespace CalbeTro
{
    /// <summary>
    /// What the Debtors tab's Post (btnPost_Click) reads besides the captured rows' own values.
    /// </summary>
    public partial class frmImport
    {
        /// <summary>
        /// The captured transactions selected in the Debtors grid; a row handle is the row's
        /// position in the bound list.
        /// </summary>
        private List<DataUpdate.CaptureTransaction> getCaptureTransactionRecords()
        {
            List<DataUpdate.CaptureTransaction> records = new List<DataUpdate.CaptureTransaction>();
            foreach (int rowHandle in gvDebtorTransactions.GetSelectedRows())
            {
                records.Add((DataUpdate.CaptureTransaction)gvDebtorTransactions.GetRow(rowHandle));
            }
            return records;
        }

        /// <summary>
        /// The customer's credit limit; 0 for a customer not found.
        /// </summary>
        private decimal approvedLimit(string customerNumber)
        {
            using (MainDbContext context = new MainDbContext())
            {
                return context.ExecuteQuery<decimal>("SELECT CreditLimit FROM Customer WHERE CustomerNumber = {0}", customerNumber).FirstOrDefault();
            }
        }
    }
}
