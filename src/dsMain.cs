/*
 * Defines a typed DataSet with three tables, Parameters, WareHouseList and CreditNoteHeader.
 * InitClass creates each table once, and a read-only property returns it. The constructor wraps
 * that setup in BeginInit and EndInit, and each table's own constructor does the same around
 * adding its columns. The two DateTime columns of the Parameters table have the same names as the
 * columns the Parameters adapter selects. That match is what lets its Fill place the values in
 * them by name.
 */
#pragma warning disable 1591

namespace CalbeTro
{
    /// <summary>
    ///The main data set: the parameters row, the warehouse list, and the credit note headers a binding source names.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class dsMain : global::System.Data.DataSet
    {
        /// <summary>
        /// Assigned only in InitClass. The Parameters property returns this same instance for the
        /// life of the data set.
        /// </summary>
        private ParametersDataTable tableParameters;

        /// <summary>
        /// Assigned only in InitClass and returned unchanged by WareHouseList.
        /// </summary>
        private WareHouseListDataTable tableWareHouseList;

        /// <summary>
        /// Assigned only in InitClass and returned unchanged by CreditNoteHeader.
        /// </summary>
        private CreditNoteHeaderDataTable tableCreditNoteHeader;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public dsMain()
        {
            // BeginInit and EndInit bracket InitClass, so the data set finishes its setup in one
            // step after all three tables are added.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public ParametersDataTable Parameters
        {
            get
            {
                return this.tableParameters;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public WareHouseListDataTable WareHouseList
        {
            get
            {
                return this.tableWareHouseList;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public CreditNoteHeaderDataTable CreditNoteHeader
        {
            get
            {
                return this.tableCreditNoteHeader;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitClass()
        {
            // The data set name and namespace are used when the data set is written to or read
            // from XML.
            this.DataSetName = "dsMain";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsMain.xsd";
            // Constraints are checked from the start, so any constraint a table carries is
            // enforced on every change rather than only when checking is switched back on.
            this.EnforceConstraints = true;
            // XML written from this data set carries the schema along with the data.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableParameters = new ParametersDataTable();
            // Tables are added in this order, so Parameters is Tables[0], WareHouseList is
            // Tables[1] and CreditNoteHeader is Tables[2].
            base.Tables.Add(this.tableParameters);
            this.tableWareHouseList = new WareHouseListDataTable();
            base.Tables.Add(this.tableWareHouseList);
            this.tableCreditNoteHeader = new CreditNoteHeaderDataTable();
            base.Tables.Add(this.tableCreditNoteHeader);
        }

        /// <summary>
        ///The start dates of this and last financial year, read by name at start-up.
        ///</summary>
        public partial class ParametersDataTable : global::System.Data.DataTable
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ParametersDataTable()
            {
                // The name is set before BeginInit. It is the key that finds this table by name in
                // the data set's Tables.
                this.TableName = "Parameters";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass()
            {
                // Two DateTime columns with no expression, written as XML elements. Their names
                // match the Parameters adapter's SELECT list, which is how Fill routes the values
                // into them.
                base.Columns.Add(new global::System.Data.DataColumn("PerStartThis01", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("PerStartLast01", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
            }
        }

        /// <summary>
        ///The warehouses the warehouse combo lists; TillNumber is the till of the first one.
        ///</summary>
        public partial class WareHouseListDataTable : global::System.Data.DataTable
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public WareHouseListDataTable()
            {
                this.TableName = "WareHouseList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass()
            {
                // A string column holding the short name shown for each warehouse.
                base.Columns.Add(new global::System.Data.DataColumn("WarehouseShortName", typeof(string), null, global::System.Data.MappingType.Element));
                // Typed int, so a value read from a row comes back as an Int32, or as DBNull when
                // the row has no value.
                base.Columns.Add(new global::System.Data.DataColumn("TillNumber", typeof(int), null, global::System.Data.MappingType.Element));
            }
        }

        /// <summary>
        ///Named only by a binding source.
        ///</summary>
        public partial class CreditNoteHeaderDataTable : global::System.Data.DataTable
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public CreditNoteHeaderDataTable()
            {
                // Only the name is set. The table has no columns and no BeginInit/EndInit pair, so
                // anything bound to it sees an empty schema.
                this.TableName = "CreditNoteHeader";
            }
        }
    }
}

#pragma warning restore 1591
