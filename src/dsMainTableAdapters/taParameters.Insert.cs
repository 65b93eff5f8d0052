namespace CalbeTro.dsMainTableAdapters {
    using System;
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class taParameters : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(string TradingName, string RegisteredName, string Address1, string Address2, string Address3, string Address4, string AddressCode, string PostalAddress1, string PostalAddress2, string PostalAddress3, string PostalAddress4, string PostalAddressCode, string TelWorkCode, string TelWorkNumber, string TelFaxCode, string TelFaxNumber, string TelCellNumber, string ContactName, string EmailAddress, string VATPercentage, string VATNumber, string RegistrationNumber, string Notes, string JobNumberPrefix, global::System.Nullable<int> JobNumberStart, global::System.Nullable<int> JobCardPriority, string CustomerNumberPrefix, global::System.Nullable<int> CustomerNumberStart, string SupplierNumberPrefix, global::System.Nullable<int> SupplierNumberStart, string OrderNumberPrefix, global::System.Nullable<int> OrderNumberStart, string GRVNumberPrefix, global::System.Nullable<int> GRVNumberStart, string InvoiceNumberPrefix, global::System.Nullable<int> InvoiceNumberStart, string ReceiptNumberPrefix, global::System.Nullable<int> ReceiptNumberStart, string QuoteNumberPrefix, global::System.Nullable<int> QuoteNumberStart, string NSNPrefix, global::System.Nullable<int> NSNStart, string RSNPrefix, global::System.Nullable<int> RSNNumber, global::System.Nullable<double> LabourCostPerHour, global::System.Nullable<short> Accpac, global::System.Nullable<short> Pastel5, global::System.Nullable<short> Pastel7, global::System.Nullable<short> Other, string CreditNumberPrefix, global::System.Nullable<int> CreditNumberStart, string IBTInPrefix, global::System.Nullable<int> IBTInStart, string IBTOutPrefix, global::System.Nullable<int> IBTOutStart, string WarehouseTransferPrefix, global::System.Nullable<int> WarehouseTransferStart, global::System.Nullable<short> Period, bool IRIS, string DebitNoteNumberPrefix, global::System.Nullable<int> DebitNoteNumberStart, string ExchangeNumberPrefix, global::System.Nullable<int> ExchangeNumberStart, string ServiceDocketNumberPrefix, global::System.Nullable<int> ServiceDocketNumberStart, string TrainingNumberPrefix, global::System.Nullable<int> TrainingNumberStart, string LegalyArmedPrefix, global::System.Nullable<int> LegalyArmedStart, string AccountName, string BankName, string BranchCode, string AccountType, string AccountHolder, string AccountNumber, string EMSmtpServer, string EMSmtpPort, string EMMailFrom, string EMBody, string EMSubject, string SMSUserName, string SMSPassWord, string SMSAPIID, string SMSMessage, string MAILSTD, string MAIL30, string MAIL60, string MAIL90, string PaymentNumberPrefix, global::System.Nullable<int> PaymentNumberStart, string DisbursementNumberPrefix, global::System.Nullable<int> DisbursementNumberStart, byte[] Logo, string SalesAcc, string PurchAcc, global::System.Nullable<int> NumberPeriodsThis, global::System.Nullable<int> NumberPeriodsLast, global::System.Nullable<int> PerAccessedThis, global::System.Nullable<int> PerAccessedLast, global::System.Nullable<System.DateTime> PerStartThis01, global::System.Nullable<System.DateTime> PerStartThis02, global::System.Nullable<System.DateTime> PerStartThis03, global::System.Nullable<System.DateTime> PerStartThis04, global::System.Nullable<System.DateTime> PerStartThis05, global::System.Nullable<System.DateTime> PerStartThis06, global::System.Nullable<System.DateTime> PerStartThis07, global::System.Nullable<System.DateTime> PerStartThis08, global::System.Nullable<System.DateTime> PerStartThis09, global::System.Nullable<System.DateTime> PerStartThis10, global::System.Nullable<System.DateTime> PerStartThis11, global::System.Nullable<System.DateTime> PerStartThis12, global::System.Nullable<System.DateTime> PerStartThis13, global::System.Nullable<System.DateTime> PerStartLast01, global::System.Nullable<System.DateTime> PerStartLast02, global::System.Nullable<System.DateTime> PerStartLast03, global::System.Nullable<System.DateTime> PerStartLast04, global::System.Nullable<System.DateTime> PerStartLast05, global::System.Nullable<System.DateTime> PerStartLast06, global::System.Nullable<System.DateTime> PerStartLast07, global::System.Nullable<System.DateTime> PerStartLast08, global::System.Nullable<System.DateTime> PerStartLast09, global::System.Nullable<System.DateTime> PerStartLast10, global::System.Nullable<System.DateTime> PerStartLast11, global::System.Nullable<System.DateTime> PerStartLast12, global::System.Nullable<System.DateTime> PerStartLast13, global::System.Nullable<System.DateTime> PerEndThis01, global::System.Nullable<System.DateTime> PerEndThis02, global::System.Nullable<System.DateTime> PerEndThis03, global::System.Nullable<System.DateTime> PerEndThis04, global::System.Nullable<System.DateTime> PerEndThis05, global::System.Nullable<System.DateTime> PerEndThis06, global::System.Nullable<System.DateTime> PerEndThis07, global::System.Nullable<System.DateTime> PerEndThis08, global::System.Nullable<System.DateTime> PerEndThis09, global::System.Nullable<System.DateTime> PerEndThis10, global::System.Nullable<System.DateTime> PerEndThis11, global::System.Nullable<System.DateTime> PerEndThis12, global::System.Nullable<System.DateTime> PerEndThis13, global::System.Nullable<System.DateTime> PerEndLast01, global::System.Nullable<System.DateTime> PerEndLast02, global::System.Nullable<System.DateTime> PerEndLast03, global::System.Nullable<System.DateTime> PerEndLast04, global::System.Nullable<System.DateTime> PerEndLast05, global::System.Nullable<System.DateTime> PerEndLast06, global::System.Nullable<System.DateTime> PerEndLast07, global::System.Nullable<System.DateTime> PerEndLast08, global::System.Nullable<System.DateTime> PerEndLast09, global::System.Nullable<System.DateTime> PerEndLast10, global::System.Nullable<System.DateTime> PerEndLast11, global::System.Nullable<System.DateTime> PerEndLast12, global::System.Nullable<System.DateTime> PerEndLast13, global::System.Nullable<int> TaxInclusiveRetail, global::System.Nullable<int> TaxInclusiveWholesale, bool EMAuthRequired, string EMUserName, string EMPassword, string CashCustAccount, string FirearmsInvGroup, string UsedFirearmItemCode) {
            if ((TradingName == null)) {
                this.Adapter.InsertCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = ((string)(TradingName));
            }
            if ((RegisteredName == null)) {
                this.Adapter.InsertCommand.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(RegisteredName));
            }
            if ((Address1 == null)) {
                this.Adapter.InsertCommand.Parameters[2].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = ((string)(Address1));
            }
            if ((Address2 == null)) {
                this.Adapter.InsertCommand.Parameters[3].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(Address2));
            }
            if ((Address3 == null)) {
                this.Adapter.InsertCommand.Parameters[4].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = ((string)(Address3));
            }
            if ((Address4 == null)) {
                this.Adapter.InsertCommand.Parameters[5].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = ((string)(Address4));
            }
            if ((AddressCode == null)) {
                this.Adapter.InsertCommand.Parameters[6].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(AddressCode));
            }
            if ((PostalAddress1 == null)) {
                this.Adapter.InsertCommand.Parameters[7].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = ((string)(PostalAddress1));
            }
            if ((PostalAddress2 == null)) {
                this.Adapter.InsertCommand.Parameters[8].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(PostalAddress2));
            }
            if ((PostalAddress3 == null)) {
                this.Adapter.InsertCommand.Parameters[9].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = ((string)(PostalAddress3));
            }
            if ((PostalAddress4 == null)) {
                this.Adapter.InsertCommand.Parameters[10].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = ((string)(PostalAddress4));
            }
            if ((PostalAddressCode == null)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = ((string)(PostalAddressCode));
            }
            if ((TelWorkCode == null)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = ((string)(TelWorkCode));
            }
            if ((TelWorkNumber == null)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = ((string)(TelWorkNumber));
            }
            if ((TelFaxCode == null)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = ((string)(TelFaxCode));
            }
            if ((TelFaxNumber == null)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = ((string)(TelFaxNumber));
            }
            if ((TelCellNumber == null)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = ((string)(TelCellNumber));
            }
            if ((ContactName == null)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = ((string)(ContactName));
            }
            if ((EmailAddress == null)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = ((string)(EmailAddress));
            }
            if ((VATPercentage == null)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = ((string)(VATPercentage));
            }
            if ((VATNumber == null)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = ((string)(VATNumber));
            }
            if ((RegistrationNumber == null)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = ((string)(RegistrationNumber));
            }
            if ((Notes == null)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = ((string)(Notes));
            }
            if ((JobNumberPrefix == null)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = ((string)(JobNumberPrefix));
            }
            if ((JobNumberStart.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((object)(JobNumberStart.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((JobCardPriority.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((object)(JobCardPriority.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((CustomerNumberPrefix == null)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = ((string)(CustomerNumberPrefix));
            }
            if ((CustomerNumberStart.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[27].Value = ((object)(CustomerNumberStart.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((SupplierNumberPrefix == null)) {
                this.Adapter.InsertCommand.Parameters[28].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = ((string)(SupplierNumberPrefix));
            }
            if ((SupplierNumberStart.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((object)(SupplierNumberStart.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((OrderNumberPrefix == null)) {
                this.Adapter.InsertCommand.Parameters[30].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = ((string)(OrderNumberPrefix));
            }
            if ((OrderNumberStart.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((object)(OrderNumberStart.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((GRVNumberPrefix == null)) {
                this.Adapter.InsertCommand.Parameters[32].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = ((string)(GRVNumberPrefix));
            }
            if ((GRVNumberStart.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[33].Value = ((object)(GRVNumberStart.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((InvoiceNumberPrefix == null)) {
                this.Adapter.InsertCommand.Parameters[34].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = ((string)(InvoiceNumberPrefix));
            }
            if ((InvoiceNumberStart.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[35].Value = ((object)(InvoiceNumberStart.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((ReceiptNumberPrefix == null)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = ((string)(ReceiptNumberPrefix));
            }
            if ((ReceiptNumberStart.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((object)(ReceiptNumberStart.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((QuoteNumberPrefix == null)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = ((string)(QuoteNumberPrefix));
            }
            if ((QuoteNumberStart.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[39].Value = ((object)(QuoteNumberStart.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((NSNPrefix == null)) {
                this.Adapter.InsertCommand.Parameters[40].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = ((string)(NSNPrefix));
            }
            if ((NSNStart.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[41].Value = ((object)(NSNStart.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((RSNPrefix == null)) {
                this.Adapter.InsertCommand.Parameters[42].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = ((string)(RSNPrefix));
            }
            if ((RSNNumber.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[43].Value = ((object)(RSNNumber.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((LabourCostPerHour.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[44].Value = ((object)(LabourCostPerHour.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((Accpac.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[45].Value = ((object)(Accpac.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((Pastel5.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[46].Value = ((object)(Pastel5.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((Pastel7.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[47].Value = ((object)(Pastel7.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((Other.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[48].Value = ((object)(Other.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((CreditNumberPrefix == null)) {
                this.Adapter.InsertCommand.Parameters[49].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = ((string)(CreditNumberPrefix));
            }
            if ((CreditNumberStart.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[50].Value = ((object)(CreditNumberStart.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((IBTInPrefix == null)) {
                this.Adapter.InsertCommand.Parameters[51].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = ((string)(IBTInPrefix));
            }
            if ((IBTInStart.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[52].Value = ((object)(IBTInStart.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((IBTOutPrefix == null)) {
                this.Adapter.InsertCommand.Parameters[53].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = ((string)(IBTOutPrefix));
            }
            if ((IBTOutStart.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[54].Value = ((object)(IBTOutStart.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((WarehouseTransferPrefix == null)) {
                this.Adapter.InsertCommand.Parameters[55].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[55].Value = ((string)(WarehouseTransferPrefix));
            }
            if ((WarehouseTransferStart.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[56].Value = ((object)(WarehouseTransferStart.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((Period.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[57].Value = ((object)(Period.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            this.Adapter.InsertCommand.Parameters[58].Value = ((bool)(IRIS));
            if ((DebitNoteNumberPrefix == null)) {
                this.Adapter.InsertCommand.Parameters[59].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[59].Value = ((string)(DebitNoteNumberPrefix));
            }
            if ((DebitNoteNumberStart.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[60].Value = ((object)(DebitNoteNumberStart.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((ExchangeNumberPrefix == null)) {
                this.Adapter.InsertCommand.Parameters[61].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[61].Value = ((string)(ExchangeNumberPrefix));
            }
            if ((ExchangeNumberStart.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[62].Value = ((object)(ExchangeNumberStart.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((ServiceDocketNumberPrefix == null)) {
                this.Adapter.InsertCommand.Parameters[63].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[63].Value = ((string)(ServiceDocketNumberPrefix));
            }
            if ((ServiceDocketNumberStart.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[64].Value = ((object)(ServiceDocketNumberStart.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            if ((TrainingNumberPrefix == null)) {
                this.Adapter.InsertCommand.Parameters[65].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[65].Value = ((string)(TrainingNumberPrefix));
            }
            if ((TrainingNumberStart.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[66].Value = ((object)(TrainingNumberStart.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            if ((LegalyArmedPrefix == null)) {
                this.Adapter.InsertCommand.Parameters[67].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[67].Value = ((string)(LegalyArmedPrefix));
            }
            if ((LegalyArmedStart.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[68].Value = ((object)(LegalyArmedStart.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            if ((AccountName == null)) {
                this.Adapter.InsertCommand.Parameters[69].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[69].Value = ((string)(AccountName));
            }
            if ((BankName == null)) {
                this.Adapter.InsertCommand.Parameters[70].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[70].Value = ((string)(BankName));
            }
            if ((BranchCode == null)) {
                this.Adapter.InsertCommand.Parameters[71].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[71].Value = ((string)(BranchCode));
            }
            if ((AccountType == null)) {
                this.Adapter.InsertCommand.Parameters[72].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[72].Value = ((string)(AccountType));
            }
            if ((AccountHolder == null)) {
                this.Adapter.InsertCommand.Parameters[73].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[73].Value = ((string)(AccountHolder));
            }
            if ((AccountNumber == null)) {
                this.Adapter.InsertCommand.Parameters[74].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[74].Value = ((string)(AccountNumber));
            }
            if ((EMSmtpServer == null)) {
                this.Adapter.InsertCommand.Parameters[75].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[75].Value = ((string)(EMSmtpServer));
            }
            if ((EMSmtpPort == null)) {
                this.Adapter.InsertCommand.Parameters[76].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[76].Value = ((string)(EMSmtpPort));
            }
            if ((EMMailFrom == null)) {
                this.Adapter.InsertCommand.Parameters[77].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[77].Value = ((string)(EMMailFrom));
            }
            if ((EMBody == null)) {
                this.Adapter.InsertCommand.Parameters[78].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[78].Value = ((string)(EMBody));
            }
            if ((EMSubject == null)) {
                this.Adapter.InsertCommand.Parameters[79].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[79].Value = ((string)(EMSubject));
            }
            if ((SMSUserName == null)) {
                this.Adapter.InsertCommand.Parameters[80].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[80].Value = ((string)(SMSUserName));
            }
            if ((SMSPassWord == null)) {
                this.Adapter.InsertCommand.Parameters[81].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[81].Value = ((string)(SMSPassWord));
            }
            if ((SMSAPIID == null)) {
                this.Adapter.InsertCommand.Parameters[82].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[82].Value = ((string)(SMSAPIID));
            }
            if ((SMSMessage == null)) {
                this.Adapter.InsertCommand.Parameters[83].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[83].Value = ((string)(SMSMessage));
            }
            if ((MAILSTD == null)) {
                this.Adapter.InsertCommand.Parameters[84].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[84].Value = ((string)(MAILSTD));
            }
            if ((MAIL30 == null)) {
                this.Adapter.InsertCommand.Parameters[85].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[85].Value = ((string)(MAIL30));
            }
            if ((MAIL60 == null)) {
                this.Adapter.InsertCommand.Parameters[86].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[86].Value = ((string)(MAIL60));
            }
            if ((MAIL90 == null)) {
                this.Adapter.InsertCommand.Parameters[87].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[87].Value = ((string)(MAIL90));
            }
            if ((PaymentNumberPrefix == null)) {
                this.Adapter.InsertCommand.Parameters[88].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[88].Value = ((string)(PaymentNumberPrefix));
            }
            if ((PaymentNumberStart.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[89].Value = ((object)(PaymentNumberStart.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            if ((DisbursementNumberPrefix == null)) {
                this.Adapter.InsertCommand.Parameters[90].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[90].Value = ((string)(DisbursementNumberPrefix));
            }
            if ((DisbursementNumberStart.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[91].Value = ((object)(DisbursementNumberStart.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[91].Value = global::System.DBNull.Value;
            }
            if ((Logo == null)) {
                this.Adapter.InsertCommand.Parameters[92].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[92].Value = ((byte[])(Logo));
            }
            if ((SalesAcc == null)) {
                this.Adapter.InsertCommand.Parameters[93].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[93].Value = ((string)(SalesAcc));
            }
            if ((PurchAcc == null)) {
                this.Adapter.InsertCommand.Parameters[94].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[94].Value = ((string)(PurchAcc));
            }
            if ((NumberPeriodsThis.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[95].Value = ((object)(NumberPeriodsThis.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[95].Value = global::System.DBNull.Value;
            }
            if ((NumberPeriodsLast.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[96].Value = ((object)(NumberPeriodsLast.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            if ((PerAccessedThis.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[97].Value = ((object)(PerAccessedThis.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[97].Value = global::System.DBNull.Value;
            }
            if ((PerAccessedLast.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[98].Value = ((object)(PerAccessedLast.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            if ((PerStartThis01.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[99].Value = ((object)(PerStartThis01.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[99].Value = global::System.DBNull.Value;
            }
            if ((PerStartThis02.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[100].Value = ((object)(PerStartThis02.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            if ((PerStartThis03.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[101].Value = ((object)(PerStartThis03.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[101].Value = global::System.DBNull.Value;
            }
            if ((PerStartThis04.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[102].Value = ((object)(PerStartThis04.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            if ((PerStartThis05.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[103].Value = ((object)(PerStartThis05.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[103].Value = global::System.DBNull.Value;
            }
            if ((PerStartThis06.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[104].Value = ((object)(PerStartThis06.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            if ((PerStartThis07.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[105].Value = ((object)(PerStartThis07.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[105].Value = global::System.DBNull.Value;
            }
            if ((PerStartThis08.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[106].Value = ((object)(PerStartThis08.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            if ((PerStartThis09.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[107].Value = ((object)(PerStartThis09.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[107].Value = global::System.DBNull.Value;
            }
            if ((PerStartThis10.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[108].Value = ((object)(PerStartThis10.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            if ((PerStartThis11.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[109].Value = ((object)(PerStartThis11.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[109].Value = global::System.DBNull.Value;
            }
            if ((PerStartThis12.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[110].Value = ((object)(PerStartThis12.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            if ((PerStartThis13.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[111].Value = ((object)(PerStartThis13.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[111].Value = global::System.DBNull.Value;
            }
            if ((PerStartLast01.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[112].Value = ((object)(PerStartLast01.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            if ((PerStartLast02.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[113].Value = ((object)(PerStartLast02.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[113].Value = global::System.DBNull.Value;
            }
            if ((PerStartLast03.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[114].Value = ((object)(PerStartLast03.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            if ((PerStartLast04.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[115].Value = ((object)(PerStartLast04.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[115].Value = global::System.DBNull.Value;
            }
            if ((PerStartLast05.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[116].Value = ((object)(PerStartLast05.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            if ((PerStartLast06.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[117].Value = ((object)(PerStartLast06.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[117].Value = global::System.DBNull.Value;
            }
            if ((PerStartLast07.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[118].Value = ((object)(PerStartLast07.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            if ((PerStartLast08.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[119].Value = ((object)(PerStartLast08.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[119].Value = global::System.DBNull.Value;
            }
            if ((PerStartLast09.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[120].Value = ((object)(PerStartLast09.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            if ((PerStartLast10.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[121].Value = ((object)(PerStartLast10.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[121].Value = global::System.DBNull.Value;
            }
            if ((PerStartLast11.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[122].Value = ((object)(PerStartLast11.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            if ((PerStartLast12.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[123].Value = ((object)(PerStartLast12.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[123].Value = global::System.DBNull.Value;
            }
            if ((PerStartLast13.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[124].Value = ((object)(PerStartLast13.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[124].Value = global::System.DBNull.Value;
            }
            if ((PerEndThis01.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[125].Value = ((object)(PerEndThis01.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[125].Value = global::System.DBNull.Value;
            }
            if ((PerEndThis02.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[126].Value = ((object)(PerEndThis02.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[126].Value = global::System.DBNull.Value;
            }
            if ((PerEndThis03.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[127].Value = ((object)(PerEndThis03.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[127].Value = global::System.DBNull.Value;
            }
            if ((PerEndThis04.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[128].Value = ((object)(PerEndThis04.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[128].Value = global::System.DBNull.Value;
            }
            if ((PerEndThis05.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[129].Value = ((object)(PerEndThis05.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[129].Value = global::System.DBNull.Value;
            }
            if ((PerEndThis06.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[130].Value = ((object)(PerEndThis06.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[130].Value = global::System.DBNull.Value;
            }
            if ((PerEndThis07.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[131].Value = ((object)(PerEndThis07.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[131].Value = global::System.DBNull.Value;
            }
            if ((PerEndThis08.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[132].Value = ((object)(PerEndThis08.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[132].Value = global::System.DBNull.Value;
            }
            if ((PerEndThis09.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[133].Value = ((object)(PerEndThis09.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[133].Value = global::System.DBNull.Value;
            }
            if ((PerEndThis10.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[134].Value = ((object)(PerEndThis10.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[134].Value = global::System.DBNull.Value;
            }
            if ((PerEndThis11.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[135].Value = ((object)(PerEndThis11.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[135].Value = global::System.DBNull.Value;
            }
            if ((PerEndThis12.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[136].Value = ((object)(PerEndThis12.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[136].Value = global::System.DBNull.Value;
            }
            if ((PerEndThis13.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[137].Value = ((object)(PerEndThis13.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[137].Value = global::System.DBNull.Value;
            }
            if ((PerEndLast01.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[138].Value = ((object)(PerEndLast01.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[138].Value = global::System.DBNull.Value;
            }
            if ((PerEndLast02.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[139].Value = ((object)(PerEndLast02.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[139].Value = global::System.DBNull.Value;
            }
            if ((PerEndLast03.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[140].Value = ((object)(PerEndLast03.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[140].Value = global::System.DBNull.Value;
            }
            if ((PerEndLast04.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[141].Value = ((object)(PerEndLast04.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[141].Value = global::System.DBNull.Value;
            }
            if ((PerEndLast05.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[142].Value = ((object)(PerEndLast05.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[142].Value = global::System.DBNull.Value;
            }
            if ((PerEndLast06.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[143].Value = ((object)(PerEndLast06.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[143].Value = global::System.DBNull.Value;
            }
            if ((PerEndLast07.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[144].Value = ((object)(PerEndLast07.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[144].Value = global::System.DBNull.Value;
            }
            if ((PerEndLast08.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[145].Value = ((object)(PerEndLast08.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[145].Value = global::System.DBNull.Value;
            }
            if ((PerEndLast09.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[146].Value = ((object)(PerEndLast09.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[146].Value = global::System.DBNull.Value;
            }
            if ((PerEndLast10.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[147].Value = ((object)(PerEndLast10.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[147].Value = global::System.DBNull.Value;
            }
            if ((PerEndLast11.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[148].Value = ((object)(PerEndLast11.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[148].Value = global::System.DBNull.Value;
            }
            if ((PerEndLast12.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[149].Value = ((object)(PerEndLast12.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[149].Value = global::System.DBNull.Value;
            }
            if ((PerEndLast13.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[150].Value = ((object)(PerEndLast13.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[150].Value = global::System.DBNull.Value;
            }
            if ((TaxInclusiveRetail.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[151].Value = ((object)(TaxInclusiveRetail.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[151].Value = global::System.DBNull.Value;
            }
            if ((TaxInclusiveWholesale.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[152].Value = ((object)(TaxInclusiveWholesale.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[152].Value = global::System.DBNull.Value;
            }
            this.Adapter.InsertCommand.Parameters[153].Value = ((bool)(EMAuthRequired));
            if ((EMUserName == null)) {
                this.Adapter.InsertCommand.Parameters[154].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[154].Value = ((string)(EMUserName));
            }
            if ((EMPassword == null)) {
                this.Adapter.InsertCommand.Parameters[155].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[155].Value = ((string)(EMPassword));
            }
            if ((CashCustAccount == null)) {
                this.Adapter.InsertCommand.Parameters[156].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[156].Value = ((string)(CashCustAccount));
            }
            if ((FirearmsInvGroup == null)) {
                throw new global::System.ArgumentNullException("FirearmsInvGroup");
            }
            else {
                this.Adapter.InsertCommand.Parameters[157].Value = ((string)(FirearmsInvGroup));
            }
            if ((UsedFirearmItemCode == null)) {
                throw new global::System.ArgumentNullException("UsedFirearmItemCode");
            }
            else {
                this.Adapter.InsertCommand.Parameters[158].Value = ((string)(UsedFirearmItemCode));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            try {
                int returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
        }
    }
}
#pragma warning restore 1591
