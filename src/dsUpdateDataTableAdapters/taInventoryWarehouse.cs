/*
 * Zeroes the per-period quantity and value columns of InventoryWarehouse in one of three ways: for
 * all rows, for all rows together with their on-hand quantity, or for one warehouse's rows. The
 * three update commands share one column list and one connection that is created on first use, and
 * each public method runs its command by a fixed index in the command array. UpdateReset and
 * UpdateResetOH run their statement directly and manage the connection themselves, opening it only
 * when needed and closing it only if they found it closed. UpdateResetByWareHouse instead sends
 * its update through the adapter's Fill, which opens and closes the connection and adds no rows.
 */
#pragma warning disable 1591

namespace CalbeTro.dsUpdateDataTableAdapters
{
    /// <summary>
    ///Resets the warehouse period quantities and values that the warehouse rebuild adds to.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class taInventoryWarehouse : global::System.ComponentModel.Component
    {
        /// <summary>
        /// Used only by UpdateResetByWareHouse, whose update runs as the adapter's SelectCommand.
        /// </summary>
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;

        /// <summary>
        /// Shared by all three commands, so a connection the caller has already opened is reused by
        /// whichever method runs.
        /// </summary>
        private global::System.Data.SqlClient.SqlConnection _connection;

        /// <summary>
        /// Holds three commands at fixed positions: 0 resets all rows, 1 also zeroes OnHandQty, and
        /// 2 resets one warehouse. The methods reach the commands by these indexes, so reordering
        /// them changes what each method updates.
        /// </summary>
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;

        /// <summary>
        /// Only consulted by UpdateResetByWareHouse, where it decides whether the table passed in
        /// is cleared.
        /// </summary>
        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public taInventoryWarehouse()
        {
            // True by default, so UpdateResetByWareHouse empties whatever table it is given before
            // running its update.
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
            // Taken from the application settings when the connection is first needed.
            this._connection.ConnectionString = global::melvinix.Properties.Settings.Default.NewDataSQLConnectionString;
        }

        /// <summary>
        ///The period sell and buy quantities and values, 01 to 13, each set to 0; every reset sets them.
        ///</summary>
        private const string ResetPeriods = "QtySell01 = 0, QtySell02 = 0, QtySell03 = 0, QtySell04 = 0, " +
            "QtySell05 = 0, QtySell06 = 0, QtySell07 = 0, QtySell08 = 0, QtySell09 = 0, QtySell10 = 0, " +
            "QtySell11 = 0, QtySell12 = 0, QtySell13 = 0, QtyBuy01 = 0, QtyBuy02 = 0, QtyBuy03 = 0, QtyBuy04 = 0, " +
            "QtyBuy05 = 0, QtyBuy06 = 0, QtyBuy07 = 0, QtyBuy08 = 0, QtyBuy09 = 0, QtyBuy10 = 0, QtyBuy11 = 0, " +
            "QtyBuy12 = 0, QtyBuy13 = 0, ValCost01 = 0, ValCost02 = 0, ValCost03 = 0, ValCost04 = 0, " +
            "ValCost05 = 0, ValCost06 = 0, ValCost07 = 0, ValCost08 = 0, ValCost09 = 0, ValCost10 = 0, " +
            "ValCost11 = 0, ValCost12 = 0, ValCost13 = 0, ValCostIntern01 = 0, ValCostIntern02 = 0, " +
            "ValCostIntern03 = 0, ValCostIntern04 = 0, ValCostIntern05 = 0, ValCostIntern06 = 0, " +
            "ValCostIntern07 = 0, ValCostIntern08 = 0, ValCostIntern09 = 0, ValCostIntern10 = 0, " +
            "ValCostIntern11 = 0, ValCostIntern12 = 0, ValCostIntern13 = 0, ValCostLast01 = 0, ValCostLast02 = 0, " +
            "ValCostLast03 = 0, ValCostLast04 = 0, ValCostLast05 = 0, ValCostLast06 = 0, ValCostLast07 = 0, " +
            "ValCostLast08 = 0, ValCostLast09 = 0, ValCostLast10 = 0, ValCostLast11 = 0, ValCostLast12 = 0, " +
            "ValCostLast13 = 0, ValBuy01 = 0, ValBuy02 = 0, ValBuy03 = 0, ValBuy04 = 0, ValBuy05 = 0, " +
            "ValBuy06 = 0, ValBuy07 = 0, ValBuy08 = 0, ValBuy09 = 0, ValBuy10 = 0, ValBuy11 = 0, ValBuy12 = 0, " +
            "ValBuy13 = 0, QtySellPeriod01 = 0, QtySellPeriod02 = 0, QtySellPeriod03 = 0, QtySellPeriod04 = 0, " +
            "QtySellPeriod05 = 0, QtySellPeriod06 = 0, QtySellPeriod07 = 0, QtySellPeriod08 = 0, " +
            "QtySellPeriod09 = 0, QtySellPeriod10 = 0, QtySellPeriod11 = 0, QtySellPeriod12 = 0, " +
            "QtySellPeriod13 = 0, AmountSellPeriod01 = 0, AmountSellPeriod02 = 0, AmountSellPeriod03 = 0, " +
            "AmountSellPeriod04 = 0, AmountSellPeriod05 = 0, AmountSellPeriod06 = 0, AmountSellPeriod07 = 0, " +
            "AmountSellPeriod08 = 0, AmountSellPeriod09 = 0, AmountSellPeriod10 = 0, AmountSellPeriod11 = 0, " +
            "AmountSellPeriod12 = 0, AmountSellPeriod13 = 0, CostPeriod01 = 0, CostPeriod02 = 0, " +
            "CostPeriod03 = 0, CostPeriod04 = 0, CostPeriod05 = 0, CostPeriod06 = 0, CostPeriod07 = 0, " +
            "CostPeriod08 = 0, CostPeriod09 = 0, CostPeriod10 = 0, CostPeriod11 = 0, CostPeriod12 = 0, " +
            "CostPeriod13 = 0, QtyBuyPeriod01 = 0, QtyBuyPeriod02 = 0, QtyBuyPeriod03 = 0, QtyBuyPeriod04 = 0, " +
            "QtyBuyPeriod05 = 0, QtyBuyPeriod06 = 0, QtyBuyPeriod07 = 0, QtyBuyPeriod08 = 0, QtyBuyPeriod09 = 0, " +
            "QtyBuyPeriod10 = 0, QtyBuyPeriod11 = 0, QtyBuyPeriod12 = 0, QtyBuyPeriod13 = 0";

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection()
        {
            // All three statements are built from ResetPeriods, which lists 10 column groups for
            // periods 01 to 13, 130 assignments in all. It ends without a trailing comma, and the
            // appended ", OnHandQty = 0" and " WHERE" clause rely on that to form valid SQL.
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[3];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            // No WHERE clause: every InventoryWarehouse row is reset, whatever warehouse or part
            // it belongs to.
            this._commandCollection[0].CommandText = "UPDATE InventoryWarehouse SET " + ResetPeriods;
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            // The same reset plus OnHandQty, again applied across every row.
            this._commandCollection[1].CommandText = "UPDATE InventoryWarehouse SET " + ResetPeriods + ", OnHandQty = 0";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            // Limits the reset to one warehouse; rows of other warehouses keep their period
            // figures.
            this._commandCollection[2].CommandText = "UPDATE InventoryWarehouse SET " + ResetPeriods + " WHERE (WareHouse = @WareHouse)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            // A warehouse value longer than 20 characters is cut to 20 when sent.
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@WareHouse", global::System.Data.SqlDbType.NVarChar, 20, "WareHouse"));
        }

        /// <summary>
        ///Zeroes the period sell and buy quantities and values of every warehouse.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, false)]
        public virtual int UpdateReset()
        {
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[0];
            // The state is recorded before opening so that the finally block can restore it: a
            // connection the caller had opened stays open, and one found closed is closed again.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            // Tests the Open flag with a bitwise AND rather than an equality check, since
            // ConnectionState is a flags enumeration.
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open))
            {
                command.Connection.Open();
            }
            int returnValue;
            try
            {
                // The result is the number of rows the UPDATE changed, which here is every row of
                // the table, or 0 when the table is empty. An exception from the statement still
                // passes through finally, so the connection is closed if this method opened it.
                returnValue = command.ExecuteNonQuery();
            }
            finally
            {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed))
                {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

        /// <summary>
        ///The same, and zeroes the quantities on hand as well.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, false)]
        public virtual int UpdateResetOH()
        {
            // Runs the second command, which differs from UpdateReset only in also zeroing
            // OnHandQty; the connection handling is the same.
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[1];
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open))
            {
                command.Connection.Open();
            }
            int returnValue;
            try
            {
                // The return value counts every updated row, as in UpdateReset.
                returnValue = command.ExecuteNonQuery();
            }
            finally
            {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed))
                {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

        /// <summary>
        ///Zeroes the period sell and buy quantities and values of one warehouse. It is a Fill query whose
        ///statement returns no rows, so the table stays empty.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int UpdateResetByWareHouse(dsUpdateData.InventoryWarehouseDataTable dataTable, string WareHouse)
        {
            // The update becomes the adapter's SelectCommand and stays there after the call.
            this.Adapter.SelectCommand = this.CommandCollection[2];
            // A null warehouse is sent as DBNull; WareHouse = NULL is never true under the default
            // ANSI_NULLS setting, so nothing is reset.
            if ((WareHouse == null))
            {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(WareHouse));
            }
            // With ClearBeforeFill true, any rows already in dataTable are discarded, and the
            // update adds none back.
            if ((this.ClearBeforeFill == true))
            {
                dataTable.Clear();
            }
            // The adapter opens the connection if it is closed and closes it afterwards. Because
            // the UPDATE returns no result set, the count is 0 however many warehouse rows were
            // reset, so it does not tell how many rows changed.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
}

#pragma warning restore 1591
