#pragma warning disable 1591

namespace CalbeTro.dsMainTableAdapters
{
    /// <summary>
    ///The rest of the Users adapter: its connection and the UpdateCommand whose parameters the
    ///Update part sets by index.
    ///</summary>
    public partial class taUsers : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;

        private global::System.Data.SqlClient.SqlConnection _connection;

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
        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE [dbo].[Users] SET [Username] = @Username, [Password] = @Password, [Surname] = @Surname, " +
                "[Initial] = @Initial, [Firstname] = @Firstname, [Title] = @Title, [Active] = @Active, " +
                "[Technician] = @Technician, [UserMaintenance] = @UserMaintenance, " +
                "[MaintenancePriceCategory] = @MaintenancePriceCategory, [MaintenanceProductType] = @MaintenanceProductType, " +
                "[MaintenanceGeographicalLocation] = @MaintenanceGeographicalLocation, " +
                "[MaintenanceJobStatus] = @MaintenanceJobStatus, [MaintenanceInventoryGroup] = @MaintenanceInventoryGroup, " +
                "[MaintenanceFaultCode] = @MaintenanceFaultCode, [JobCardsNewJobCard] = @JobCardsNewJobCard, " +
                "[JobCardsAmendJobCard] = @JobCardsAmendJobCard, [JobCardsAssignJobToTech] = @JobCardsAssignJobToTech, " +
                "[JobCardsIssuePartsToJob] = @JobCardsIssuePartsToJob, [JobCardsJobCardMaster] = @JobCardsJobCardMaster, " +
                "[JobCardsChangeBillingType] = @JobCardsChangeBillingType, " +
                "[JobCardsTechnicianOverride] = @JobCardsTechnicianOverride, [JobCardsInvoice] = @JobCardsInvoice, " +
                "[JobCardsQuotation] = @JobCardsQuotation, [CustomerMaintenance] = @CustomerMaintenance, " +
                "[CustomerStatus] = @CustomerStatus, [CustomerAccountInfo] = @CustomerAccountInfo, " +
                "[CustomerMaster] = @CustomerMaster, [InventoryMaintenance] = @InventoryMaintenance, " +
                "[InventoryAmendCostPrice] = @InventoryAmendCostPrice, [InventoryStockAdjustment] = @InventoryStockAdjustment, " +
                "[InventoryChangeSellingPrice] = @InventoryChangeSellingPrice, [SupplierMaintenance] = @SupplierMaintenance, " +
                "[SupplierStatus] = @SupplierStatus, [SupplierAccountInfo] = @SupplierAccountInfo, " +
                "[SupplierMaster] = @SupplierMaster, [PurchaseOrderNew] = @PurchaseOrderNew, " +
                "[PurchaseOrderAmend] = @PurchaseOrderAmend, [PurchaseOrderMaxValue] = @PurchaseOrderMaxValue, " +
                "[GRVNew] = @GRVNew, [GRVAmend] = @GRVAmend, [InvoiceNew] = @InvoiceNew, [InvoiceAmend] = @InvoiceAmend, " +
                "[InvoiceDiscount] = @InvoiceDiscount, [InvoiceMax] = @InvoiceMax, " +
                "[InvoicePriceOverride] = @InvoicePriceOverride, [CreditNote] = @CreditNote, [Payment] = @Payment, " +
                "[PaymentCashUp] = @PaymentCashUp, [Notes] = @Notes, [ProductMaintenance] = @ProductMaintenance, " +
                "[ChangeDatabaseLocation] = @ChangeDatabaseLocation, [CompanyInformation] = @CompanyInformation, " +
                "[PaymentOverride] = @PaymentOverride, [TechniciansCost] = @TechniciansCost, " +
                "[AccountOverride] = @AccountOverride, [DefaultWarehouse] = @DefaultWarehouse, " +
                "[MaintenanceWarehouse] = @MaintenanceWarehouse, [MaintenanceLoanUnits] = @MaintenanceLoanUnits, " +
                "[WarehouseTransfer] = @WarehouseTransfer, [IBTIn] = @IBTIn, [IBTOut] = @IBTOut, [Salesman] = @Salesman, " +
                "[IsMaster] = @IsMaster, [SuperPassword] = @SuperPassword, [IsSupervisor] = @IsSupervisor, [EMail] = @EMail, " +
                "[FACAccess] = @FACAccess, [FACSuperVisor] = @FACSuperVisor, [FACPassword] = @FACPassword, " +
                "[POSUser] = @POSUser, [SystemConfig] = @SystemConfig, [SystemMaintenance] = @SystemMaintenance, " +
                "[LegalyArmed] = @LegalyArmed, [Training] = @Training, [Accounting] = @Accounting, [JobCard] = @JobCard, " +
                "[Stocktake] = @Stocktake, [LabelPrinting] = @LabelPrinting WHERE (([UserID] = @Original_UserID) AND " +
                "([Username] = @Original_Username) AND " +
                "((@IsNull_Password = 1 AND [Password] IS NULL) OR ([Password] = @Original_Password)) AND " +
                "((@IsNull_Surname = 1 AND [Surname] IS NULL) OR ([Surname] = @Original_Surname)) AND " +
                "((@IsNull_Initial = 1 AND [Initial] IS NULL) OR ([Initial] = @Original_Initial)) AND " +
                "((@IsNull_Firstname = 1 AND [Firstname] IS NULL) OR ([Firstname] = @Original_Firstname)) AND " +
                "((@IsNull_Title = 1 AND [Title] IS NULL) OR ([Title] = @Original_Title)) AND ([Active] = @Original_Active) AND " +
                "([Technician] = @Original_Technician) AND ([UserMaintenance] = @Original_UserMaintenance) AND " +
                "([MaintenancePriceCategory] = @Original_MaintenancePriceCategory) AND " +
                "([MaintenanceProductType] = @Original_MaintenanceProductType) AND " +
                "([MaintenanceGeographicalLocation] = @Original_MaintenanceGeographicalLocation) AND " +
                "([MaintenanceJobStatus] = @Original_MaintenanceJobStatus) AND " +
                "([MaintenanceInventoryGroup] = @Original_MaintenanceInventoryGroup) AND " +
                "([MaintenanceFaultCode] = @Original_MaintenanceFaultCode) AND " +
                "([JobCardsNewJobCard] = @Original_JobCardsNewJobCard) AND " +
                "([JobCardsAmendJobCard] = @Original_JobCardsAmendJobCard) AND " +
                "([JobCardsAssignJobToTech] = @Original_JobCardsAssignJobToTech) AND " +
                "([JobCardsIssuePartsToJob] = @Original_JobCardsIssuePartsToJob) AND " +
                "([JobCardsJobCardMaster] = @Original_JobCardsJobCardMaster) AND " +
                "([JobCardsChangeBillingType] = @Original_JobCardsChangeBillingType) AND " +
                "([JobCardsTechnicianOverride] = @Original_JobCardsTechnicianOverride) AND " +
                "([JobCardsInvoice] = @Original_JobCardsInvoice) AND ([JobCardsQuotation] = @Original_JobCardsQuotation) AND " +
                "([CustomerMaintenance] = @Original_CustomerMaintenance) AND ([CustomerStatus] = @Original_CustomerStatus) AND " +
                "([CustomerAccountInfo] = @Original_CustomerAccountInfo) AND ([CustomerMaster] = @Original_CustomerMaster) AND " +
                "([InventoryMaintenance] = @Original_InventoryMaintenance) AND " +
                "([InventoryAmendCostPrice] = @Original_InventoryAmendCostPrice) AND " +
                "([InventoryStockAdjustment] = @Original_InventoryStockAdjustment) AND " +
                "([InventoryChangeSellingPrice] = @Original_InventoryChangeSellingPrice) AND " +
                "([SupplierMaintenance] = @Original_SupplierMaintenance) AND ([SupplierStatus] = @Original_SupplierStatus) AND " +
                "([SupplierAccountInfo] = @Original_SupplierAccountInfo) AND ([SupplierMaster] = @Original_SupplierMaster) AND " +
                "([PurchaseOrderNew] = @Original_PurchaseOrderNew) AND " +
                "([PurchaseOrderAmend] = @Original_PurchaseOrderAmend) AND " +
                "((@IsNull_PurchaseOrderMaxValue = 1 AND [PurchaseOrderMaxValue] IS NULL) OR ([PurchaseOrderMaxValue] = @Original_PurchaseOrderMaxValue)) AND " +
                "([GRVNew] = @Original_GRVNew) AND ([GRVAmend] = @Original_GRVAmend) AND " +
                "([InvoiceNew] = @Original_InvoiceNew) AND ([InvoiceAmend] = @Original_InvoiceAmend) AND " +
                "([InvoiceDiscount] = @Original_InvoiceDiscount) AND " +
                "((@IsNull_InvoiceMax = 1 AND [InvoiceMax] IS NULL) OR ([InvoiceMax] = @Original_InvoiceMax)) AND " +
                "([InvoicePriceOverride] = @Original_InvoicePriceOverride) AND ([CreditNote] = @Original_CreditNote) AND " +
                "([Payment] = @Original_Payment) AND ([PaymentCashUp] = @Original_PaymentCashUp) AND " +
                "([ProductMaintenance] = @Original_ProductMaintenance) AND " +
                "([ChangeDatabaseLocation] = @Original_ChangeDatabaseLocation) AND " +
                "([CompanyInformation] = @Original_CompanyInformation) AND ([PaymentOverride] = @Original_PaymentOverride) AND " +
                "((@IsNull_TechniciansCost = 1 AND [TechniciansCost] IS NULL) OR ([TechniciansCost] = @Original_TechniciansCost)) AND " +
                "([AccountOverride] = @Original_AccountOverride) AND " +
                "((@IsNull_DefaultWarehouse = 1 AND [DefaultWarehouse] IS NULL) OR ([DefaultWarehouse] = @Original_DefaultWarehouse)) AND " +
                "((@IsNull_MaintenanceWarehouse = 1 AND [MaintenanceWarehouse] IS NULL) OR ([MaintenanceWarehouse] = @Original_MaintenanceWarehouse)) AND " +
                "((@IsNull_MaintenanceLoanUnits = 1 AND [MaintenanceLoanUnits] IS NULL) OR ([MaintenanceLoanUnits] = @Original_MaintenanceLoanUnits)) AND " +
                "((@IsNull_WarehouseTransfer = 1 AND [WarehouseTransfer] IS NULL) OR ([WarehouseTransfer] = @Original_WarehouseTransfer)) AND " +
                "([IBTIn] = @Original_IBTIn) AND ([IBTOut] = @Original_IBTOut) AND ([Salesman] = @Original_Salesman) AND " +
                "([IsMaster] = @Original_IsMaster) AND " +
                "((@IsNull_SuperPassword = 1 AND [SuperPassword] IS NULL) OR ([SuperPassword] = @Original_SuperPassword)) AND " +
                "([IsSupervisor] = @Original_IsSupervisor) AND " +
                "((@IsNull_EMail = 1 AND [EMail] IS NULL) OR ([EMail] = @Original_EMail)) AND " +
                "((@IsNull_FACAccess = 1 AND [FACAccess] IS NULL) OR ([FACAccess] = @Original_FACAccess)) AND " +
                "((@IsNull_FACSuperVisor = 1 AND [FACSuperVisor] IS NULL) OR ([FACSuperVisor] = @Original_FACSuperVisor)) AND " +
                "((@IsNull_FACPassword = 1 AND [FACPassword] IS NULL) OR ([FACPassword] = @Original_FACPassword)) AND " +
                "([POSUser] = @Original_POSUser) AND ([SystemConfig] = @Original_SystemConfig) AND " +
                "([SystemMaintenance] = @Original_SystemMaintenance) AND ([LegalyArmed] = @Original_LegalyArmed) AND " +
                "([Training] = @Original_Training) AND ([Accounting] = @Original_Accounting) AND " +
                "([JobCard] = @Original_JobCard) AND ([Stocktake] = @Original_Stocktake) AND " +
                "([LabelPrinting] = @Original_LabelPrinting));\r\nSELECT [UserID], [Username], [Password], [Surname], " +
                "[Initial], [Firstname], [Title], [Active], [Technician], [UserMaintenance], [MaintenancePriceCategory], " +
                "[MaintenanceProductType], [MaintenanceGeographicalLocation], [MaintenanceJobStatus], " +
                "[MaintenanceInventoryGroup], [MaintenanceFaultCode], [JobCardsNewJobCard], [JobCardsAmendJobCard], " +
                "[JobCardsAssignJobToTech], [JobCardsIssuePartsToJob], [JobCardsJobCardMaster], [JobCardsChangeBillingType], " +
                "[JobCardsTechnicianOverride], [JobCardsInvoice], [JobCardsQuotation], [CustomerMaintenance], [CustomerStatus], " +
                "[CustomerAccountInfo], [CustomerMaster], [InventoryMaintenance], [InventoryAmendCostPrice], " +
                "[InventoryStockAdjustment], [InventoryChangeSellingPrice], [SupplierMaintenance], [SupplierStatus], " +
                "[SupplierAccountInfo], [SupplierMaster], [PurchaseOrderNew], [PurchaseOrderAmend], [PurchaseOrderMaxValue], " +
                "[GRVNew], [GRVAmend], [InvoiceNew], [InvoiceAmend], [InvoiceDiscount], [InvoiceMax], [InvoicePriceOverride], " +
                "[CreditNote], [Payment], [PaymentCashUp], [Notes], [ProductMaintenance], [ChangeDatabaseLocation], " +
                "[CompanyInformation], [PaymentOverride], [TechniciansCost], [AccountOverride], [DefaultWarehouse], " +
                "[MaintenanceWarehouse], [MaintenanceLoanUnits], [WarehouseTransfer], [IBTIn], [IBTOut], [Salesman], " +
                "[IsMaster], [SuperPassword], [IsSupervisor], [EMail], [FACAccess], [FACSuperVisor], [FACPassword], [POSUser], " +
                "[SystemConfig], [SystemMaintenance], [LegalyArmed], [Training], [Accounting], [JobCard], [Stocktake], " +
                "[LabelPrinting] FROM Users WHERE ([UserID] = @UserID)";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Username", global::System.Data.SqlDbType.NVarChar, 0, "Username"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Password", global::System.Data.SqlDbType.NVarChar, 0, "Password"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Surname", global::System.Data.SqlDbType.NVarChar, 0, "Surname"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Initial", global::System.Data.SqlDbType.NVarChar, 0, "Initial"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Firstname", global::System.Data.SqlDbType.NVarChar, 0, "Firstname"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Title", global::System.Data.SqlDbType.NVarChar, 0, "Title"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Active", global::System.Data.SqlDbType.Bit, 0, "Active"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Technician", global::System.Data.SqlDbType.Bit, 0, "Technician"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserMaintenance", global::System.Data.SqlDbType.Bit, 0, "UserMaintenance"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MaintenancePriceCategory", global::System.Data.SqlDbType.Bit, 0, "MaintenancePriceCategory"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MaintenanceProductType", global::System.Data.SqlDbType.Bit, 0, "MaintenanceProductType"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MaintenanceGeographicalLocation", global::System.Data.SqlDbType.Bit, 0, "MaintenanceGeographicalLocation"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MaintenanceJobStatus", global::System.Data.SqlDbType.Bit, 0, "MaintenanceJobStatus"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MaintenanceInventoryGroup", global::System.Data.SqlDbType.Bit, 0, "MaintenanceInventoryGroup"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MaintenanceFaultCode", global::System.Data.SqlDbType.Bit, 0, "MaintenanceFaultCode"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@JobCardsNewJobCard", global::System.Data.SqlDbType.Bit, 0, "JobCardsNewJobCard"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@JobCardsAmendJobCard", global::System.Data.SqlDbType.Bit, 0, "JobCardsAmendJobCard"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@JobCardsAssignJobToTech", global::System.Data.SqlDbType.Bit, 0, "JobCardsAssignJobToTech"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@JobCardsIssuePartsToJob", global::System.Data.SqlDbType.Bit, 0, "JobCardsIssuePartsToJob"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@JobCardsJobCardMaster", global::System.Data.SqlDbType.Bit, 0, "JobCardsJobCardMaster"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@JobCardsChangeBillingType", global::System.Data.SqlDbType.Bit, 0, "JobCardsChangeBillingType"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@JobCardsTechnicianOverride", global::System.Data.SqlDbType.Bit, 0, "JobCardsTechnicianOverride"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@JobCardsInvoice", global::System.Data.SqlDbType.Bit, 0, "JobCardsInvoice"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@JobCardsQuotation", global::System.Data.SqlDbType.Bit, 0, "JobCardsQuotation"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CustomerMaintenance", global::System.Data.SqlDbType.Bit, 0, "CustomerMaintenance"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CustomerStatus", global::System.Data.SqlDbType.Bit, 0, "CustomerStatus"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CustomerAccountInfo", global::System.Data.SqlDbType.Bit, 0, "CustomerAccountInfo"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CustomerMaster", global::System.Data.SqlDbType.Bit, 0, "CustomerMaster"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InventoryMaintenance", global::System.Data.SqlDbType.Bit, 0, "InventoryMaintenance"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InventoryAmendCostPrice", global::System.Data.SqlDbType.Bit, 0, "InventoryAmendCostPrice"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InventoryStockAdjustment", global::System.Data.SqlDbType.Bit, 0, "InventoryStockAdjustment"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InventoryChangeSellingPrice", global::System.Data.SqlDbType.Bit, 0, "InventoryChangeSellingPrice"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SupplierMaintenance", global::System.Data.SqlDbType.Bit, 0, "SupplierMaintenance"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SupplierStatus", global::System.Data.SqlDbType.Bit, 0, "SupplierStatus"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SupplierAccountInfo", global::System.Data.SqlDbType.Bit, 0, "SupplierAccountInfo"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SupplierMaster", global::System.Data.SqlDbType.Bit, 0, "SupplierMaster"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PurchaseOrderNew", global::System.Data.SqlDbType.Bit, 0, "PurchaseOrderNew"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PurchaseOrderAmend", global::System.Data.SqlDbType.Bit, 0, "PurchaseOrderAmend"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PurchaseOrderMaxValue", global::System.Data.SqlDbType.Int, 0, "PurchaseOrderMaxValue"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GRVNew", global::System.Data.SqlDbType.Bit, 0, "GRVNew"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GRVAmend", global::System.Data.SqlDbType.Bit, 0, "GRVAmend"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceNew", global::System.Data.SqlDbType.Bit, 0, "InvoiceNew"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceAmend", global::System.Data.SqlDbType.Bit, 0, "InvoiceAmend"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceDiscount", global::System.Data.SqlDbType.Bit, 0, "InvoiceDiscount"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceMax", global::System.Data.SqlDbType.Int, 0, "InvoiceMax"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoicePriceOverride", global::System.Data.SqlDbType.Bit, 0, "InvoicePriceOverride"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CreditNote", global::System.Data.SqlDbType.Bit, 0, "CreditNote"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Payment", global::System.Data.SqlDbType.Bit, 0, "Payment"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PaymentCashUp", global::System.Data.SqlDbType.Bit, 0, "PaymentCashUp"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Notes", global::System.Data.SqlDbType.NText, 0, "Notes"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ProductMaintenance", global::System.Data.SqlDbType.Bit, 0, "ProductMaintenance"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ChangeDatabaseLocation", global::System.Data.SqlDbType.Bit, 0, "ChangeDatabaseLocation"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CompanyInformation", global::System.Data.SqlDbType.Bit, 0, "CompanyInformation"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PaymentOverride", global::System.Data.SqlDbType.Bit, 0, "PaymentOverride"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TechniciansCost", global::System.Data.SqlDbType.Float, 0, "TechniciansCost"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AccountOverride", global::System.Data.SqlDbType.Bit, 0, "AccountOverride"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DefaultWarehouse", global::System.Data.SqlDbType.NVarChar, 0, "DefaultWarehouse"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MaintenanceWarehouse", global::System.Data.SqlDbType.NVarChar, 0, "MaintenanceWarehouse"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MaintenanceLoanUnits", global::System.Data.SqlDbType.NVarChar, 0, "MaintenanceLoanUnits"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@WarehouseTransfer", global::System.Data.SqlDbType.NVarChar, 0, "WarehouseTransfer"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IBTIn", global::System.Data.SqlDbType.Bit, 0, "IBTIn"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IBTOut", global::System.Data.SqlDbType.Bit, 0, "IBTOut"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Salesman", global::System.Data.SqlDbType.Bit, 0, "Salesman"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsMaster", global::System.Data.SqlDbType.Bit, 0, "IsMaster"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SuperPassword", global::System.Data.SqlDbType.NVarChar, 0, "SuperPassword"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsSupervisor", global::System.Data.SqlDbType.Bit, 0, "IsSupervisor"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EMail", global::System.Data.SqlDbType.NVarChar, 0, "EMail"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FACAccess", global::System.Data.SqlDbType.Bit, 0, "FACAccess"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FACSuperVisor", global::System.Data.SqlDbType.Bit, 0, "FACSuperVisor"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FACPassword", global::System.Data.SqlDbType.NVarChar, 0, "FACPassword"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@POSUser", global::System.Data.SqlDbType.Bit, 0, "POSUser"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SystemConfig", global::System.Data.SqlDbType.Bit, 0, "SystemConfig"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SystemMaintenance", global::System.Data.SqlDbType.Bit, 0, "SystemMaintenance"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LegalyArmed", global::System.Data.SqlDbType.Bit, 0, "LegalyArmed"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Training", global::System.Data.SqlDbType.Bit, 0, "Training"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Accounting", global::System.Data.SqlDbType.Bit, 0, "Accounting"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@JobCard", global::System.Data.SqlDbType.Bit, 0, "JobCard"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Stocktake", global::System.Data.SqlDbType.Bit, 0, "Stocktake"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LabelPrinting", global::System.Data.SqlDbType.Bit, 0, "LabelPrinting"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_UserID", global::System.Data.SqlDbType.Int, 0, "UserID"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Username", global::System.Data.SqlDbType.NVarChar, 0, "Username"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_Password", global::System.Data.SqlDbType.Int, 0, "Password"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Password", global::System.Data.SqlDbType.NVarChar, 0, "Password"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_Surname", global::System.Data.SqlDbType.Int, 0, "Surname"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Surname", global::System.Data.SqlDbType.NVarChar, 0, "Surname"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_Initial", global::System.Data.SqlDbType.Int, 0, "Initial"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Initial", global::System.Data.SqlDbType.NVarChar, 0, "Initial"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_Firstname", global::System.Data.SqlDbType.Int, 0, "Firstname"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Firstname", global::System.Data.SqlDbType.NVarChar, 0, "Firstname"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_Title", global::System.Data.SqlDbType.Int, 0, "Title"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Title", global::System.Data.SqlDbType.NVarChar, 0, "Title"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Active", global::System.Data.SqlDbType.Bit, 0, "Active"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Technician", global::System.Data.SqlDbType.Bit, 0, "Technician"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_UserMaintenance", global::System.Data.SqlDbType.Bit, 0, "UserMaintenance"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_MaintenancePriceCategory", global::System.Data.SqlDbType.Bit, 0, "MaintenancePriceCategory"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_MaintenanceProductType", global::System.Data.SqlDbType.Bit, 0, "MaintenanceProductType"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_MaintenanceGeographicalLocation", global::System.Data.SqlDbType.Bit, 0, "MaintenanceGeographicalLocation"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_MaintenanceJobStatus", global::System.Data.SqlDbType.Bit, 0, "MaintenanceJobStatus"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_MaintenanceInventoryGroup", global::System.Data.SqlDbType.Bit, 0, "MaintenanceInventoryGroup"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_MaintenanceFaultCode", global::System.Data.SqlDbType.Bit, 0, "MaintenanceFaultCode"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_JobCardsNewJobCard", global::System.Data.SqlDbType.Bit, 0, "JobCardsNewJobCard"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_JobCardsAmendJobCard", global::System.Data.SqlDbType.Bit, 0, "JobCardsAmendJobCard"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_JobCardsAssignJobToTech", global::System.Data.SqlDbType.Bit, 0, "JobCardsAssignJobToTech"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_JobCardsIssuePartsToJob", global::System.Data.SqlDbType.Bit, 0, "JobCardsIssuePartsToJob"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_JobCardsJobCardMaster", global::System.Data.SqlDbType.Bit, 0, "JobCardsJobCardMaster"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_JobCardsChangeBillingType", global::System.Data.SqlDbType.Bit, 0, "JobCardsChangeBillingType"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_JobCardsTechnicianOverride", global::System.Data.SqlDbType.Bit, 0, "JobCardsTechnicianOverride"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_JobCardsInvoice", global::System.Data.SqlDbType.Bit, 0, "JobCardsInvoice"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_JobCardsQuotation", global::System.Data.SqlDbType.Bit, 0, "JobCardsQuotation"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_CustomerMaintenance", global::System.Data.SqlDbType.Bit, 0, "CustomerMaintenance"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_CustomerStatus", global::System.Data.SqlDbType.Bit, 0, "CustomerStatus"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_CustomerAccountInfo", global::System.Data.SqlDbType.Bit, 0, "CustomerAccountInfo"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_CustomerMaster", global::System.Data.SqlDbType.Bit, 0, "CustomerMaster"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_InventoryMaintenance", global::System.Data.SqlDbType.Bit, 0, "InventoryMaintenance"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_InventoryAmendCostPrice", global::System.Data.SqlDbType.Bit, 0, "InventoryAmendCostPrice"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_InventoryStockAdjustment", global::System.Data.SqlDbType.Bit, 0, "InventoryStockAdjustment"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_InventoryChangeSellingPrice", global::System.Data.SqlDbType.Bit, 0, "InventoryChangeSellingPrice"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_SupplierMaintenance", global::System.Data.SqlDbType.Bit, 0, "SupplierMaintenance"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_SupplierStatus", global::System.Data.SqlDbType.Bit, 0, "SupplierStatus"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_SupplierAccountInfo", global::System.Data.SqlDbType.Bit, 0, "SupplierAccountInfo"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_SupplierMaster", global::System.Data.SqlDbType.Bit, 0, "SupplierMaster"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PurchaseOrderNew", global::System.Data.SqlDbType.Bit, 0, "PurchaseOrderNew"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PurchaseOrderAmend", global::System.Data.SqlDbType.Bit, 0, "PurchaseOrderAmend"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PurchaseOrderMaxValue", global::System.Data.SqlDbType.Int, 0, "PurchaseOrderMaxValue"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PurchaseOrderMaxValue", global::System.Data.SqlDbType.Int, 0, "PurchaseOrderMaxValue"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_GRVNew", global::System.Data.SqlDbType.Bit, 0, "GRVNew"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_GRVAmend", global::System.Data.SqlDbType.Bit, 0, "GRVAmend"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_InvoiceNew", global::System.Data.SqlDbType.Bit, 0, "InvoiceNew"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_InvoiceAmend", global::System.Data.SqlDbType.Bit, 0, "InvoiceAmend"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_InvoiceDiscount", global::System.Data.SqlDbType.Bit, 0, "InvoiceDiscount"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_InvoiceMax", global::System.Data.SqlDbType.Int, 0, "InvoiceMax"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_InvoiceMax", global::System.Data.SqlDbType.Int, 0, "InvoiceMax"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_InvoicePriceOverride", global::System.Data.SqlDbType.Bit, 0, "InvoicePriceOverride"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_CreditNote", global::System.Data.SqlDbType.Bit, 0, "CreditNote"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Payment", global::System.Data.SqlDbType.Bit, 0, "Payment"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PaymentCashUp", global::System.Data.SqlDbType.Bit, 0, "PaymentCashUp"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_ProductMaintenance", global::System.Data.SqlDbType.Bit, 0, "ProductMaintenance"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_ChangeDatabaseLocation", global::System.Data.SqlDbType.Bit, 0, "ChangeDatabaseLocation"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_CompanyInformation", global::System.Data.SqlDbType.Bit, 0, "CompanyInformation"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PaymentOverride", global::System.Data.SqlDbType.Bit, 0, "PaymentOverride"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_TechniciansCost", global::System.Data.SqlDbType.Int, 0, "TechniciansCost"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_TechniciansCost", global::System.Data.SqlDbType.Float, 0, "TechniciansCost"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_AccountOverride", global::System.Data.SqlDbType.Bit, 0, "AccountOverride"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_DefaultWarehouse", global::System.Data.SqlDbType.Int, 0, "DefaultWarehouse"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_DefaultWarehouse", global::System.Data.SqlDbType.NVarChar, 0, "DefaultWarehouse"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_MaintenanceWarehouse", global::System.Data.SqlDbType.Int, 0, "MaintenanceWarehouse"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_MaintenanceWarehouse", global::System.Data.SqlDbType.NVarChar, 0, "MaintenanceWarehouse"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_MaintenanceLoanUnits", global::System.Data.SqlDbType.Int, 0, "MaintenanceLoanUnits"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_MaintenanceLoanUnits", global::System.Data.SqlDbType.NVarChar, 0, "MaintenanceLoanUnits"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_WarehouseTransfer", global::System.Data.SqlDbType.Int, 0, "WarehouseTransfer"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_WarehouseTransfer", global::System.Data.SqlDbType.NVarChar, 0, "WarehouseTransfer"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_IBTIn", global::System.Data.SqlDbType.Bit, 0, "IBTIn"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_IBTOut", global::System.Data.SqlDbType.Bit, 0, "IBTOut"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Salesman", global::System.Data.SqlDbType.Bit, 0, "Salesman"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_IsMaster", global::System.Data.SqlDbType.Bit, 0, "IsMaster"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_SuperPassword", global::System.Data.SqlDbType.Int, 0, "SuperPassword"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_SuperPassword", global::System.Data.SqlDbType.NVarChar, 0, "SuperPassword"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_IsSupervisor", global::System.Data.SqlDbType.Bit, 0, "IsSupervisor"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_EMail", global::System.Data.SqlDbType.Int, 0, "EMail"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_EMail", global::System.Data.SqlDbType.NVarChar, 0, "EMail"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_FACAccess", global::System.Data.SqlDbType.Int, 0, "FACAccess"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_FACAccess", global::System.Data.SqlDbType.Bit, 0, "FACAccess"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_FACSuperVisor", global::System.Data.SqlDbType.Int, 0, "FACSuperVisor"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_FACSuperVisor", global::System.Data.SqlDbType.Bit, 0, "FACSuperVisor"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_FACPassword", global::System.Data.SqlDbType.Int, 0, "FACPassword"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_FACPassword", global::System.Data.SqlDbType.NVarChar, 0, "FACPassword"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_POSUser", global::System.Data.SqlDbType.Bit, 0, "POSUser"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_SystemConfig", global::System.Data.SqlDbType.Bit, 0, "SystemConfig"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_SystemMaintenance", global::System.Data.SqlDbType.Bit, 0, "SystemMaintenance"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_LegalyArmed", global::System.Data.SqlDbType.Bit, 0, "LegalyArmed"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Training", global::System.Data.SqlDbType.Bit, 0, "Training"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Accounting", global::System.Data.SqlDbType.Bit, 0, "Accounting"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_JobCard", global::System.Data.SqlDbType.Bit, 0, "JobCard"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Stocktake", global::System.Data.SqlDbType.Bit, 0, "Stocktake"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_LabelPrinting", global::System.Data.SqlDbType.Bit, 0, "LabelPrinting"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.Int, 0, "UserID"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::melvinix.Properties.Settings.Default.NewDataSQLConnectionString;
        }
    }
}

#pragma warning restore 1591
