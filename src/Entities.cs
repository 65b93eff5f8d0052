/*
 * Maps database tables and views to plain classes for LINQ to SQL. Each [Table] names the table or
 * view, and each [Column] property maps the column of the same name, since no Column sets a Name.
 * The data contexts read these classes through GetTable<T>. For classes with a primary key, the
 * contexts also track changes and write them back on SubmitChanges. Classes with no IsPrimaryKey
 * column can only be read: LINQ to SQL refuses to insert, update or delete them and does not track
 * their rows, so each query builds new objects. No association is mapped, so queries match related
 * rows on key values themselves.
 */
using System;
using System.Data.Linq.Mapping;

namespace CalbeTro
{
    /// <summary>
    /// LINQ to SQL entities of CustomersDataContext (and, for Customer, InvoiceHeader, InvoiceLine and
    /// Inventory, of MelvinixDataContext). The error types map the views of the same name.
    /// </summary>
    [Table(Name = "Customer")]
    public class Customer
    {
        /// <summary>
        /// The key is a string the caller supplies, not one the database generates, so an insert
        /// must set it. Within one context the identity cache also keys loaded rows by it, so two
        /// queries that return the same customer number give back the same object.
        /// </summary>
        [Column(IsPrimaryKey = true, CanBeNull = false)] public string CustomerNumber { get; set; }
        [Column] public string Title { get; set; }
        [Column] public string Initial { get; set; }
        [Column] public string CustomerName { get; set; }
        [Column] public string AccountNumber { get; set; }
        [Column] public string Address1 { get; set; }
        [Column] public string Address2 { get; set; }
        [Column] public string Address3 { get; set; }
        [Column] public string Address4 { get; set; }
        [Column] public string AddressCode { get; set; }
    }

    [Table(Name = "AccountsPayable")]
    public class AccountsPayable
    {
        /// <summary>
        /// IsDbGenerated leaves ID out of the INSERT and reads the new value back into the object
        /// after SubmitChanges, so any ID set before the insert is ignored.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int ID { get; set; }
        [Column] public string SupplierNumber { get; set; }
        [Column] public string PONumber { get; set; }
        /// <summary>
        /// The dates are nullable, so rows with no date load as null. InsertAccPayable always sets
        /// them from non-nullable arguments.
        /// </summary>
        [Column] public DateTime? PODate { get; set; }
        [Column] public string GRVNumber { get; set; }
        [Column] public DateTime? GRVDate { get; set; }
        [Column] public string InvoiceNo { get; set; }
        [Column] public DateTime? InvoiceDate { get; set; }
        /// <summary>
        /// Exclusive, VAT and Inclusive are nullable decimals and can hold NULL, unlike the amounts
        /// further down.
        /// </summary>
        [Column] public decimal? Exclusive { get; set; }
        [Column] public decimal? VAT { get; set; }
        [Column] public decimal? Inclusive { get; set; }
        [Column] public DateTime? TransDate { get; set; }
        [Column] public DateTime? DueDate { get; set; }
        [Column] public DateTime? CaptureDate { get; set; }
        [Column] public string Reference { get; set; }
        [Column] public bool Paid { get; set; }
        [Column] public bool Posted { get; set; }
        [Column] public bool Batched { get; set; }
        /// <summary>
        /// AmountPaid, Balance, OtherCredit, OtherDebit, CurrentAmt to Over90 and the bool flags
        /// are value types. A NULL stored in any of them makes loading the row throw, because LINQ
        /// to SQL cannot assign null to a non-nullable member.
        /// </summary>
        [Column] public decimal AmountPaid { get; set; }
        [Column] public decimal Balance { get; set; }
        [Column] public bool OnHold { get; set; }
        [Column] public decimal OtherCredit { get; set; }
        [Column] public decimal OtherDebit { get; set; }
        [Column] public bool IsInternational { get; set; }
        [Column] public decimal CurrentAmt { get; set; }
        [Column] public decimal Over30 { get; set; }
        [Column] public decimal Over60 { get; set; }
        [Column] public decimal Over90 { get; set; }
        [Column] public bool Reconciled { get; set; }
    }

    [Table(Name = "CCVACCPayableErrorAmount")]
    public class CCVACCPayableErrorAmount
    {
        /// <summary>
        /// There is no key here, so this view can only be read. CanBeNull = false declares that
        /// CCVNumber holds no NULLs; it does not make the column a key.
        /// </summary>
        [Column(CanBeNull = false)] public string CCVNumber { get; set; }
        [Column] public string PONumber { get; set; }
        [Column] public DateTime? CCVDate { get; set; }
        [Column] public string SupplierNumber { get; set; }
        [Column] public string SupplierName { get; set; }
        [Column] public decimal? Inclusive { get; set; }
        [Column] public decimal? OtherDebit { get; set; }
        [Column] public decimal? Amount { get; set; }
    }

    [Table(Name = "GRVNotINACCP")]
    public class GRVNotINACCP
    {
        /// <summary>
        /// Same members as GRVNOTinSupJournal; only the view behind it differs.
        /// </summary>
        [Column(CanBeNull = false)] public string GRVNumber { get; set; }
        [Column] public string SupplierNumber { get; set; }
        [Column] public string SupplierName { get; set; }
        [Column] public decimal? Inclusive { get; set; }
        [Column] public string InvoiceNo { get; set; }
        [Column] public string RefNo { get; set; }
        [Column] public DateTime? DeliveryDate { get; set; }
    }

    [Table(Name = "GRVNOTinSupJournal")]
    public class GRVNOTinSupJournal
    {
        /// <summary>
        /// Same members as GRVNotINACCP, so code written for one shape reads the other member for
        /// member.
        /// </summary>
        [Column(CanBeNull = false)] public string GRVNumber { get; set; }
        [Column] public string SupplierNumber { get; set; }
        [Column] public string SupplierName { get; set; }
        [Column] public decimal? Inclusive { get; set; }
        [Column] public string InvoiceNo { get; set; }
        [Column] public string RefNo { get; set; }
        [Column] public DateTime? DeliveryDate { get; set; }
    }

    [Table(Name = "SupplierJournal")]
    public class SupplierJournal
    {
        /// <summary>
        /// SJID is generated on insert, and InsertSupplierJournal never sets it.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int SJID { get; set; }
        [Column] public string SupplierNumber { get; set; }
        [Column] public string TransactionType { get; set; }
        [Column] public string Ref1 { get; set; }
        /// <summary>
        /// Amount is decimal, while InsertSupplierJournal takes a double and converts it with
        /// Convert.ToDecimal, which keeps 15 significant digits.
        /// </summary>
        [Column] public decimal Amount { get; set; }
        [Column] public string Ref2 { get; set; }
        [Column] public DateTime? JournalDate { get; set; }
        [Column] public bool Posted { get; set; }
        [Column] public string Description { get; set; }
        [Column] public string Notes { get; set; }
        /// <summary>
        /// FinancialPeriod is a non-nullable int: a NULL in the column fails the load, and a row
        /// built without setting it inserts 0.
        /// </summary>
        [Column] public int FinancialPeriod { get; set; }
        [Column] public string UserName { get; set; }
        [Column] public bool Reconciled { get; set; }
    }

    [Table(Name = "GRVHeader")]
    public class GRVHeader
    {
        /// <summary>
        /// GRVID is the generated key. GRVNumber is a required string but not a key, so the
        /// context's identity cache looks rows up by GRVID only.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int GRVID { get; set; }
        [Column(CanBeNull = false)] public string GRVNumber { get; set; }
        [Column] public string SupplierNumber { get; set; }
        [Column] public string SupplierName { get; set; }
        [Column] public string OrderNumber { get; set; }
        [Column] public DateTime? OrderDate { get; set; }
        [Column] public string InvoiceNo { get; set; }
        [Column] public string RefNo { get; set; }
        [Column] public DateTime? DeliveryDate { get; set; }
        [Column] public string User { get; set; }
        [Column] public string Warehouse { get; set; }
        [Column] public decimal? Exclusive { get; set; }
        [Column] public decimal? VAT { get; set; }
        [Column] public decimal? Inclusive { get; set; }
        [Column] public bool IsInternational { get; set; }
        [Column] public bool Posted { get; set; }
        [Column] public bool Batched { get; set; }
    }

    [Table(Name = "Journal")]
    public class Journal
    {
        /// <summary>
        /// JournalKey is generated on insert. The InvoiceError view exposes a nullable int column
        /// with the same name.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int JournalKey { get; set; }
        [Column] public string CustomerNumber { get; set; }
        [Column] public DateTime? JournalDate { get; set; }
        [Column] public string TransactionType { get; set; }
        [Column] public string DocumentNumber { get; set; }
        /// <summary>
        /// Amount is a non-nullable decimal. InsertCustJournal converts its double argument, so 0.1
        /// + 0.2 computed in double (0.30000000000000004) is stored as 0.3.
        /// </summary>
        [Column] public decimal Amount { get; set; }
        [Column] public string InvoiceNo { get; set; }
        [Column] public string Notes { get; set; }
        [Column] public int FinancialPeriod { get; set; }
        [Column] public string UserName { get; set; }
        [Column] public bool Posted { get; set; }
        [Column] public string Reference { get; set; }
    }

    [Table(Name = "Payment")]
    public class Payment
    {
        /// <summary>
        /// ID is generated on insert. FinancialDLLinq writes payments with raw SQL rather than
        /// through this class.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int ID { get; set; }
        [Column] public string InvoiceNumber { get; set; }
        /// <summary>
        /// PaymentDate is a non-nullable DateTime, so a NULL in the column makes loading the row
        /// throw.
        /// </summary>
        [Column] public DateTime PaymentDate { get; set; }
        [Column] public string CustomerNumber { get; set; }
        [Column] public string CustomerName { get; set; }
        [Column] public string CustomerAccount { get; set; }
        [Column] public string JobNumber { get; set; }
        [Column] public string User { get; set; }
        /// <summary>
        /// The tender amounts are doubles rather than decimals, so sums over them carry binary
        /// rounding: 0.1 + 0.2 gives 0.30000000000000004, not 0.3.
        /// </summary>
        [Column] public double AmountDue { get; set; }
        [Column] public double Cash { get; set; }
        [Column] public double Cheque { get; set; }
        [Column] public double CreditCard { get; set; }
        [Column] public double Voucher { get; set; }
        [Column] public double Loyalty { get; set; }
        [Column] public double BankTransfer { get; set; }
        [Column] public double Change { get; set; }
        [Column] public string Receipt_Number { get; set; }
        [Column] public int Cashed_Up { get; set; }
        [Column] public string Payment_Type { get; set; }
        [Column] public int Account { get; set; }
        [Column] public string TillNo { get; set; }
        [Column] public string CashDrawer { get; set; }
        [Column] public string VoucherNumber { get; set; }
        [Column] public string Reference { get; set; }
    }

    [Table(Name = "InvoiceNotInJournal")]
    public class InvoiceNotInJournal
    {
        /// <summary>
        /// The members follow the view's own column names, so InvoiceNotInPayment uses InvNo and
        /// CustNo where this view uses InvoiceNumber and CustomerNumber.
        /// </summary>
        [Column(CanBeNull = false)] public string InvoiceNumber { get; set; }
        [Column] public string CustomerNumber { get; set; }
        [Column] public DateTime? ClosedDate { get; set; }
    }

    [Table(Name = "InvoiceNotInPayment")]
    public class InvoiceNotInPayment
    {
        [Column(CanBeNull = false)] public string InvNo { get; set; }
        [Column] public string CustNo { get; set; }
        /// <summary>
        /// InvDate is non-nullable, while ClosedDate is nullable. The three payment flags are
        /// bool?, so a NULL loads as null rather than false.
        /// </summary>
        [Column] public DateTime InvDate { get; set; }
        [Column] public DateTime? ClosedDate { get; set; }
        [Column] public bool? Cash { get; set; }
        [Column] public bool? CCard { get; set; }
        [Column] public bool? EFT { get; set; }
    }

    [Table(Name = "InvoiceHeader")]
    public class InvoiceHeader
    {
        /// <summary>
        /// InvID is the generated key. InvoiceNumber is required but is not the key, so the
        /// identity cache does not use it.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int InvID { get; set; }
        [Column(CanBeNull = false)] public string InvoiceNumber { get; set; }
        [Column] public string OrderNumber { get; set; }
        [Column] public string JobNumber { get; set; }
        [Column] public string User { get; set; }
        /// <summary>
        /// InvoiceDate is non-nullable, so a NULL stored there makes loading the header throw.
        /// </summary>
        [Column] public DateTime InvoiceDate { get; set; }
        [Column] public string PaymentType { get; set; }
        [Column] public string CustomerNumber { get; set; }
        [Column] public string CustomerName { get; set; }
        [Column] public string AccountNumber { get; set; }
        [Column] public string Address1 { get; set; }
        [Column] public string Address2 { get; set; }
        [Column] public string Address3 { get; set; }
        [Column] public string Address4 { get; set; }
        [Column] public string AddressCode { get; set; }
        /// <summary>
        /// The money columns here are nullable decimals, while InvoiceLine holds its amounts as
        /// non-nullable decimals.
        /// </summary>
        [Column] public decimal? SubTotal { get; set; }
        [Column] public decimal? Discount { get; set; }
        [Column] public decimal? Exclusive { get; set; }
        [Column] public decimal? VAT { get; set; }
        [Column] public decimal? Inclusive { get; set; }
        /// <summary>
        /// UpdateCheck.Never leaves Notes out of the concurrency check. On SubmitChanges the
        /// original values of all other columns go into the UPDATE's WHERE clause, so a concurrent
        /// change to any of them raises ChangeConflictException, but a concurrent change to Notes
        /// alone does not.
        /// </summary>
        [Column(UpdateCheck = UpdateCheck.Never)] public string Notes { get; set; }
        [Column] public bool TransactionClosed { get; set; }
        [Column] public string Warehouse { get; set; }
        [Column] public string Salesman { get; set; }
        [Column] public bool NoVat { get; set; }
        [Column] public bool Printed { get; set; }
        [Column] public string Reference { get; set; }
        [Column] public DateTime? DeliveryDate { get; set; }
        [Column] public DateTime? ReferenceDate { get; set; }
        [Column] public bool DNPrinted { get; set; }
        [Column] public bool UsrLck { get; set; }
        [Column] public bool IsWholesale { get; set; }
        [Column] public DateTime? ClosedDate { get; set; }
        [Column] public string VATNumber { get; set; }
        [Column] public bool Posted { get; set; }
        [Column] public bool Batched { get; set; }
        [Column] public bool Paid { get; set; }
        [Column] public bool Cancelled { get; set; }
    }

    [Table(Name = "Inventory")]
    public class Inventory
    {
        /// <summary>
        /// PartNumber is a string key the caller supplies. Prices and quantities are doubles,
        /// unlike InvoiceLine's decimal prices.
        /// </summary>
        [Column(IsPrimaryKey = true, CanBeNull = false)] public string PartNumber { get; set; }
        [Column] public string Description { get; set; }
        [Column] public string InventoryGroup { get; set; }
        [Column] public string InventoryType { get; set; }
        [Column] public string InventoryCategory { get; set; }
        [Column] public string SupplierNumber { get; set; }
        [Column] public double UnitPrice { get; set; }
        [Column] public double StandardCost { get; set; }
        [Column] public double LastReceivedCost { get; set; }
        /// <summary>
        /// InventoryWarehouse carries OnHandQty, OnOrderQty and ConsignmentQty per warehouse under
        /// the same column names. No association links the two classes.
        /// </summary>
        [Column] public double OnHandQty { get; set; }
        [Column] public double OnOrderQty { get; set; }
        [Column] public double ConsignmentQty { get; set; }
        [Column] public bool Active { get; set; }
        [Column] public bool NonStock { get; set; }
        [Column] public bool Discontinued { get; set; }
    }

    [Table(Name = "InventoryWarehouse")]
    public class InventoryWarehouse
    {
        /// <summary>
        /// IWID is the generated key. PartNumber and WareHouse are required but not keyed, so
        /// finding a part in a warehouse goes through a query rather than the identity cache.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int IWID { get; set; }
        [Column(CanBeNull = false)] public string PartNumber { get; set; }
        [Column(CanBeNull = false)] public string WareHouse { get; set; }
        [Column] public string Location { get; set; }
        [Column] public double OnHandQty { get; set; }
        [Column] public double OnOrderQty { get; set; }
        [Column] public double ConsignmentQty { get; set; }
        [Column] public double LastReceivedCost { get; set; }
    }

    [Table(Name = "InvoiceError")]
    public class InvoiceError
    {
        /// <summary>
        /// This view row has no key. HIncl, LTot, Err and Amount are nullable decimals and
        /// JournalKey is a nullable int, so NULLs in those columns load as null.
        /// </summary>
        [Column(CanBeNull = false)] public string InvoiceNumber { get; set; }
        [Column] public decimal? HIncl { get; set; }
        [Column] public decimal? LTot { get; set; }
        [Column] public decimal? Err { get; set; }
        [Column] public string Client { get; set; }
        [Column] public DateTime? JournalDate { get; set; }
        [Column] public decimal? Amount { get; set; }
        [Column] public int? JournalKey { get; set; }
    }

    [Table(Name = "InvoiceLine")]
    public class InvoiceLine
    {
        /// <summary>
        /// ILineID is the generated key. INVLSerial and InvoiceSerialError each carry a column of
        /// the same name.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int ILineID { get; set; }
        [Column(CanBeNull = false)] public string InvoiceNumber { get; set; }
        [Column] public string PartNumber { get; set; }
        [Column] public string Description { get; set; }
        /// <summary>
        /// Quantity, CreditQty, InvQty and ConsQty are doubles, while the amounts are decimals. C#
        /// has no implicit conversion between the two, so a line value needs an explicit cast, as
        /// in (decimal)Quantity * UnitPrice.
        /// </summary>
        [Column] public double Quantity { get; set; }
        [Column] public decimal UnitPrice { get; set; }
        [Column] public decimal Total { get; set; }
        [Column] public decimal Discount { get; set; }
        [Column] public decimal Discounted_Total { get; set; }
        [Column] public decimal CostPrice { get; set; }
        [Column] public decimal LastReceivedCost { get; set; }
        [Column] public string Warehouse { get; set; }
        [Column] public double CreditQty { get; set; }
        [Column] public string Serialnumber { get; set; }
        [Column] public decimal IntUnitPrice { get; set; }
        [Column] public decimal IntTotal { get; set; }
        [Column] public decimal IntDiscountedTotal { get; set; }
        [Column] public bool IsConsignment { get; set; }
        [Column] public double InvQty { get; set; }
        [Column] public double ConsQty { get; set; }
        [Column] public decimal TAX { get; set; }
    }

    [Table(Name = "INVLSerial")]
    public class INVLSerial
    {
        /// <summary>
        /// ID is generated on insert. ILineID is a non-nullable int holding an InvoiceLine key
        /// value, with no association mapped.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int ID { get; set; }
        [Column] public int ILineID { get; set; }
        [Column] public string InvoiceNumber { get; set; }
        [Column] public string PartNumber { get; set; }
        [Column] public string Serialnumber { get; set; }
    }

    [Table(Name = "InvoiceSerialError")]
    public class InvoiceSerialError
    {
        /// <summary>
        /// Neither column is a key, so these rows can only be read. Expr1 is the view's column name
        /// as it stands.
        /// </summary>
        [Column] public int ILineID { get; set; }
        [Column] public string Expr1 { get; set; }
    }

    [Table(Name = "WHBCreditNoteError")]
    public class WHBCreditNoteError
    {
        /// <summary>
        /// The four WHB classes map views with identical columns and no key. Quantity is a
        /// non-nullable double and LineID a non-nullable int, so a NULL in either makes loading the
        /// row throw.
        /// </summary>
        [Column] public DateTime? TransDate { get; set; }
        [Column(CanBeNull = false)] public string TransactionNumber { get; set; }
        [Column] public string TransUser { get; set; }
        [Column] public string TransWH { get; set; }
        [Column] public string ItemWH { get; set; }
        [Column] public string Itemcode { get; set; }
        [Column] public string Description { get; set; }
        [Column] public double Quantity { get; set; }
        [Column] public int LineID { get; set; }
    }

    /// <summary>
    /// Same shape as WHBCreditNoteError; only the view name differs.
    /// </summary>
    [Table(Name = "WHBGrvError")]
    public class WHBGrvError
    {
        [Column] public DateTime? TransDate { get; set; }
        [Column(CanBeNull = false)] public string TransactionNumber { get; set; }
        [Column] public string TransUser { get; set; }
        [Column] public string TransWH { get; set; }
        [Column] public string ItemWH { get; set; }
        [Column] public string Itemcode { get; set; }
        [Column] public string Description { get; set; }
        [Column] public double Quantity { get; set; }
        [Column] public int LineID { get; set; }
    }

    /// <summary>
    /// Same shape as the other WHB views, so rows of all four can be handled by the same code.
    /// </summary>
    [Table(Name = "WHBInvoiceError")]
    public class WHBInvoiceError
    {
        [Column] public DateTime? TransDate { get; set; }
        [Column(CanBeNull = false)] public string TransactionNumber { get; set; }
        [Column] public string TransUser { get; set; }
        [Column] public string TransWH { get; set; }
        [Column] public string ItemWH { get; set; }
        [Column] public string Itemcode { get; set; }
        [Column] public string Description { get; set; }
        [Column] public double Quantity { get; set; }
        [Column] public int LineID { get; set; }
    }

    /// <summary>
    /// The last of the four WHB views, with the same members and the same read-only limits.
    /// </summary>
    [Table(Name = "WHBOrderError")]
    public class WHBOrderError
    {
        [Column] public DateTime? TransDate { get; set; }
        [Column(CanBeNull = false)] public string TransactionNumber { get; set; }
        [Column] public string TransUser { get; set; }
        [Column] public string TransWH { get; set; }
        [Column] public string ItemWH { get; set; }
        [Column] public string Itemcode { get; set; }
        [Column] public string Description { get; set; }
        [Column] public double Quantity { get; set; }
        [Column] public int LineID { get; set; }
    }
}
