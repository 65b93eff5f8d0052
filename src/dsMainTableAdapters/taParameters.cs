/*
 * Builds the SQL Server adapter for the Parameters table and loads the two-column
 * dsMain.ParametersDataTable from it. The adapter, its connection and its single select command
 * are each created lazily on first use through their properties. All commands share the one
 * SqlConnection that the Connection property builds from the application settings. The delete and
 * insert statements are generated from ParametersColumns, so the order of that array fixes both
 * the column order in the SQL and the position of every command parameter. Fill points the adapter
 * at the stored select, empties the target table if asked, then lets the adapter load the rows.
 */
#pragma warning disable 1591

namespace CalbeTro.dsMainTableAdapters
{
    /// <summary>
    ///The rest of the Parameters adapter: its connection, the Fill the form calls, and the
    ///DeleteCommand and InsertCommand whose parameters the Delete and Insert parts set by index.
    ///</summary>
    public partial class taParameters : global::System.ComponentModel.Component
    {
        /// <summary>
        /// Created on the first read of Adapter. It carries the Delete and Insert commands built by
        /// InitAdapter, and Fill sets its SelectCommand on every call.
        /// </summary>
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;

        /// <summary>
        /// Shared by the delete, insert and select commands. It is created on the first read of
        /// Connection, so the connection string is taken from settings at that moment and not read
        /// again.
        /// </summary>
        private global::System.Data.SqlClient.SqlConnection _connection;

        /// <summary>
        /// A one-element array once built. Index 0 holds the select that Fill hands to the adapter.
        /// </summary>
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;

        /// <summary>
        /// Backing field for ClearBeforeFill. The constructor sets it to true.
        /// </summary>
        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public taParameters()
        {
            // Clearing is on by default, so calling Fill twice on the same table replaces its rows
            // instead of adding a second copy.
            this.ClearBeforeFill = true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                // Null only until the first read. InitAdapter in turn reads Connection, so the
                // first access to Adapter also creates the shared connection.
                if ((this._adapter == null))
                {
                    this.InitAdapter();
                }
                // Every later read returns the same adapter, so changes a caller makes to its
                // commands persist across Fill calls.
                return this._adapter;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                // Built on first need. Every command in this class reads this property, so they
                // all get the same SqlConnection instance.
                if ((this._connection == null))
                {
                    this.InitConnection();
                }
                return this._connection;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                // Built on first read. Fill is the only reader, and it always takes element 0.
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
                // True unless a caller has set it false. Fill reads it on each call, so a change
                // takes effect on the next Fill.
                return this._clearBeforeFill;
            }
            set
            {
                this._clearBeforeFill = value;
            }
        }

        /// <summary>
        ///The Parameters table's columns in table order: name, type and whether the column takes nulls.
        ///The DeleteCommand and InsertCommand are built from it; ID is the identity the database gives.
        ///</summary>
        private static readonly (string Name, global::System.Data.SqlDbType Type, bool Nullable)[] ParametersColumns = new[]
        {
            ("TradingName", global::System.Data.SqlDbType.NVarChar, true),
            ("RegisteredName", global::System.Data.SqlDbType.NVarChar, true),
            ("Address1", global::System.Data.SqlDbType.NVarChar, true),
            ("Address2", global::System.Data.SqlDbType.NVarChar, true),
            ("Address3", global::System.Data.SqlDbType.NVarChar, true),
            ("Address4", global::System.Data.SqlDbType.NVarChar, true),
            ("AddressCode", global::System.Data.SqlDbType.NVarChar, true),
            ("PostalAddress1", global::System.Data.SqlDbType.NVarChar, true),
            ("PostalAddress2", global::System.Data.SqlDbType.NVarChar, true),
            ("PostalAddress3", global::System.Data.SqlDbType.NVarChar, true),
            ("PostalAddress4", global::System.Data.SqlDbType.NVarChar, true),
            ("PostalAddressCode", global::System.Data.SqlDbType.NVarChar, true),
            ("TelWorkCode", global::System.Data.SqlDbType.NVarChar, true),
            ("TelWorkNumber", global::System.Data.SqlDbType.NVarChar, true),
            ("TelFaxCode", global::System.Data.SqlDbType.NVarChar, true),
            ("TelFaxNumber", global::System.Data.SqlDbType.NVarChar, true),
            ("TelCellNumber", global::System.Data.SqlDbType.NVarChar, true),
            ("ContactName", global::System.Data.SqlDbType.NVarChar, true),
            ("EmailAddress", global::System.Data.SqlDbType.NVarChar, true),
            ("VATPercentage", global::System.Data.SqlDbType.NVarChar, true),
            ("VATNumber", global::System.Data.SqlDbType.NVarChar, true),
            ("RegistrationNumber", global::System.Data.SqlDbType.NVarChar, true),
            ("Notes", global::System.Data.SqlDbType.NText, true),
            ("JobNumberPrefix", global::System.Data.SqlDbType.NVarChar, true),
            ("JobNumberStart", global::System.Data.SqlDbType.Int, true),
            ("JobCardPriority", global::System.Data.SqlDbType.Int, true),
            ("CustomerNumberPrefix", global::System.Data.SqlDbType.NVarChar, true),
            ("CustomerNumberStart", global::System.Data.SqlDbType.Int, true),
            ("SupplierNumberPrefix", global::System.Data.SqlDbType.NVarChar, true),
            ("SupplierNumberStart", global::System.Data.SqlDbType.Int, true),
            ("OrderNumberPrefix", global::System.Data.SqlDbType.NVarChar, true),
            ("OrderNumberStart", global::System.Data.SqlDbType.Int, true),
            ("GRVNumberPrefix", global::System.Data.SqlDbType.NVarChar, true),
            ("GRVNumberStart", global::System.Data.SqlDbType.Int, true),
            ("InvoiceNumberPrefix", global::System.Data.SqlDbType.NVarChar, true),
            ("InvoiceNumberStart", global::System.Data.SqlDbType.Int, true),
            ("ReceiptNumberPrefix", global::System.Data.SqlDbType.NVarChar, true),
            ("ReceiptNumberStart", global::System.Data.SqlDbType.Int, true),
            ("QuoteNumberPrefix", global::System.Data.SqlDbType.NVarChar, true),
            ("QuoteNumberStart", global::System.Data.SqlDbType.Int, true),
            ("NSNPrefix", global::System.Data.SqlDbType.NVarChar, true),
            ("NSNStart", global::System.Data.SqlDbType.Int, true),
            ("RSNPrefix", global::System.Data.SqlDbType.NVarChar, true),
            ("RSNNumber", global::System.Data.SqlDbType.Int, true),
            ("LabourCostPerHour", global::System.Data.SqlDbType.Float, true),
            ("Accpac", global::System.Data.SqlDbType.SmallInt, true),
            ("Pastel5", global::System.Data.SqlDbType.SmallInt, true),
            ("Pastel7", global::System.Data.SqlDbType.SmallInt, true),
            ("Other", global::System.Data.SqlDbType.SmallInt, true),
            ("CreditNumberPrefix", global::System.Data.SqlDbType.NVarChar, true),
            ("CreditNumberStart", global::System.Data.SqlDbType.Int, true),
            ("IBTInPrefix", global::System.Data.SqlDbType.NVarChar, true),
            ("IBTInStart", global::System.Data.SqlDbType.Int, true),
            ("IBTOutPrefix", global::System.Data.SqlDbType.NVarChar, true),
            ("IBTOutStart", global::System.Data.SqlDbType.Int, true),
            ("WarehouseTransferPrefix", global::System.Data.SqlDbType.NVarChar, true),
            ("WarehouseTransferStart", global::System.Data.SqlDbType.Int, true),
            ("Period", global::System.Data.SqlDbType.SmallInt, true),
            ("IRIS", global::System.Data.SqlDbType.Bit, false),
            ("DebitNoteNumberPrefix", global::System.Data.SqlDbType.NVarChar, true),
            ("DebitNoteNumberStart", global::System.Data.SqlDbType.Int, true),
            ("ExchangeNumberPrefix", global::System.Data.SqlDbType.NVarChar, true),
            ("ExchangeNumberStart", global::System.Data.SqlDbType.Int, true),
            ("ServiceDocketNumberPrefix", global::System.Data.SqlDbType.NVarChar, true),
            ("ServiceDocketNumberStart", global::System.Data.SqlDbType.Int, true),
            ("ID", global::System.Data.SqlDbType.Int, false),
            ("TrainingNumberPrefix", global::System.Data.SqlDbType.NVarChar, true),
            ("TrainingNumberStart", global::System.Data.SqlDbType.Int, true),
            ("LegalyArmedPrefix", global::System.Data.SqlDbType.NVarChar, true),
            ("LegalyArmedStart", global::System.Data.SqlDbType.Int, true),
            ("AccountName", global::System.Data.SqlDbType.NVarChar, true),
            ("BankName", global::System.Data.SqlDbType.NVarChar, true),
            ("BranchCode", global::System.Data.SqlDbType.NVarChar, true),
            ("AccountType", global::System.Data.SqlDbType.NVarChar, true),
            ("AccountHolder", global::System.Data.SqlDbType.NVarChar, true),
            ("AccountNumber", global::System.Data.SqlDbType.NVarChar, true),
            ("EMSmtpServer", global::System.Data.SqlDbType.NVarChar, true),
            ("EMSmtpPort", global::System.Data.SqlDbType.NVarChar, true),
            ("EMMailFrom", global::System.Data.SqlDbType.NVarChar, true),
            ("EMBody", global::System.Data.SqlDbType.NText, true),
            ("EMSubject", global::System.Data.SqlDbType.NVarChar, true),
            ("SMSUserName", global::System.Data.SqlDbType.NVarChar, true),
            ("SMSPassWord", global::System.Data.SqlDbType.NVarChar, true),
            ("SMSAPIID", global::System.Data.SqlDbType.NVarChar, true),
            ("SMSMessage", global::System.Data.SqlDbType.NText, true),
            ("MAILSTD", global::System.Data.SqlDbType.NText, true),
            ("MAIL30", global::System.Data.SqlDbType.NText, true),
            ("MAIL60", global::System.Data.SqlDbType.NText, true),
            ("MAIL90", global::System.Data.SqlDbType.NText, true),
            ("PaymentNumberPrefix", global::System.Data.SqlDbType.NVarChar, true),
            ("PaymentNumberStart", global::System.Data.SqlDbType.Int, true),
            ("DisbursementNumberPrefix", global::System.Data.SqlDbType.NVarChar, true),
            ("DisbursementNumberStart", global::System.Data.SqlDbType.Int, true),
            ("Logo", global::System.Data.SqlDbType.Image, true),
            ("SalesAcc", global::System.Data.SqlDbType.NVarChar, true),
            ("PurchAcc", global::System.Data.SqlDbType.NVarChar, true),
            ("NumberPeriodsThis", global::System.Data.SqlDbType.Int, true),
            ("NumberPeriodsLast", global::System.Data.SqlDbType.Int, true),
            ("PerAccessedThis", global::System.Data.SqlDbType.Int, true),
            ("PerAccessedLast", global::System.Data.SqlDbType.Int, true),
            ("PerStartThis01", global::System.Data.SqlDbType.DateTime, true),
            ("PerStartThis02", global::System.Data.SqlDbType.DateTime, true),
            ("PerStartThis03", global::System.Data.SqlDbType.DateTime, true),
            ("PerStartThis04", global::System.Data.SqlDbType.DateTime, true),
            ("PerStartThis05", global::System.Data.SqlDbType.DateTime, true),
            ("PerStartThis06", global::System.Data.SqlDbType.DateTime, true),
            ("PerStartThis07", global::System.Data.SqlDbType.DateTime, true),
            ("PerStartThis08", global::System.Data.SqlDbType.DateTime, true),
            ("PerStartThis09", global::System.Data.SqlDbType.DateTime, true),
            ("PerStartThis10", global::System.Data.SqlDbType.DateTime, true),
            ("PerStartThis11", global::System.Data.SqlDbType.DateTime, true),
            ("PerStartThis12", global::System.Data.SqlDbType.DateTime, true),
            ("PerStartThis13", global::System.Data.SqlDbType.DateTime, true),
            ("PerStartLast01", global::System.Data.SqlDbType.DateTime, true),
            ("PerStartLast02", global::System.Data.SqlDbType.DateTime, true),
            ("PerStartLast03", global::System.Data.SqlDbType.DateTime, true),
            ("PerStartLast04", global::System.Data.SqlDbType.DateTime, true),
            ("PerStartLast05", global::System.Data.SqlDbType.DateTime, true),
            ("PerStartLast06", global::System.Data.SqlDbType.DateTime, true),
            ("PerStartLast07", global::System.Data.SqlDbType.DateTime, true),
            ("PerStartLast08", global::System.Data.SqlDbType.DateTime, true),
            ("PerStartLast09", global::System.Data.SqlDbType.DateTime, true),
            ("PerStartLast10", global::System.Data.SqlDbType.DateTime, true),
            ("PerStartLast11", global::System.Data.SqlDbType.DateTime, true),
            ("PerStartLast12", global::System.Data.SqlDbType.DateTime, true),
            ("PerStartLast13", global::System.Data.SqlDbType.DateTime, true),
            ("PerEndThis01", global::System.Data.SqlDbType.DateTime, true),
            ("PerEndThis02", global::System.Data.SqlDbType.DateTime, true),
            ("PerEndThis03", global::System.Data.SqlDbType.DateTime, true),
            ("PerEndThis04", global::System.Data.SqlDbType.DateTime, true),
            ("PerEndThis05", global::System.Data.SqlDbType.DateTime, true),
            ("PerEndThis06", global::System.Data.SqlDbType.DateTime, true),
            ("PerEndThis07", global::System.Data.SqlDbType.DateTime, true),
            ("PerEndThis08", global::System.Data.SqlDbType.DateTime, true),
            ("PerEndThis09", global::System.Data.SqlDbType.DateTime, true),
            ("PerEndThis10", global::System.Data.SqlDbType.DateTime, true),
            ("PerEndThis11", global::System.Data.SqlDbType.DateTime, true),
            ("PerEndThis12", global::System.Data.SqlDbType.DateTime, true),
            ("PerEndThis13", global::System.Data.SqlDbType.DateTime, true),
            ("PerEndLast01", global::System.Data.SqlDbType.DateTime, true),
            ("PerEndLast02", global::System.Data.SqlDbType.DateTime, true),
            ("PerEndLast03", global::System.Data.SqlDbType.DateTime, true),
            ("PerEndLast04", global::System.Data.SqlDbType.DateTime, true),
            ("PerEndLast05", global::System.Data.SqlDbType.DateTime, true),
            ("PerEndLast06", global::System.Data.SqlDbType.DateTime, true),
            ("PerEndLast07", global::System.Data.SqlDbType.DateTime, true),
            ("PerEndLast08", global::System.Data.SqlDbType.DateTime, true),
            ("PerEndLast09", global::System.Data.SqlDbType.DateTime, true),
            ("PerEndLast10", global::System.Data.SqlDbType.DateTime, true),
            ("PerEndLast11", global::System.Data.SqlDbType.DateTime, true),
            ("PerEndLast12", global::System.Data.SqlDbType.DateTime, true),
            ("PerEndLast13", global::System.Data.SqlDbType.DateTime, true),
            ("TaxInclusiveRetail", global::System.Data.SqlDbType.Int, true),
            ("TaxInclusiveWholesale", global::System.Data.SqlDbType.Int, true),
            ("EMAuthRequired", global::System.Data.SqlDbType.Bit, false),
            ("EMUserName", global::System.Data.SqlDbType.NVarChar, true),
            ("EMPassword", global::System.Data.SqlDbType.NVarChar, true),
            ("CashCustAccount", global::System.Data.SqlDbType.NVarChar, true),
            ("FirearmsInvGroup", global::System.Data.SqlDbType.NText, false),
            ("UsedFirearmItemCode", global::System.Data.SqlDbType.NVarChar, false)
        };

        /// <summary>
        /// The original values check of a Delete or Update: a condition on each column's original
        /// value (with its IsNull_ flag where the column takes nulls), whose parameters are added to
        /// the command in that order.
        /// </summary>
        internal static string OriginalValuesCheck(global::System.Data.SqlClient.SqlCommand command, (string Name, global::System.Data.SqlDbType Type, bool Nullable)[] columns)
        {
            // Collects one condition per compared column. They are joined with AND only at the
            // end.
            global::System.Collections.Generic.List<string> conditions = new global::System.Collections.Generic.List<string>();
            // Walks the columns in array order, which is also the order in which parameters are
            // added, so each parameter's position follows directly from the array. Reordering or
            // inserting a column shifts every parameter after it.
            foreach ((string name, global::System.Data.SqlDbType type, bool nullable) in columns)
            {
                // text and image columns cannot be compared, so they take no part in the original values check
                if (((type == global::System.Data.SqlDbType.NText) || (type == global::System.Data.SqlDbType.Image)))
                {
                    // A skipped column adds no condition and no parameter. FirearmsInvGroup is
                    // NText and not nullable, but it is still skipped because the type test comes
                    // before the nullable test.
                    continue;
                }
                if (nullable)
                {
                    // For TradingName this gives ((@IsNull_TradingName = 1 AND [TradingName] IS
                    // NULL) OR ([TradingName] = @Original_TradingName)). A row therefore matches
                    // when the flag is 1 and the stored value is null, or when the stored value
                    // equals the parameter.
                    conditions.Add("((@IsNull_" + name + " = 1 AND [" + name + "] IS NULL) OR ([" + name + "] = @Original_" + name + "))");
                    // Added before its Original_ partner, so each nullable column takes two
                    // consecutive slots. For example, TradingName takes slots 0 and 1 and
                    // RegisteredName takes 2 and 3. The flag is typed Int with size 0 and mapped
                    // to the same source column.
                    command.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_" + name, global::System.Data.SqlDbType.Int, 0, name));
                }
                else
                {
                    // Non-nullable compared columns such as IRIS, ID and UsedFirearmItemCode get a
                    // plain equality. They add only the single Original_ parameter below, taking
                    // one slot instead of two.
                    conditions.Add("([" + name + "] = @Original_" + name + ")");
                }
                // Typed with the column's own SqlDbType, size 0, and mapped to the same-named
                // source column. This is the only parameter for a non-nullable column and the
                // second of the pair for a nullable one.
                command.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_" + name, type, 0, name));
            }
            // Wraps the whole chain in one pair of parentheses so it can follow WHERE directly. If
            // every column were skipped, the list would be empty and the result would be just the
            // two parentheses.
            return "(" + string.Join(" AND ", conditions) + ")";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter()
        {
            // Only the Delete and Insert commands are set here. SelectCommand stays empty until
            // Fill assigns one, so the adapter cannot load rows until Fill has run.
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            // Reading Connection here creates the shared connection if this is the first use, so
            // the delete, insert and select commands all use one connection object.
            this._adapter.DeleteCommand.Connection = this.Connection;
            // OriginalValuesCheck adds its parameters to the DeleteCommand it receives while
            // building the WHERE text. The command must exist before the call, and its parameter
            // list ends up holding exactly the names that the text uses, in the same order.
            this._adapter.DeleteCommand.CommandText = "DELETE FROM [dbo].[Parameters] WHERE " + OriginalValuesCheck(this._adapter.DeleteCommand, ParametersColumns);
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // Column names in insert order. The same list feeds both joins below, so the column
            // list and the VALUES list pair up one to one.
            global::System.Collections.Generic.List<string> names = new global::System.Collections.Generic.List<string>();
            foreach ((string name, global::System.Data.SqlDbType type, bool nullable) in ParametersColumns)
            {
                // Dropping ID shifts every column that follows it one place earlier in the insert
                // parameters than its index in ParametersColumns. Columns before ID keep their
                // index.
                if ((name == "ID"))
                {
                    continue;
                }
                names.Add(name);
                // Unlike the delete check, the insert keeps the NText and Image columns, such as
                // Notes and Logo. It adds exactly one parameter per column, named @ plus the
                // column name and mapped to that source column.
                this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@" + name, type, 0, name));
            }
            // This yields INSERT INTO [dbo].[Parameters] ([TradingName], [RegisteredName], ...)
            // VALUES (@TradingName, @RegisteredName, ...). Because both joins use the same list,
            // the nth column always receives the nth parameter.
            this._adapter.InsertCommand.CommandText = "INSERT INTO [dbo].[Parameters] ([" + string.Join("], [", names) + "]) VALUES (@" + string.Join(", @", names) + ")";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection()
        {
            // Created but not opened. The adapter opens and closes it around each Fill when it
            // finds it closed.
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            // Taken from the melvinix settings as NewDataSQLConnectionString when the connection
            // is first needed. A later change to the setting does not reach this instance.
            this._connection.ConnectionString = global::melvinix.Properties.Settings.Default.NewDataSQLConnectionString;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection()
        {
            // A single slot. Fill always uses index 0.
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Reads only the two date columns that dsMain.ParametersDataTable defines. ORDER BY ID
            // means that when the table has several rows, the row with the lowest ID lands first
            // in the data table.
            this._commandCollection[0].CommandText = "SELECT PerStartThis01, PerStartLast01 FROM Parameters ORDER BY ID";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(dsMain.ParametersDataTable dataTable)
        {
            // Assigned on every call rather than once, because InitAdapter leaves SelectCommand
            // empty. Without this line the adapter would have no select to run.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // With clearing on, which is the default, the existing rows are removed first. With it
            // off, new rows are added to whatever the table already holds. A null table fails at
            // Clear when clearing is on.
            if ((this.ClearBeforeFill == true))
            {
                dataTable.Clear();
            }
            // SqlDataAdapter.Fill opens the shared connection if it is closed, loads the rows by
            // column name, closes the connection again and returns the number of rows added. For
            // example, one Parameters row gives 1 and an empty table gives 0.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
}

#pragma warning restore 1591
