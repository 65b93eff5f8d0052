using System;
using System.Collections.Generic;
using System.Linq;

namespace CalbeTro
{
    /// <summary>
    /// The form's maintenance queries and the row shapes its grids bind to. Each call opens and
    /// disposes its own data context; lists are materialised before the context goes.
    /// </summary>
    public static class DataUpdate
    {
        /// <summary>
        /// One captured debtor transaction of the Debtors grid. The five tenders and Total are
        /// doubles because the grid writes their sum back as a double.
        /// </summary>
        public class CaptureTransaction
        {
            public string ReceiptNumber { get; set; }
            public string DocumentNumber { get; set; }
            public DateTime TransactionDate { get; set; }
            public string CustomerNumber { get; set; }
            public string CustomerName { get; set; }
            public string PaymentType { get; set; }
            public string Till { get; set; }
            public double Cash { get; set; }
            public double Cheque { get; set; }
            public double CreditCard { get; set; }
            public double GiftCard { get; set; }
            public double BankTransfer { get; set; }
            public double Total { get; set; }
            public bool CreateInvoice { get; set; }
            public bool CreateCreditNote { get; set; }
            public bool Posted { get; set; }
            /// <summary>
            /// The fund the posted journal belongs to; the grid does not capture it, so it stays
            /// null unless set in code.
            /// </summary>
            public string FundID { get; set; }
        }

        public enum PaymentType
        {
            AccountInvoice,
            CashInvoice,
            AccPayment,
            AccountCreditNote,
            CashCreditNote,
            Refund
        }

        /// <summary>
        /// The document kinds of the Warehouse &amp; Branch tab, in the order of its radio items.
        /// </summary>
        public enum TransType
        {
            Invoice,
            CreditNote,
            Order,
            GRV
        }

        /// <summary>
        /// A transaction line held in another warehouse (ItemWH) than its transaction (TransWH).
        /// LineID is the line's key in the table of its TransType.
        /// </summary>
        public class WBE
        {
            public DateTime TransDate { get; set; }
            public string TransactionNumber { get; set; }
            public string TransUser { get; set; }
            public string TransWH { get; set; }
            public string ItemWH { get; set; }
            public string Itemcode { get; set; }
            public string Description { get; set; }
            public double Quantity { get; set; }
            public int LineID { get; set; }
        }

        public class InvNumbers
        {
            public string InvNumber { get; set; }
        }

        /// <summary>
        /// An inventory item offered for a cost adjustment; LineID is its position in the list.
        /// </summary>
        public class InventoryCostAdjust
        {
            public string ItemCode { get; set; }
            public string Description { get; set; }
            public string InventoryGroup { get; set; }
            public string InventoryType { get; set; }
            public string InventoryCategory { get; set; }
            public double LastReceivedCost { get; set; }
            public bool Active { get; set; }
            public bool NonStock { get; set; }
            public bool Discontinued { get; set; }
            public int LineID { get; set; }
        }

        /// <summary>
        /// An invoice or credit-note line of one item; DocType is "INV" or "CRN", TotalCost is
        /// Qty x ItemCost, LineID the line's key in its table.
        /// </summary>
        public class ItemCostAdjust
        {
            public string DocNumber { get; set; }
            public string DocType { get; set; }
            public DateTime TransDate { get; set; }
            public double Qty { get; set; }
            public decimal ItemCost { get; set; }
            public decimal TotalCost { get; set; }
            public int LineID { get; set; }
        }

        #region Inventory supplier

        /// <summary>
        /// The supplier of the latest GRV that received the part, or "0" when none did.
        /// </summary>
        public static string GetGRVSupplier(string part)
        {
            string supplier;
            using (CustomersDataContext dc = new CustomersDataContext())
            {
                supplier = dc.ExecuteQuery<string>("SELECT TOP 1 h.SupplierNumber FROM GRVHeader h JOIN GRVLine l ON l.GRVNumber = h.GRVNumber"
                    + " WHERE l.PartNumber = {0} AND h.SupplierNumber <> '' ORDER BY h.DeliveryDate DESC, h.GRVID DESC", part).FirstOrDefault();
            }
            return supplier ?? "0";
        }

        /// <summary>
        /// The supplier of the latest purchase order for the part, or "0" when there is none.
        /// </summary>
        public static string GetPOSupplier(string part)
        {
            string supplier;
            using (CustomersDataContext dc = new CustomersDataContext())
            {
                supplier = dc.ExecuteQuery<string>("SELECT TOP 1 h.SupplierNumber FROM OrderHeader h JOIN OrderLine l ON l.OrderNumber = h.OrderNumber"
                    + " WHERE l.PartNumber = {0} AND h.SupplierNumber <> '' ORDER BY h.OrderDate DESC, h.OrderID DESC", part).FirstOrDefault();
            }
            return supplier ?? "0";
        }

        public static void UpdateInventorySupplier(string part, string supplier)
        {
            using (CustomersDataContext dc = new CustomersDataContext())
            {
                dc.ExecuteCommand("UPDATE Inventory SET SupplierNumber = {0} WHERE PartNumber = {1}", supplier, part);
            }
        }

        #endregion

        #region Invoices and payments

        /// <summary>
        /// Invoice numbers held by more than one invoice header, the most recently added first.
        /// </summary>
        public static List<InvNumbers> GetDuplicateInvoices()
        {
            List<InvNumbers> c = new List<InvNumbers>();
            using (CustomersDataContext dc = new CustomersDataContext())
            {
                c = (from h in dc.InvoiceHeaders
                     group h by h.InvoiceNumber into g
                     where g.Count() > 1
                     orderby g.Max(x => x.InvID) descending
                     select new InvNumbers { InvNumber = g.Key }).ToList();
            }
            return c;
        }

        /// <summary>
        /// Payments (amount due of zero or more) with no "Payment" customer journal for their
        /// receipt and invoice.
        /// </summary>
        public static List<Payment> GetPaymentsNotInJournals()
        {
            return NotInJournals("Payment");
        }

        /// <summary>
        /// Refunds (payment rows with a negative amount due) with no "Refund" customer journal for
        /// their receipt and invoice.
        /// </summary>
        public static List<Payment> GetRefundsNotInJournals()
        {
            return NotInJournals("Refund");
        }

        /// <summary>
        /// The journal a payment row gets (FinancialDLLinq.InsertCustJournal from the form) has
        /// the receipt as DocumentNumber and the paid invoice as InvoiceNo.
        /// </summary>
        private static List<Payment> NotInJournals(string transactionType)
        {
            List<Payment> c = new List<Payment>();
            using (CustomersDataContext dc = new CustomersDataContext())
            {
                IQueryable<Payment> rows = transactionType == "Refund"
                    ? dc.Payments.Where(p => p.AmountDue < 0)
                    : dc.Payments.Where(p => p.AmountDue >= 0);
                c = (from p in rows
                     where !dc.Journals.Any(j => j.TransactionType == transactionType
                                                 && j.DocumentNumber == p.Receipt_Number
                                                 && j.InvoiceNo == p.InvoiceNumber)
                     orderby p.PaymentDate, p.ID
                     select p).ToList();
            }
            return c;
        }

        #endregion

        #region Warehouse and branch

        /// <summary>
        /// The lines of the given document kind, dated from the given day, whose warehouse differs
        /// from their document's (the WHB*Error views). By branch, only documents of warehouses
        /// that belong to one of the branches are listed; no branch selected means no filter.
        /// </summary>
        public static List<WBE> GetTransactions(DateTime from, TransType type, bool byBranch, string[] branches)
        {
            string view;
            switch (type)
            {
                case TransType.CreditNote:
                    view = "WHBCreditNoteError";
                    break;
                case TransType.Order:
                    view = "WHBOrderError";
                    break;
                case TransType.GRV:
                    view = "WHBGrvError";
                    break;
                default:
                    view = "WHBInvoiceError";
                    break;
            }

            List<object> args = new List<object> { from };
            string sql = "SELECT TransDate, TransactionNumber, TransUser, TransWH, ItemWH, Itemcode, Description, Quantity, LineID FROM "
                + view + " WHERE TransDate >= {0}";
            if (byBranch && branches != null && branches.Length > 0)
            {
                List<string> marks = new List<string>();
                foreach (string branch in branches)
                {
                    marks.Add("{" + args.Count + "}");
                    args.Add(branch);
                }
                sql += " AND TransWH IN (SELECT WarehouseShortName FROM WareHouse WHERE BranchCode IN (" + string.Join(", ", marks) + "))";
            }
            sql += " ORDER BY TransDate, TransactionNumber, LineID";

            List<WBE> c = new List<WBE>();
            using (CustomersDataContext dc = new CustomersDataContext())
            {
                c = dc.ExecuteQuery<WBE>(sql, args.ToArray()).ToList();
            }
            return c;
        }

        #endregion

        #region Transaction cost

        /// <summary>
        /// Inventory items of the group, type and brand ("*" for any), only non-stock items when
        /// asked, ordered by item code.
        /// </summary>
        public static List<InventoryCostAdjust> GetItemsToAdjustCost(string group, string type, string brand, bool nonStockOnly)
        {
            List<InventoryCostAdjust> c = new List<InventoryCostAdjust>();
            using (CustomersDataContext dc = new CustomersDataContext())
            {
                IQueryable<Inventory> items = dc.Inventories;
                if (group != "*")
                {
                    items = items.Where(x => x.InventoryGroup == group);
                }
                if (type != "*")
                {
                    items = items.Where(x => x.InventoryType == type);
                }
                if (brand != "*")
                {
                    items = items.Where(x => x.InventoryCategory == brand);
                }
                if (nonStockOnly)
                {
                    items = items.Where(x => x.NonStock);
                }
                c = items.OrderBy(x => x.PartNumber)
                    .Select(x => new InventoryCostAdjust
                    {
                        ItemCode = x.PartNumber,
                        Description = x.Description,
                        InventoryGroup = x.InventoryGroup,
                        InventoryType = x.InventoryType,
                        InventoryCategory = x.InventoryCategory,
                        LastReceivedCost = x.LastReceivedCost,
                        Active = x.Active,
                        NonStock = x.NonStock,
                        Discontinued = x.Discontinued
                    }).ToList();
            }
            for (int i = 0; i < c.Count; i++)
            {
                c[i].LineID = i + 1;
            }
            return c;
        }

        /// <summary>
        /// The item's invoice lines on invoices dated from the given day, oldest first.
        /// </summary>
        public static List<ItemCostAdjust> GetItemsToAdjustInvLines(DateTime from, string item)
        {
            List<ItemCostAdjust> c = new List<ItemCostAdjust>();
            using (CustomersDataContext dc = new CustomersDataContext())
            {
                c = dc.ExecuteQuery<ItemCostAdjust>("SELECT h.InvoiceNumber AS DocNumber, 'INV' AS DocType, h.InvoiceDate AS TransDate, l.Quantity AS Qty,"
                    + " l.CostPrice AS ItemCost, CAST(l.Quantity * l.CostPrice AS DECIMAL(19,4)) AS TotalCost, l.ILineID AS LineID FROM InvoiceLine l JOIN InvoiceHeader h ON h.InvoiceNumber = l.InvoiceNumber"
                    + " WHERE l.PartNumber = {1} AND h.InvoiceDate >= {0} ORDER BY h.InvoiceDate, l.ILineID", from, item).ToList();
            }
            return c;
        }

        /// <summary>
        /// The item's credit-note lines on credit notes dated from the given day, oldest first.
        /// </summary>
        public static List<ItemCostAdjust> GetItemsToAdjustCredLines(DateTime from, string item)
        {
            List<ItemCostAdjust> c = new List<ItemCostAdjust>();
            using (CustomersDataContext dc = new CustomersDataContext())
            {
                c = dc.ExecuteQuery<ItemCostAdjust>("SELECT h.CreditNoteNumber AS DocNumber, 'CRN' AS DocType, h.CreditNoteDate AS TransDate, l.Quantity AS Qty,"
                    + " l.CostPrice AS ItemCost, CAST(l.Quantity * l.CostPrice AS DECIMAL(19,4)) AS TotalCost, l.CNLineID AS LineID FROM CreditNoteLine l JOIN CreditNoteHeader h ON h.CreditNoteNumber = l.CreditNoteNumber"
                    + " WHERE l.PartNumber = {1} AND h.CreditNoteDate >= {0} ORDER BY h.CreditNoteDate, l.CNLineID", from, item).ToList();
            }
            return c;
        }

        #endregion
    }
}
