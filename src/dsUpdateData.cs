/*
 * Defines a typed DataSet of sixteen in-memory tables, each with fixed column names and types but
 * no keys or relations. The set's constructor creates every table in a set order, adds it to
 * Tables, and exposes each through a get-only property that returns the same instance for the life
 * of the set. Each table builds its columns in its own InitClass between BeginInit and EndInit.
 * The exceptions are InventoryWarehouse and Codes, which only set their names and have no columns.
 * Nothing here loads rows.
 */
#pragma warning disable 1591

namespace CalbeTro
{
    /// <summary>
    ///The rows the rebuild jobs read. The jobs read most of these tables by column position, so the
    ///column order of each table is part of its contract.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class dsUpdateData : global::System.Data.DataSet
    {
        /// <summary>
        /// Added first in InitClass, so it is also Tables[0]. It is assigned once there and never
        /// replaced, so the UpdateSalesAll property never returns null after construction.
        /// </summary>
        private UpdateSalesAllDataTable tableUpdateSalesAll;

        /// <summary>
        /// Tables[1], the same instance the UpdateCreditsAll property returns.
        /// </summary>
        private UpdateCreditsAllDataTable tableUpdateCreditsAll;

        /// <summary>
        /// Tables[2]. Its amount column is double, unlike the decimal amounts of the sales and
        /// credit tables.
        /// </summary>
        private UpdateBalanceAllDataTable tableUpdateBalanceAll;

        /// <summary>
        /// Tables[3], with the same column types and order as UpdateSalesAll.
        /// </summary>
        private JournalDataTable tableJournal;

        /// <summary>
        /// Tables[4]. It shares its column layout with the two supplier ageing tables apart from
        /// the name of the first column.
        /// </summary>
        private rptCustomerAgeingDataTable tablerptCustomerAgeing;

        /// <summary>
        /// Tables[5], the widest table in the set with ten columns.
        /// </summary>
        private AccountsPayableDataTable tableAccountsPayable;

        /// <summary>
        /// Tables[6], with the same column types as Journal and SupplierNumber in place of
        /// CustomerNumber.
        /// </summary>
        private SupplierJournalDataTable tableSupplierJournal;

        /// <summary>
        /// Tables[7].
        /// </summary>
        private rptSupplierAgeingDataTable tablerptSupplierAgeing;

        /// <summary>
        /// Tables[8], with the same seven columns as tablerptSupplierAgeing.
        /// </summary>
        private rptIntSupplierAgeingDataTable tablerptIntSupplierAgeing;

        /// <summary>
        /// Tables[9].
        /// </summary>
        private InventoryListDataTable tableInventoryList;

        /// <summary>
        /// Tables[10].
        /// </summary>
        private InvoiceLineDataTable tableInvoiceLine;

        /// <summary>
        /// Tables[11].
        /// </summary>
        private CreditNoteLineDataTable tableCreditNoteLine;

        /// <summary>
        /// Tables[12], one column shorter than the invoice and credit note line tables.
        /// </summary>
        private GRVLineDataTable tableGRVLine;

        /// <summary>
        /// Tables[13], a table with no columns.
        /// </summary>
        private InventoryWarehouseDataTable tableInventoryWarehouse;

        /// <summary>
        /// Tables[14], a table with a single column.
        /// </summary>
        private InventoryWHListDataTable tableInventoryWHList;

        /// <summary>
        /// Tables[15], also without columns.
        /// </summary>
        private CodesDataTable tableCodes;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public dsUpdateData()
        {
            // InitClass runs between BeginInit and EndInit, the ISupportInitialize pair, so the
            // set is marked as initializing while all sixteen tables are added.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public UpdateSalesAllDataTable UpdateSalesAll
        {
            // Get-only, with no setter, so callers can clear or fill this table but never swap in
            // another instance. The other table properties work the same way.
            get
            {
                return this.tableUpdateSalesAll;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public UpdateCreditsAllDataTable UpdateCreditsAll
        {
            get
            {
                return this.tableUpdateCreditsAll;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public UpdateBalanceAllDataTable UpdateBalanceAll
        {
            get
            {
                return this.tableUpdateBalanceAll;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public JournalDataTable Journal
        {
            get
            {
                return this.tableJournal;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public rptCustomerAgeingDataTable rptCustomerAgeing
        {
            get
            {
                return this.tablerptCustomerAgeing;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public AccountsPayableDataTable AccountsPayable
        {
            get
            {
                return this.tableAccountsPayable;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public SupplierJournalDataTable SupplierJournal
        {
            get
            {
                return this.tableSupplierJournal;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public rptSupplierAgeingDataTable rptSupplierAgeing
        {
            get
            {
                return this.tablerptSupplierAgeing;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public rptIntSupplierAgeingDataTable rptIntSupplierAgeing
        {
            get
            {
                return this.tablerptIntSupplierAgeing;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public InventoryListDataTable InventoryList
        {
            get
            {
                return this.tableInventoryList;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public InvoiceLineDataTable InvoiceLine
        {
            get
            {
                return this.tableInvoiceLine;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public CreditNoteLineDataTable CreditNoteLine
        {
            get
            {
                return this.tableCreditNoteLine;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public GRVLineDataTable GRVLine
        {
            get
            {
                return this.tableGRVLine;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public InventoryWarehouseDataTable InventoryWarehouse
        {
            get
            {
                return this.tableInventoryWarehouse;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public InventoryWHListDataTable InventoryWHList
        {
            get
            {
                return this.tableInventoryWHList;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public CodesDataTable Codes
        {
            get
            {
                // Returns a table with no columns, so any read of a value from its rows fails.
                return this.tableCodes;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitClass()
        {
            // DataSetName and Namespace are the names used when the set is written to or read from
            // XML.
            this.DataSetName = "dsUpdateData";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsUpdateData.xsd";
            // EnforceConstraints is on, but none of the tables built below declares a key, unique
            // or foreign-key constraint, so it has nothing among them to check.
            this.EnforceConstraints = true;
            // IncludeSchema makes serialization of the set carry its full schema along with the
            // data.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The order of the adds fixes each table's index in Tables, from UpdateSalesAll at 0
            // and UpdateCreditsAll at 1 through Codes at 15. Inserting a table anywhere but at the
            // end shifts every index after it.
            this.tableUpdateSalesAll = new UpdateSalesAllDataTable();
            base.Tables.Add(this.tableUpdateSalesAll);
            this.tableUpdateCreditsAll = new UpdateCreditsAllDataTable();
            base.Tables.Add(this.tableUpdateCreditsAll);
            this.tableUpdateBalanceAll = new UpdateBalanceAllDataTable();
            base.Tables.Add(this.tableUpdateBalanceAll);
            this.tableJournal = new JournalDataTable();
            base.Tables.Add(this.tableJournal);
            this.tablerptCustomerAgeing = new rptCustomerAgeingDataTable();
            base.Tables.Add(this.tablerptCustomerAgeing);
            this.tableAccountsPayable = new AccountsPayableDataTable();
            base.Tables.Add(this.tableAccountsPayable);
            this.tableSupplierJournal = new SupplierJournalDataTable();
            base.Tables.Add(this.tableSupplierJournal);
            this.tablerptSupplierAgeing = new rptSupplierAgeingDataTable();
            base.Tables.Add(this.tablerptSupplierAgeing);
            this.tablerptIntSupplierAgeing = new rptIntSupplierAgeingDataTable();
            base.Tables.Add(this.tablerptIntSupplierAgeing);
            this.tableInventoryList = new InventoryListDataTable();
            base.Tables.Add(this.tableInventoryList);
            this.tableInvoiceLine = new InvoiceLineDataTable();
            base.Tables.Add(this.tableInvoiceLine);
            this.tableCreditNoteLine = new CreditNoteLineDataTable();
            base.Tables.Add(this.tableCreditNoteLine);
            this.tableGRVLine = new GRVLineDataTable();
            base.Tables.Add(this.tableGRVLine);
            this.tableInventoryWarehouse = new InventoryWarehouseDataTable();
            base.Tables.Add(this.tableInventoryWarehouse);
            this.tableInventoryWHList = new InventoryWHListDataTable();
            base.Tables.Add(this.tableInventoryWHList);
            this.tableCodes = new CodesDataTable();
            // Codes is added last, so Tables.Count is 16 once construction finishes.
            base.Tables.Add(this.tableCodes);
        }

        /// <summary>
        ///The customers' sales invoices: customer, date, amount.
        ///</summary>
        public partial class UpdateSalesAllDataTable : global::System.Data.DataTable
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public UpdateSalesAllDataTable()
            {
                // TableName is set before BeginInit, so Tables["UpdateSalesAll"] finds this
                // instance once it is added. Renaming it changes that lookup key and the XML
                // element name.
                this.TableName = "UpdateSalesAll";
                // Columns are added between BeginInit and EndInit so the table is marked as
                // initializing while its schema is built. Every table with columns repeats this
                // sequence.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass()
            {
                // Positions are 0 CustomerNumber, 1 InvoiceDate and 2 Inclusive. No column here
                // sets AllowDBNull false, so every value may be DBNull and a reader must check for
                // it before casting.
                base.Columns.Add(new global::System.Data.DataColumn("CustomerNumber", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("InvoiceDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                // Inclusive is decimal, so a value unboxes with (decimal)row[2], and casting it to
                // double directly throws InvalidCastException.
                base.Columns.Add(new global::System.Data.DataColumn("Inclusive", typeof(decimal), null, global::System.Data.MappingType.Element));
            }
        }

        /// <summary>
        ///The customers' credit notes: customer, number, amount, date.
        ///</summary>
        public partial class UpdateCreditsAllDataTable : global::System.Data.DataTable
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public UpdateCreditsAllDataTable()
            {
                // As in every table here, the name is set first and becomes the key for
                // Tables["UpdateCreditsAll"].
                this.TableName = "UpdateCreditsAll";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass()
            {
                // Positions are 0 CustomerNumber, 1 CreditNoteNumber, 2 Inclusive and 3
                // CreditNoteDate. The date sits last here but second in UpdateSalesAll, so code
                // that handles both tables must use separate indices: row[1] is a DateTime in one
                // and a string in the other.
                base.Columns.Add(new global::System.Data.DataColumn("CustomerNumber", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CreditNoteNumber", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Inclusive", typeof(decimal), null, global::System.Data.MappingType.Element));
                // Although the amount is at index 2 in both tables, the date moves from index 1 in
                // sales to index 3 here.
                base.Columns.Add(new global::System.Data.DataColumn("CreditNoteDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
            }
        }

        /// <summary>
        ///The customers' payments: customer, date, amount.
        ///</summary>
        public partial class UpdateBalanceAllDataTable : global::System.Data.DataTable
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public UpdateBalanceAllDataTable()
            {
                this.TableName = "UpdateBalanceAll";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass()
            {
                // Positions are 0 CustomerNumber, 1 PaymentDate and 2 AmountDue.
                base.Columns.Add(new global::System.Data.DataColumn("CustomerNumber", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("PaymentDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                // AmountDue is double while the sales, credit and journal amounts are decimal. C#
                // has no implicit conversion between the two, so combining them needs an explicit
                // cast or Convert.ToDecimal.
                base.Columns.Add(new global::System.Data.DataColumn("AmountDue", typeof(double), null, global::System.Data.MappingType.Element));
            }
        }

        /// <summary>
        ///The customers' journal entries: customer, date, signed amount.
        ///</summary>
        public partial class JournalDataTable : global::System.Data.DataTable
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public JournalDataTable()
            {
                this.TableName = "Journal";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass()
            {
                // Positions are 0 CustomerNumber, 1 JournalDate and 2 Amount, the same order and
                // types as UpdateSalesAll, so index 2 is a decimal amount in both.
                base.Columns.Add(new global::System.Data.DataColumn("CustomerNumber", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("JournalDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Amount", typeof(decimal), null, global::System.Data.MappingType.Element));
            }
        }

        /// <summary>
        ///The customers' balances by age: customer, balance, then 120, 90, 60, 30 days and current.
        ///</summary>
        public partial class rptCustomerAgeingDataTable : global::System.Data.DataTable
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public rptCustomerAgeingDataTable()
            {
                this.TableName = "rptCustomerAgeing";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass()
            {
                // There are seven columns: 0 CustomerNumber, 1 Balance, then the age buckets from
                // oldest to newest, 2 Over120, 3 Over90, 4 Over60, 5 Over30 and 6 Current.
                base.Columns.Add(new global::System.Data.DataColumn("CustomerNumber", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Balance", typeof(decimal), null, global::System.Data.MappingType.Element));
                // Every column is created with a null expression, so the set neither computes nor
                // checks that Balance equals the sum of the buckets. Each value is stored as
                // given.
                base.Columns.Add(new global::System.Data.DataColumn("Over120", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Over90", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Over60", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Over30", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Current", typeof(decimal), null, global::System.Data.MappingType.Element));
            }
        }

        /// <summary>
        ///The supplier invoices: supplier, GRV, date, goods, VAT, total, current, 30 and 60 days, international.
        ///</summary>
        public partial class AccountsPayableDataTable : global::System.Data.DataTable
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public AccountsPayableDataTable()
            {
                // The name is set first and becomes the key for Tables["AccountsPayable"].
                this.TableName = "AccountsPayable";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass()
            {
                // There are ten columns: 0 SupplierNumber, 1 GRVNumber, 2 InvoiceDate, 3 Goods, 4
                // VAT, 5 Total, 6 Current, 7 Over30, 8 Over60 and 9 IsInternational.
                base.Columns.Add(new global::System.Data.DataColumn("SupplierNumber", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("GRVNumber", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("InvoiceDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                // Goods, VAT and Total are separate stored decimals, and the table does not derive
                // Total from the other two.
                base.Columns.Add(new global::System.Data.DataColumn("Goods", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("VAT", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Total", typeof(decimal), null, global::System.Data.MappingType.Element));
                // The age buckets here run newest first, with Current at 6, Over30 at 7 and Over60
                // at 8. The ageing tables run oldest first, with Over60 at 4 and Over30 at 5, so
                // bucket indices cannot be shared between them.
                base.Columns.Add(new global::System.Data.DataColumn("Current", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Over30", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Over60", typeof(decimal), null, global::System.Data.MappingType.Element));
                // IsInternational is bool, and DBNull is neither true nor false, so (bool)row[9]
                // on a null value throws InvalidCastException unless it is checked first.
                base.Columns.Add(new global::System.Data.DataColumn("IsInternational", typeof(bool), null, global::System.Data.MappingType.Element));
            }
        }

        /// <summary>
        ///The suppliers' journal entries: supplier, date, signed amount.
        ///</summary>
        public partial class SupplierJournalDataTable : global::System.Data.DataTable
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public SupplierJournalDataTable()
            {
                this.TableName = "SupplierJournal";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass()
            {
                // Positions are 0 SupplierNumber, 1 JournalDate and 2 Amount, mirroring Journal
                // column for column apart from the first name.
                base.Columns.Add(new global::System.Data.DataColumn("SupplierNumber", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("JournalDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Amount", typeof(decimal), null, global::System.Data.MappingType.Element));
            }
        }

        /// <summary>
        ///The local suppliers' balances by age, laid out like rptCustomerAgeing.
        ///</summary>
        public partial class rptSupplierAgeingDataTable : global::System.Data.DataTable
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public rptSupplierAgeingDataTable()
            {
                this.TableName = "rptSupplierAgeing";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass()
            {
                // Positions match rptCustomerAgeing exactly from 0 to 6, but column 0 is named
                // SupplierNumber. Lookups by index can therefore be shared with the customer
                // table, but lookups by name cannot.
                base.Columns.Add(new global::System.Data.DataColumn("SupplierNumber", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Balance", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Over120", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Over90", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Over60", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Over30", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Current", typeof(decimal), null, global::System.Data.MappingType.Element));
            }
        }

        /// <summary>
        ///The international suppliers' balances by age, laid out like rptCustomerAgeing.
        ///</summary>
        public partial class rptIntSupplierAgeingDataTable : global::System.Data.DataTable
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public rptIntSupplierAgeingDataTable()
            {
                this.TableName = "rptIntSupplierAgeing";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass()
            {
                // The column names, types and order are identical to rptSupplierAgeing, and only
                // TableName differs, so a routine that fills one by index fills the other the same
                // way.
                base.Columns.Add(new global::System.Data.DataColumn("SupplierNumber", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Balance", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Over120", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Over90", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Over60", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Over30", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Current", typeof(decimal), null, global::System.Data.MappingType.Element));
            }
        }

        /// <summary>
        ///The items: part number, financial period, quantity on hand.
        ///</summary>
        public partial class InventoryListDataTable : global::System.Data.DataTable
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public InventoryListDataTable()
            {
                this.TableName = "InventoryList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass()
            {
                // Positions are 0 PartNumber, 1 FinancialPeriod and 2 OnHandQty. FinancialPeriod
                // is a string, not a number or a date, so comparisons on it are textual, and with
                // ordinal comparison "10" comes before "9".
                base.Columns.Add(new global::System.Data.DataColumn("PartNumber", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("FinancialPeriod", typeof(string), null, global::System.Data.MappingType.Element));
                // OnHandQty is double, so it holds fractional quantities and reads with
                // (double)row[2].
                base.Columns.Add(new global::System.Data.DataColumn("OnHandQty", typeof(double), null, global::System.Data.MappingType.Element));
            }
        }

        /// <summary>
        ///One item's invoice lines in a date range: document, quantity, cost, warehouse, cost at the last received cost.
        ///</summary>
        public partial class InvoiceLineDataTable : global::System.Data.DataTable
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public InvoiceLineDataTable()
            {
                this.TableName = "InvoiceLine";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass()
            {
                // Positions are 0 InvoiceNumber, 1 Quantity, 2 Cost, 3 Warehouse and 4
                // CurrentCost, and all three numbers are double.
                base.Columns.Add(new global::System.Data.DataColumn("InvoiceNumber", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Quantity", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Cost", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Warehouse", typeof(string), null, global::System.Data.MappingType.Element));
                // CurrentCost is the fifth column. GRVLine has no such column, so index 4 exists
                // only in this table and in CreditNoteLine.
                base.Columns.Add(new global::System.Data.DataColumn("CurrentCost", typeof(double), null, global::System.Data.MappingType.Element));
            }
        }

        /// <summary>
        ///One item's credit note lines in a date range, laid out like InvoiceLine.
        ///</summary>
        public partial class CreditNoteLineDataTable : global::System.Data.DataTable
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public CreditNoteLineDataTable()
            {
                this.TableName = "CreditNoteLine";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass()
            {
                // The types and positions are the same as InvoiceLine, with CreditNoteNumber at 0
                // in place of InvoiceNumber, so one index-based routine can read both tables.
                base.Columns.Add(new global::System.Data.DataColumn("CreditNoteNumber", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Quantity", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Cost", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Warehouse", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CurrentCost", typeof(double), null, global::System.Data.MappingType.Element));
            }
        }

        /// <summary>
        ///One item's GRV lines in a date range: document, quantity, cost, warehouse.
        ///</summary>
        public partial class GRVLineDataTable : global::System.Data.DataTable
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public GRVLineDataTable()
            {
                this.TableName = "GRVLine";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass()
            {
                // Positions are 0 GRVNumber, 1 Quantity, 2 Cost and 3 Warehouse, matching the
                // first four columns of the invoice and credit note line tables. Reading row[4]
                // here throws IndexOutOfRangeException.
                base.Columns.Add(new global::System.Data.DataColumn("GRVNumber", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Quantity", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Cost", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Warehouse", typeof(string), null, global::System.Data.MappingType.Element));
            }
        }

        /// <summary>
        ///Passed to the warehouse reset; no column is read.
        ///</summary>
        public partial class InventoryWarehouseDataTable : global::System.Data.DataTable
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public InventoryWarehouseDataTable()
            {
                // Only the name is set, with no BeginInit, InitClass or EndInit. Columns.Count
                // stays 0, so any access to a row value by index or by name fails.
                this.TableName = "InventoryWarehouse";
            }
        }

        /// <summary>
        ///The part numbers that have warehouse rows.
        ///</summary>
        public partial class InventoryWHListDataTable : global::System.Data.DataTable
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public InventoryWHListDataTable()
            {
                this.TableName = "InventoryWHList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass()
            {
                // The single column, PartNumber at index 0, is the only value a row carries.
                base.Columns.Add(new global::System.Data.DataColumn("PartNumber", typeof(string), null, global::System.Data.MappingType.Element));
            }
        }

        /// <summary>
        ///Named only by a binding source.
        ///</summary>
        public partial class CodesDataTable : global::System.Data.DataTable
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public CodesDataTable()
            {
                // As with InventoryWarehouse, only the name is set and the table has no columns.
                this.TableName = "Codes";
            }
        }
    }
}

#pragma warning restore 1591
