// What the debtor posting (frmImport.btnPost_Click) works with: its data context and entities, on
// the same LINQ to SQL footing as CustomersDataContext, the numbering and ledger routines, and the
// raw-SQL insert.
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Linq;

namespace CalbeTro
{
    /// <summary>
    /// The posting's data context. Its sets take the CreateObject/AddObject calls of the posting
    /// (ObjectSetExtensions); SaveChanges submits them.
    /// </summary>
    [Database(Name = "NewDataSQL")]
    public class MainDbContext : DataContext
    {
        private static MappingSource mappingSource = new AttributeMappingSource();

        public MainDbContext() :
                base(global::melvinix.Properties.Settings.Default.NewDataSQLConnectionString, mappingSource)
        {
        }

        public Table<CustomerAccountType> CustomerAccountTypes
        {
            get
            {
                return this.GetTable<CustomerAccountType>();
            }
        }

        public Table<User> Users
        {
            get
            {
                return this.GetTable<User>();
            }
        }

        public Table<CustomerJournal> CustomerJournals
        {
            get
            {
                return this.GetTable<CustomerJournal>();
            }
        }

        public void SaveChanges()
        {
            this.SubmitChanges();
        }
    }

    public static class ObjectSetExtensions
    {
        public static T CreateObject<T>(this Table<T> table) where T : class, new()
        {
            return new T();
        }

        public static void AddObject<T>(this Table<T> table, T entity) where T : class
        {
            table.InsertOnSubmit(entity);
        }
    }

    /// <summary>
    /// The ledger account of a ledger (account type) number.
    /// </summary>
    [Table(Name = "CustomerAccountTypes")]
    public class CustomerAccountType
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int ID { get; set; }
        [Column] public int AccountType { get; set; }
        [Column] public string AccountNumber { get; set; }
    }

    [Table(Name = "Users")]
    public class User
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int UserID { get; set; }
        [Column(Name = "Username", CanBeNull = false)] public string UserName { get; set; }
    }

    /// <summary>
    /// A customer journal row as the debtor posting writes it, on the Journal table: ClosedDate is
    /// the journal date, and the invoice or credit-note number is both the document posted and
    /// the invoice it belongs to.
    /// </summary>
    [Table(Name = "Journal")]
    public class CustomerJournal
    {
        private string invoiceNo;

        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int JournalKey { get; set; }
        [Column] public string CustomerNumber { get; set; }
        [Column] public string CustomerName { get; set; }
        [Column] public string AccountNumber { get; set; }
        [Column] public string DocumentNumber { get; set; }
        [Column(Storage = "invoiceNo")]
        public string InvoiceNo
        {
            get { return invoiceNo; }
            set { invoiceNo = value; DocumentNumber = value; }
        }
        [Column] public string TransactionType { get; set; }
        [Column] public decimal Amount { get; set; }
        [Column] public decimal? VAT { get; set; }
        [Column] public bool Split { get; set; }
        [Column(Name = "JournalDate")] public DateTime? ClosedDate { get; set; }
        [Column] public string OrderNo { get; set; }
        [Column] public decimal? ApprovedLimit { get; set; }
        [Column] public string LastKnown { get; set; }
        [Column] public int? UserId { get; set; }
        [Column] public bool Paid { get; set; }
        [Column] public string MethodOfPay { get; set; }
        [Column] public int? UseType { get; set; }
        [Column] public int FinancialPeriod { get; set; }
        [Column] public bool OnHold { get; set; }
        [Column] public decimal? Volume { get; set; }
        [Column] public string VatCode { get; set; }
        [Column] public string RECNO { get; set; }
        [Column] public int? TaxNumber { get; set; }
        [Column] public bool UpFront { get; set; }
        [Column] public DateTime? DateTBG { get; set; }
        [Column] public int? TillNumber { get; set; }
        [Column] public decimal? Exclusive { get; set; }
        [Column] public string FundID { get; set; }
    }

    /// <summary>
    /// The posting's settings (one Distribution row): whether the loyalty-card and corporate-card
    /// ledgers are in use, and the item codes of the three lines of a debit note (DN) and of a
    /// credit note (CreditDesc).
    /// </summary>
    [Table(Name = "Distribution")]
    public class distrib
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int ID { get; set; }
        [Column] public bool LoyaltyCard { get; set; }
        [Column] public bool CorporateCard { get; set; }
        [Column] public string DNLeft { get; set; }
        [Column] public string DNMid { get; set; }
        [Column] public string DNRight { get; set; }
        [Column] public string CreditDesc1 { get; set; }
        [Column] public string CreditDesc2 { get; set; }
        [Column] public string CreditDesc3 { get; set; }
    }

    public static class CommonRoutines
    {
        /// <summary>
        /// Ledger (account type) numbers: the debtors ledger, and the ledgers of loyalty-card and
        /// corporate-card customers.
        /// </summary>
        public const int DebtorsLedger = 1;
        public const int LoyaltyLedger = 2;
        public const int CorporateLedger = 3;

        /// <summary>
        /// The Distribution row; without one, no card ledger is in use and the item codes are empty.
        /// </summary>
        public static distrib GetDistribution()
        {
            using (MainDbContext dc = new MainDbContext())
            {
                return dc.GetTable<distrib>().OrderBy(x => x.ID).FirstOrDefault() ?? new distrib();
            }
        }

        /// <summary>
        /// A corporate-card customer posts to the corporate ledger and a loyalty-card customer to
        /// the loyalty ledger, each only while that ledger is in use (1); everyone else posts to the
        /// debtors ledger.
        /// </summary>
        public static int GetLedger(string customerNumber, int useLoyalty, int useCorporate)
        {
            using (MainDbContext dc = new MainDbContext())
            {
                if (useCorporate == 1 && dc.ExecuteQuery<bool>("SELECT CorporateCard FROM Customer WHERE CustomerNumber = {0}", customerNumber).FirstOrDefault())
                {
                    return CorporateLedger;
                }
                if (useLoyalty == 1 && dc.ExecuteQuery<bool>("SELECT LoyaltyCard FROM Customer WHERE CustomerNumber = {0}", customerNumber).FirstOrDefault())
                {
                    return LoyaltyLedger;
                }
            }
            return DebtorsLedger;
        }

        public static string GetNewInvoiceNumber()
        {
            return NextNumber("InvoiceNumberPrefix", "InvoiceNumberStart");
        }

        public static string GetNewCreditNumber()
        {
            return NextNumber("CreditNumberPrefix", "CreditNumberStart");
        }

        /// <summary>
        /// The next number of the parameters row (prefix + number, e.g. "INV" and 1001 give
        /// "INV1001"); the row moves on to the number after it.
        /// </summary>
        private static string NextNumber(string prefixColumn, string numberColumn)
        {
            using (SqlConnection con = new SqlConnection(global::melvinix.Properties.Settings.Default.NewDataSQLConnectionString))
            {
                con.Open();
                using (SqlTransaction trans = con.BeginTransaction())
                {
                    int id;
                    string prefix;
                    int next;
                    SqlCommand read = new SqlCommand("SELECT TOP 1 ID, [" + prefixColumn + "], [" + numberColumn + "] FROM Parameters ORDER BY ID DESC", con, trans);
                    using (SqlDataReader dr = read.ExecuteReader())
                    {
                        if (!dr.Read())
                        {
                            throw new InvalidOperationException("The Parameters table has no row to number " + numberColumn + " from.");
                        }
                        id = Convert.ToInt32(dr.GetValue(0));
                        prefix = dr.IsDBNull(1) ? "" : dr.GetString(1).Trim();
                        next = dr.IsDBNull(2) ? 1 : Convert.ToInt32(dr.GetValue(2));
                    }
                    SqlCommand write = new SqlCommand("UPDATE Parameters SET [" + numberColumn + "] = @Next WHERE ID = @ID", con, trans);
                    write.Parameters.AddWithValue("@Next", next + 1);
                    write.Parameters.AddWithValue("@ID", id);
                    write.ExecuteNonQuery();
                    trans.Commit();
                    return prefix + next.ToString();
                }
            }
        }
    }

    /// <summary>
    /// Customer journal transaction types; the Description is the TransactionType text.
    /// </summary>
    public enum COMMINTransTypes
    {
        [Description("Invoice")]
        Sales,
        [Description("Credit Note")]
        Returns
    }

    public static class COMMINTransTypesExtensions
    {
        public static string GetStringValueOf(this COMMINTransTypes value)
        {
            DescriptionAttribute description = (DescriptionAttribute)Attribute.GetCustomAttribute(
                typeof(COMMINTransTypes).GetField(value.ToString()), typeof(DescriptionAttribute));
            return description.Description;
        }
    }

    public static class ExecuteCommand
    {
        /// <summary>
        /// Runs a statement the caller built. result is "OK" when it ran, otherwise the
        /// database's error text; the error is not thrown.
        /// </summary>
        public static void ExecuteInsertCommand(ref string result, string sql)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(global::melvinix.Properties.Settings.Default.NewDataSQLConnectionString))
                {
                    con.Open();
                    new SqlCommand(sql, con).ExecuteNonQuery();
                }
                result = "OK";
            }
            catch (SqlException ex)
            {
                result = ex.Message;
            }
        }
    }
}
