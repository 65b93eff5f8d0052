/*
 * Declares the component adapter for BELNOVO1, which holds one setting: whether a table is emptied
 * before it is loaded. The constructor turns that setting on, and the property reads and writes
 * its backing field. Warning 1591, about missing XML comments, is off for this file and turned
 * back on at its end.
 */
#pragma warning disable 1591

namespace CalbeTro.dsBelnovoTableAdapters
{
    /// <summary>
    ///The BELNOVO1 adapter the form creates; nothing fills it.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class taBELNOVO1 : global::System.ComponentModel.Component
    {
        /// <summary>
        /// Backing field for ClearBeforeFill. On its own it would start false; the constructor
        /// overrides that.
        /// </summary>
        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public taBELNOVO1()
        {
            // Set through the property, so every new adapter starts with clearing on until a
            // caller sets it to false.
            this.ClearBeforeFill = true;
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
    }
}

#pragma warning restore 1591
