#pragma warning disable 1591

namespace CalbeTro.dsMainTableAdapters
{
    /// <summary>
    ///The rest of the Parameters adapter: its connection, the Fill the form calls, and the
    ///DeleteCommand and InsertCommand whose parameters the Delete and Insert parts set by index.
    ///</summary>
    public partial class taParameters : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;

        private global::System.Data.SqlClient.SqlConnection _connection;

        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;

        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public taParameters()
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
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM [dbo].[Parameters] WHERE (((@IsNull_TradingName = 1 AND [TradingName] IS NULL) OR ([TradingName] = @Original_TradingName)) AND " +
                "((@IsNull_RegisteredName = 1 AND [RegisteredName] IS NULL) OR ([RegisteredName] = @Original_RegisteredName)) AND " +
                "((@IsNull_Address1 = 1 AND [Address1] IS NULL) OR ([Address1] = @Original_Address1)) AND " +
                "((@IsNull_Address2 = 1 AND [Address2] IS NULL) OR ([Address2] = @Original_Address2)) AND " +
                "((@IsNull_Address3 = 1 AND [Address3] IS NULL) OR ([Address3] = @Original_Address3)) AND " +
                "((@IsNull_Address4 = 1 AND [Address4] IS NULL) OR ([Address4] = @Original_Address4)) AND " +
                "((@IsNull_AddressCode = 1 AND [AddressCode] IS NULL) OR ([AddressCode] = @Original_AddressCode)) AND " +
                "((@IsNull_PostalAddress1 = 1 AND [PostalAddress1] IS NULL) OR ([PostalAddress1] = @Original_PostalAddress1)) AND " +
                "((@IsNull_PostalAddress2 = 1 AND [PostalAddress2] IS NULL) OR ([PostalAddress2] = @Original_PostalAddress2)) AND " +
                "((@IsNull_PostalAddress3 = 1 AND [PostalAddress3] IS NULL) OR ([PostalAddress3] = @Original_PostalAddress3)) AND " +
                "((@IsNull_PostalAddress4 = 1 AND [PostalAddress4] IS NULL) OR ([PostalAddress4] = @Original_PostalAddress4)) AND " +
                "((@IsNull_PostalAddressCode = 1 AND [PostalAddressCode] IS NULL) OR ([PostalAddressCode] = @Original_PostalAddressCode)) AND " +
                "((@IsNull_TelWorkCode = 1 AND [TelWorkCode] IS NULL) OR ([TelWorkCode] = @Original_TelWorkCode)) AND " +
                "((@IsNull_TelWorkNumber = 1 AND [TelWorkNumber] IS NULL) OR ([TelWorkNumber] = @Original_TelWorkNumber)) AND " +
                "((@IsNull_TelFaxCode = 1 AND [TelFaxCode] IS NULL) OR ([TelFaxCode] = @Original_TelFaxCode)) AND " +
                "((@IsNull_TelFaxNumber = 1 AND [TelFaxNumber] IS NULL) OR ([TelFaxNumber] = @Original_TelFaxNumber)) AND " +
                "((@IsNull_TelCellNumber = 1 AND [TelCellNumber] IS NULL) OR ([TelCellNumber] = @Original_TelCellNumber)) AND " +
                "((@IsNull_ContactName = 1 AND [ContactName] IS NULL) OR ([ContactName] = @Original_ContactName)) AND " +
                "((@IsNull_EmailAddress = 1 AND [EmailAddress] IS NULL) OR ([EmailAddress] = @Original_EmailAddress)) AND " +
                "((@IsNull_VATPercentage = 1 AND [VATPercentage] IS NULL) OR ([VATPercentage] = @Original_VATPercentage)) AND " +
                "((@IsNull_VATNumber = 1 AND [VATNumber] IS NULL) OR ([VATNumber] = @Original_VATNumber)) AND " +
                "((@IsNull_RegistrationNumber = 1 AND [RegistrationNumber] IS NULL) OR ([RegistrationNumber] = @Original_RegistrationNumber)) AND " +
                "((@IsNull_JobNumberPrefix = 1 AND [JobNumberPrefix] IS NULL) OR ([JobNumberPrefix] = @Original_JobNumberPrefix)) AND " +
                "((@IsNull_JobNumberStart = 1 AND [JobNumberStart] IS NULL) OR ([JobNumberStart] = @Original_JobNumberStart)) AND " +
                "((@IsNull_JobCardPriority = 1 AND [JobCardPriority] IS NULL) OR ([JobCardPriority] = @Original_JobCardPriority)) AND " +
                "((@IsNull_CustomerNumberPrefix = 1 AND [CustomerNumberPrefix] IS NULL) OR ([CustomerNumberPrefix] = @Original_CustomerNumberPrefix)) AND " +
                "((@IsNull_CustomerNumberStart = 1 AND [CustomerNumberStart] IS NULL) OR ([CustomerNumberStart] = @Original_CustomerNumberStart)) AND " +
                "((@IsNull_SupplierNumberPrefix = 1 AND [SupplierNumberPrefix] IS NULL) OR ([SupplierNumberPrefix] = @Original_SupplierNumberPrefix)) AND " +
                "((@IsNull_SupplierNumberStart = 1 AND [SupplierNumberStart] IS NULL) OR ([SupplierNumberStart] = @Original_SupplierNumberStart)) AND " +
                "((@IsNull_OrderNumberPrefix = 1 AND [OrderNumberPrefix] IS NULL) OR ([OrderNumberPrefix] = @Original_OrderNumberPrefix)) AND " +
                "((@IsNull_OrderNumberStart = 1 AND [OrderNumberStart] IS NULL) OR ([OrderNumberStart] = @Original_OrderNumberStart)) AND " +
                "((@IsNull_GRVNumberPrefix = 1 AND [GRVNumberPrefix] IS NULL) OR ([GRVNumberPrefix] = @Original_GRVNumberPrefix)) AND " +
                "((@IsNull_GRVNumberStart = 1 AND [GRVNumberStart] IS NULL) OR ([GRVNumberStart] = @Original_GRVNumberStart)) AND " +
                "((@IsNull_InvoiceNumberPrefix = 1 AND [InvoiceNumberPrefix] IS NULL) OR ([InvoiceNumberPrefix] = @Original_InvoiceNumberPrefix)) AND " +
                "((@IsNull_InvoiceNumberStart = 1 AND [InvoiceNumberStart] IS NULL) OR ([InvoiceNumberStart] = @Original_InvoiceNumberStart)) AND " +
                "((@IsNull_ReceiptNumberPrefix = 1 AND [ReceiptNumberPrefix] IS NULL) OR ([ReceiptNumberPrefix] = @Original_ReceiptNumberPrefix)) AND " +
                "((@IsNull_ReceiptNumberStart = 1 AND [ReceiptNumberStart] IS NULL) OR ([ReceiptNumberStart] = @Original_ReceiptNumberStart)) AND " +
                "((@IsNull_QuoteNumberPrefix = 1 AND [QuoteNumberPrefix] IS NULL) OR ([QuoteNumberPrefix] = @Original_QuoteNumberPrefix)) AND " +
                "((@IsNull_QuoteNumberStart = 1 AND [QuoteNumberStart] IS NULL) OR ([QuoteNumberStart] = @Original_QuoteNumberStart)) AND " +
                "((@IsNull_NSNPrefix = 1 AND [NSNPrefix] IS NULL) OR ([NSNPrefix] = @Original_NSNPrefix)) AND " +
                "((@IsNull_NSNStart = 1 AND [NSNStart] IS NULL) OR ([NSNStart] = @Original_NSNStart)) AND " +
                "((@IsNull_RSNPrefix = 1 AND [RSNPrefix] IS NULL) OR ([RSNPrefix] = @Original_RSNPrefix)) AND " +
                "((@IsNull_RSNNumber = 1 AND [RSNNumber] IS NULL) OR ([RSNNumber] = @Original_RSNNumber)) AND " +
                "((@IsNull_LabourCostPerHour = 1 AND [LabourCostPerHour] IS NULL) OR ([LabourCostPerHour] = @Original_LabourCostPerHour)) AND " +
                "((@IsNull_Accpac = 1 AND [Accpac] IS NULL) OR ([Accpac] = @Original_Accpac)) AND " +
                "((@IsNull_Pastel5 = 1 AND [Pastel5] IS NULL) OR ([Pastel5] = @Original_Pastel5)) AND " +
                "((@IsNull_Pastel7 = 1 AND [Pastel7] IS NULL) OR ([Pastel7] = @Original_Pastel7)) AND " +
                "((@IsNull_Other = 1 AND [Other] IS NULL) OR ([Other] = @Original_Other)) AND " +
                "((@IsNull_CreditNumberPrefix = 1 AND [CreditNumberPrefix] IS NULL) OR ([CreditNumberPrefix] = @Original_CreditNumberPrefix)) AND " +
                "((@IsNull_CreditNumberStart = 1 AND [CreditNumberStart] IS NULL) OR ([CreditNumberStart] = @Original_CreditNumberStart)) AND " +
                "((@IsNull_IBTInPrefix = 1 AND [IBTInPrefix] IS NULL) OR ([IBTInPrefix] = @Original_IBTInPrefix)) AND " +
                "((@IsNull_IBTInStart = 1 AND [IBTInStart] IS NULL) OR ([IBTInStart] = @Original_IBTInStart)) AND " +
                "((@IsNull_IBTOutPrefix = 1 AND [IBTOutPrefix] IS NULL) OR ([IBTOutPrefix] = @Original_IBTOutPrefix)) AND " +
                "((@IsNull_IBTOutStart = 1 AND [IBTOutStart] IS NULL) OR ([IBTOutStart] = @Original_IBTOutStart)) AND " +
                "((@IsNull_WarehouseTransferPrefix = 1 AND [WarehouseTransferPrefix] IS NULL) OR ([WarehouseTransferPrefix] = @Original_WarehouseTransferPrefix)) AND " +
                "((@IsNull_WarehouseTransferStart = 1 AND [WarehouseTransferStart] IS NULL) OR ([WarehouseTransferStart] = @Original_WarehouseTransferStart)) AND " +
                "((@IsNull_Period = 1 AND [Period] IS NULL) OR ([Period] = @Original_Period)) AND ([IRIS] = @Original_IRIS) AND " +
                "((@IsNull_DebitNoteNumberPrefix = 1 AND [DebitNoteNumberPrefix] IS NULL) OR ([DebitNoteNumberPrefix] = @Original_DebitNoteNumberPrefix)) AND " +
                "((@IsNull_DebitNoteNumberStart = 1 AND [DebitNoteNumberStart] IS NULL) OR ([DebitNoteNumberStart] = @Original_DebitNoteNumberStart)) AND " +
                "((@IsNull_ExchangeNumberPrefix = 1 AND [ExchangeNumberPrefix] IS NULL) OR ([ExchangeNumberPrefix] = @Original_ExchangeNumberPrefix)) AND " +
                "((@IsNull_ExchangeNumberStart = 1 AND [ExchangeNumberStart] IS NULL) OR ([ExchangeNumberStart] = @Original_ExchangeNumberStart)) AND " +
                "((@IsNull_ServiceDocketNumberPrefix = 1 AND [ServiceDocketNumberPrefix] IS NULL) OR ([ServiceDocketNumberPrefix] = @Original_ServiceDocketNumberPrefix)) AND " +
                "((@IsNull_ServiceDocketNumberStart = 1 AND [ServiceDocketNumberStart] IS NULL) OR ([ServiceDocketNumberStart] = @Original_ServiceDocketNumberStart)) AND " +
                "([ID] = @Original_ID) AND " +
                "((@IsNull_TrainingNumberPrefix = 1 AND [TrainingNumberPrefix] IS NULL) OR ([TrainingNumberPrefix] = @Original_TrainingNumberPrefix)) AND " +
                "((@IsNull_TrainingNumberStart = 1 AND [TrainingNumberStart] IS NULL) OR ([TrainingNumberStart] = @Original_TrainingNumberStart)) AND " +
                "((@IsNull_LegalyArmedPrefix = 1 AND [LegalyArmedPrefix] IS NULL) OR ([LegalyArmedPrefix] = @Original_LegalyArmedPrefix)) AND " +
                "((@IsNull_LegalyArmedStart = 1 AND [LegalyArmedStart] IS NULL) OR ([LegalyArmedStart] = @Original_LegalyArmedStart)) AND " +
                "((@IsNull_AccountName = 1 AND [AccountName] IS NULL) OR ([AccountName] = @Original_AccountName)) AND " +
                "((@IsNull_BankName = 1 AND [BankName] IS NULL) OR ([BankName] = @Original_BankName)) AND " +
                "((@IsNull_BranchCode = 1 AND [BranchCode] IS NULL) OR ([BranchCode] = @Original_BranchCode)) AND " +
                "((@IsNull_AccountType = 1 AND [AccountType] IS NULL) OR ([AccountType] = @Original_AccountType)) AND " +
                "((@IsNull_AccountHolder = 1 AND [AccountHolder] IS NULL) OR ([AccountHolder] = @Original_AccountHolder)) AND " +
                "((@IsNull_AccountNumber = 1 AND [AccountNumber] IS NULL) OR ([AccountNumber] = @Original_AccountNumber)) AND " +
                "((@IsNull_EMSmtpServer = 1 AND [EMSmtpServer] IS NULL) OR ([EMSmtpServer] = @Original_EMSmtpServer)) AND " +
                "((@IsNull_EMSmtpPort = 1 AND [EMSmtpPort] IS NULL) OR ([EMSmtpPort] = @Original_EMSmtpPort)) AND " +
                "((@IsNull_EMMailFrom = 1 AND [EMMailFrom] IS NULL) OR ([EMMailFrom] = @Original_EMMailFrom)) AND " +
                "((@IsNull_EMSubject = 1 AND [EMSubject] IS NULL) OR ([EMSubject] = @Original_EMSubject)) AND " +
                "((@IsNull_SMSUserName = 1 AND [SMSUserName] IS NULL) OR ([SMSUserName] = @Original_SMSUserName)) AND " +
                "((@IsNull_SMSPassWord = 1 AND [SMSPassWord] IS NULL) OR ([SMSPassWord] = @Original_SMSPassWord)) AND " +
                "((@IsNull_SMSAPIID = 1 AND [SMSAPIID] IS NULL) OR ([SMSAPIID] = @Original_SMSAPIID)) AND " +
                "((@IsNull_PaymentNumberPrefix = 1 AND [PaymentNumberPrefix] IS NULL) OR ([PaymentNumberPrefix] = @Original_PaymentNumberPrefix)) AND " +
                "((@IsNull_PaymentNumberStart = 1 AND [PaymentNumberStart] IS NULL) OR ([PaymentNumberStart] = @Original_PaymentNumberStart)) AND " +
                "((@IsNull_DisbursementNumberPrefix = 1 AND [DisbursementNumberPrefix] IS NULL) OR ([DisbursementNumberPrefix] = @Original_DisbursementNumberPrefix)) AND " +
                "((@IsNull_DisbursementNumberStart = 1 AND [DisbursementNumberStart] IS NULL) OR ([DisbursementNumberStart] = @Original_DisbursementNumberStart)) AND " +
                "((@IsNull_SalesAcc = 1 AND [SalesAcc] IS NULL) OR ([SalesAcc] = @Original_SalesAcc)) AND " +
                "((@IsNull_PurchAcc = 1 AND [PurchAcc] IS NULL) OR ([PurchAcc] = @Original_PurchAcc)) AND " +
                "((@IsNull_NumberPeriodsThis = 1 AND [NumberPeriodsThis] IS NULL) OR ([NumberPeriodsThis] = @Original_NumberPeriodsThis)) AND " +
                "((@IsNull_NumberPeriodsLast = 1 AND [NumberPeriodsLast] IS NULL) OR ([NumberPeriodsLast] = @Original_NumberPeriodsLast)) AND " +
                "((@IsNull_PerAccessedThis = 1 AND [PerAccessedThis] IS NULL) OR ([PerAccessedThis] = @Original_PerAccessedThis)) AND " +
                "((@IsNull_PerAccessedLast = 1 AND [PerAccessedLast] IS NULL) OR ([PerAccessedLast] = @Original_PerAccessedLast)) AND " +
                "((@IsNull_PerStartThis01 = 1 AND [PerStartThis01] IS NULL) OR ([PerStartThis01] = @Original_PerStartThis01)) AND " +
                "((@IsNull_PerStartThis02 = 1 AND [PerStartThis02] IS NULL) OR ([PerStartThis02] = @Original_PerStartThis02)) AND " +
                "((@IsNull_PerStartThis03 = 1 AND [PerStartThis03] IS NULL) OR ([PerStartThis03] = @Original_PerStartThis03)) AND " +
                "((@IsNull_PerStartThis04 = 1 AND [PerStartThis04] IS NULL) OR ([PerStartThis04] = @Original_PerStartThis04)) AND " +
                "((@IsNull_PerStartThis05 = 1 AND [PerStartThis05] IS NULL) OR ([PerStartThis05] = @Original_PerStartThis05)) AND " +
                "((@IsNull_PerStartThis06 = 1 AND [PerStartThis06] IS NULL) OR ([PerStartThis06] = @Original_PerStartThis06)) AND " +
                "((@IsNull_PerStartThis07 = 1 AND [PerStartThis07] IS NULL) OR ([PerStartThis07] = @Original_PerStartThis07)) AND " +
                "((@IsNull_PerStartThis08 = 1 AND [PerStartThis08] IS NULL) OR ([PerStartThis08] = @Original_PerStartThis08)) AND " +
                "((@IsNull_PerStartThis09 = 1 AND [PerStartThis09] IS NULL) OR ([PerStartThis09] = @Original_PerStartThis09)) AND " +
                "((@IsNull_PerStartThis10 = 1 AND [PerStartThis10] IS NULL) OR ([PerStartThis10] = @Original_PerStartThis10)) AND " +
                "((@IsNull_PerStartThis11 = 1 AND [PerStartThis11] IS NULL) OR ([PerStartThis11] = @Original_PerStartThis11)) AND " +
                "((@IsNull_PerStartThis12 = 1 AND [PerStartThis12] IS NULL) OR ([PerStartThis12] = @Original_PerStartThis12)) AND " +
                "((@IsNull_PerStartThis13 = 1 AND [PerStartThis13] IS NULL) OR ([PerStartThis13] = @Original_PerStartThis13)) AND " +
                "((@IsNull_PerStartLast01 = 1 AND [PerStartLast01] IS NULL) OR ([PerStartLast01] = @Original_PerStartLast01)) AND " +
                "((@IsNull_PerStartLast02 = 1 AND [PerStartLast02] IS NULL) OR ([PerStartLast02] = @Original_PerStartLast02)) AND " +
                "((@IsNull_PerStartLast03 = 1 AND [PerStartLast03] IS NULL) OR ([PerStartLast03] = @Original_PerStartLast03)) AND " +
                "((@IsNull_PerStartLast04 = 1 AND [PerStartLast04] IS NULL) OR ([PerStartLast04] = @Original_PerStartLast04)) AND " +
                "((@IsNull_PerStartLast05 = 1 AND [PerStartLast05] IS NULL) OR ([PerStartLast05] = @Original_PerStartLast05)) AND " +
                "((@IsNull_PerStartLast06 = 1 AND [PerStartLast06] IS NULL) OR ([PerStartLast06] = @Original_PerStartLast06)) AND " +
                "((@IsNull_PerStartLast07 = 1 AND [PerStartLast07] IS NULL) OR ([PerStartLast07] = @Original_PerStartLast07)) AND " +
                "((@IsNull_PerStartLast08 = 1 AND [PerStartLast08] IS NULL) OR ([PerStartLast08] = @Original_PerStartLast08)) AND " +
                "((@IsNull_PerStartLast09 = 1 AND [PerStartLast09] IS NULL) OR ([PerStartLast09] = @Original_PerStartLast09)) AND " +
                "((@IsNull_PerStartLast10 = 1 AND [PerStartLast10] IS NULL) OR ([PerStartLast10] = @Original_PerStartLast10)) AND " +
                "((@IsNull_PerStartLast11 = 1 AND [PerStartLast11] IS NULL) OR ([PerStartLast11] = @Original_PerStartLast11)) AND " +
                "((@IsNull_PerStartLast12 = 1 AND [PerStartLast12] IS NULL) OR ([PerStartLast12] = @Original_PerStartLast12)) AND " +
                "((@IsNull_PerStartLast13 = 1 AND [PerStartLast13] IS NULL) OR ([PerStartLast13] = @Original_PerStartLast13)) AND " +
                "((@IsNull_PerEndThis01 = 1 AND [PerEndThis01] IS NULL) OR ([PerEndThis01] = @Original_PerEndThis01)) AND " +
                "((@IsNull_PerEndThis02 = 1 AND [PerEndThis02] IS NULL) OR ([PerEndThis02] = @Original_PerEndThis02)) AND " +
                "((@IsNull_PerEndThis03 = 1 AND [PerEndThis03] IS NULL) OR ([PerEndThis03] = @Original_PerEndThis03)) AND " +
                "((@IsNull_PerEndThis04 = 1 AND [PerEndThis04] IS NULL) OR ([PerEndThis04] = @Original_PerEndThis04)) AND " +
                "((@IsNull_PerEndThis05 = 1 AND [PerEndThis05] IS NULL) OR ([PerEndThis05] = @Original_PerEndThis05)) AND " +
                "((@IsNull_PerEndThis06 = 1 AND [PerEndThis06] IS NULL) OR ([PerEndThis06] = @Original_PerEndThis06)) AND " +
                "((@IsNull_PerEndThis07 = 1 AND [PerEndThis07] IS NULL) OR ([PerEndThis07] = @Original_PerEndThis07)) AND " +
                "((@IsNull_PerEndThis08 = 1 AND [PerEndThis08] IS NULL) OR ([PerEndThis08] = @Original_PerEndThis08)) AND " +
                "((@IsNull_PerEndThis09 = 1 AND [PerEndThis09] IS NULL) OR ([PerEndThis09] = @Original_PerEndThis09)) AND " +
                "((@IsNull_PerEndThis10 = 1 AND [PerEndThis10] IS NULL) OR ([PerEndThis10] = @Original_PerEndThis10)) AND " +
                "((@IsNull_PerEndThis11 = 1 AND [PerEndThis11] IS NULL) OR ([PerEndThis11] = @Original_PerEndThis11)) AND " +
                "((@IsNull_PerEndThis12 = 1 AND [PerEndThis12] IS NULL) OR ([PerEndThis12] = @Original_PerEndThis12)) AND " +
                "((@IsNull_PerEndThis13 = 1 AND [PerEndThis13] IS NULL) OR ([PerEndThis13] = @Original_PerEndThis13)) AND " +
                "((@IsNull_PerEndLast01 = 1 AND [PerEndLast01] IS NULL) OR ([PerEndLast01] = @Original_PerEndLast01)) AND " +
                "((@IsNull_PerEndLast02 = 1 AND [PerEndLast02] IS NULL) OR ([PerEndLast02] = @Original_PerEndLast02)) AND " +
                "((@IsNull_PerEndLast03 = 1 AND [PerEndLast03] IS NULL) OR ([PerEndLast03] = @Original_PerEndLast03)) AND " +
                "((@IsNull_PerEndLast04 = 1 AND [PerEndLast04] IS NULL) OR ([PerEndLast04] = @Original_PerEndLast04)) AND " +
                "((@IsNull_PerEndLast05 = 1 AND [PerEndLast05] IS NULL) OR ([PerEndLast05] = @Original_PerEndLast05)) AND " +
                "((@IsNull_PerEndLast06 = 1 AND [PerEndLast06] IS NULL) OR ([PerEndLast06] = @Original_PerEndLast06)) AND " +
                "((@IsNull_PerEndLast07 = 1 AND [PerEndLast07] IS NULL) OR ([PerEndLast07] = @Original_PerEndLast07)) AND " +
                "((@IsNull_PerEndLast08 = 1 AND [PerEndLast08] IS NULL) OR ([PerEndLast08] = @Original_PerEndLast08)) AND " +
                "((@IsNull_PerEndLast09 = 1 AND [PerEndLast09] IS NULL) OR ([PerEndLast09] = @Original_PerEndLast09)) AND " +
                "((@IsNull_PerEndLast10 = 1 AND [PerEndLast10] IS NULL) OR ([PerEndLast10] = @Original_PerEndLast10)) AND " +
                "((@IsNull_PerEndLast11 = 1 AND [PerEndLast11] IS NULL) OR ([PerEndLast11] = @Original_PerEndLast11)) AND " +
                "((@IsNull_PerEndLast12 = 1 AND [PerEndLast12] IS NULL) OR ([PerEndLast12] = @Original_PerEndLast12)) AND " +
                "((@IsNull_PerEndLast13 = 1 AND [PerEndLast13] IS NULL) OR ([PerEndLast13] = @Original_PerEndLast13)) AND " +
                "((@IsNull_TaxInclusiveRetail = 1 AND [TaxInclusiveRetail] IS NULL) OR ([TaxInclusiveRetail] = @Original_TaxInclusiveRetail)) AND " +
                "((@IsNull_TaxInclusiveWholesale = 1 AND [TaxInclusiveWholesale] IS NULL) OR ([TaxInclusiveWholesale] = @Original_TaxInclusiveWholesale)) AND " +
                "([EMAuthRequired] = @Original_EMAuthRequired) AND " +
                "((@IsNull_EMUserName = 1 AND [EMUserName] IS NULL) OR ([EMUserName] = @Original_EMUserName)) AND " +
                "((@IsNull_EMPassword = 1 AND [EMPassword] IS NULL) OR ([EMPassword] = @Original_EMPassword)) AND " +
                "((@IsNull_CashCustAccount = 1 AND [CashCustAccount] IS NULL) OR ([CashCustAccount] = @Original_CashCustAccount)) AND " +
                "([UsedFirearmItemCode] = @Original_UsedFirearmItemCode))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_TradingName", global::System.Data.SqlDbType.Int, 0, "TradingName"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_TradingName", global::System.Data.SqlDbType.NVarChar, 0, "TradingName"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_RegisteredName", global::System.Data.SqlDbType.Int, 0, "RegisteredName"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_RegisteredName", global::System.Data.SqlDbType.NVarChar, 0, "RegisteredName"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_Address1", global::System.Data.SqlDbType.Int, 0, "Address1"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Address1", global::System.Data.SqlDbType.NVarChar, 0, "Address1"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_Address2", global::System.Data.SqlDbType.Int, 0, "Address2"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Address2", global::System.Data.SqlDbType.NVarChar, 0, "Address2"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_Address3", global::System.Data.SqlDbType.Int, 0, "Address3"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Address3", global::System.Data.SqlDbType.NVarChar, 0, "Address3"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_Address4", global::System.Data.SqlDbType.Int, 0, "Address4"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Address4", global::System.Data.SqlDbType.NVarChar, 0, "Address4"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_AddressCode", global::System.Data.SqlDbType.Int, 0, "AddressCode"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_AddressCode", global::System.Data.SqlDbType.NVarChar, 0, "AddressCode"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PostalAddress1", global::System.Data.SqlDbType.Int, 0, "PostalAddress1"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PostalAddress1", global::System.Data.SqlDbType.NVarChar, 0, "PostalAddress1"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PostalAddress2", global::System.Data.SqlDbType.Int, 0, "PostalAddress2"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PostalAddress2", global::System.Data.SqlDbType.NVarChar, 0, "PostalAddress2"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PostalAddress3", global::System.Data.SqlDbType.Int, 0, "PostalAddress3"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PostalAddress3", global::System.Data.SqlDbType.NVarChar, 0, "PostalAddress3"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PostalAddress4", global::System.Data.SqlDbType.Int, 0, "PostalAddress4"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PostalAddress4", global::System.Data.SqlDbType.NVarChar, 0, "PostalAddress4"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PostalAddressCode", global::System.Data.SqlDbType.Int, 0, "PostalAddressCode"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PostalAddressCode", global::System.Data.SqlDbType.NVarChar, 0, "PostalAddressCode"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_TelWorkCode", global::System.Data.SqlDbType.Int, 0, "TelWorkCode"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_TelWorkCode", global::System.Data.SqlDbType.NVarChar, 0, "TelWorkCode"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_TelWorkNumber", global::System.Data.SqlDbType.Int, 0, "TelWorkNumber"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_TelWorkNumber", global::System.Data.SqlDbType.NVarChar, 0, "TelWorkNumber"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_TelFaxCode", global::System.Data.SqlDbType.Int, 0, "TelFaxCode"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_TelFaxCode", global::System.Data.SqlDbType.NVarChar, 0, "TelFaxCode"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_TelFaxNumber", global::System.Data.SqlDbType.Int, 0, "TelFaxNumber"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_TelFaxNumber", global::System.Data.SqlDbType.NVarChar, 0, "TelFaxNumber"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_TelCellNumber", global::System.Data.SqlDbType.Int, 0, "TelCellNumber"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_TelCellNumber", global::System.Data.SqlDbType.NVarChar, 0, "TelCellNumber"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_ContactName", global::System.Data.SqlDbType.Int, 0, "ContactName"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_ContactName", global::System.Data.SqlDbType.NVarChar, 0, "ContactName"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_EmailAddress", global::System.Data.SqlDbType.Int, 0, "EmailAddress"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_EmailAddress", global::System.Data.SqlDbType.NVarChar, 0, "EmailAddress"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_VATPercentage", global::System.Data.SqlDbType.Int, 0, "VATPercentage"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_VATPercentage", global::System.Data.SqlDbType.NVarChar, 0, "VATPercentage"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_VATNumber", global::System.Data.SqlDbType.Int, 0, "VATNumber"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_VATNumber", global::System.Data.SqlDbType.NVarChar, 0, "VATNumber"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_RegistrationNumber", global::System.Data.SqlDbType.Int, 0, "RegistrationNumber"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_RegistrationNumber", global::System.Data.SqlDbType.NVarChar, 0, "RegistrationNumber"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_JobNumberPrefix", global::System.Data.SqlDbType.Int, 0, "JobNumberPrefix"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_JobNumberPrefix", global::System.Data.SqlDbType.NVarChar, 0, "JobNumberPrefix"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_JobNumberStart", global::System.Data.SqlDbType.Int, 0, "JobNumberStart"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_JobNumberStart", global::System.Data.SqlDbType.Int, 0, "JobNumberStart"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_JobCardPriority", global::System.Data.SqlDbType.Int, 0, "JobCardPriority"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_JobCardPriority", global::System.Data.SqlDbType.Int, 0, "JobCardPriority"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_CustomerNumberPrefix", global::System.Data.SqlDbType.Int, 0, "CustomerNumberPrefix"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_CustomerNumberPrefix", global::System.Data.SqlDbType.NVarChar, 0, "CustomerNumberPrefix"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_CustomerNumberStart", global::System.Data.SqlDbType.Int, 0, "CustomerNumberStart"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_CustomerNumberStart", global::System.Data.SqlDbType.Int, 0, "CustomerNumberStart"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_SupplierNumberPrefix", global::System.Data.SqlDbType.Int, 0, "SupplierNumberPrefix"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_SupplierNumberPrefix", global::System.Data.SqlDbType.NVarChar, 0, "SupplierNumberPrefix"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_SupplierNumberStart", global::System.Data.SqlDbType.Int, 0, "SupplierNumberStart"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_SupplierNumberStart", global::System.Data.SqlDbType.Int, 0, "SupplierNumberStart"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_OrderNumberPrefix", global::System.Data.SqlDbType.Int, 0, "OrderNumberPrefix"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_OrderNumberPrefix", global::System.Data.SqlDbType.NVarChar, 0, "OrderNumberPrefix"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_OrderNumberStart", global::System.Data.SqlDbType.Int, 0, "OrderNumberStart"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_OrderNumberStart", global::System.Data.SqlDbType.Int, 0, "OrderNumberStart"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_GRVNumberPrefix", global::System.Data.SqlDbType.Int, 0, "GRVNumberPrefix"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_GRVNumberPrefix", global::System.Data.SqlDbType.NVarChar, 0, "GRVNumberPrefix"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_GRVNumberStart", global::System.Data.SqlDbType.Int, 0, "GRVNumberStart"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_GRVNumberStart", global::System.Data.SqlDbType.Int, 0, "GRVNumberStart"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_InvoiceNumberPrefix", global::System.Data.SqlDbType.Int, 0, "InvoiceNumberPrefix"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_InvoiceNumberPrefix", global::System.Data.SqlDbType.NVarChar, 0, "InvoiceNumberPrefix"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_InvoiceNumberStart", global::System.Data.SqlDbType.Int, 0, "InvoiceNumberStart"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_InvoiceNumberStart", global::System.Data.SqlDbType.Int, 0, "InvoiceNumberStart"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_ReceiptNumberPrefix", global::System.Data.SqlDbType.Int, 0, "ReceiptNumberPrefix"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_ReceiptNumberPrefix", global::System.Data.SqlDbType.NVarChar, 0, "ReceiptNumberPrefix"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_ReceiptNumberStart", global::System.Data.SqlDbType.Int, 0, "ReceiptNumberStart"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_ReceiptNumberStart", global::System.Data.SqlDbType.Int, 0, "ReceiptNumberStart"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_QuoteNumberPrefix", global::System.Data.SqlDbType.Int, 0, "QuoteNumberPrefix"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_QuoteNumberPrefix", global::System.Data.SqlDbType.NVarChar, 0, "QuoteNumberPrefix"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_QuoteNumberStart", global::System.Data.SqlDbType.Int, 0, "QuoteNumberStart"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_QuoteNumberStart", global::System.Data.SqlDbType.Int, 0, "QuoteNumberStart"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_NSNPrefix", global::System.Data.SqlDbType.Int, 0, "NSNPrefix"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_NSNPrefix", global::System.Data.SqlDbType.NVarChar, 0, "NSNPrefix"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_NSNStart", global::System.Data.SqlDbType.Int, 0, "NSNStart"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_NSNStart", global::System.Data.SqlDbType.Int, 0, "NSNStart"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_RSNPrefix", global::System.Data.SqlDbType.Int, 0, "RSNPrefix"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_RSNPrefix", global::System.Data.SqlDbType.NVarChar, 0, "RSNPrefix"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_RSNNumber", global::System.Data.SqlDbType.Int, 0, "RSNNumber"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_RSNNumber", global::System.Data.SqlDbType.Int, 0, "RSNNumber"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_LabourCostPerHour", global::System.Data.SqlDbType.Int, 0, "LabourCostPerHour"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_LabourCostPerHour", global::System.Data.SqlDbType.Float, 0, "LabourCostPerHour"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_Accpac", global::System.Data.SqlDbType.Int, 0, "Accpac"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Accpac", global::System.Data.SqlDbType.SmallInt, 0, "Accpac"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_Pastel5", global::System.Data.SqlDbType.Int, 0, "Pastel5"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Pastel5", global::System.Data.SqlDbType.SmallInt, 0, "Pastel5"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_Pastel7", global::System.Data.SqlDbType.Int, 0, "Pastel7"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Pastel7", global::System.Data.SqlDbType.SmallInt, 0, "Pastel7"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_Other", global::System.Data.SqlDbType.Int, 0, "Other"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Other", global::System.Data.SqlDbType.SmallInt, 0, "Other"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_CreditNumberPrefix", global::System.Data.SqlDbType.Int, 0, "CreditNumberPrefix"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_CreditNumberPrefix", global::System.Data.SqlDbType.NVarChar, 0, "CreditNumberPrefix"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_CreditNumberStart", global::System.Data.SqlDbType.Int, 0, "CreditNumberStart"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_CreditNumberStart", global::System.Data.SqlDbType.Int, 0, "CreditNumberStart"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_IBTInPrefix", global::System.Data.SqlDbType.Int, 0, "IBTInPrefix"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_IBTInPrefix", global::System.Data.SqlDbType.NVarChar, 0, "IBTInPrefix"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_IBTInStart", global::System.Data.SqlDbType.Int, 0, "IBTInStart"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_IBTInStart", global::System.Data.SqlDbType.Int, 0, "IBTInStart"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_IBTOutPrefix", global::System.Data.SqlDbType.Int, 0, "IBTOutPrefix"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_IBTOutPrefix", global::System.Data.SqlDbType.NVarChar, 0, "IBTOutPrefix"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_IBTOutStart", global::System.Data.SqlDbType.Int, 0, "IBTOutStart"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_IBTOutStart", global::System.Data.SqlDbType.Int, 0, "IBTOutStart"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_WarehouseTransferPrefix", global::System.Data.SqlDbType.Int, 0, "WarehouseTransferPrefix"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_WarehouseTransferPrefix", global::System.Data.SqlDbType.NVarChar, 0, "WarehouseTransferPrefix"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_WarehouseTransferStart", global::System.Data.SqlDbType.Int, 0, "WarehouseTransferStart"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_WarehouseTransferStart", global::System.Data.SqlDbType.Int, 0, "WarehouseTransferStart"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_Period", global::System.Data.SqlDbType.Int, 0, "Period"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Period", global::System.Data.SqlDbType.SmallInt, 0, "Period"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_IRIS", global::System.Data.SqlDbType.Bit, 0, "IRIS"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_DebitNoteNumberPrefix", global::System.Data.SqlDbType.Int, 0, "DebitNoteNumberPrefix"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_DebitNoteNumberPrefix", global::System.Data.SqlDbType.NVarChar, 0, "DebitNoteNumberPrefix"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_DebitNoteNumberStart", global::System.Data.SqlDbType.Int, 0, "DebitNoteNumberStart"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_DebitNoteNumberStart", global::System.Data.SqlDbType.Int, 0, "DebitNoteNumberStart"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_ExchangeNumberPrefix", global::System.Data.SqlDbType.Int, 0, "ExchangeNumberPrefix"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_ExchangeNumberPrefix", global::System.Data.SqlDbType.NVarChar, 0, "ExchangeNumberPrefix"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_ExchangeNumberStart", global::System.Data.SqlDbType.Int, 0, "ExchangeNumberStart"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_ExchangeNumberStart", global::System.Data.SqlDbType.Int, 0, "ExchangeNumberStart"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_ServiceDocketNumberPrefix", global::System.Data.SqlDbType.Int, 0, "ServiceDocketNumberPrefix"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_ServiceDocketNumberPrefix", global::System.Data.SqlDbType.NVarChar, 0, "ServiceDocketNumberPrefix"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_ServiceDocketNumberStart", global::System.Data.SqlDbType.Int, 0, "ServiceDocketNumberStart"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_ServiceDocketNumberStart", global::System.Data.SqlDbType.Int, 0, "ServiceDocketNumberStart"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_ID", global::System.Data.SqlDbType.Int, 0, "ID"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_TrainingNumberPrefix", global::System.Data.SqlDbType.Int, 0, "TrainingNumberPrefix"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_TrainingNumberPrefix", global::System.Data.SqlDbType.NVarChar, 0, "TrainingNumberPrefix"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_TrainingNumberStart", global::System.Data.SqlDbType.Int, 0, "TrainingNumberStart"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_TrainingNumberStart", global::System.Data.SqlDbType.Int, 0, "TrainingNumberStart"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_LegalyArmedPrefix", global::System.Data.SqlDbType.Int, 0, "LegalyArmedPrefix"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_LegalyArmedPrefix", global::System.Data.SqlDbType.NVarChar, 0, "LegalyArmedPrefix"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_LegalyArmedStart", global::System.Data.SqlDbType.Int, 0, "LegalyArmedStart"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_LegalyArmedStart", global::System.Data.SqlDbType.Int, 0, "LegalyArmedStart"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_AccountName", global::System.Data.SqlDbType.Int, 0, "AccountName"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_AccountName", global::System.Data.SqlDbType.NVarChar, 0, "AccountName"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_BankName", global::System.Data.SqlDbType.Int, 0, "BankName"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_BankName", global::System.Data.SqlDbType.NVarChar, 0, "BankName"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_BranchCode", global::System.Data.SqlDbType.Int, 0, "BranchCode"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_BranchCode", global::System.Data.SqlDbType.NVarChar, 0, "BranchCode"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_AccountType", global::System.Data.SqlDbType.Int, 0, "AccountType"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_AccountType", global::System.Data.SqlDbType.NVarChar, 0, "AccountType"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_AccountHolder", global::System.Data.SqlDbType.Int, 0, "AccountHolder"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_AccountHolder", global::System.Data.SqlDbType.NVarChar, 0, "AccountHolder"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_AccountNumber", global::System.Data.SqlDbType.Int, 0, "AccountNumber"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_AccountNumber", global::System.Data.SqlDbType.NVarChar, 0, "AccountNumber"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_EMSmtpServer", global::System.Data.SqlDbType.Int, 0, "EMSmtpServer"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_EMSmtpServer", global::System.Data.SqlDbType.NVarChar, 0, "EMSmtpServer"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_EMSmtpPort", global::System.Data.SqlDbType.Int, 0, "EMSmtpPort"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_EMSmtpPort", global::System.Data.SqlDbType.NVarChar, 0, "EMSmtpPort"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_EMMailFrom", global::System.Data.SqlDbType.Int, 0, "EMMailFrom"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_EMMailFrom", global::System.Data.SqlDbType.NVarChar, 0, "EMMailFrom"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_EMSubject", global::System.Data.SqlDbType.Int, 0, "EMSubject"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_EMSubject", global::System.Data.SqlDbType.NVarChar, 0, "EMSubject"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_SMSUserName", global::System.Data.SqlDbType.Int, 0, "SMSUserName"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_SMSUserName", global::System.Data.SqlDbType.NVarChar, 0, "SMSUserName"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_SMSPassWord", global::System.Data.SqlDbType.Int, 0, "SMSPassWord"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_SMSPassWord", global::System.Data.SqlDbType.NVarChar, 0, "SMSPassWord"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_SMSAPIID", global::System.Data.SqlDbType.Int, 0, "SMSAPIID"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_SMSAPIID", global::System.Data.SqlDbType.NVarChar, 0, "SMSAPIID"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PaymentNumberPrefix", global::System.Data.SqlDbType.Int, 0, "PaymentNumberPrefix"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PaymentNumberPrefix", global::System.Data.SqlDbType.NVarChar, 0, "PaymentNumberPrefix"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PaymentNumberStart", global::System.Data.SqlDbType.Int, 0, "PaymentNumberStart"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PaymentNumberStart", global::System.Data.SqlDbType.Int, 0, "PaymentNumberStart"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_DisbursementNumberPrefix", global::System.Data.SqlDbType.Int, 0, "DisbursementNumberPrefix"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_DisbursementNumberPrefix", global::System.Data.SqlDbType.NVarChar, 0, "DisbursementNumberPrefix"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_DisbursementNumberStart", global::System.Data.SqlDbType.Int, 0, "DisbursementNumberStart"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_DisbursementNumberStart", global::System.Data.SqlDbType.Int, 0, "DisbursementNumberStart"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_SalesAcc", global::System.Data.SqlDbType.Int, 0, "SalesAcc"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_SalesAcc", global::System.Data.SqlDbType.NVarChar, 0, "SalesAcc"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PurchAcc", global::System.Data.SqlDbType.Int, 0, "PurchAcc"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PurchAcc", global::System.Data.SqlDbType.NVarChar, 0, "PurchAcc"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_NumberPeriodsThis", global::System.Data.SqlDbType.Int, 0, "NumberPeriodsThis"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_NumberPeriodsThis", global::System.Data.SqlDbType.Int, 0, "NumberPeriodsThis"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_NumberPeriodsLast", global::System.Data.SqlDbType.Int, 0, "NumberPeriodsLast"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_NumberPeriodsLast", global::System.Data.SqlDbType.Int, 0, "NumberPeriodsLast"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerAccessedThis", global::System.Data.SqlDbType.Int, 0, "PerAccessedThis"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerAccessedThis", global::System.Data.SqlDbType.Int, 0, "PerAccessedThis"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerAccessedLast", global::System.Data.SqlDbType.Int, 0, "PerAccessedLast"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerAccessedLast", global::System.Data.SqlDbType.Int, 0, "PerAccessedLast"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerStartThis01", global::System.Data.SqlDbType.Int, 0, "PerStartThis01"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerStartThis01", global::System.Data.SqlDbType.DateTime, 0, "PerStartThis01"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerStartThis02", global::System.Data.SqlDbType.Int, 0, "PerStartThis02"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerStartThis02", global::System.Data.SqlDbType.DateTime, 0, "PerStartThis02"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerStartThis03", global::System.Data.SqlDbType.Int, 0, "PerStartThis03"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerStartThis03", global::System.Data.SqlDbType.DateTime, 0, "PerStartThis03"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerStartThis04", global::System.Data.SqlDbType.Int, 0, "PerStartThis04"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerStartThis04", global::System.Data.SqlDbType.DateTime, 0, "PerStartThis04"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerStartThis05", global::System.Data.SqlDbType.Int, 0, "PerStartThis05"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerStartThis05", global::System.Data.SqlDbType.DateTime, 0, "PerStartThis05"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerStartThis06", global::System.Data.SqlDbType.Int, 0, "PerStartThis06"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerStartThis06", global::System.Data.SqlDbType.DateTime, 0, "PerStartThis06"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerStartThis07", global::System.Data.SqlDbType.Int, 0, "PerStartThis07"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerStartThis07", global::System.Data.SqlDbType.DateTime, 0, "PerStartThis07"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerStartThis08", global::System.Data.SqlDbType.Int, 0, "PerStartThis08"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerStartThis08", global::System.Data.SqlDbType.DateTime, 0, "PerStartThis08"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerStartThis09", global::System.Data.SqlDbType.Int, 0, "PerStartThis09"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerStartThis09", global::System.Data.SqlDbType.DateTime, 0, "PerStartThis09"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerStartThis10", global::System.Data.SqlDbType.Int, 0, "PerStartThis10"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerStartThis10", global::System.Data.SqlDbType.DateTime, 0, "PerStartThis10"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerStartThis11", global::System.Data.SqlDbType.Int, 0, "PerStartThis11"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerStartThis11", global::System.Data.SqlDbType.DateTime, 0, "PerStartThis11"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerStartThis12", global::System.Data.SqlDbType.Int, 0, "PerStartThis12"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerStartThis12", global::System.Data.SqlDbType.DateTime, 0, "PerStartThis12"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerStartThis13", global::System.Data.SqlDbType.Int, 0, "PerStartThis13"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerStartThis13", global::System.Data.SqlDbType.DateTime, 0, "PerStartThis13"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerStartLast01", global::System.Data.SqlDbType.Int, 0, "PerStartLast01"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerStartLast01", global::System.Data.SqlDbType.DateTime, 0, "PerStartLast01"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerStartLast02", global::System.Data.SqlDbType.Int, 0, "PerStartLast02"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerStartLast02", global::System.Data.SqlDbType.DateTime, 0, "PerStartLast02"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerStartLast03", global::System.Data.SqlDbType.Int, 0, "PerStartLast03"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerStartLast03", global::System.Data.SqlDbType.DateTime, 0, "PerStartLast03"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerStartLast04", global::System.Data.SqlDbType.Int, 0, "PerStartLast04"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerStartLast04", global::System.Data.SqlDbType.DateTime, 0, "PerStartLast04"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerStartLast05", global::System.Data.SqlDbType.Int, 0, "PerStartLast05"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerStartLast05", global::System.Data.SqlDbType.DateTime, 0, "PerStartLast05"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerStartLast06", global::System.Data.SqlDbType.Int, 0, "PerStartLast06"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerStartLast06", global::System.Data.SqlDbType.DateTime, 0, "PerStartLast06"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerStartLast07", global::System.Data.SqlDbType.Int, 0, "PerStartLast07"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerStartLast07", global::System.Data.SqlDbType.DateTime, 0, "PerStartLast07"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerStartLast08", global::System.Data.SqlDbType.Int, 0, "PerStartLast08"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerStartLast08", global::System.Data.SqlDbType.DateTime, 0, "PerStartLast08"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerStartLast09", global::System.Data.SqlDbType.Int, 0, "PerStartLast09"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerStartLast09", global::System.Data.SqlDbType.DateTime, 0, "PerStartLast09"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerStartLast10", global::System.Data.SqlDbType.Int, 0, "PerStartLast10"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerStartLast10", global::System.Data.SqlDbType.DateTime, 0, "PerStartLast10"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerStartLast11", global::System.Data.SqlDbType.Int, 0, "PerStartLast11"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerStartLast11", global::System.Data.SqlDbType.DateTime, 0, "PerStartLast11"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerStartLast12", global::System.Data.SqlDbType.Int, 0, "PerStartLast12"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerStartLast12", global::System.Data.SqlDbType.DateTime, 0, "PerStartLast12"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerStartLast13", global::System.Data.SqlDbType.Int, 0, "PerStartLast13"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerStartLast13", global::System.Data.SqlDbType.DateTime, 0, "PerStartLast13"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerEndThis01", global::System.Data.SqlDbType.Int, 0, "PerEndThis01"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerEndThis01", global::System.Data.SqlDbType.DateTime, 0, "PerEndThis01"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerEndThis02", global::System.Data.SqlDbType.Int, 0, "PerEndThis02"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerEndThis02", global::System.Data.SqlDbType.DateTime, 0, "PerEndThis02"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerEndThis03", global::System.Data.SqlDbType.Int, 0, "PerEndThis03"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerEndThis03", global::System.Data.SqlDbType.DateTime, 0, "PerEndThis03"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerEndThis04", global::System.Data.SqlDbType.Int, 0, "PerEndThis04"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerEndThis04", global::System.Data.SqlDbType.DateTime, 0, "PerEndThis04"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerEndThis05", global::System.Data.SqlDbType.Int, 0, "PerEndThis05"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerEndThis05", global::System.Data.SqlDbType.DateTime, 0, "PerEndThis05"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerEndThis06", global::System.Data.SqlDbType.Int, 0, "PerEndThis06"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerEndThis06", global::System.Data.SqlDbType.DateTime, 0, "PerEndThis06"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerEndThis07", global::System.Data.SqlDbType.Int, 0, "PerEndThis07"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerEndThis07", global::System.Data.SqlDbType.DateTime, 0, "PerEndThis07"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerEndThis08", global::System.Data.SqlDbType.Int, 0, "PerEndThis08"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerEndThis08", global::System.Data.SqlDbType.DateTime, 0, "PerEndThis08"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerEndThis09", global::System.Data.SqlDbType.Int, 0, "PerEndThis09"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerEndThis09", global::System.Data.SqlDbType.DateTime, 0, "PerEndThis09"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerEndThis10", global::System.Data.SqlDbType.Int, 0, "PerEndThis10"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerEndThis10", global::System.Data.SqlDbType.DateTime, 0, "PerEndThis10"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerEndThis11", global::System.Data.SqlDbType.Int, 0, "PerEndThis11"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerEndThis11", global::System.Data.SqlDbType.DateTime, 0, "PerEndThis11"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerEndThis12", global::System.Data.SqlDbType.Int, 0, "PerEndThis12"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerEndThis12", global::System.Data.SqlDbType.DateTime, 0, "PerEndThis12"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerEndThis13", global::System.Data.SqlDbType.Int, 0, "PerEndThis13"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerEndThis13", global::System.Data.SqlDbType.DateTime, 0, "PerEndThis13"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerEndLast01", global::System.Data.SqlDbType.Int, 0, "PerEndLast01"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerEndLast01", global::System.Data.SqlDbType.DateTime, 0, "PerEndLast01"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerEndLast02", global::System.Data.SqlDbType.Int, 0, "PerEndLast02"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerEndLast02", global::System.Data.SqlDbType.DateTime, 0, "PerEndLast02"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerEndLast03", global::System.Data.SqlDbType.Int, 0, "PerEndLast03"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerEndLast03", global::System.Data.SqlDbType.DateTime, 0, "PerEndLast03"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerEndLast04", global::System.Data.SqlDbType.Int, 0, "PerEndLast04"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerEndLast04", global::System.Data.SqlDbType.DateTime, 0, "PerEndLast04"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerEndLast05", global::System.Data.SqlDbType.Int, 0, "PerEndLast05"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerEndLast05", global::System.Data.SqlDbType.DateTime, 0, "PerEndLast05"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerEndLast06", global::System.Data.SqlDbType.Int, 0, "PerEndLast06"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerEndLast06", global::System.Data.SqlDbType.DateTime, 0, "PerEndLast06"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerEndLast07", global::System.Data.SqlDbType.Int, 0, "PerEndLast07"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerEndLast07", global::System.Data.SqlDbType.DateTime, 0, "PerEndLast07"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerEndLast08", global::System.Data.SqlDbType.Int, 0, "PerEndLast08"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerEndLast08", global::System.Data.SqlDbType.DateTime, 0, "PerEndLast08"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerEndLast09", global::System.Data.SqlDbType.Int, 0, "PerEndLast09"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerEndLast09", global::System.Data.SqlDbType.DateTime, 0, "PerEndLast09"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerEndLast10", global::System.Data.SqlDbType.Int, 0, "PerEndLast10"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerEndLast10", global::System.Data.SqlDbType.DateTime, 0, "PerEndLast10"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerEndLast11", global::System.Data.SqlDbType.Int, 0, "PerEndLast11"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerEndLast11", global::System.Data.SqlDbType.DateTime, 0, "PerEndLast11"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerEndLast12", global::System.Data.SqlDbType.Int, 0, "PerEndLast12"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerEndLast12", global::System.Data.SqlDbType.DateTime, 0, "PerEndLast12"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_PerEndLast13", global::System.Data.SqlDbType.Int, 0, "PerEndLast13"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_PerEndLast13", global::System.Data.SqlDbType.DateTime, 0, "PerEndLast13"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_TaxInclusiveRetail", global::System.Data.SqlDbType.Int, 0, "TaxInclusiveRetail"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_TaxInclusiveRetail", global::System.Data.SqlDbType.Int, 0, "TaxInclusiveRetail"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_TaxInclusiveWholesale", global::System.Data.SqlDbType.Int, 0, "TaxInclusiveWholesale"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_TaxInclusiveWholesale", global::System.Data.SqlDbType.Int, 0, "TaxInclusiveWholesale"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_EMAuthRequired", global::System.Data.SqlDbType.Bit, 0, "EMAuthRequired"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_EMUserName", global::System.Data.SqlDbType.Int, 0, "EMUserName"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_EMUserName", global::System.Data.SqlDbType.NVarChar, 0, "EMUserName"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_EMPassword", global::System.Data.SqlDbType.Int, 0, "EMPassword"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_EMPassword", global::System.Data.SqlDbType.NVarChar, 0, "EMPassword"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsNull_CashCustAccount", global::System.Data.SqlDbType.Int, 0, "CashCustAccount"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_CashCustAccount", global::System.Data.SqlDbType.NVarChar, 0, "CashCustAccount"));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_UsedFirearmItemCode", global::System.Data.SqlDbType.NVarChar, 0, "UsedFirearmItemCode"));
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO [dbo].[Parameters] ([TradingName], [RegisteredName], [Address1], [Address2], [Address3], " +
                "[Address4], [AddressCode], [PostalAddress1], [PostalAddress2], [PostalAddress3], [PostalAddress4], " +
                "[PostalAddressCode], [TelWorkCode], [TelWorkNumber], [TelFaxCode], [TelFaxNumber], [TelCellNumber], " +
                "[ContactName], [EmailAddress], [VATPercentage], [VATNumber], [RegistrationNumber], [Notes], [JobNumberPrefix], " +
                "[JobNumberStart], [JobCardPriority], [CustomerNumberPrefix], [CustomerNumberStart], [SupplierNumberPrefix], " +
                "[SupplierNumberStart], [OrderNumberPrefix], [OrderNumberStart], [GRVNumberPrefix], [GRVNumberStart], " +
                "[InvoiceNumberPrefix], [InvoiceNumberStart], [ReceiptNumberPrefix], [ReceiptNumberStart], [QuoteNumberPrefix], " +
                "[QuoteNumberStart], [NSNPrefix], [NSNStart], [RSNPrefix], [RSNNumber], [LabourCostPerHour], [Accpac], " +
                "[Pastel5], [Pastel7], [Other], [CreditNumberPrefix], [CreditNumberStart], [IBTInPrefix], [IBTInStart], " +
                "[IBTOutPrefix], [IBTOutStart], [WarehouseTransferPrefix], [WarehouseTransferStart], [Period], [IRIS], " +
                "[DebitNoteNumberPrefix], [DebitNoteNumberStart], [ExchangeNumberPrefix], [ExchangeNumberStart], " +
                "[ServiceDocketNumberPrefix], [ServiceDocketNumberStart], [TrainingNumberPrefix], [TrainingNumberStart], " +
                "[LegalyArmedPrefix], [LegalyArmedStart], [AccountName], [BankName], [BranchCode], [AccountType], " +
                "[AccountHolder], [AccountNumber], [EMSmtpServer], [EMSmtpPort], [EMMailFrom], [EMBody], [EMSubject], " +
                "[SMSUserName], [SMSPassWord], [SMSAPIID], [SMSMessage], [MAILSTD], [MAIL30], [MAIL60], [MAIL90], " +
                "[PaymentNumberPrefix], [PaymentNumberStart], [DisbursementNumberPrefix], [DisbursementNumberStart], [Logo], " +
                "[SalesAcc], [PurchAcc], [NumberPeriodsThis], [NumberPeriodsLast], [PerAccessedThis], [PerAccessedLast], " +
                "[PerStartThis01], [PerStartThis02], [PerStartThis03], [PerStartThis04], [PerStartThis05], [PerStartThis06], " +
                "[PerStartThis07], [PerStartThis08], [PerStartThis09], [PerStartThis10], [PerStartThis11], [PerStartThis12], " +
                "[PerStartThis13], [PerStartLast01], [PerStartLast02], [PerStartLast03], [PerStartLast04], [PerStartLast05], " +
                "[PerStartLast06], [PerStartLast07], [PerStartLast08], [PerStartLast09], [PerStartLast10], [PerStartLast11], " +
                "[PerStartLast12], [PerStartLast13], [PerEndThis01], [PerEndThis02], [PerEndThis03], [PerEndThis04], " +
                "[PerEndThis05], [PerEndThis06], [PerEndThis07], [PerEndThis08], [PerEndThis09], [PerEndThis10], " +
                "[PerEndThis11], [PerEndThis12], [PerEndThis13], [PerEndLast01], [PerEndLast02], [PerEndLast03], " +
                "[PerEndLast04], [PerEndLast05], [PerEndLast06], [PerEndLast07], [PerEndLast08], [PerEndLast09], " +
                "[PerEndLast10], [PerEndLast11], [PerEndLast12], [PerEndLast13], [TaxInclusiveRetail], [TaxInclusiveWholesale], " +
                "[EMAuthRequired], [EMUserName], [EMPassword], [CashCustAccount], [FirearmsInvGroup], " +
                "[UsedFirearmItemCode]) VALUES (@TradingName, @RegisteredName, @Address1, @Address2, @Address3, @Address4, " +
                "@AddressCode, @PostalAddress1, @PostalAddress2, @PostalAddress3, @PostalAddress4, @PostalAddressCode, " +
                "@TelWorkCode, @TelWorkNumber, @TelFaxCode, @TelFaxNumber, @TelCellNumber, @ContactName, @EmailAddress, " +
                "@VATPercentage, @VATNumber, @RegistrationNumber, @Notes, @JobNumberPrefix, @JobNumberStart, @JobCardPriority, " +
                "@CustomerNumberPrefix, @CustomerNumberStart, @SupplierNumberPrefix, @SupplierNumberStart, @OrderNumberPrefix, " +
                "@OrderNumberStart, @GRVNumberPrefix, @GRVNumberStart, @InvoiceNumberPrefix, @InvoiceNumberStart, " +
                "@ReceiptNumberPrefix, @ReceiptNumberStart, @QuoteNumberPrefix, @QuoteNumberStart, @NSNPrefix, @NSNStart, " +
                "@RSNPrefix, @RSNNumber, @LabourCostPerHour, @Accpac, @Pastel5, @Pastel7, @Other, @CreditNumberPrefix, " +
                "@CreditNumberStart, @IBTInPrefix, @IBTInStart, @IBTOutPrefix, @IBTOutStart, @WarehouseTransferPrefix, " +
                "@WarehouseTransferStart, @Period, @IRIS, @DebitNoteNumberPrefix, @DebitNoteNumberStart, @ExchangeNumberPrefix, " +
                "@ExchangeNumberStart, @ServiceDocketNumberPrefix, @ServiceDocketNumberStart, @TrainingNumberPrefix, " +
                "@TrainingNumberStart, @LegalyArmedPrefix, @LegalyArmedStart, @AccountName, @BankName, @BranchCode, " +
                "@AccountType, @AccountHolder, @AccountNumber, @EMSmtpServer, @EMSmtpPort, @EMMailFrom, @EMBody, @EMSubject, " +
                "@SMSUserName, @SMSPassWord, @SMSAPIID, @SMSMessage, @MAILSTD, @MAIL30, @MAIL60, @MAIL90, @PaymentNumberPrefix, " +
                "@PaymentNumberStart, @DisbursementNumberPrefix, @DisbursementNumberStart, @Logo, @SalesAcc, @PurchAcc, " +
                "@NumberPeriodsThis, @NumberPeriodsLast, @PerAccessedThis, @PerAccessedLast, @PerStartThis01, @PerStartThis02, " +
                "@PerStartThis03, @PerStartThis04, @PerStartThis05, @PerStartThis06, @PerStartThis07, @PerStartThis08, " +
                "@PerStartThis09, @PerStartThis10, @PerStartThis11, @PerStartThis12, @PerStartThis13, @PerStartLast01, " +
                "@PerStartLast02, @PerStartLast03, @PerStartLast04, @PerStartLast05, @PerStartLast06, @PerStartLast07, " +
                "@PerStartLast08, @PerStartLast09, @PerStartLast10, @PerStartLast11, @PerStartLast12, @PerStartLast13, " +
                "@PerEndThis01, @PerEndThis02, @PerEndThis03, @PerEndThis04, @PerEndThis05, @PerEndThis06, @PerEndThis07, " +
                "@PerEndThis08, @PerEndThis09, @PerEndThis10, @PerEndThis11, @PerEndThis12, @PerEndThis13, @PerEndLast01, " +
                "@PerEndLast02, @PerEndLast03, @PerEndLast04, @PerEndLast05, @PerEndLast06, @PerEndLast07, @PerEndLast08, " +
                "@PerEndLast09, @PerEndLast10, @PerEndLast11, @PerEndLast12, @PerEndLast13, @TaxInclusiveRetail, " +
                "@TaxInclusiveWholesale, @EMAuthRequired, @EMUserName, @EMPassword, @CashCustAccount, @FirearmsInvGroup, " +
                "@UsedFirearmItemCode)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TradingName", global::System.Data.SqlDbType.NVarChar, 0, "TradingName"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RegisteredName", global::System.Data.SqlDbType.NVarChar, 0, "RegisteredName"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Address1", global::System.Data.SqlDbType.NVarChar, 0, "Address1"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Address2", global::System.Data.SqlDbType.NVarChar, 0, "Address2"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Address3", global::System.Data.SqlDbType.NVarChar, 0, "Address3"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Address4", global::System.Data.SqlDbType.NVarChar, 0, "Address4"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AddressCode", global::System.Data.SqlDbType.NVarChar, 0, "AddressCode"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PostalAddress1", global::System.Data.SqlDbType.NVarChar, 0, "PostalAddress1"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PostalAddress2", global::System.Data.SqlDbType.NVarChar, 0, "PostalAddress2"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PostalAddress3", global::System.Data.SqlDbType.NVarChar, 0, "PostalAddress3"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PostalAddress4", global::System.Data.SqlDbType.NVarChar, 0, "PostalAddress4"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PostalAddressCode", global::System.Data.SqlDbType.NVarChar, 0, "PostalAddressCode"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TelWorkCode", global::System.Data.SqlDbType.NVarChar, 0, "TelWorkCode"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TelWorkNumber", global::System.Data.SqlDbType.NVarChar, 0, "TelWorkNumber"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TelFaxCode", global::System.Data.SqlDbType.NVarChar, 0, "TelFaxCode"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TelFaxNumber", global::System.Data.SqlDbType.NVarChar, 0, "TelFaxNumber"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TelCellNumber", global::System.Data.SqlDbType.NVarChar, 0, "TelCellNumber"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ContactName", global::System.Data.SqlDbType.NVarChar, 0, "ContactName"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EmailAddress", global::System.Data.SqlDbType.NVarChar, 0, "EmailAddress"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@VATPercentage", global::System.Data.SqlDbType.NVarChar, 0, "VATPercentage"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@VATNumber", global::System.Data.SqlDbType.NVarChar, 0, "VATNumber"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RegistrationNumber", global::System.Data.SqlDbType.NVarChar, 0, "RegistrationNumber"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Notes", global::System.Data.SqlDbType.NText, 0, "Notes"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@JobNumberPrefix", global::System.Data.SqlDbType.NVarChar, 0, "JobNumberPrefix"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@JobNumberStart", global::System.Data.SqlDbType.Int, 0, "JobNumberStart"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@JobCardPriority", global::System.Data.SqlDbType.Int, 0, "JobCardPriority"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CustomerNumberPrefix", global::System.Data.SqlDbType.NVarChar, 0, "CustomerNumberPrefix"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CustomerNumberStart", global::System.Data.SqlDbType.Int, 0, "CustomerNumberStart"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SupplierNumberPrefix", global::System.Data.SqlDbType.NVarChar, 0, "SupplierNumberPrefix"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SupplierNumberStart", global::System.Data.SqlDbType.Int, 0, "SupplierNumberStart"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderNumberPrefix", global::System.Data.SqlDbType.NVarChar, 0, "OrderNumberPrefix"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderNumberStart", global::System.Data.SqlDbType.Int, 0, "OrderNumberStart"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GRVNumberPrefix", global::System.Data.SqlDbType.NVarChar, 0, "GRVNumberPrefix"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GRVNumberStart", global::System.Data.SqlDbType.Int, 0, "GRVNumberStart"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceNumberPrefix", global::System.Data.SqlDbType.NVarChar, 0, "InvoiceNumberPrefix"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceNumberStart", global::System.Data.SqlDbType.Int, 0, "InvoiceNumberStart"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ReceiptNumberPrefix", global::System.Data.SqlDbType.NVarChar, 0, "ReceiptNumberPrefix"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ReceiptNumberStart", global::System.Data.SqlDbType.Int, 0, "ReceiptNumberStart"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@QuoteNumberPrefix", global::System.Data.SqlDbType.NVarChar, 0, "QuoteNumberPrefix"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@QuoteNumberStart", global::System.Data.SqlDbType.Int, 0, "QuoteNumberStart"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NSNPrefix", global::System.Data.SqlDbType.NVarChar, 0, "NSNPrefix"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NSNStart", global::System.Data.SqlDbType.Int, 0, "NSNStart"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RSNPrefix", global::System.Data.SqlDbType.NVarChar, 0, "RSNPrefix"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RSNNumber", global::System.Data.SqlDbType.Int, 0, "RSNNumber"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LabourCostPerHour", global::System.Data.SqlDbType.Float, 0, "LabourCostPerHour"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Accpac", global::System.Data.SqlDbType.SmallInt, 0, "Accpac"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Pastel5", global::System.Data.SqlDbType.SmallInt, 0, "Pastel5"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Pastel7", global::System.Data.SqlDbType.SmallInt, 0, "Pastel7"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Other", global::System.Data.SqlDbType.SmallInt, 0, "Other"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CreditNumberPrefix", global::System.Data.SqlDbType.NVarChar, 0, "CreditNumberPrefix"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CreditNumberStart", global::System.Data.SqlDbType.Int, 0, "CreditNumberStart"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IBTInPrefix", global::System.Data.SqlDbType.NVarChar, 0, "IBTInPrefix"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IBTInStart", global::System.Data.SqlDbType.Int, 0, "IBTInStart"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IBTOutPrefix", global::System.Data.SqlDbType.NVarChar, 0, "IBTOutPrefix"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IBTOutStart", global::System.Data.SqlDbType.Int, 0, "IBTOutStart"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@WarehouseTransferPrefix", global::System.Data.SqlDbType.NVarChar, 0, "WarehouseTransferPrefix"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@WarehouseTransferStart", global::System.Data.SqlDbType.Int, 0, "WarehouseTransferStart"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Period", global::System.Data.SqlDbType.SmallInt, 0, "Period"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IRIS", global::System.Data.SqlDbType.Bit, 0, "IRIS"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DebitNoteNumberPrefix", global::System.Data.SqlDbType.NVarChar, 0, "DebitNoteNumberPrefix"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DebitNoteNumberStart", global::System.Data.SqlDbType.Int, 0, "DebitNoteNumberStart"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExchangeNumberPrefix", global::System.Data.SqlDbType.NVarChar, 0, "ExchangeNumberPrefix"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExchangeNumberStart", global::System.Data.SqlDbType.Int, 0, "ExchangeNumberStart"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ServiceDocketNumberPrefix", global::System.Data.SqlDbType.NVarChar, 0, "ServiceDocketNumberPrefix"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ServiceDocketNumberStart", global::System.Data.SqlDbType.Int, 0, "ServiceDocketNumberStart"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TrainingNumberPrefix", global::System.Data.SqlDbType.NVarChar, 0, "TrainingNumberPrefix"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TrainingNumberStart", global::System.Data.SqlDbType.Int, 0, "TrainingNumberStart"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LegalyArmedPrefix", global::System.Data.SqlDbType.NVarChar, 0, "LegalyArmedPrefix"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LegalyArmedStart", global::System.Data.SqlDbType.Int, 0, "LegalyArmedStart"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AccountName", global::System.Data.SqlDbType.NVarChar, 0, "AccountName"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BankName", global::System.Data.SqlDbType.NVarChar, 0, "BankName"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BranchCode", global::System.Data.SqlDbType.NVarChar, 0, "BranchCode"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AccountType", global::System.Data.SqlDbType.NVarChar, 0, "AccountType"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AccountHolder", global::System.Data.SqlDbType.NVarChar, 0, "AccountHolder"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AccountNumber", global::System.Data.SqlDbType.NVarChar, 0, "AccountNumber"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EMSmtpServer", global::System.Data.SqlDbType.NVarChar, 0, "EMSmtpServer"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EMSmtpPort", global::System.Data.SqlDbType.NVarChar, 0, "EMSmtpPort"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EMMailFrom", global::System.Data.SqlDbType.NVarChar, 0, "EMMailFrom"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EMBody", global::System.Data.SqlDbType.NText, 0, "EMBody"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EMSubject", global::System.Data.SqlDbType.NVarChar, 0, "EMSubject"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SMSUserName", global::System.Data.SqlDbType.NVarChar, 0, "SMSUserName"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SMSPassWord", global::System.Data.SqlDbType.NVarChar, 0, "SMSPassWord"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SMSAPIID", global::System.Data.SqlDbType.NVarChar, 0, "SMSAPIID"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SMSMessage", global::System.Data.SqlDbType.NText, 0, "SMSMessage"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MAILSTD", global::System.Data.SqlDbType.NText, 0, "MAILSTD"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MAIL30", global::System.Data.SqlDbType.NText, 0, "MAIL30"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MAIL60", global::System.Data.SqlDbType.NText, 0, "MAIL60"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MAIL90", global::System.Data.SqlDbType.NText, 0, "MAIL90"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PaymentNumberPrefix", global::System.Data.SqlDbType.NVarChar, 0, "PaymentNumberPrefix"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PaymentNumberStart", global::System.Data.SqlDbType.Int, 0, "PaymentNumberStart"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DisbursementNumberPrefix", global::System.Data.SqlDbType.NVarChar, 0, "DisbursementNumberPrefix"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DisbursementNumberStart", global::System.Data.SqlDbType.Int, 0, "DisbursementNumberStart"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Logo", global::System.Data.SqlDbType.Image, 0, "Logo"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SalesAcc", global::System.Data.SqlDbType.NVarChar, 0, "SalesAcc"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PurchAcc", global::System.Data.SqlDbType.NVarChar, 0, "PurchAcc"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NumberPeriodsThis", global::System.Data.SqlDbType.Int, 0, "NumberPeriodsThis"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NumberPeriodsLast", global::System.Data.SqlDbType.Int, 0, "NumberPeriodsLast"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerAccessedThis", global::System.Data.SqlDbType.Int, 0, "PerAccessedThis"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerAccessedLast", global::System.Data.SqlDbType.Int, 0, "PerAccessedLast"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerStartThis01", global::System.Data.SqlDbType.DateTime, 0, "PerStartThis01"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerStartThis02", global::System.Data.SqlDbType.DateTime, 0, "PerStartThis02"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerStartThis03", global::System.Data.SqlDbType.DateTime, 0, "PerStartThis03"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerStartThis04", global::System.Data.SqlDbType.DateTime, 0, "PerStartThis04"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerStartThis05", global::System.Data.SqlDbType.DateTime, 0, "PerStartThis05"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerStartThis06", global::System.Data.SqlDbType.DateTime, 0, "PerStartThis06"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerStartThis07", global::System.Data.SqlDbType.DateTime, 0, "PerStartThis07"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerStartThis08", global::System.Data.SqlDbType.DateTime, 0, "PerStartThis08"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerStartThis09", global::System.Data.SqlDbType.DateTime, 0, "PerStartThis09"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerStartThis10", global::System.Data.SqlDbType.DateTime, 0, "PerStartThis10"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerStartThis11", global::System.Data.SqlDbType.DateTime, 0, "PerStartThis11"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerStartThis12", global::System.Data.SqlDbType.DateTime, 0, "PerStartThis12"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerStartThis13", global::System.Data.SqlDbType.DateTime, 0, "PerStartThis13"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerStartLast01", global::System.Data.SqlDbType.DateTime, 0, "PerStartLast01"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerStartLast02", global::System.Data.SqlDbType.DateTime, 0, "PerStartLast02"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerStartLast03", global::System.Data.SqlDbType.DateTime, 0, "PerStartLast03"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerStartLast04", global::System.Data.SqlDbType.DateTime, 0, "PerStartLast04"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerStartLast05", global::System.Data.SqlDbType.DateTime, 0, "PerStartLast05"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerStartLast06", global::System.Data.SqlDbType.DateTime, 0, "PerStartLast06"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerStartLast07", global::System.Data.SqlDbType.DateTime, 0, "PerStartLast07"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerStartLast08", global::System.Data.SqlDbType.DateTime, 0, "PerStartLast08"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerStartLast09", global::System.Data.SqlDbType.DateTime, 0, "PerStartLast09"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerStartLast10", global::System.Data.SqlDbType.DateTime, 0, "PerStartLast10"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerStartLast11", global::System.Data.SqlDbType.DateTime, 0, "PerStartLast11"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerStartLast12", global::System.Data.SqlDbType.DateTime, 0, "PerStartLast12"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerStartLast13", global::System.Data.SqlDbType.DateTime, 0, "PerStartLast13"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerEndThis01", global::System.Data.SqlDbType.DateTime, 0, "PerEndThis01"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerEndThis02", global::System.Data.SqlDbType.DateTime, 0, "PerEndThis02"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerEndThis03", global::System.Data.SqlDbType.DateTime, 0, "PerEndThis03"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerEndThis04", global::System.Data.SqlDbType.DateTime, 0, "PerEndThis04"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerEndThis05", global::System.Data.SqlDbType.DateTime, 0, "PerEndThis05"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerEndThis06", global::System.Data.SqlDbType.DateTime, 0, "PerEndThis06"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerEndThis07", global::System.Data.SqlDbType.DateTime, 0, "PerEndThis07"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerEndThis08", global::System.Data.SqlDbType.DateTime, 0, "PerEndThis08"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerEndThis09", global::System.Data.SqlDbType.DateTime, 0, "PerEndThis09"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerEndThis10", global::System.Data.SqlDbType.DateTime, 0, "PerEndThis10"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerEndThis11", global::System.Data.SqlDbType.DateTime, 0, "PerEndThis11"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerEndThis12", global::System.Data.SqlDbType.DateTime, 0, "PerEndThis12"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerEndThis13", global::System.Data.SqlDbType.DateTime, 0, "PerEndThis13"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerEndLast01", global::System.Data.SqlDbType.DateTime, 0, "PerEndLast01"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerEndLast02", global::System.Data.SqlDbType.DateTime, 0, "PerEndLast02"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerEndLast03", global::System.Data.SqlDbType.DateTime, 0, "PerEndLast03"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerEndLast04", global::System.Data.SqlDbType.DateTime, 0, "PerEndLast04"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerEndLast05", global::System.Data.SqlDbType.DateTime, 0, "PerEndLast05"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerEndLast06", global::System.Data.SqlDbType.DateTime, 0, "PerEndLast06"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerEndLast07", global::System.Data.SqlDbType.DateTime, 0, "PerEndLast07"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerEndLast08", global::System.Data.SqlDbType.DateTime, 0, "PerEndLast08"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerEndLast09", global::System.Data.SqlDbType.DateTime, 0, "PerEndLast09"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerEndLast10", global::System.Data.SqlDbType.DateTime, 0, "PerEndLast10"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerEndLast11", global::System.Data.SqlDbType.DateTime, 0, "PerEndLast11"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerEndLast12", global::System.Data.SqlDbType.DateTime, 0, "PerEndLast12"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PerEndLast13", global::System.Data.SqlDbType.DateTime, 0, "PerEndLast13"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TaxInclusiveRetail", global::System.Data.SqlDbType.Int, 0, "TaxInclusiveRetail"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TaxInclusiveWholesale", global::System.Data.SqlDbType.Int, 0, "TaxInclusiveWholesale"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EMAuthRequired", global::System.Data.SqlDbType.Bit, 0, "EMAuthRequired"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EMUserName", global::System.Data.SqlDbType.NVarChar, 0, "EMUserName"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EMPassword", global::System.Data.SqlDbType.NVarChar, 0, "EMPassword"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CashCustAccount", global::System.Data.SqlDbType.NVarChar, 0, "CashCustAccount"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FirearmsInvGroup", global::System.Data.SqlDbType.NText, 0, "FirearmsInvGroup"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsedFirearmItemCode", global::System.Data.SqlDbType.NVarChar, 0, "UsedFirearmItemCode"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::melvinix.Properties.Settings.Default.NewDataSQLConnectionString;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT PerStartThis01, PerStartLast01 FROM Parameters ORDER BY ID";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(dsMain.ParametersDataTable dataTable)
        {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true))
            {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
}

#pragma warning restore 1591
