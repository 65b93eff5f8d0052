/*
 * Defines the LINQ to SQL context the data library uses for Codes, CustomerCommDocs and the shared
 * customer, invoice and inventory tables. Each instance connects with the
 * NewDataSQLConnectionString setting and tracks the entities it loads until it is disposed. The
 * classes in this library therefore create one context per call inside a using block.
 */
namespace MelvinixDataLib
{
    using System.Data.Linq.Mapping;

    /// <summary>
    /// The data library's context on the same database and connection setting as
    /// CustomersDataContext; it shares the CalbeTro entity classes.
    /// </summary>
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name = "NewDataSQL")]
    public class MelvinixDataContext : System.Data.Linq.DataContext
    {
        /// <summary>
        /// The field is static, so the attribute mapping is read once and shared by every instance
        /// instead of being rebuilt for each context.
        /// </summary>
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

        public MelvinixDataContext() :
                base(global::melvinix.Properties.Settings.Default.NewDataSQLConnectionString, mappingSource)
        {
        }

        /// <summary>
        /// Each property returns this context's Table&lt;T&gt;. A query built on it runs only when
        /// enumerated, and must be enumerated before the context is disposed.
        /// </summary>
        public System.Data.Linq.Table<Code> Codes
        {
            get
            {
                return this.GetTable<Code>();
            }
        }

        public System.Data.Linq.Table<CustomerCommDoc> CustomerCommDocs
        {
            get
            {
                return this.GetTable<CustomerCommDoc>();
            }
        }

        public System.Data.Linq.Table<global::CalbeTro.Customer> Customers
        {
            get
            {
                return this.GetTable<global::CalbeTro.Customer>();
            }
        }

        public System.Data.Linq.Table<global::CalbeTro.InvoiceHeader> InvoiceHeaders
        {
            get
            {
                return this.GetTable<global::CalbeTro.InvoiceHeader>();
            }
        }

        public System.Data.Linq.Table<global::CalbeTro.InvoiceLine> InvoiceLines
        {
            get
            {
                return this.GetTable<global::CalbeTro.InvoiceLine>();
            }
        }

        public System.Data.Linq.Table<global::CalbeTro.Inventory> Inventories
        {
            get
            {
                return this.GetTable<global::CalbeTro.Inventory>();
            }
        }
    }
}
