#pragma warning disable 1591

namespace CalbeTro
{
    /// <summary>
    ///A data set the form creates and binds but never fills.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class dsBelnovo : global::System.Data.DataSet
    {
        private BELNOVO1DataTable tableBELNOVO1;

        private BELNOVOInvoiceLineDataTable tableBELNOVOInvoiceLine;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public dsBelnovo()
        {
            // BeginInit and EndInit mark the data set as initialising while InitClass builds it.
            // InitClass must run before the properties are used, because they return the fields it
            // sets.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public BELNOVO1DataTable BELNOVO1
        {
            get
            {
                // This is null until InitClass runs; after construction it is always the instance
                // held in Tables.
                return this.tableBELNOVO1;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public BELNOVOInvoiceLineDataTable BELNOVOInvoiceLine
        {
            get
            {
                return this.tableBELNOVOInvoiceLine;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitClass()
        {
            this.DataSetName = "dsBelnovo";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsBelnovo.xsd";
            // With EnforceConstraints on, any constraint added to these tables is checked as rows
            // change. The constructors here add none.
            this.EnforceConstraints = true;
            // IncludeSchema writes the full schema along with the data whenever the data set is
            // serialized.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableBELNOVO1 = new BELNOVO1DataTable();
            base.Tables.Add(this.tableBELNOVO1);
            this.tableBELNOVOInvoiceLine = new BELNOVOInvoiceLineDataTable();
            base.Tables.Add(this.tableBELNOVOInvoiceLine);
        }

        /// <summary>
        ///Named only by a binding source.
        ///</summary>
        public partial class BELNOVO1DataTable : global::System.Data.DataTable
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public BELNOVO1DataTable()
            {
                // Tables["BELNOVO1"] finds this instance under this name, so renaming it breaks
                // lookups by name.
                this.TableName = "BELNOVO1";
            }
        }

        /// <summary>
        ///Named only by a binding source.
        ///</summary>
        public partial class BELNOVOInvoiceLineDataTable : global::System.Data.DataTable
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public BELNOVOInvoiceLineDataTable()
            {
                // Tables["BELNOVOInvoiceLine"] finds this instance under this name.
                this.TableName = "BELNOVOInvoiceLine";
            }
        }
    }
}

#pragma warning restore 1591
