/*
 * Lazily builds the SqlDataAdapter, its connection, and the single UpdateCommand that the Update
 * method fills by index. InitAdapter walks UsersColumns once to build the SET list, the SELECT
 * column list, and one parameter for each column except UserID. It then lets
 * taParameters.OriginalValuesCheck add its own parameters and supply the WHERE text, and finally
 * appends @UserID. Because Update addresses parameters only by position, the order of UsersColumns
 * and the order of these three steps fix every index Update uses. The connection string comes from
 * application settings, and opening the connection is left to the code that runs the command.
 */
#pragma warning disable 1591

namespace CalbeTro.dsMainTableAdapters
{
    /// <summary>
    ///The rest of the Users adapter: its connection and the UpdateCommand whose parameters the
    ///Update part sets by index.
    ///</summary>
    public partial class taUsers : global::System.ComponentModel.Component
    {
        /// <summary>
        /// This field stays null until Adapter is first read, and it is set only by InitAdapter.
        /// </summary>
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;

        /// <summary>
        /// This field stays null until Connection is first read, and it is set only by
        /// InitConnection.
        /// </summary>
        private global::System.Data.SqlClient.SqlConnection _connection;

        /// <summary>
        /// Every use of the adapter in Update goes through this property, so the first Update call
        /// triggers InitAdapter. Later calls reuse the same command and parameter objects.
        /// </summary>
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

        /// <summary>
        /// InitAdapter reads this property as well, so building the adapter also creates the
        /// connection when none exists yet.
        /// </summary>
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
        ///The Users table's columns in table order: name, type and whether the column takes nulls.
        ///The UpdateCommand is built from it; UserID is the identity the database gives.
        ///</summary>
        private static readonly (string Name, global::System.Data.SqlDbType Type, bool Nullable)[] UsersColumns = new[]
        {
            ("UserID", global::System.Data.SqlDbType.Int, false),
            ("Username", global::System.Data.SqlDbType.NVarChar, false),
            ("Password", global::System.Data.SqlDbType.NVarChar, true),
            ("Surname", global::System.Data.SqlDbType.NVarChar, true),
            ("Initial", global::System.Data.SqlDbType.NVarChar, true),
            ("Firstname", global::System.Data.SqlDbType.NVarChar, true),
            ("Title", global::System.Data.SqlDbType.NVarChar, true),
            ("Active", global::System.Data.SqlDbType.Bit, false),
            ("Technician", global::System.Data.SqlDbType.Bit, false),
            ("UserMaintenance", global::System.Data.SqlDbType.Bit, false),
            ("MaintenancePriceCategory", global::System.Data.SqlDbType.Bit, false),
            ("MaintenanceProductType", global::System.Data.SqlDbType.Bit, false),
            ("MaintenanceGeographicalLocation", global::System.Data.SqlDbType.Bit, false),
            ("MaintenanceJobStatus", global::System.Data.SqlDbType.Bit, false),
            ("MaintenanceInventoryGroup", global::System.Data.SqlDbType.Bit, false),
            ("MaintenanceFaultCode", global::System.Data.SqlDbType.Bit, false),
            ("JobCardsNewJobCard", global::System.Data.SqlDbType.Bit, false),
            ("JobCardsAmendJobCard", global::System.Data.SqlDbType.Bit, false),
            ("JobCardsAssignJobToTech", global::System.Data.SqlDbType.Bit, false),
            ("JobCardsIssuePartsToJob", global::System.Data.SqlDbType.Bit, false),
            ("JobCardsJobCardMaster", global::System.Data.SqlDbType.Bit, false),
            ("JobCardsChangeBillingType", global::System.Data.SqlDbType.Bit, false),
            ("JobCardsTechnicianOverride", global::System.Data.SqlDbType.Bit, false),
            ("JobCardsInvoice", global::System.Data.SqlDbType.Bit, false),
            ("JobCardsQuotation", global::System.Data.SqlDbType.Bit, false),
            ("CustomerMaintenance", global::System.Data.SqlDbType.Bit, false),
            ("CustomerStatus", global::System.Data.SqlDbType.Bit, false),
            ("CustomerAccountInfo", global::System.Data.SqlDbType.Bit, false),
            ("CustomerMaster", global::System.Data.SqlDbType.Bit, false),
            ("InventoryMaintenance", global::System.Data.SqlDbType.Bit, false),
            ("InventoryAmendCostPrice", global::System.Data.SqlDbType.Bit, false),
            ("InventoryStockAdjustment", global::System.Data.SqlDbType.Bit, false),
            ("InventoryChangeSellingPrice", global::System.Data.SqlDbType.Bit, false),
            ("SupplierMaintenance", global::System.Data.SqlDbType.Bit, false),
            ("SupplierStatus", global::System.Data.SqlDbType.Bit, false),
            ("SupplierAccountInfo", global::System.Data.SqlDbType.Bit, false),
            ("SupplierMaster", global::System.Data.SqlDbType.Bit, false),
            ("PurchaseOrderNew", global::System.Data.SqlDbType.Bit, false),
            ("PurchaseOrderAmend", global::System.Data.SqlDbType.Bit, false),
            ("PurchaseOrderMaxValue", global::System.Data.SqlDbType.Int, true),
            ("GRVNew", global::System.Data.SqlDbType.Bit, false),
            ("GRVAmend", global::System.Data.SqlDbType.Bit, false),
            ("InvoiceNew", global::System.Data.SqlDbType.Bit, false),
            ("InvoiceAmend", global::System.Data.SqlDbType.Bit, false),
            ("InvoiceDiscount", global::System.Data.SqlDbType.Bit, false),
            ("InvoiceMax", global::System.Data.SqlDbType.Int, true),
            ("InvoicePriceOverride", global::System.Data.SqlDbType.Bit, false),
            ("CreditNote", global::System.Data.SqlDbType.Bit, false),
            ("Payment", global::System.Data.SqlDbType.Bit, false),
            ("PaymentCashUp", global::System.Data.SqlDbType.Bit, false),
            ("Notes", global::System.Data.SqlDbType.NText, true),
            ("ProductMaintenance", global::System.Data.SqlDbType.Bit, false),
            ("ChangeDatabaseLocation", global::System.Data.SqlDbType.Bit, false),
            ("CompanyInformation", global::System.Data.SqlDbType.Bit, false),
            ("PaymentOverride", global::System.Data.SqlDbType.Bit, false),
            ("TechniciansCost", global::System.Data.SqlDbType.Float, true),
            ("AccountOverride", global::System.Data.SqlDbType.Bit, false),
            ("DefaultWarehouse", global::System.Data.SqlDbType.NVarChar, true),
            ("MaintenanceWarehouse", global::System.Data.SqlDbType.NVarChar, true),
            ("MaintenanceLoanUnits", global::System.Data.SqlDbType.NVarChar, true),
            ("WarehouseTransfer", global::System.Data.SqlDbType.NVarChar, true),
            ("IBTIn", global::System.Data.SqlDbType.Bit, false),
            ("IBTOut", global::System.Data.SqlDbType.Bit, false),
            ("Salesman", global::System.Data.SqlDbType.Bit, false),
            ("IsMaster", global::System.Data.SqlDbType.Bit, false),
            ("SuperPassword", global::System.Data.SqlDbType.NVarChar, true),
            ("IsSupervisor", global::System.Data.SqlDbType.Bit, false),
            ("EMail", global::System.Data.SqlDbType.NVarChar, true),
            ("FACAccess", global::System.Data.SqlDbType.Bit, true),
            ("FACSuperVisor", global::System.Data.SqlDbType.Bit, true),
            ("FACPassword", global::System.Data.SqlDbType.NVarChar, true),
            ("POSUser", global::System.Data.SqlDbType.Bit, false),
            ("SystemConfig", global::System.Data.SqlDbType.Bit, false),
            ("SystemMaintenance", global::System.Data.SqlDbType.Bit, false),
            ("LegalyArmed", global::System.Data.SqlDbType.Bit, false),
            ("Training", global::System.Data.SqlDbType.Bit, false),
            ("Accounting", global::System.Data.SqlDbType.Bit, false),
            ("JobCard", global::System.Data.SqlDbType.Bit, false),
            ("Stocktake", global::System.Data.SqlDbType.Bit, false),
            ("LabelPrinting", global::System.Data.SqlDbType.Bit, false)
        };

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // The names list collects every column, UserID included, for the SELECT that follows
            // the UPDATE.
            global::System.Collections.Generic.List<string> names = new global::System.Collections.Generic.List<string>();
            // The assignments list collects one SET clause for each column except UserID.
            global::System.Collections.Generic.List<string> assignments = new global::System.Collections.Generic.List<string>();
            // The loop keeps UsersColumns order, so the parameter added for column n (n ≥ 1) gets
            // index n − 1. That offset is the one Update relies on for indexes 0 to 78.
            foreach ((string name, global::System.Data.SqlDbType type, bool nullable) in UsersColumns)
            {
                names.Add(name);
                // UserID still goes into names, so the SELECT returns it. It gets no SET clause
                // and no parameter here, which is why Username ends up at index 0.
                if ((name == "UserID"))
                {
                    continue;
                }
                // For example, Active yields the clause "[Active] = @Active", and the clauses are
                // later joined with commas.
                assignments.Add("[" + name + "] = @" + name);
                // Each parameter is bound to its source column by name and given size 0. Only its
                // position decides which Update argument fills it.
                this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@" + name, type, 0, name));
            }
            // This call must come after the loop and before @UserID is added. Whatever parameters
            // it adds then start at index 79, where Update writes the original values, and the
            // string it returns becomes the WHERE text of the UPDATE.
            string check = taParameters.OriginalValuesCheck(this._adapter.UpdateCommand, UsersColumns);
            // Being added last, @UserID lands at index 175, the slot Update fills with its UserID
            // argument.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.Int, 0, "UserID"));
            // The command text is two statements: the UPDATE, then "SELECT [UserID], [Username], …
            // FROM Users WHERE ([UserID] = @UserID)", which reads back the row just written. The
            // SET and SELECT lists follow UsersColumns order.
            this._adapter.UpdateCommand.CommandText = "UPDATE [dbo].[Users] SET " + string.Join(", ", assignments) + " WHERE " + check +
                ";\r\nSELECT [" + string.Join("], [", names) + "] FROM Users WHERE ([UserID] = @UserID)";
            // CommandType.Text is needed because CommandText holds SQL statements rather than a
            // stored procedure name.
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            // Only the connection string is set here; the connection is not opened. Update opens
            // it just before running the command and closes it again if it had been closed.
            this._connection.ConnectionString = global::melvinix.Properties.Settings.Default.NewDataSQLConnectionString;
        }
    }
}

#pragma warning restore 1591
