/*
 * Gives LINQ to SQL access to the NewDataSQL database: each property returns a queryable table for
 * one mapped entity type, and the constructors choose which connection and mapping the context
 * uses. Every instance built without an explicit mapping source shares one attribute-based mapping
 * read from the entity classes. Queries composed on a table run against the database only when
 * they are enumerated, so a caller should finish reading results before disposing the context.
 */
namespace CalbeTro
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

    /// <summary>
    /// Names the mapped database; LINQ to SQL uses this name when the connection does not supply
    /// one.
    /// </summary>
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name = "NewDataSQL")]
    public class CustomersDataContext : System.Data.Linq.DataContext
    {

        /// <summary>
        /// Static, so all contexts made through the first three constructors share one mapping
        /// source instead of building their own.
        /// </summary>
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Uses the connection string from the melvinix application settings; the other constructors
        /// take one from the caller.
        /// </summary>
        public CustomersDataContext() :
                base(global::melvinix.Properties.Settings.Default.NewDataSQLConnectionString, mappingSource)
        {
        }

        /// <summary>
        /// The string may be a full connection string or a database file path, as DataContext
        /// accepts either.
        /// </summary>
        public CustomersDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Runs the context over a connection the caller has already created, with the shared
        /// attribute mapping.
        /// </summary>
        public CustomersDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// The mappingSource parameter hides the static field, so the caller's mapping replaces the
        /// attribute-based one for this instance.
        /// </summary>
        public CustomersDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Same as the overload above but over an existing connection, letting a caller supply both
        /// the connection and a non-attribute mapping.
        /// </summary>
        public CustomersDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }
        /// <summary>
        /// Each table property just calls GetTable for its entity type; the result is an
        /// IQueryable, so Where, OrderBy and similar calls are translated to SQL rather than run in
        /// memory.
        /// </summary>
        public System.Data.Linq.Table<Customer> Customers
        {
            get
            {
                return this.GetTable<Customer>();
            }
        }

        public System.Data.Linq.Table<AccountsPayable> AccountsPayables
        {
            get
            {
                return this.GetTable<AccountsPayable>();
            }
        }

        public System.Data.Linq.Table<CCVACCPayableErrorAmount> CCVACCPayableErrorAmounts
        {
            get
            {
                return this.GetTable<CCVACCPayableErrorAmount>();
            }
        }

        public System.Data.Linq.Table<GRVNotINACCP> GRVNotINACCPs
        {
            get
            {
                return this.GetTable<GRVNotINACCP>();
            }
        }

        public System.Data.Linq.Table<GRVNOTinSupJournal> GRVNOTinSupJournals
        {
            get
            {
                return this.GetTable<GRVNOTinSupJournal>();
            }
        }

        public System.Data.Linq.Table<SupplierJournal> SupplierJournals
        {
            get
            {
                return this.GetTable<SupplierJournal>();
            }
        }

        public System.Data.Linq.Table<GRVHeader> GRVHeaders
        {
            get
            {
                return this.GetTable<GRVHeader>();
            }
        }

        public System.Data.Linq.Table<Journal> Journals
        {
            get
            {
                return this.GetTable<Journal>();
            }
        }

        public System.Data.Linq.Table<Payment> Payments
        {
            get
            {
                return this.GetTable<Payment>();
            }
        }

        public System.Data.Linq.Table<InvoiceNotInJournal> InvoiceNotInJournals
        {
            get
            {
                return this.GetTable<InvoiceNotInJournal>();
            }
        }

        public System.Data.Linq.Table<InvoiceNotInPayment> InvoiceNotInPayments
        {
            get
            {
                return this.GetTable<InvoiceNotInPayment>();
            }
        }

        public System.Data.Linq.Table<InvoiceHeader> InvoiceHeaders
        {
            get
            {
                return this.GetTable<InvoiceHeader>();
            }
        }

        public System.Data.Linq.Table<Inventory> Inventories
        {
            get
            {
                return this.GetTable<Inventory>();
            }
        }

        public System.Data.Linq.Table<InventoryWarehouse> InventoryWarehouses
        {
            get
            {
                return this.GetTable<InventoryWarehouse>();
            }
        }

        public System.Data.Linq.Table<InvoiceError> InvoiceErrors
        {
            get
            {
                return this.GetTable<InvoiceError>();
            }
        }

        public System.Data.Linq.Table<InvoiceLine> InvoiceLines
        {
            get
            {
                return this.GetTable<InvoiceLine>();
            }
        }

        public System.Data.Linq.Table<INVLSerial> INVLSerials
        {
            get
            {
                return this.GetTable<INVLSerial>();
            }
        }

        public System.Data.Linq.Table<InvoiceSerialError> InvoiceSerialErrors
        {
            get
            {
                return this.GetTable<InvoiceSerialError>();
            }
        }

        public System.Data.Linq.Table<WHBCreditNoteError> WHBCreditNoteErrors
        {
            get
            {
                return this.GetTable<WHBCreditNoteError>();
            }
        }

        public System.Data.Linq.Table<WHBGrvError> WHBGrvErrors
        {
            get
            {
                return this.GetTable<WHBGrvError>();
            }
        }

        public System.Data.Linq.Table<WHBInvoiceError> WHBInvoiceErrors
        {
            get
            {
                return this.GetTable<WHBInvoiceError>();
            }
        }

        /// <summary>
        /// A new table is exposed with a property of this same shape; when the context uses the
        /// shared attribute mapping, the entity class must carry table and column mapping
        /// attributes or GetTable fails.
        /// </summary>
        public System.Data.Linq.Table<WHBOrderError> WHBOrderErrors
        {
            get
            {
                return this.GetTable<WHBOrderError>();
            }
        }
    }
}
