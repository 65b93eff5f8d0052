/*
 * Writes accounting rows one at a time. Accounts payable, supplier journal and customer journal
 * rows go through a fresh MelvinixDataContext and the mapped CalbeTro entities. Customer payments
 * go as a parameterised INSERT through SqlHelper, which takes a SqlTransaction from the caller.
 * Each LINQ method builds one entity, queues it with InsertOnSubmit and commits it with
 * SubmitChanges before the context is disposed, so each call stands alone and no state is shared
 * between calls. Amounts that arrive as double become decimal through Convert.ToDecimal.
 */
using System;
using System.Data.SqlClient;
using CalbeTro;

namespace MelvinixDataLib
{
    /// <summary>
    /// Inserts of accounting rows, one row per call; the arguments follow the rows' column order.
    /// </summary>
    public static class FinancialDLLinq
    {
        /// <summary>
        /// Exclusive, VAT and Inclusive arrive as double and are converted, while the other amounts
        /// are already decimal. Every date parameter is non-nullable, so this method always writes
        /// a date even though those columns accept NULL.
        /// </summary>
        public static void InsertAccPayable(string supplierNumber, string poNumber, DateTime poDate, string grvNumber, DateTime grvDate,
            string invoiceNo, DateTime invoiceDate, double exclusive, double vat, double inclusive, DateTime transDate, DateTime dueDate,
            DateTime captureDate, string reference, bool paid, bool posted, bool batched, decimal amountPaid, decimal balance, bool onHold,
            decimal otherCredit, decimal otherDebit, bool isInternational, decimal currentAmt, decimal over30, decimal over60, decimal over90,
            bool reconciled)
        {
            // Each call has its own context, so the one row inserted here is the only pending
            // change at SubmitChanges.
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                // GetTable<AccountsPayable> works even though the context has no property for this
                // table, because the mapping comes from the class attributes. Convert.ToDecimal
                // rounds to 15 significant digits, so 100.0 / 3 is stored as 33.3333333333333, and
                // it throws OverflowException for NaN or infinity.
                db.GetTable<AccountsPayable>().InsertOnSubmit(new AccountsPayable
                {
                    SupplierNumber = supplierNumber,
                    PONumber = poNumber,
                    PODate = poDate,
                    GRVNumber = grvNumber,
                    GRVDate = grvDate,
                    InvoiceNo = invoiceNo,
                    InvoiceDate = invoiceDate,
                    Exclusive = Convert.ToDecimal(exclusive),
                    VAT = Convert.ToDecimal(vat),
                    Inclusive = Convert.ToDecimal(inclusive),
                    TransDate = transDate,
                    DueDate = dueDate,
                    CaptureDate = captureDate,
                    Reference = reference,
                    Paid = paid,
                    Posted = posted,
                    Batched = batched,
                    AmountPaid = amountPaid,
                    Balance = balance,
                    OnHold = onHold,
                    OtherCredit = otherCredit,
                    OtherDebit = otherDebit,
                    IsInternational = isInternational,
                    CurrentAmt = currentAmt,
                    Over30 = over30,
                    Over60 = over60,
                    Over90 = over90,
                    Reconciled = reconciled
                });
                // SubmitChanges sends the single INSERT in a transaction of its own, then reads
                // the generated ID into the entity. That entity is not returned, so callers never
                // see the ID.
                db.SubmitChanges();
            }
        }

        /// <summary>
        /// A supplier journal row; Ref1 carries the GRV number, Ref2 the supplier's invoice number.
        /// </summary>
        public static void InsertSupplierJournal(string supplierNumber, string transactionType, string ref1, double amount, string ref2,
            DateTime journalDate, bool posted, string description, string notes, int financialPeriod, string userName, bool reconciled)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                // Amount goes through Convert.ToDecimal, so a NaN or infinite amount throws
                // OverflowException before anything is sent.
                db.GetTable<SupplierJournal>().InsertOnSubmit(new SupplierJournal
                {
                    SupplierNumber = supplierNumber,
                    TransactionType = transactionType,
                    Ref1 = ref1,
                    Amount = Convert.ToDecimal(amount),
                    Ref2 = ref2,
                    JournalDate = journalDate,
                    Posted = posted,
                    Description = description,
                    Notes = notes,
                    FinancialPeriod = financialPeriod,
                    UserName = userName,
                    Reconciled = reconciled
                });
                // Nothing is written before this call. If it throws, the context is disposed and
                // the row stays unsaved.
                db.SubmitChanges();
            }
        }

        /// <summary>
        /// A customer journal row: DocumentNumber is the document posted (the invoice or the
        /// receipt), InvoiceNo the invoice it belongs to. Called with nine values, the row is not
        /// posted and has no reference.
        /// </summary>
        public static void InsertCustJournal(string customerNumber, DateTime journalDate, string transactionType, string documentNumber,
            double amount, string invoiceNo, string notes, int financialPeriod, string userName, bool posted = false, string reference = null)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                // Amount is converted as in the supplier journal, and JournalKey is left for the
                // database to generate.
                db.GetTable<Journal>().InsertOnSubmit(new Journal
                {
                    CustomerNumber = customerNumber,
                    JournalDate = journalDate,
                    TransactionType = transactionType,
                    DocumentNumber = documentNumber,
                    Amount = Convert.ToDecimal(amount),
                    InvoiceNo = invoiceNo,
                    Notes = notes,
                    FinancialPeriod = financialPeriod,
                    UserName = userName,
                    Posted = posted,
                    Reference = reference
                });
                // One INSERT, committed on its own; this call cannot roll back a payment written
                // earlier in a caller's transaction.
                db.SubmitChanges();
            }
        }

        /// <summary>
        /// A payment row; the tender columns (cash, cheque, card, voucher, bank transfer) hold how
        /// the amount due was paid, and Branch is "NA" when the payment belongs to no branch. With a
        /// transaction the row is inserted inside it.
        /// </summary>
        public static void InsertCustPayment(string invoiceNumber, DateTime paymentDate, string customerNumber, string customerName,
            string customerAccount, string jobNumber, string user, double amountDue, double cash, double cheque, double creditCard,
            double voucher, double bankTransfer, double change, string receiptNumber, int cashedUp, string paymentType, int account,
            string tillNo, string cashDrawer, string voucherNumber, double loyalty, string reference, string branch, SqlTransaction trans)
        {
            // The values bind to @p0 to @p23 by position, so they must match the column list:
            // InvoiceNumber is @p0 and Branch is @p23. Adding a column means changing the column
            // list, the VALUES list and the argument list together. USER is a T-SQL keyword, so
            // [User] is bracketed, as is [Change], to be read as column names. The tender amounts
            // are passed as doubles without conversion.
            SqlHelper.Execute(trans, "INSERT INTO Payment (InvoiceNumber, PaymentDate, CustomerNumber, CustomerName, CustomerAccount, JobNumber, [User],"
                + " AmountDue, Cash, Cheque, CreditCard, Voucher, BankTransfer, [Change], Receipt_Number, Cashed_Up, Payment_Type, Account,"
                + " TillNo, CashDrawer, VoucherNumber, Loyalty, Reference, Branch)"
                + " VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23)",
                invoiceNumber, paymentDate, customerNumber, customerName, customerAccount, jobNumber, user, amountDue, cash, cheque, creditCard,
                voucher, bankTransfer, change, receiptNumber, cashedUp, paymentType, account, tillNo, cashDrawer, voucherNumber, loyalty,
                reference, branch);
        }
    }
}
