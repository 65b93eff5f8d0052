/*
 * Runs two fixed UPDATE statements against every row of the Supplier table: one zeroes fifty
 * period columns and the other zeroes the five ageing columns. Both commands share one lazily
 * created connection. Each method opens that connection only when it is not already open, and
 * closes it afterwards only if it was closed before, so a caller can open it once and run both
 * resets on it. No adapter exists because nothing is read back, and each method returns the
 * affected row count. The two resets are independent and may run in either order.
 */
#pragma warning disable 1591

namespace CalbeTro.dsUpdateDataTableAdapters
{
    /// <summary>
    ///Resets the supplier totals the supplier rebuild adds to.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class taSupplierReset : global::System.ComponentModel.Component
    {
        /// <summary>
        /// Created on first read of Connection and shared by both commands. Its open or closed
        /// state decides whether the update methods close it when done.
        /// </summary>
        private global::System.Data.SqlClient.SqlConnection _connection;

        /// <summary>
        /// Index 0 is the period reset used by UpdateQuery, and index 1 is the ageing reset used by
        /// UpdateResetAgeing. The methods depend on that order.
        /// </summary>
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;

        /// <summary>
        /// Kept only for its property; neither update method reads it.
        /// </summary>
        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public taSupplierReset()
        {
            // Has no effect here, since the class fills no table.
            this.ClearBeforeFill = true;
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
        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            // Read when the connection is first built, so changes made afterwards do not reach
            // this instance.
            this._connection.ConnectionString = global::melvinix.Properties.Settings.Default.NewDataSQLConnectionString;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[2];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            // With no WHERE clause, every supplier row is updated. For both sales and balance, the
            // columns run This01 to This13 and Last01 to Last12, giving 13 + 12 + 13 + 12 = 50
            // columns in all.
            this._commandCollection[0].CommandText = "UPDATE Supplier SET SalesThis01 = 0, SalesThis02 = 0, SalesThis03 = 0, SalesThis04 = 0, " +
                "SalesThis05 = 0, SalesThis06 = 0, SalesThis07 = 0, SalesThis08 = 0, SalesThis09 = 0, " +
                "SalesThis10 = 0, SalesThis11 = 0, SalesThis12 = 0, SalesThis13 = 0, SalesLast01 = 0, " +
                "SalesLast02 = 0, SalesLast03 = 0, SalesLast04 = 0, SalesLast05 = 0, SalesLast06 = 0, " +
                "SalesLast07 = 0, SalesLast08 = 0, SalesLast09 = 0, SalesLast10 = 0, SalesLast11 = 0, " +
                "SalesLast12 = 0, BalanceThis01 = 0, BalanceThis02 = 0, BalanceThis03 = 0, BalanceThis04 = 0, " +
                "BalanceThis05 = 0, BalanceThis06 = 0, BalanceThis07 = 0, BalanceThis08 = 0, BalanceThis09 = 0, " +
                "BalanceThis10 = 0, BalanceThis11 = 0, BalanceThis12 = 0, BalanceThis13 = 0, BalanceLast01 = 0, " +
                "BalanceLast02 = 0, BalanceLast03 = 0, BalanceLast04 = 0, BalanceLast05 = 0, BalanceLast06 = 0, " +
                "BalanceLast07 = 0, BalanceLast08 = 0, BalanceLast09 = 0, BalanceLast10 = 0, BalanceLast11 = 0, " +
                "BalanceLast12 = 0";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Also unfiltered, so all five ageing columns of every supplier become zero.
            this._commandCollection[1].CommandText = "UPDATE Supplier SET Ageing01 = 0, Ageing02 = 0, Ageing03 = 0, Ageing04 = 0, Ageing05 = 0";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
        }

        /// <summary>
        ///Zeroes every supplier's sales and balance period columns.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, false)]
        public virtual int UpdateQuery()
        {
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[0];
            // Saved so the finally block returns the connection to closed only when this method
            // was the one that opened it.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            // The flag test checks whether the Open bit is set. Any state without it, such as
            // Closed, leads to an Open call.
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open))
            {
                command.Connection.Open();
            }
            int returnValue;
            try
            {
                // Counts the rows the update touched. With no WHERE clause that is every supplier
                // row, so an empty Supplier table gives 0.
                returnValue = command.ExecuteNonQuery();
            }
            finally
            {
                // Runs even when the update throws, so an exception does not leave open a
                // connection that this method opened.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed))
                {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

        /// <summary>
        ///Zeroes every supplier's ageing buckets.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, false)]
        public virtual int UpdateResetAgeing()
        {
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[1];
            // Same pattern as UpdateQuery: the state is remembered so that a connection the caller
            // had open stays open afterwards.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open))
            {
                command.Connection.Open();
            }
            int returnValue;
            try
            {
                // Gives the number of rows whose ageing columns were set, which with no filter
                // covers every supplier.
                returnValue = command.ExecuteNonQuery();
            }
            finally
            {
                // Closes the connection in the finally block only when this call opened it,
                // including when the update fails.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed))
                {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}

#pragma warning restore 1591
