/*
 * Builds the payables ageing report for suppliers not flagged international, one row per supplier,
 * from AccountsPayable in a single SQL Server query. The adapter, command and connection are
 * created on first use, with the command's creation also creating the connection. Fill points the
 * adapter at the command and loads the grouped rows, emptying the table first while
 * ClearBeforeFill keeps its default of true.
 */
#pragma warning disable 1591

namespace CalbeTro.dsUpdateDataTableAdapters
{
    /// <summary>
    ///Fills each local supplier's outstanding payables by age of the supplier invoice.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class tarptSupplierAgeing : global::System.ComponentModel.Component
    {
        /// <summary>
        /// Built when Adapter is first read; it carries no query until Fill assigns one.
        /// </summary>
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;

        /// <summary>
        /// Configured once from the NewDataSQLConnectionString setting and reused by every Fill on
        /// this instance.
        /// </summary>
        private global::System.Data.SqlClient.SqlConnection _connection;

        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;

        /// <summary>
        /// Setting it to false makes Fill keep existing rows: refreshed by primary key where the
        /// table has one, appended otherwise.
        /// </summary>
        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public tarptSupplierAgeing()
        {
            this.ClearBeforeFill = true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if ((this._adapter == null))
                {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if ((this._connection == null))
                {
                    this.InitConnection();
                }
                return this._connection;
            }
        }

        /// <summary>
        /// The first read builds the single command, and building it reads Connection, so the
        /// connection exists before the command is used.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if ((this._commandCollection == null))
                {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public bool ClearBeforeFill
        {
            get
            {
                return this._clearBeforeFill;
            }
            set
            {
                this._clearBeforeFill = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            // Left closed; SqlDataAdapter.Fill opens it for the query and closes it once reading
            // ends.
            this._connection.ConnectionString = global::melvinix.Properties.Settings.Default.NewDataSQLConnectionString;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Only IsInternational = 0 rows are read, so a NULL flag keeps the row out of both
            // supplier reports. Age is the count of day boundaries from InvoiceDate to GETDATE():
            // an invoice dated 45 days ago falls in Over30, one dated exactly 120 days ago in
            // Over120, and a future-dated one in Current. The five buckets split each row once, so
            // together they add up to Balance.
            this._commandCollection[0].CommandText = "SELECT SupplierNumber, SUM(Balance) AS Balance, SUM(CASE WHEN DATEDIFF(day, InvoiceDate, GETDATE()) " +
                ">= 120 THEN Balance ELSE 0 END) AS Over120, SUM(CASE WHEN DATEDIFF(day, InvoiceDate, " +
                "GETDATE()) >= 90 AND DATEDIFF(day, InvoiceDate, GETDATE()) < 120 THEN Balance ELSE 0 END) AS Over90, " +
                "SUM(CASE WHEN DATEDIFF(day, InvoiceDate, GETDATE()) >= 60 AND DATEDIFF(day, InvoiceDate, GETDATE()) " +
                "< 90 THEN Balance ELSE 0 END) AS Over60, SUM(CASE WHEN DATEDIFF(day, InvoiceDate, " +
                "GETDATE()) >= 30 AND DATEDIFF(day, InvoiceDate, GETDATE()) < 60 THEN Balance ELSE 0 END) AS Over30, " +
                "SUM(CASE WHEN DATEDIFF(day, InvoiceDate, GETDATE()) < 30 THEN Balance ELSE 0 END) AS [Current] FROM " +
                "AccountsPayable WHERE (IsInternational = 0) AND (SupplierNumber IS NOT NULL) AND (InvoiceDate IS NOT " +
                "NULL) GROUP BY SupplierNumber ORDER BY SupplierNumber";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        /// <summary>
        /// Returns how many supplier rows the adapter added or refreshed; zero means no dated local
        /// payables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(dsUpdateData.rptSupplierAgeingDataTable dataTable)
        {
            // Assigned each time, so the adapter always runs this query.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true))
            {
                // Emptying first keeps a second Fill from repeating every supplier when the table
                // has no primary key.
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
}

#pragma warning restore 1591
