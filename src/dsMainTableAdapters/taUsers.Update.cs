/*
 * Writes one edited user back to the Users table by copying arguments, by position, into the
 * UpdateCommand that InitAdapter builds, and then running it once. Parameters 0 to 78 take the new
 * column values. Parameters 79 to 174 take the values the row held before the edit, for the
 * command's WHERE check. Parameter 175 takes the key that the trailing SELECT uses. Every index
 * here depends on the order InitAdapter adds parameters in, so reordering UsersColumns or the
 * builder shifts these slots. The connection is opened only when needed and closed afterwards only
 * if it started out closed.
 */
namespace CalbeTro.dsMainTableAdapters {
    public partial class taUsers : global::System.ComponentModel.Component {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(string Username, string Password, string Surname, string Initial, string Firstname, string Title, bool Active, bool Technician, bool UserMaintenance, bool MaintenancePriceCategory, bool MaintenanceProductType, bool MaintenanceGeographicalLocation, bool MaintenanceJobStatus, bool MaintenanceInventoryGroup, bool MaintenanceFaultCode, bool JobCardsNewJobCard, bool JobCardsAmendJobCard, bool JobCardsAssignJobToTech, bool JobCardsIssuePartsToJob, bool JobCardsJobCardMaster, bool JobCardsChangeBillingType, bool JobCardsTechnicianOverride, bool JobCardsInvoice, bool JobCardsQuotation, bool CustomerMaintenance, bool CustomerStatus, bool CustomerAccountInfo, bool CustomerMaster, bool InventoryMaintenance, bool InventoryAmendCostPrice, bool InventoryStockAdjustment, bool InventoryChangeSellingPrice, bool SupplierMaintenance, bool SupplierStatus, bool SupplierAccountInfo, bool SupplierMaster, bool PurchaseOrderNew, bool PurchaseOrderAmend, global::System.Nullable<int> PurchaseOrderMaxValue, bool GRVNew, bool GRVAmend, bool InvoiceNew, bool InvoiceAmend, bool InvoiceDiscount, global::System.Nullable<int> InvoiceMax, bool InvoicePriceOverride, bool CreditNote, bool Payment, bool PaymentCashUp, string Notes, bool ProductMaintenance, bool ChangeDatabaseLocation, bool CompanyInformation, bool PaymentOverride, global::System.Nullable<double> TechniciansCost, bool AccountOverride, string DefaultWarehouse, string MaintenanceWarehouse, string MaintenanceLoanUnits, string WarehouseTransfer, bool IBTIn, bool IBTOut, bool Salesman, bool IsMaster, string SuperPassword, bool IsSupervisor, string EMail, global::System.Nullable<bool> FACAccess, global::System.Nullable<bool> FACSuperVisor, string FACPassword, bool POSUser, bool SystemConfig, bool SystemMaintenance, bool LegalyArmed, bool Training, bool Accounting, bool JobCard, bool Stocktake, bool LabelPrinting, int Original_UserID, string Original_Username, string Original_Password, string Original_Surname, string Original_Initial, string Original_Firstname, string Original_Title, bool Original_Active, bool Original_Technician, bool Original_UserMaintenance, bool Original_MaintenancePriceCategory, bool Original_MaintenanceProductType, bool Original_MaintenanceGeographicalLocation, bool Original_MaintenanceJobStatus, bool Original_MaintenanceInventoryGroup, bool Original_MaintenanceFaultCode, bool Original_JobCardsNewJobCard, bool Original_JobCardsAmendJobCard, bool Original_JobCardsAssignJobToTech, bool Original_JobCardsIssuePartsToJob, bool Original_JobCardsJobCardMaster, bool Original_JobCardsChangeBillingType, bool Original_JobCardsTechnicianOverride, bool Original_JobCardsInvoice, bool Original_JobCardsQuotation, bool Original_CustomerMaintenance, bool Original_CustomerStatus, bool Original_CustomerAccountInfo, bool Original_CustomerMaster, bool Original_InventoryMaintenance, bool Original_InventoryAmendCostPrice, bool Original_InventoryStockAdjustment, bool Original_InventoryChangeSellingPrice, bool Original_SupplierMaintenance, bool Original_SupplierStatus, bool Original_SupplierAccountInfo, bool Original_SupplierMaster, bool Original_PurchaseOrderNew, bool Original_PurchaseOrderAmend, global::System.Nullable<int> Original_PurchaseOrderMaxValue, bool Original_GRVNew, bool Original_GRVAmend, bool Original_InvoiceNew, bool Original_InvoiceAmend, bool Original_InvoiceDiscount, global::System.Nullable<int> Original_InvoiceMax, bool Original_InvoicePriceOverride, bool Original_CreditNote, bool Original_Payment, bool Original_PaymentCashUp, bool Original_ProductMaintenance, bool Original_ChangeDatabaseLocation, bool Original_CompanyInformation, bool Original_PaymentOverride, global::System.Nullable<double> Original_TechniciansCost, bool Original_AccountOverride, string Original_DefaultWarehouse, string Original_MaintenanceWarehouse, string Original_MaintenanceLoanUnits, string Original_WarehouseTransfer, bool Original_IBTIn, bool Original_IBTOut, bool Original_Salesman, bool Original_IsMaster, string Original_SuperPassword, bool Original_IsSupervisor, string Original_EMail, global::System.Nullable<bool> Original_FACAccess, global::System.Nullable<bool> Original_FACSuperVisor, string Original_FACPassword, bool Original_POSUser, bool Original_SystemConfig, bool Original_SystemMaintenance, bool Original_LegalyArmed, bool Original_Training, bool Original_Accounting, bool Original_JobCard, bool Original_Stocktake, bool Original_LabelPrinting, int UserID)
        {
            // Username is the one new value that is refused when null; every other nullable
            // argument becomes DBNull instead. It matches the non-nullable Username entry in
            // UsersColumns. Because this check runs first, a null here throws before any parameter
            // of the command has been touched.
            if ((Username == null))
            {
                throw new global::System.ArgumentNullException("Username");
            }
            else
            {
                // Parameter 0 is Username because InitAdapter skips UserID when it adds the
                // new-value parameters. From here on, each new value sits one index below its
                // position in UsersColumns. The link between an argument and a parameter is only
                // this index; parameter names are never checked.
                this.Adapter.UpdateCommand.Parameters[0].Value = ((string)(Username));
            }
            // A null string is stored as DBNull.Value, so the column is set to SQL NULL rather
            // than left unchanged. The same null-to-DBNull rule applies to each nullable string
            // below: Surname, Initial, Firstname, Title, Notes, the four warehouse strings,
            // SuperPassword, EMail and FACPassword.
            if ((Password == null))
            {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((string)(Password));
            }
            // Worked index: Surname is entry 3 in UsersColumns (UserID is 0, Username 1, Password
            // 2), so it lands in parameter 2.
            if ((Surname == null))
            {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((string)(Surname));
            }
            if ((Initial == null))
            {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((string)(Initial));
            }
            if ((Firstname == null))
            {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((string)(Firstname));
            }
            if ((Title == null))
            {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((string)(Title));
            }
            // Non-nullable bit columns take the bool directly with no null branch, since a bool
            // argument can never be null. Indexes 6 to 37 run in unbroken UsersColumns order.
            this.Adapter.UpdateCommand.Parameters[6].Value = ((bool)(Active));
            this.Adapter.UpdateCommand.Parameters[7].Value = ((bool)(Technician));
            this.Adapter.UpdateCommand.Parameters[8].Value = ((bool)(UserMaintenance));
            this.Adapter.UpdateCommand.Parameters[9].Value = ((bool)(MaintenancePriceCategory));
            this.Adapter.UpdateCommand.Parameters[10].Value = ((bool)(MaintenanceProductType));
            this.Adapter.UpdateCommand.Parameters[11].Value = ((bool)(MaintenanceGeographicalLocation));
            this.Adapter.UpdateCommand.Parameters[12].Value = ((bool)(MaintenanceJobStatus));
            this.Adapter.UpdateCommand.Parameters[13].Value = ((bool)(MaintenanceInventoryGroup));
            this.Adapter.UpdateCommand.Parameters[14].Value = ((bool)(MaintenanceFaultCode));
            this.Adapter.UpdateCommand.Parameters[15].Value = ((bool)(JobCardsNewJobCard));
            this.Adapter.UpdateCommand.Parameters[16].Value = ((bool)(JobCardsAmendJobCard));
            this.Adapter.UpdateCommand.Parameters[17].Value = ((bool)(JobCardsAssignJobToTech));
            this.Adapter.UpdateCommand.Parameters[18].Value = ((bool)(JobCardsIssuePartsToJob));
            this.Adapter.UpdateCommand.Parameters[19].Value = ((bool)(JobCardsJobCardMaster));
            this.Adapter.UpdateCommand.Parameters[20].Value = ((bool)(JobCardsChangeBillingType));
            this.Adapter.UpdateCommand.Parameters[21].Value = ((bool)(JobCardsTechnicianOverride));
            this.Adapter.UpdateCommand.Parameters[22].Value = ((bool)(JobCardsInvoice));
            this.Adapter.UpdateCommand.Parameters[23].Value = ((bool)(JobCardsQuotation));
            this.Adapter.UpdateCommand.Parameters[24].Value = ((bool)(CustomerMaintenance));
            this.Adapter.UpdateCommand.Parameters[25].Value = ((bool)(CustomerStatus));
            this.Adapter.UpdateCommand.Parameters[26].Value = ((bool)(CustomerAccountInfo));
            this.Adapter.UpdateCommand.Parameters[27].Value = ((bool)(CustomerMaster));
            this.Adapter.UpdateCommand.Parameters[28].Value = ((bool)(InventoryMaintenance));
            this.Adapter.UpdateCommand.Parameters[29].Value = ((bool)(InventoryAmendCostPrice));
            this.Adapter.UpdateCommand.Parameters[30].Value = ((bool)(InventoryStockAdjustment));
            this.Adapter.UpdateCommand.Parameters[31].Value = ((bool)(InventoryChangeSellingPrice));
            this.Adapter.UpdateCommand.Parameters[32].Value = ((bool)(SupplierMaintenance));
            this.Adapter.UpdateCommand.Parameters[33].Value = ((bool)(SupplierStatus));
            this.Adapter.UpdateCommand.Parameters[34].Value = ((bool)(SupplierAccountInfo));
            this.Adapter.UpdateCommand.Parameters[35].Value = ((bool)(SupplierMaster));
            this.Adapter.UpdateCommand.Parameters[36].Value = ((bool)(PurchaseOrderNew));
            this.Adapter.UpdateCommand.Parameters[37].Value = ((bool)(PurchaseOrderAmend));
            // Nullable value types are tested with HasValue rather than against null. For example,
            // 500 is stored as the int 500 in parameter 38, while an empty value becomes DBNull
            // and sets PurchaseOrderMaxValue to NULL.
            if ((PurchaseOrderMaxValue.HasValue == true))
            {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((int)(PurchaseOrderMaxValue.Value));
            }
            else
            {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((object)(global::System.DBNull.Value));
            }
            this.Adapter.UpdateCommand.Parameters[39].Value = ((bool)(GRVNew));
            this.Adapter.UpdateCommand.Parameters[40].Value = ((bool)(GRVAmend));
            this.Adapter.UpdateCommand.Parameters[41].Value = ((bool)(InvoiceNew));
            this.Adapter.UpdateCommand.Parameters[42].Value = ((bool)(InvoiceAmend));
            this.Adapter.UpdateCommand.Parameters[43].Value = ((bool)(InvoiceDiscount));
            // InvoiceMax follows the same HasValue rule as PurchaseOrderMaxValue, using index 44
            // for the Int column.
            if ((InvoiceMax.HasValue == true))
            {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((int)(InvoiceMax.Value));
            }
            else
            {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((object)(global::System.DBNull.Value));
            }
            this.Adapter.UpdateCommand.Parameters[45].Value = ((bool)(InvoicePriceOverride));
            this.Adapter.UpdateCommand.Parameters[46].Value = ((bool)(CreditNote));
            this.Adapter.UpdateCommand.Parameters[47].Value = ((bool)(Payment));
            this.Adapter.UpdateCommand.Parameters[48].Value = ((bool)(PaymentCashUp));
            // Notes, an NText column, appears only among the new values. The signature has no
            // Original_Notes, so the original-value slots further down have no entry for it, and
            // from there the new-value and original-value indexes no longer differ by a fixed
            // amount.
            if ((Notes == null))
            {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((string)(Notes));
            }
            this.Adapter.UpdateCommand.Parameters[50].Value = ((bool)(ProductMaintenance));
            this.Adapter.UpdateCommand.Parameters[51].Value = ((bool)(ChangeDatabaseLocation));
            this.Adapter.UpdateCommand.Parameters[52].Value = ((bool)(CompanyInformation));
            this.Adapter.UpdateCommand.Parameters[53].Value = ((bool)(PaymentOverride));
            // TechniciansCost is a double sent to the Float column at index 54, or DBNull when it
            // has no value.
            if ((TechniciansCost.HasValue == true))
            {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((double)(TechniciansCost.Value));
            }
            else
            {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((object)(global::System.DBNull.Value));
            }
            this.Adapter.UpdateCommand.Parameters[55].Value = ((bool)(AccountOverride));
            // The four warehouse-related strings fill the consecutive slots 56 to 59 in the order
            // DefaultWarehouse, MaintenanceWarehouse, MaintenanceLoanUnits, WarehouseTransfer.
            // Each one becomes NULL independently.
            if ((DefaultWarehouse == null))
            {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((string)(DefaultWarehouse));
            }
            if ((MaintenanceWarehouse == null))
            {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((string)(MaintenanceWarehouse));
            }
            if ((MaintenanceLoanUnits == null))
            {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((string)(MaintenanceLoanUnits));
            }
            if ((WarehouseTransfer == null))
            {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((string)(WarehouseTransfer));
            }
            this.Adapter.UpdateCommand.Parameters[60].Value = ((bool)(IBTIn));
            this.Adapter.UpdateCommand.Parameters[61].Value = ((bool)(IBTOut));
            this.Adapter.UpdateCommand.Parameters[62].Value = ((bool)(Salesman));
            this.Adapter.UpdateCommand.Parameters[63].Value = ((bool)(IsMaster));
            // SuperPassword sits at 64, between the IsMaster bit at 63 and the IsSupervisor bit at
            // 65.
            if ((SuperPassword == null))
            {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((string)(SuperPassword));
            }
            this.Adapter.UpdateCommand.Parameters[65].Value = ((bool)(IsSupervisor));
            if ((EMail == null))
            {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((string)(EMail));
            }
            // FACAccess and FACSuperVisor are nullable Bit columns, so each has three outcomes:
            // true, false, or DBNull when the nullable bool has no value.
            if ((FACAccess.HasValue == true))
            {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((bool)(FACAccess.Value));
            }
            else
            {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(global::System.DBNull.Value));
            }
            if ((FACSuperVisor.HasValue == true))
            {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((bool)(FACSuperVisor.Value));
            }
            else
            {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((object)(global::System.DBNull.Value));
            }
            if ((FACPassword == null))
            {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((string)(FACPassword));
            }
            // The final run of plain bits, 70 to 78, ends with LabelPrinting at 78. That is the
            // last new-value parameter; the next index starts the original-value section.
            this.Adapter.UpdateCommand.Parameters[70].Value = ((bool)(POSUser));
            this.Adapter.UpdateCommand.Parameters[71].Value = ((bool)(SystemConfig));
            this.Adapter.UpdateCommand.Parameters[72].Value = ((bool)(SystemMaintenance));
            this.Adapter.UpdateCommand.Parameters[73].Value = ((bool)(LegalyArmed));
            this.Adapter.UpdateCommand.Parameters[74].Value = ((bool)(Training));
            this.Adapter.UpdateCommand.Parameters[75].Value = ((bool)(Accounting));
            this.Adapter.UpdateCommand.Parameters[76].Value = ((bool)(JobCard));
            this.Adapter.UpdateCommand.Parameters[77].Value = ((bool)(Stocktake));
            this.Adapter.UpdateCommand.Parameters[78].Value = ((bool)(LabelPrinting));
            // Index 79 opens the original-value section with Original_UserID. Being a non-nullable
            // int, it takes a single slot with no null flag.
            this.Adapter.UpdateCommand.Parameters[79].Value = ((int)(Original_UserID));
            // A null Original_Username throws only after parameters 0 to 79 already hold this
            // call's new values. Those values stay on the shared UpdateCommand until the next call
            // overwrites them. Nothing is executed in this case.
            if ((Original_Username == null))
            {
                throw new global::System.ArgumentNullException("Original_Username");
            }
            else
            {
                this.Adapter.UpdateCommand.Parameters[80].Value = ((string)(Original_Username));
            }
            // Each nullable original value takes two consecutive slots: a flag and the value. For
            // a null original, the flag is 1 and the value is DBNull; otherwise the flag is 0 and
            // the value is the real one. Keeping nullness in a separate flag matters because SQL
            // equality with NULL is never true, so the value slot alone could not match a null
            // column. For example, Original_Password null gives 81 = 1 and 82 = DBNull, while
            // "abc" gives 81 = 0 and 82 = "abc".
            if ((Original_Password == null))
            {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[82].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[82].Value = ((string)(Original_Password));
            }
            // Because each nullable original uses two slots, the index steps by two per field:
            // Password uses 81/82, Surname 83/84, Initial 85/86, Firstname 87/88 and Title 89/90.
            if ((Original_Surname == null))
            {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[84].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[84].Value = ((string)(Original_Surname));
            }
            if ((Original_Initial == null))
            {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[86].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[86].Value = ((string)(Original_Initial));
            }
            if ((Original_Firstname == null))
            {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[88].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[88].Value = ((string)(Original_Firstname));
            }
            if ((Original_Title == null))
            {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[90].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[90].Value = ((string)(Original_Title));
            }
            // Non-nullable originals go back to one slot each. Original_Active is at 91 and the
            // run continues through Original_PurchaseOrderAmend at 122.
            this.Adapter.UpdateCommand.Parameters[91].Value = ((bool)(Original_Active));
            this.Adapter.UpdateCommand.Parameters[92].Value = ((bool)(Original_Technician));
            this.Adapter.UpdateCommand.Parameters[93].Value = ((bool)(Original_UserMaintenance));
            this.Adapter.UpdateCommand.Parameters[94].Value = ((bool)(Original_MaintenancePriceCategory));
            this.Adapter.UpdateCommand.Parameters[95].Value = ((bool)(Original_MaintenanceProductType));
            this.Adapter.UpdateCommand.Parameters[96].Value = ((bool)(Original_MaintenanceGeographicalLocation));
            this.Adapter.UpdateCommand.Parameters[97].Value = ((bool)(Original_MaintenanceJobStatus));
            this.Adapter.UpdateCommand.Parameters[98].Value = ((bool)(Original_MaintenanceInventoryGroup));
            this.Adapter.UpdateCommand.Parameters[99].Value = ((bool)(Original_MaintenanceFaultCode));
            this.Adapter.UpdateCommand.Parameters[100].Value = ((bool)(Original_JobCardsNewJobCard));
            this.Adapter.UpdateCommand.Parameters[101].Value = ((bool)(Original_JobCardsAmendJobCard));
            this.Adapter.UpdateCommand.Parameters[102].Value = ((bool)(Original_JobCardsAssignJobToTech));
            this.Adapter.UpdateCommand.Parameters[103].Value = ((bool)(Original_JobCardsIssuePartsToJob));
            this.Adapter.UpdateCommand.Parameters[104].Value = ((bool)(Original_JobCardsJobCardMaster));
            this.Adapter.UpdateCommand.Parameters[105].Value = ((bool)(Original_JobCardsChangeBillingType));
            this.Adapter.UpdateCommand.Parameters[106].Value = ((bool)(Original_JobCardsTechnicianOverride));
            this.Adapter.UpdateCommand.Parameters[107].Value = ((bool)(Original_JobCardsInvoice));
            this.Adapter.UpdateCommand.Parameters[108].Value = ((bool)(Original_JobCardsQuotation));
            this.Adapter.UpdateCommand.Parameters[109].Value = ((bool)(Original_CustomerMaintenance));
            this.Adapter.UpdateCommand.Parameters[110].Value = ((bool)(Original_CustomerStatus));
            this.Adapter.UpdateCommand.Parameters[111].Value = ((bool)(Original_CustomerAccountInfo));
            this.Adapter.UpdateCommand.Parameters[112].Value = ((bool)(Original_CustomerMaster));
            this.Adapter.UpdateCommand.Parameters[113].Value = ((bool)(Original_InventoryMaintenance));
            this.Adapter.UpdateCommand.Parameters[114].Value = ((bool)(Original_InventoryAmendCostPrice));
            this.Adapter.UpdateCommand.Parameters[115].Value = ((bool)(Original_InventoryStockAdjustment));
            this.Adapter.UpdateCommand.Parameters[116].Value = ((bool)(Original_InventoryChangeSellingPrice));
            this.Adapter.UpdateCommand.Parameters[117].Value = ((bool)(Original_SupplierMaintenance));
            this.Adapter.UpdateCommand.Parameters[118].Value = ((bool)(Original_SupplierStatus));
            this.Adapter.UpdateCommand.Parameters[119].Value = ((bool)(Original_SupplierAccountInfo));
            this.Adapter.UpdateCommand.Parameters[120].Value = ((bool)(Original_SupplierMaster));
            this.Adapter.UpdateCommand.Parameters[121].Value = ((bool)(Original_PurchaseOrderNew));
            this.Adapter.UpdateCommand.Parameters[122].Value = ((bool)(Original_PurchaseOrderAmend));
            // For nullable value types, the branch order is reversed compared with the strings
            // above, but the flag meaning is the same: HasValue gives flag 0 and the value, no
            // value gives flag 1 and DBNull. For example, 500 gives 123 = 0 and 124 = 500; empty
            // gives 123 = 1 and 124 = DBNull.
            if ((Original_PurchaseOrderMaxValue.HasValue == true))
            {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[124].Value = ((int)(Original_PurchaseOrderMaxValue.Value));
            }
            else
            {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[124].Value = ((object)(global::System.DBNull.Value));
            }
            this.Adapter.UpdateCommand.Parameters[125].Value = ((bool)(Original_GRVNew));
            this.Adapter.UpdateCommand.Parameters[126].Value = ((bool)(Original_GRVAmend));
            this.Adapter.UpdateCommand.Parameters[127].Value = ((bool)(Original_InvoiceNew));
            this.Adapter.UpdateCommand.Parameters[128].Value = ((bool)(Original_InvoiceAmend));
            this.Adapter.UpdateCommand.Parameters[129].Value = ((bool)(Original_InvoiceDiscount));
            // Original_InvoiceMax uses the flag-and-value pair 130/131.
            if ((Original_InvoiceMax.HasValue == true))
            {
                this.Adapter.UpdateCommand.Parameters[130].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[131].Value = ((int)(Original_InvoiceMax.Value));
            }
            else
            {
                this.Adapter.UpdateCommand.Parameters[130].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(global::System.DBNull.Value));
            }
            // Original_PaymentCashUp lands at 135, and Original_ProductMaintenance follows
            // directly at 136. No slot sits between them because there is no original Notes value.
            this.Adapter.UpdateCommand.Parameters[132].Value = ((bool)(Original_InvoicePriceOverride));
            this.Adapter.UpdateCommand.Parameters[133].Value = ((bool)(Original_CreditNote));
            this.Adapter.UpdateCommand.Parameters[134].Value = ((bool)(Original_Payment));
            this.Adapter.UpdateCommand.Parameters[135].Value = ((bool)(Original_PaymentCashUp));
            this.Adapter.UpdateCommand.Parameters[136].Value = ((bool)(Original_ProductMaintenance));
            this.Adapter.UpdateCommand.Parameters[137].Value = ((bool)(Original_ChangeDatabaseLocation));
            this.Adapter.UpdateCommand.Parameters[138].Value = ((bool)(Original_CompanyInformation));
            this.Adapter.UpdateCommand.Parameters[139].Value = ((bool)(Original_PaymentOverride));
            // Original_TechniciansCost uses the flag at 140 and the Float value at 141.
            if ((Original_TechniciansCost.HasValue == true))
            {
                this.Adapter.UpdateCommand.Parameters[140].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[141].Value = ((double)(Original_TechniciansCost.Value));
            }
            else
            {
                this.Adapter.UpdateCommand.Parameters[140].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(global::System.DBNull.Value));
            }
            this.Adapter.UpdateCommand.Parameters[142].Value = ((bool)(Original_AccountOverride));
            // The four original warehouse strings take the flag-and-value pairs 143/144, 145/146,
            // 147/148 and 149/150, in the same order as their new values.
            if ((Original_DefaultWarehouse == null))
            {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[144].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[144].Value = ((string)(Original_DefaultWarehouse));
            }
            if ((Original_MaintenanceWarehouse == null))
            {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[146].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[146].Value = ((string)(Original_MaintenanceWarehouse));
            }
            if ((Original_MaintenanceLoanUnits == null))
            {
                this.Adapter.UpdateCommand.Parameters[147].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[148].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.UpdateCommand.Parameters[147].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[148].Value = ((string)(Original_MaintenanceLoanUnits));
            }
            if ((Original_WarehouseTransfer == null))
            {
                this.Adapter.UpdateCommand.Parameters[149].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[150].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.UpdateCommand.Parameters[149].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[150].Value = ((string)(Original_WarehouseTransfer));
            }
            this.Adapter.UpdateCommand.Parameters[151].Value = ((bool)(Original_IBTIn));
            this.Adapter.UpdateCommand.Parameters[152].Value = ((bool)(Original_IBTOut));
            this.Adapter.UpdateCommand.Parameters[153].Value = ((bool)(Original_Salesman));
            this.Adapter.UpdateCommand.Parameters[154].Value = ((bool)(Original_IsMaster));
            // Original_SuperPassword uses the pair 155/156, and Original_EMail follows at 158/159
            // after the single Original_IsSupervisor slot at 157.
            if ((Original_SuperPassword == null))
            {
                this.Adapter.UpdateCommand.Parameters[155].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[156].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.UpdateCommand.Parameters[155].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[156].Value = ((string)(Original_SuperPassword));
            }
            this.Adapter.UpdateCommand.Parameters[157].Value = ((bool)(Original_IsSupervisor));
            if ((Original_EMail == null))
            {
                this.Adapter.UpdateCommand.Parameters[158].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[159].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.UpdateCommand.Parameters[158].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[159].Value = ((string)(Original_EMail));
            }
            // Nullable bool originals use the same flag-and-value pairing as the other nullable
            // fields: 160/161 for FACAccess and 162/163 for FACSuperVisor.
            if ((Original_FACAccess.HasValue == true))
            {
                this.Adapter.UpdateCommand.Parameters[160].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[161].Value = ((bool)(Original_FACAccess.Value));
            }
            else
            {
                this.Adapter.UpdateCommand.Parameters[160].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[161].Value = ((object)(global::System.DBNull.Value));
            }
            if ((Original_FACSuperVisor.HasValue == true))
            {
                this.Adapter.UpdateCommand.Parameters[162].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[163].Value = ((bool)(Original_FACSuperVisor.Value));
            }
            else
            {
                this.Adapter.UpdateCommand.Parameters[162].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[163].Value = ((object)(global::System.DBNull.Value));
            }
            // Original_FACPassword at 164/165 is the last paired field; the remaining originals
            // are plain bits.
            if ((Original_FACPassword == null))
            {
                this.Adapter.UpdateCommand.Parameters[164].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[165].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.UpdateCommand.Parameters[164].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[165].Value = ((string)(Original_FACPassword));
            }
            // Slots 166 to 174 hold the last plain original bits, Original_POSUser through
            // Original_LabelPrinting. Slot 174 is the final index that the original-value section
            // must cover.
            this.Adapter.UpdateCommand.Parameters[166].Value = ((bool)(Original_POSUser));
            this.Adapter.UpdateCommand.Parameters[167].Value = ((bool)(Original_SystemConfig));
            this.Adapter.UpdateCommand.Parameters[168].Value = ((bool)(Original_SystemMaintenance));
            this.Adapter.UpdateCommand.Parameters[169].Value = ((bool)(Original_LegalyArmed));
            this.Adapter.UpdateCommand.Parameters[170].Value = ((bool)(Original_Training));
            this.Adapter.UpdateCommand.Parameters[171].Value = ((bool)(Original_Accounting));
            this.Adapter.UpdateCommand.Parameters[172].Value = ((bool)(Original_JobCard));
            this.Adapter.UpdateCommand.Parameters[173].Value = ((bool)(Original_Stocktake));
            this.Adapter.UpdateCommand.Parameters[174].Value = ((bool)(Original_LabelPrinting));
            // UserID is separate from Original_UserID at 79. It fills the @UserID parameter that
            // InitAdapter adds last, which the SELECT after the UPDATE uses to pick the row.
            this.Adapter.UpdateCommand.Parameters[175].Value = ((int)(UserID));
            // The state is captured before opening so the finally block can put the connection
            // back the way the caller had it.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // State is a flags enum, so the Open bit is tested with a mask. A Closed connection,
            // whose value lacks that bit, is opened here.
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open))
            {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            // The try/finally makes the close below run even when ExecuteNonQuery throws, for
            // example on a SqlException.
            try
            {
                // ExecuteNonQuery returns the number of rows the UPDATE changed; the rows produced
                // by the trailing SELECT are not read here. A result of 0 means no row passed the
                // WHERE check, so nothing was written. A result of 1 means the row was found and
                // rewritten.
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally
            {
                // Only a connection that was Closed before the call is closed again. One the
                // caller already had open is left open, so the caller can run several commands on
                // it.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed))
                {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            // The row count is passed straight back with no check. Deciding what 0 means is left
            // to the caller.
            return returnValue;
        }
    }
}
#pragma warning restore 1591
