#pragma warning disable 1591

namespace CalbeTro.dsMainTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class taParameters : global::System.ComponentModel.Component {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(string Original_TradingName, string Original_RegisteredName, string Original_Address1, string Original_Address2, string Original_Address3, string Original_Address4, string Original_AddressCode, string Original_PostalAddress1, string Original_PostalAddress2, string Original_PostalAddress3, string Original_PostalAddress4, string Original_PostalAddressCode, string Original_TelWorkCode, string Original_TelWorkNumber, string Original_TelFaxCode, string Original_TelFaxNumber, string Original_TelCellNumber, string Original_ContactName, string Original_EmailAddress, string Original_VATPercentage, string Original_VATNumber, string Original_RegistrationNumber, string Original_JobNumberPrefix, System.Nullable<int> Original_JobNumberStart, System.Nullable<int> Original_JobCardPriority, string Original_CustomerNumberPrefix, System.Nullable<int> Original_CustomerNumberStart, string Original_SupplierNumberPrefix, System.Nullable<int> Original_SupplierNumberStart, string Original_OrderNumberPrefix, System.Nullable<int> Original_OrderNumberStart, string Original_GRVNumberPrefix, System.Nullable<int> Original_GRVNumberStart, string Original_InvoiceNumberPrefix, System.Nullable<int> Original_InvoiceNumberStart, string Original_ReceiptNumberPrefix, System.Nullable<int> Original_ReceiptNumberStart, string Original_QuoteNumberPrefix, System.Nullable<int> Original_QuoteNumberStart, string Original_NSNPrefix, System.Nullable<int> Original_NSNStart, string Original_RSNPrefix, System.Nullable<int> Original_RSNNumber, System.Nullable<double> Original_LabourCostPerHour, System.Nullable<short> Original_Accpac, System.Nullable<short> Original_Pastel5, System.Nullable<short> Original_Pastel7, System.Nullable<short> Original_Other, string Original_CreditNumberPrefix, System.Nullable<int> Original_CreditNumberStart, string Original_IBTInPrefix, System.Nullable<int> Original_IBTInStart, string Original_IBTOutPrefix, System.Nullable<int> Original_IBTOutStart, string Original_WarehouseTransferPrefix, System.Nullable<int> Original_WarehouseTransferStart, System.Nullable<short> Original_Period, bool Original_IRIS, string Original_DebitNoteNumberPrefix, System.Nullable<int> Original_DebitNoteNumberStart, string Original_ExchangeNumberPrefix, System.Nullable<int> Original_ExchangeNumberStart, string Original_ServiceDocketNumberPrefix, System.Nullable<int> Original_ServiceDocketNumberStart, int Original_ID, string Original_TrainingNumberPrefix, System.Nullable<int> Original_TrainingNumberStart, string Original_LegalyArmedPrefix, System.Nullable<int> Original_LegalyArmedStart, string Original_AccountName, string Original_BankName, string Original_BranchCode, string Original_AccountType, string Original_AccountHolder, string Original_AccountNumber, string Original_EMSmtpServer, string Original_EMSmtpPort, string Original_EMMailFrom, string Original_EMSubject, string Original_SMSUserName, string Original_SMSPassWord, string Original_SMSAPIID, string Original_PaymentNumberPrefix, System.Nullable<int> Original_PaymentNumberStart, string Original_DisbursementNumberPrefix, System.Nullable<int> Original_DisbursementNumberStart, string Original_SalesAcc, string Original_PurchAcc, System.Nullable<int> Original_NumberPeriodsThis, System.Nullable<int> Original_NumberPeriodsLast, System.Nullable<int> Original_PerAccessedThis, System.Nullable<int> Original_PerAccessedLast, System.Nullable<System.DateTime> Original_PerStartThis01, System.Nullable<System.DateTime> Original_PerStartThis02, System.Nullable<System.DateTime> Original_PerStartThis03, System.Nullable<System.DateTime> Original_PerStartThis04, System.Nullable<System.DateTime> Original_PerStartThis05, System.Nullable<System.DateTime> Original_PerStartThis06, System.Nullable<System.DateTime> Original_PerStartThis07, System.Nullable<System.DateTime> Original_PerStartThis08, System.Nullable<System.DateTime> Original_PerStartThis09, System.Nullable<System.DateTime> Original_PerStartThis10, System.Nullable<System.DateTime> Original_PerStartThis11, System.Nullable<System.DateTime> Original_PerStartThis12, System.Nullable<System.DateTime> Original_PerStartThis13, System.Nullable<System.DateTime> Original_PerStartLast01, System.Nullable<System.DateTime> Original_PerStartLast02, System.Nullable<System.DateTime> Original_PerStartLast03, System.Nullable<System.DateTime> Original_PerStartLast04, System.Nullable<System.DateTime> Original_PerStartLast05, System.Nullable<System.DateTime> Original_PerStartLast06, System.Nullable<System.DateTime> Original_PerStartLast07, System.Nullable<System.DateTime> Original_PerStartLast08, System.Nullable<System.DateTime> Original_PerStartLast09, System.Nullable<System.DateTime> Original_PerStartLast10, System.Nullable<System.DateTime> Original_PerStartLast11, System.Nullable<System.DateTime> Original_PerStartLast12, System.Nullable<System.DateTime> Original_PerStartLast13, System.Nullable<System.DateTime> Original_PerEndThis01, System.Nullable<System.DateTime> Original_PerEndThis02, System.Nullable<System.DateTime> Original_PerEndThis03, System.Nullable<System.DateTime> Original_PerEndThis04, System.Nullable<System.DateTime> Original_PerEndThis05, System.Nullable<System.DateTime> Original_PerEndThis06, System.Nullable<System.DateTime> Original_PerEndThis07, System.Nullable<System.DateTime> Original_PerEndThis08, System.Nullable<System.DateTime> Original_PerEndThis09, System.Nullable<System.DateTime> Original_PerEndThis10, System.Nullable<System.DateTime> Original_PerEndThis11, System.Nullable<System.DateTime> Original_PerEndThis12, System.Nullable<System.DateTime> Original_PerEndThis13, System.Nullable<System.DateTime> Original_PerEndLast01, System.Nullable<System.DateTime> Original_PerEndLast02, System.Nullable<System.DateTime> Original_PerEndLast03, System.Nullable<System.DateTime> Original_PerEndLast04, System.Nullable<System.DateTime> Original_PerEndLast05, System.Nullable<System.DateTime> Original_PerEndLast06, System.Nullable<System.DateTime> Original_PerEndLast07, System.Nullable<System.DateTime> Original_PerEndLast08, System.Nullable<System.DateTime> Original_PerEndLast09, System.Nullable<System.DateTime> Original_PerEndLast10, System.Nullable<System.DateTime> Original_PerEndLast11, System.Nullable<System.DateTime> Original_PerEndLast12, System.Nullable<System.DateTime> Original_PerEndLast13, System.Nullable<int> Original_TaxInclusiveRetail, System.Nullable<int> Original_TaxInclusiveWholesale, bool Original_EMAuthRequired, string Original_EMUserName, string Original_EMPassword, string Original_CashCustAccount, string Original_UsedFirearmItemCode) {
            if ((Original_TradingName == null)) {
                this.Adapter.DeleteCommand.Parameters[0].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[0].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[1].Value = ((object)(Original_TradingName));
            }
            if ((Original_RegisteredName == null)) {
                this.Adapter.DeleteCommand.Parameters[2].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[2].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[3].Value = ((object)(Original_RegisteredName));
            }
            if ((Original_Address1 == null)) {
                this.Adapter.DeleteCommand.Parameters[4].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[4].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[5].Value = ((object)(Original_Address1));
            }
            if ((Original_Address2 == null)) {
                this.Adapter.DeleteCommand.Parameters[6].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[6].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[7].Value = ((object)(Original_Address2));
            }
            if ((Original_Address3 == null)) {
                this.Adapter.DeleteCommand.Parameters[8].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[8].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[9].Value = ((object)(Original_Address3));
            }
            if ((Original_Address4 == null)) {
                this.Adapter.DeleteCommand.Parameters[10].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[10].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[11].Value = ((object)(Original_Address4));
            }
            if ((Original_AddressCode == null)) {
                this.Adapter.DeleteCommand.Parameters[12].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[12].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[13].Value = ((object)(Original_AddressCode));
            }
            if ((Original_PostalAddress1 == null)) {
                this.Adapter.DeleteCommand.Parameters[14].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[14].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[15].Value = ((object)(Original_PostalAddress1));
            }
            if ((Original_PostalAddress2 == null)) {
                this.Adapter.DeleteCommand.Parameters[16].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[16].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[17].Value = ((object)(Original_PostalAddress2));
            }
            if ((Original_PostalAddress3 == null)) {
                this.Adapter.DeleteCommand.Parameters[18].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[18].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[19].Value = ((object)(Original_PostalAddress3));
            }
            if ((Original_PostalAddress4 == null)) {
                this.Adapter.DeleteCommand.Parameters[20].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[20].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[21].Value = ((object)(Original_PostalAddress4));
            }
            if ((Original_PostalAddressCode == null)) {
                this.Adapter.DeleteCommand.Parameters[22].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[22].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[23].Value = ((object)(Original_PostalAddressCode));
            }
            if ((Original_TelWorkCode == null)) {
                this.Adapter.DeleteCommand.Parameters[24].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[24].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[25].Value = ((object)(Original_TelWorkCode));
            }
            if ((Original_TelWorkNumber == null)) {
                this.Adapter.DeleteCommand.Parameters[26].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[26].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[27].Value = ((object)(Original_TelWorkNumber));
            }
            if ((Original_TelFaxCode == null)) {
                this.Adapter.DeleteCommand.Parameters[28].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[28].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[29].Value = ((object)(Original_TelFaxCode));
            }
            if ((Original_TelFaxNumber == null)) {
                this.Adapter.DeleteCommand.Parameters[30].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[30].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[31].Value = ((object)(Original_TelFaxNumber));
            }
            if ((Original_TelCellNumber == null)) {
                this.Adapter.DeleteCommand.Parameters[32].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[32].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[33].Value = ((object)(Original_TelCellNumber));
            }
            if ((Original_ContactName == null)) {
                this.Adapter.DeleteCommand.Parameters[34].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[34].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[35].Value = ((object)(Original_ContactName));
            }
            if ((Original_EmailAddress == null)) {
                this.Adapter.DeleteCommand.Parameters[36].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[36].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[37].Value = ((object)(Original_EmailAddress));
            }
            if ((Original_VATPercentage == null)) {
                this.Adapter.DeleteCommand.Parameters[38].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[38].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[39].Value = ((object)(Original_VATPercentage));
            }
            if ((Original_VATNumber == null)) {
                this.Adapter.DeleteCommand.Parameters[40].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[40].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[41].Value = ((object)(Original_VATNumber));
            }
            if ((Original_RegistrationNumber == null)) {
                this.Adapter.DeleteCommand.Parameters[42].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[42].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[43].Value = ((object)(Original_RegistrationNumber));
            }
            if ((Original_JobNumberPrefix == null)) {
                this.Adapter.DeleteCommand.Parameters[44].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[44].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[45].Value = ((object)(Original_JobNumberPrefix));
            }
            if ((Original_JobNumberStart.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[46].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[47].Value = ((object)(Original_JobNumberStart.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[46].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((Original_JobCardPriority.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[48].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[49].Value = ((object)(Original_JobCardPriority.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[48].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((Original_CustomerNumberPrefix == null)) {
                this.Adapter.DeleteCommand.Parameters[50].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[50].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[51].Value = ((object)(Original_CustomerNumberPrefix));
            }
            if ((Original_CustomerNumberStart.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[52].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[53].Value = ((object)(Original_CustomerNumberStart.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[52].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((Original_SupplierNumberPrefix == null)) {
                this.Adapter.DeleteCommand.Parameters[54].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[54].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[55].Value = ((object)(Original_SupplierNumberPrefix));
            }
            if ((Original_SupplierNumberStart.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[56].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[57].Value = ((object)(Original_SupplierNumberStart.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[56].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((Original_OrderNumberPrefix == null)) {
                this.Adapter.DeleteCommand.Parameters[58].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[58].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[59].Value = ((object)(Original_OrderNumberPrefix));
            }
            if ((Original_OrderNumberStart.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[60].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[61].Value = ((object)(Original_OrderNumberStart.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[60].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((Original_GRVNumberPrefix == null)) {
                this.Adapter.DeleteCommand.Parameters[62].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[62].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[63].Value = ((object)(Original_GRVNumberPrefix));
            }
            if ((Original_GRVNumberStart.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[64].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[65].Value = ((object)(Original_GRVNumberStart.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[64].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            if ((Original_InvoiceNumberPrefix == null)) {
                this.Adapter.DeleteCommand.Parameters[66].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[66].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[67].Value = ((object)(Original_InvoiceNumberPrefix));
            }
            if ((Original_InvoiceNumberStart.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[68].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[69].Value = ((object)(Original_InvoiceNumberStart.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[68].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            if ((Original_ReceiptNumberPrefix == null)) {
                this.Adapter.DeleteCommand.Parameters[70].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[70].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[71].Value = ((object)(Original_ReceiptNumberPrefix));
            }
            if ((Original_ReceiptNumberStart.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[72].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[73].Value = ((object)(Original_ReceiptNumberStart.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[72].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            if ((Original_QuoteNumberPrefix == null)) {
                this.Adapter.DeleteCommand.Parameters[74].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[74].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[75].Value = ((object)(Original_QuoteNumberPrefix));
            }
            if ((Original_QuoteNumberStart.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[76].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[77].Value = ((object)(Original_QuoteNumberStart.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[76].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            if ((Original_NSNPrefix == null)) {
                this.Adapter.DeleteCommand.Parameters[78].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[78].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[79].Value = ((object)(Original_NSNPrefix));
            }
            if ((Original_NSNStart.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[80].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[81].Value = ((object)(Original_NSNStart.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[80].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            if ((Original_RSNPrefix == null)) {
                this.Adapter.DeleteCommand.Parameters[82].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[82].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[83].Value = ((object)(Original_RSNPrefix));
            }
            if ((Original_RSNNumber.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[84].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[85].Value = ((object)(Original_RSNNumber.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[84].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            if ((Original_LabourCostPerHour.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[86].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[87].Value = ((object)(Original_LabourCostPerHour.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[86].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            if ((Original_Accpac.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[88].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[89].Value = ((object)(Original_Accpac.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[88].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            if ((Original_Pastel5.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[90].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[91].Value = ((object)(Original_Pastel5.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[90].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[91].Value = global::System.DBNull.Value;
            }
            if ((Original_Pastel7.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[92].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[93].Value = ((object)(Original_Pastel7.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[92].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[93].Value = global::System.DBNull.Value;
            }
            if ((Original_Other.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[94].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[95].Value = ((object)(Original_Other.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[94].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[95].Value = global::System.DBNull.Value;
            }
            if ((Original_CreditNumberPrefix == null)) {
                this.Adapter.DeleteCommand.Parameters[96].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[97].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[96].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[97].Value = ((object)(Original_CreditNumberPrefix));
            }
            if ((Original_CreditNumberStart.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[98].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[99].Value = ((object)(Original_CreditNumberStart.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[98].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[99].Value = global::System.DBNull.Value;
            }
            if ((Original_IBTInPrefix == null)) {
                this.Adapter.DeleteCommand.Parameters[100].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[101].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[100].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[101].Value = ((object)(Original_IBTInPrefix));
            }
            if ((Original_IBTInStart.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[102].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[103].Value = ((object)(Original_IBTInStart.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[102].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[103].Value = global::System.DBNull.Value;
            }
            if ((Original_IBTOutPrefix == null)) {
                this.Adapter.DeleteCommand.Parameters[104].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[105].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[104].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[105].Value = ((object)(Original_IBTOutPrefix));
            }
            if ((Original_IBTOutStart.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[106].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[107].Value = ((object)(Original_IBTOutStart.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[106].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[107].Value = global::System.DBNull.Value;
            }
            if ((Original_WarehouseTransferPrefix == null)) {
                this.Adapter.DeleteCommand.Parameters[108].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[109].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[108].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[109].Value = ((object)(Original_WarehouseTransferPrefix));
            }
            if ((Original_WarehouseTransferStart.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[110].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[111].Value = ((object)(Original_WarehouseTransferStart.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[110].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[111].Value = global::System.DBNull.Value;
            }
            if ((Original_Period.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[112].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[113].Value = ((object)(Original_Period.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[112].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[113].Value = global::System.DBNull.Value;
            }
            this.Adapter.DeleteCommand.Parameters[114].Value = ((object)(Original_IRIS));
            if ((Original_DebitNoteNumberPrefix == null)) {
                this.Adapter.DeleteCommand.Parameters[115].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[115].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[116].Value = ((object)(Original_DebitNoteNumberPrefix));
            }
            if ((Original_DebitNoteNumberStart.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[117].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[118].Value = ((object)(Original_DebitNoteNumberStart.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[117].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            if ((Original_ExchangeNumberPrefix == null)) {
                this.Adapter.DeleteCommand.Parameters[119].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[119].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[120].Value = ((object)(Original_ExchangeNumberPrefix));
            }
            if ((Original_ExchangeNumberStart.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[121].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[122].Value = ((object)(Original_ExchangeNumberStart.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[121].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            if ((Original_ServiceDocketNumberPrefix == null)) {
                this.Adapter.DeleteCommand.Parameters[123].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[124].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[123].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[124].Value = ((object)(Original_ServiceDocketNumberPrefix));
            }
            if ((Original_ServiceDocketNumberStart.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[125].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[126].Value = ((object)(Original_ServiceDocketNumberStart.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[125].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[126].Value = global::System.DBNull.Value;
            }
            this.Adapter.DeleteCommand.Parameters[127].Value = ((object)(Original_ID));
            if ((Original_TrainingNumberPrefix == null)) {
                this.Adapter.DeleteCommand.Parameters[128].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[129].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[128].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[129].Value = ((object)(Original_TrainingNumberPrefix));
            }
            if ((Original_TrainingNumberStart.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[130].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[131].Value = ((object)(Original_TrainingNumberStart.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[130].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[131].Value = global::System.DBNull.Value;
            }
            if ((Original_LegalyArmedPrefix == null)) {
                this.Adapter.DeleteCommand.Parameters[132].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[133].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[132].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[133].Value = ((object)(Original_LegalyArmedPrefix));
            }
            if ((Original_LegalyArmedStart.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[134].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[135].Value = ((object)(Original_LegalyArmedStart.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[134].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[135].Value = global::System.DBNull.Value;
            }
            if ((Original_AccountName == null)) {
                this.Adapter.DeleteCommand.Parameters[136].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[137].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[136].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[137].Value = ((object)(Original_AccountName));
            }
            if ((Original_BankName == null)) {
                this.Adapter.DeleteCommand.Parameters[138].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[139].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[138].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[139].Value = ((object)(Original_BankName));
            }
            if ((Original_BranchCode == null)) {
                this.Adapter.DeleteCommand.Parameters[140].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[141].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[140].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[141].Value = ((object)(Original_BranchCode));
            }
            if ((Original_AccountType == null)) {
                this.Adapter.DeleteCommand.Parameters[142].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[143].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[142].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[143].Value = ((object)(Original_AccountType));
            }
            if ((Original_AccountHolder == null)) {
                this.Adapter.DeleteCommand.Parameters[144].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[145].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[144].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[145].Value = ((object)(Original_AccountHolder));
            }
            if ((Original_AccountNumber == null)) {
                this.Adapter.DeleteCommand.Parameters[146].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[147].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[146].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[147].Value = ((object)(Original_AccountNumber));
            }
            if ((Original_EMSmtpServer == null)) {
                this.Adapter.DeleteCommand.Parameters[148].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[149].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[148].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[149].Value = ((object)(Original_EMSmtpServer));
            }
            if ((Original_EMSmtpPort == null)) {
                this.Adapter.DeleteCommand.Parameters[150].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[151].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[150].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[151].Value = ((object)(Original_EMSmtpPort));
            }
            if ((Original_EMMailFrom == null)) {
                this.Adapter.DeleteCommand.Parameters[152].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[153].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[152].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[153].Value = ((object)(Original_EMMailFrom));
            }
            if ((Original_EMSubject == null)) {
                this.Adapter.DeleteCommand.Parameters[154].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[155].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[154].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[155].Value = ((object)(Original_EMSubject));
            }
            if ((Original_SMSUserName == null)) {
                this.Adapter.DeleteCommand.Parameters[156].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[157].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[156].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[157].Value = ((object)(Original_SMSUserName));
            }
            if ((Original_SMSPassWord == null)) {
                this.Adapter.DeleteCommand.Parameters[158].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[159].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[158].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[159].Value = ((object)(Original_SMSPassWord));
            }
            if ((Original_SMSAPIID == null)) {
                this.Adapter.DeleteCommand.Parameters[160].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[161].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[160].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[161].Value = ((object)(Original_SMSAPIID));
            }
            if ((Original_PaymentNumberPrefix == null)) {
                this.Adapter.DeleteCommand.Parameters[162].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[163].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[162].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[163].Value = ((object)(Original_PaymentNumberPrefix));
            }
            if ((Original_PaymentNumberStart.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[164].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[165].Value = ((object)(Original_PaymentNumberStart.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[164].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[165].Value = global::System.DBNull.Value;
            }
            if ((Original_DisbursementNumberPrefix == null)) {
                this.Adapter.DeleteCommand.Parameters[166].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[167].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[166].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[167].Value = ((object)(Original_DisbursementNumberPrefix));
            }
            if ((Original_DisbursementNumberStart.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[168].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[169].Value = ((object)(Original_DisbursementNumberStart.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[168].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[169].Value = global::System.DBNull.Value;
            }
            if ((Original_SalesAcc == null)) {
                this.Adapter.DeleteCommand.Parameters[170].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[171].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[170].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[171].Value = ((object)(Original_SalesAcc));
            }
            if ((Original_PurchAcc == null)) {
                this.Adapter.DeleteCommand.Parameters[172].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[173].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[172].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[173].Value = ((object)(Original_PurchAcc));
            }
            if ((Original_NumberPeriodsThis.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[174].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[175].Value = ((object)(Original_NumberPeriodsThis.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[174].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[175].Value = global::System.DBNull.Value;
            }
            if ((Original_NumberPeriodsLast.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[176].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[177].Value = ((object)(Original_NumberPeriodsLast.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[176].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[177].Value = global::System.DBNull.Value;
            }
            if ((Original_PerAccessedThis.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[178].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[179].Value = ((object)(Original_PerAccessedThis.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[178].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[179].Value = global::System.DBNull.Value;
            }
            if ((Original_PerAccessedLast.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[180].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[181].Value = ((object)(Original_PerAccessedLast.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[180].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[181].Value = global::System.DBNull.Value;
            }
            if ((Original_PerStartThis01.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[182].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[183].Value = ((object)(Original_PerStartThis01.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[182].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[183].Value = global::System.DBNull.Value;
            }
            if ((Original_PerStartThis02.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[184].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[185].Value = ((object)(Original_PerStartThis02.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[184].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[185].Value = global::System.DBNull.Value;
            }
            if ((Original_PerStartThis03.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[186].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[187].Value = ((object)(Original_PerStartThis03.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[186].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[187].Value = global::System.DBNull.Value;
            }
            if ((Original_PerStartThis04.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[188].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[189].Value = ((object)(Original_PerStartThis04.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[188].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[189].Value = global::System.DBNull.Value;
            }
            if ((Original_PerStartThis05.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[190].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[191].Value = ((object)(Original_PerStartThis05.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[190].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[191].Value = global::System.DBNull.Value;
            }
            if ((Original_PerStartThis06.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[192].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[193].Value = ((object)(Original_PerStartThis06.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[192].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[193].Value = global::System.DBNull.Value;
            }
            if ((Original_PerStartThis07.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[194].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[195].Value = ((object)(Original_PerStartThis07.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[194].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[195].Value = global::System.DBNull.Value;
            }
            if ((Original_PerStartThis08.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[196].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[197].Value = ((object)(Original_PerStartThis08.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[196].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[197].Value = global::System.DBNull.Value;
            }
            if ((Original_PerStartThis09.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[198].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[199].Value = ((object)(Original_PerStartThis09.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[198].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[199].Value = global::System.DBNull.Value;
            }
            if ((Original_PerStartThis10.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[200].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[201].Value = ((object)(Original_PerStartThis10.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[200].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[201].Value = global::System.DBNull.Value;
            }
            if ((Original_PerStartThis11.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[202].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[203].Value = ((object)(Original_PerStartThis11.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[202].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[203].Value = global::System.DBNull.Value;
            }
            if ((Original_PerStartThis12.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[204].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[205].Value = ((object)(Original_PerStartThis12.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[204].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[205].Value = global::System.DBNull.Value;
            }
            if ((Original_PerStartThis13.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[206].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[207].Value = ((object)(Original_PerStartThis13.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[206].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[207].Value = global::System.DBNull.Value;
            }
            if ((Original_PerStartLast01.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[208].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[209].Value = ((object)(Original_PerStartLast01.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[208].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[209].Value = global::System.DBNull.Value;
            }
            if ((Original_PerStartLast02.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[210].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[211].Value = ((object)(Original_PerStartLast02.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[210].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[211].Value = global::System.DBNull.Value;
            }
            if ((Original_PerStartLast03.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[212].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[213].Value = ((object)(Original_PerStartLast03.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[212].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[213].Value = global::System.DBNull.Value;
            }
            if ((Original_PerStartLast04.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[214].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[215].Value = ((object)(Original_PerStartLast04.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[214].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[215].Value = global::System.DBNull.Value;
            }
            if ((Original_PerStartLast05.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[216].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[217].Value = ((object)(Original_PerStartLast05.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[216].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[217].Value = global::System.DBNull.Value;
            }
            if ((Original_PerStartLast06.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[218].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[219].Value = ((object)(Original_PerStartLast06.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[218].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[219].Value = global::System.DBNull.Value;
            }
            if ((Original_PerStartLast07.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[220].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[221].Value = ((object)(Original_PerStartLast07.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[220].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[221].Value = global::System.DBNull.Value;
            }
            if ((Original_PerStartLast08.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[222].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[223].Value = ((object)(Original_PerStartLast08.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[222].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[223].Value = global::System.DBNull.Value;
            }
            if ((Original_PerStartLast09.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[224].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[225].Value = ((object)(Original_PerStartLast09.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[224].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[225].Value = global::System.DBNull.Value;
            }
            if ((Original_PerStartLast10.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[226].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[227].Value = ((object)(Original_PerStartLast10.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[226].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[227].Value = global::System.DBNull.Value;
            }
            if ((Original_PerStartLast11.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[228].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[229].Value = ((object)(Original_PerStartLast11.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[228].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[229].Value = global::System.DBNull.Value;
            }
            if ((Original_PerStartLast12.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[230].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[231].Value = ((object)(Original_PerStartLast12.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[230].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[231].Value = global::System.DBNull.Value;
            }
            if ((Original_PerStartLast13.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[232].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[233].Value = ((object)(Original_PerStartLast13.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[232].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[233].Value = global::System.DBNull.Value;
            }
            if ((Original_PerEndThis01.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[234].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[235].Value = ((object)(Original_PerEndThis01.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[234].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[235].Value = global::System.DBNull.Value;
            }
            if ((Original_PerEndThis02.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[236].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[237].Value = ((object)(Original_PerEndThis02.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[236].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[237].Value = global::System.DBNull.Value;
            }
            if ((Original_PerEndThis03.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[238].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[239].Value = ((object)(Original_PerEndThis03.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[238].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[239].Value = global::System.DBNull.Value;
            }
            if ((Original_PerEndThis04.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[240].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[241].Value = ((object)(Original_PerEndThis04.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[240].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[241].Value = global::System.DBNull.Value;
            }
            if ((Original_PerEndThis05.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[242].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[243].Value = ((object)(Original_PerEndThis05.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[242].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[243].Value = global::System.DBNull.Value;
            }
            if ((Original_PerEndThis06.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[244].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[245].Value = ((object)(Original_PerEndThis06.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[244].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[245].Value = global::System.DBNull.Value;
            }
            if ((Original_PerEndThis07.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[246].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[247].Value = ((object)(Original_PerEndThis07.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[246].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[247].Value = global::System.DBNull.Value;
            }
            if ((Original_PerEndThis08.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[248].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[249].Value = ((object)(Original_PerEndThis08.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[248].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[249].Value = global::System.DBNull.Value;
            }
            if ((Original_PerEndThis09.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[250].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[251].Value = ((object)(Original_PerEndThis09.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[250].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[251].Value = global::System.DBNull.Value;
            }
            if ((Original_PerEndThis10.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[252].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[253].Value = ((object)(Original_PerEndThis10.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[252].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[253].Value = global::System.DBNull.Value;
            }
            if ((Original_PerEndThis11.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[254].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[255].Value = ((object)(Original_PerEndThis11.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[254].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[255].Value = global::System.DBNull.Value;
            }
            if ((Original_PerEndThis12.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[256].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[257].Value = ((object)(Original_PerEndThis12.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[256].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[257].Value = global::System.DBNull.Value;
            }
            if ((Original_PerEndThis13.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[258].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[259].Value = ((object)(Original_PerEndThis13.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[258].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[259].Value = global::System.DBNull.Value;
            }
            if ((Original_PerEndLast01.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[260].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[261].Value = ((object)(Original_PerEndLast01.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[260].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[261].Value = global::System.DBNull.Value;
            }
            if ((Original_PerEndLast02.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[262].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[263].Value = ((object)(Original_PerEndLast02.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[262].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[263].Value = global::System.DBNull.Value;
            }
            if ((Original_PerEndLast03.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[264].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[265].Value = ((object)(Original_PerEndLast03.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[264].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[265].Value = global::System.DBNull.Value;
            }
            if ((Original_PerEndLast04.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[266].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[267].Value = ((object)(Original_PerEndLast04.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[266].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[267].Value = global::System.DBNull.Value;
            }
            if ((Original_PerEndLast05.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[268].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[269].Value = ((object)(Original_PerEndLast05.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[268].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[269].Value = global::System.DBNull.Value;
            }
            if ((Original_PerEndLast06.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[270].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[271].Value = ((object)(Original_PerEndLast06.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[270].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[271].Value = global::System.DBNull.Value;
            }
            if ((Original_PerEndLast07.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[272].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[273].Value = ((object)(Original_PerEndLast07.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[272].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[273].Value = global::System.DBNull.Value;
            }
            if ((Original_PerEndLast08.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[274].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[275].Value = ((object)(Original_PerEndLast08.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[274].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[275].Value = global::System.DBNull.Value;
            }
            if ((Original_PerEndLast09.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[276].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[277].Value = ((object)(Original_PerEndLast09.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[276].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[277].Value = global::System.DBNull.Value;
            }
            if ((Original_PerEndLast10.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[278].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[279].Value = ((object)(Original_PerEndLast10.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[278].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[279].Value = global::System.DBNull.Value;
            }
            if ((Original_PerEndLast11.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[280].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[281].Value = ((object)(Original_PerEndLast11.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[280].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[281].Value = global::System.DBNull.Value;
            }
            if ((Original_PerEndLast12.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[282].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[283].Value = ((object)(Original_PerEndLast12.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[282].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[283].Value = global::System.DBNull.Value;
            }
            if ((Original_PerEndLast13.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[284].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[285].Value = ((object)(Original_PerEndLast13.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[284].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[285].Value = global::System.DBNull.Value;
            }
            if ((Original_TaxInclusiveRetail.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[286].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[287].Value = ((object)(Original_TaxInclusiveRetail.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[286].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[287].Value = global::System.DBNull.Value;
            }
            if ((Original_TaxInclusiveWholesale.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[288].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[289].Value = ((object)(Original_TaxInclusiveWholesale.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[288].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[289].Value = global::System.DBNull.Value;
            }
            this.Adapter.DeleteCommand.Parameters[290].Value = ((object)(Original_EMAuthRequired));
            if ((Original_EMUserName == null)) {
                this.Adapter.DeleteCommand.Parameters[291].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[292].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[291].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[292].Value = ((object)(Original_EMUserName));
            }
            if ((Original_EMPassword == null)) {
                this.Adapter.DeleteCommand.Parameters[293].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[294].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[293].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[294].Value = ((object)(Original_EMPassword));
            }
            if ((Original_CashCustAccount == null)) {
                this.Adapter.DeleteCommand.Parameters[295].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[296].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[295].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[296].Value = ((object)(Original_CashCustAccount));
            }
            if ((Original_UsedFirearmItemCode == null)) {
                throw new global::System.ArgumentNullException("Original_UsedFirearmItemCode");
            }
            else {
                this.Adapter.DeleteCommand.Parameters[297].Value = ((object)(Original_UsedFirearmItemCode));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            try {
                int returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
        }
    }
}

#pragma warning restore 1591
