namespace CalbeTro
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ComponentFactory.Krypton.Toolkit;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraSplashScreen;
    using DevExpress.XtraTab;

    public partial class frmImport : KryptonForm
    {
        private void InitializePaymentAndDuplicateInvoiceTabs()
        {
            this.supplierNumberDataGridViewTextBoxColumn1.HeaderText = "SupplierNumber";
            this.supplierNumberDataGridViewTextBoxColumn1.Name = "supplierNumberDataGridViewTextBoxColumn1";
            this.supplierNameDataGridViewTextBoxColumn1.DataPropertyName = "SupplierName";
            this.supplierNameDataGridViewTextBoxColumn1.HeaderText = "SupplierName";
            this.supplierNameDataGridViewTextBoxColumn1.Name = "supplierNameDataGridViewTextBoxColumn1";
            this.inclusiveDataGridViewTextBoxColumn1.DataPropertyName = "Inclusive";
            this.inclusiveDataGridViewTextBoxColumn1.HeaderText = "Inclusive";
            this.inclusiveDataGridViewTextBoxColumn1.Name = "inclusiveDataGridViewTextBoxColumn1";
            this.invoiceNoDataGridViewTextBoxColumn.DataPropertyName = "InvoiceNo";
            this.invoiceNoDataGridViewTextBoxColumn.HeaderText = "InvoiceNo";
            this.invoiceNoDataGridViewTextBoxColumn.Name = "invoiceNoDataGridViewTextBoxColumn";
            this.refNoDataGridViewTextBoxColumn.DataPropertyName = "RefNo";
            this.refNoDataGridViewTextBoxColumn.HeaderText = "RefNo";
            this.refNoDataGridViewTextBoxColumn.Name = "refNoDataGridViewTextBoxColumn";
            this.deliveryDateDataGridViewTextBoxColumn.DataPropertyName = "DeliveryDate";
            this.deliveryDateDataGridViewTextBoxColumn.HeaderText = "DeliveryDate";
            this.deliveryDateDataGridViewTextBoxColumn.Name = "deliveryDateDataGridViewTextBoxColumn";
            bsNotInAccP.DataSource = typeof(GRVNotINACCP);

            this.btnGRVACCJ.Location = new System.Drawing.Point(20, 15);
            this.btnGRVACCJ.Margin = new System.Windows.Forms.Padding(4);
            this.btnGRVACCJ.Name = "btnGRVACCJ";
            this.btnGRVACCJ.Size = new System.Drawing.Size(179, 31);
            this.btnGRVACCJ.TabIndex = 1;
            this.btnGRVACCJ.Values.Text = "Get Errors";
            this.btnGRVACCJ.Click += new System.EventHandler(this.btnGRVACCJ_Click);

            this.tabPage7.Controls.Add(this.xtraTabControl1);
            this.tabPage7.Location = new System.Drawing.Point(4, 29);
            this.tabPage7.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(1698, 582);
            this.tabPage7.TabIndex = 7;
            this.tabPage7.Tag = false;
            this.tabPage7.Text = "Payments & Journals";
            this.tabPage7.UseVisualStyleBackColor = true;

            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1698, 582);
            this.xtraTabControl1.TabIndex = 8;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
                this.xtraTabPage1,
                this.xtraTabPage2});

            this.xtraTabPage1.Controls.Add(this.btnInvNotinJournals);
            this.xtraTabPage1.Controls.Add(this.btnUpdateInvNotInPayments);
            this.xtraTabPage1.Controls.Add(this.gridControl1);
            this.xtraTabPage1.Controls.Add(this.gridControl2);
            this.xtraTabPage1.Controls.Add(this.btnUpdateInvNotInJ);
            this.xtraTabPage1.Controls.Add(this.btnGetInvNotInPayments);
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1691, 549);
            this.xtraTabPage1.Text = "Invoice Journals && Payments";

            this.btnInvNotinJournals.Location = new System.Drawing.Point(24, 17);
            this.btnInvNotinJournals.Margin = new System.Windows.Forms.Padding(4);
            this.btnInvNotinJournals.Name = "btnInvNotinJournals";
            this.btnInvNotinJournals.Size = new System.Drawing.Size(287, 28);
            this.btnInvNotinJournals.TabIndex = 0;
            this.btnInvNotinJournals.Text = "Get Invoices not in Journals";
            this.btnInvNotinJournals.Click += new System.EventHandler(this.btnInvNotinJournals_Click);

            // btnUpdateInvNotInPayments
            this.btnUpdateInvNotInPayments.Location = new System.Drawing.Point(484, 417);
            this.btnUpdateInvNotInPayments.Margin = new System.Windows.Forms.Padding(4);
            this.btnUpdateInvNotInPayments.Name = "btnUpdateInvNotInPayments";
            this.btnUpdateInvNotInPayments.Size = new System.Drawing.Size(156, 28);
            this.btnUpdateInvNotInPayments.TabIndex = 5;
            this.btnUpdateInvNotInPayments.Text = "Update";
            this.btnUpdateInvNotInPayments.Click += new System.EventHandler(this.btnUpdateInvNotInPayments_Click);

            // gridControl1
            this.gridControl1.DataSource = this.bsInvoiceNotInJournal;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl1.Location = new System.Drawing.Point(24, 53);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(369, 357);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gridView1});

            // bsInvoiceNotInJournal
            bsInvoiceNotInJournal.DataSource = typeof(InvoiceNotInJournal);

            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colInvoiceNumber,
                this.colCustomerNumber,
                this.colClosedDate});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;

            // colInvoiceNumber
            this.colInvoiceNumber.FieldName = "InvoiceNumber";
            this.colInvoiceNumber.Name = "colInvoiceNumber";
            this.colInvoiceNumber.Visible = true;
            this.colInvoiceNumber.VisibleIndex = 0;

            // colCustomerNumber
            this.colCustomerNumber.FieldName = "CustomerNumber";
            this.colCustomerNumber.Name = "colCustomerNumber";
            this.colCustomerNumber.Visible = true;
            this.colCustomerNumber.VisibleIndex = 1;

            // colClosedDate
            this.colClosedDate.FieldName = "ClosedDate";
            this.colClosedDate.Name = "colClosedDate";
            this.colClosedDate.Visible = true;
            this.colClosedDate.VisibleIndex = 2;

            // gridControl2
            this.gridControl2.DataSource = this.bsInvoiceNotInPayment;
            this.gridControl2.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl2.Location = new System.Drawing.Point(484, 53);
            this.gridControl2.MainView = this.gvINIP;
            this.gridControl2.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.bbtnShowInvoiceINIP});
            this.gridControl2.Size = new System.Drawing.Size(569, 357);
            this.gridControl2.TabIndex = 4;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gvINIP});

            // bsInvoiceNotInPayment
            bsInvoiceNotInPayment.DataSource = typeof(ErrorMaint.InvNotInP);

            this.gvINIP.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.gridColumn1,
                this.gridColumn2,
                this.gridColumn3,
                this.colCash2,
                this.colCCard,
                this.colEFT});
            this.gvINIP.GridControl = this.gridControl2;
            this.gvINIP.Name = "gvINIP";
            this.gvINIP.OptionsSelection.CheckBoxSelectorColumnWidth = 25;
            this.gvINIP.OptionsSelection.MultiSelect = true;
            this.gvINIP.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvINIP.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gvINIP.OptionsView.ShowGroupPanel = false;
            this.gvINIP.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvINIP_RowClick);
            this.gvINIP.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvINIP_RowCellClick);
            this.gvINIP.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvINIP_FocusedRowChanged);

            // gridColumn1
            this.gridColumn1.ColumnEdit = this.bbtnShowInvoiceINIP;
            this.gridColumn1.FieldName = "InvNo";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 99;

            // bbtnShowInvoiceINIP
            this.bbtnShowInvoiceINIP.AutoHeight = false;
            this.bbtnShowInvoiceINIP.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bbtnShowInvoiceINIP.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bbtnShowInvoiceINIP.Name = "bbtnShowInvoiceINIP";
            this.bbtnShowInvoiceINIP.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bbtnShowInvoiceINIP_ButtonClick);

            // gridColumn2
            this.gridColumn2.FieldName = "CustNo";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 38;

            // gridColumn3
            this.gridColumn3.FieldName = "InvDate";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 59;

            // colCash2
            this.colCash2.FieldName = "Cash";
            this.colCash2.Name = "colCash2";
            this.colCash2.OptionsColumn.FixedWidth = true;
            this.colCash2.Visible = true;
            this.colCash2.VisibleIndex = 4;
            this.colCash2.Width = 40;

            // colCCard
            this.colCCard.FieldName = "CCard";
            this.colCCard.Name = "colCCard";
            this.colCCard.OptionsColumn.FixedWidth = true;
            this.colCCard.Visible = true;
            this.colCCard.VisibleIndex = 5;
            this.colCCard.Width = 40;

            // colEFT
            this.colEFT.FieldName = "EFT";
            this.colEFT.Name = "colEFT";
            this.colEFT.OptionsColumn.FixedWidth = true;
            this.colEFT.Visible = true;
            this.colEFT.VisibleIndex = 6;
            this.colEFT.Width = 40;

            this.btnUpdateInvNotInJ.Location = new System.Drawing.Point(24, 417);
            this.btnUpdateInvNotInJ.Margin = new System.Windows.Forms.Padding(4);
            this.btnUpdateInvNotInJ.Name = "btnUpdateInvNotInJ";
            this.btnUpdateInvNotInJ.Size = new System.Drawing.Size(156, 28);
            this.btnUpdateInvNotInJ.TabIndex = 2;
            this.btnUpdateInvNotInJ.Text = "Update";
            this.btnUpdateInvNotInJ.Click += new System.EventHandler(this.btnUpdateInvNotInJ_Click);

            this.btnGetInvNotInPayments.Location = new System.Drawing.Point(484, 17);
            this.btnGetInvNotInPayments.Margin = new System.Windows.Forms.Padding(4);
            this.btnGetInvNotInPayments.Name = "btnGetInvNotInPayments";
            this.btnGetInvNotInPayments.Size = new System.Drawing.Size(287, 28);
            this.btnGetInvNotInPayments.TabIndex = 3;
            this.btnGetInvNotInPayments.Text = "Get Invoices not in Payments";
            this.btnGetInvNotInPayments.Click += new System.EventHandler(this.btnGetInvNotInPayments_Click);

            this.xtraTabPage2.Controls.Add(this.rgPaymentsRefunds);
            this.xtraTabPage2.Controls.Add(this.btnUpdatePaymentsNotInJournals);
            this.xtraTabPage2.Controls.Add(this.gcPaymentNotInJournal);
            this.xtraTabPage2.Controls.Add(this.btnPayments);
            this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1691, 549);
            this.xtraTabPage2.Text = "Payments Not in Journals";

            // rgPaymentsRefunds
            this.rgPaymentsRefunds.Location = new System.Drawing.Point(12, 8);
            this.rgPaymentsRefunds.Name = "rgPaymentsRefunds";
            this.rgPaymentsRefunds.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgPaymentsRefunds.Properties.Appearance.Options.UseBackColor = true;
            this.rgPaymentsRefunds.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgPaymentsRefunds.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rgPaymentsRefunds.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Payments"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Refunds")});
            this.rgPaymentsRefunds.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
            this.rgPaymentsRefunds.Size = new System.Drawing.Size(218, 27);
            this.rgPaymentsRefunds.TabIndex = 9;
            this.rgPaymentsRefunds.SelectedIndexChanged += new System.EventHandler(this.rgPaymentsRefunds_SelectedIndexChanged);

            this.btnUpdatePaymentsNotInJournals.Location = new System.Drawing.Point(12, 505);
            this.btnUpdatePaymentsNotInJournals.Margin = new System.Windows.Forms.Padding(4);
            this.btnUpdatePaymentsNotInJournals.Name = "btnUpdatePaymentsNotInJournals";
            this.btnUpdatePaymentsNotInJournals.Size = new System.Drawing.Size(156, 28);
            this.btnUpdatePaymentsNotInJournals.TabIndex = 8;
            this.btnUpdatePaymentsNotInJournals.Text = "Update";
            this.btnUpdatePaymentsNotInJournals.Click += new System.EventHandler(this.btnUpdatePaymentsNotInJournals_Click);

            // gcPaymentNotInJournal
            this.gcPaymentNotInJournal.DataSource = this.bsPaymentErrors;
            this.gcPaymentNotInJournal.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gcPaymentNotInJournal.Location = new System.Drawing.Point(12, 42);
            this.gcPaymentNotInJournal.MainView = this.gvPaymentNotInJournal;
            this.gcPaymentNotInJournal.Margin = new System.Windows.Forms.Padding(4);
            this.gcPaymentNotInJournal.Name = "gcPaymentNotInJournal";
            this.gcPaymentNotInJournal.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.bbtnInvoice,
                this.bbtnCustomer});
            this.gcPaymentNotInJournal.Size = new System.Drawing.Size(1360, 455);
            this.gcPaymentNotInJournal.TabIndex = 7;
            this.gcPaymentNotInJournal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gvPaymentNotInJournal});

            // bsPaymentErrors
            bsPaymentErrors.DataSource = typeof(Payment);

            this.gvPaymentNotInJournal.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colID1,
                this.colInvoiceNumber4,
                this.colPaymentDate1,
                this.colCustomerNumber3,
                this.colCustomerName2,
                this.colCustomerAccount,
                this.colJobNumber1,
                this.colUser2,
                this.colAmountDue1,
                this.colCash1,
                this.colCheque1,
                this.colCreditCard1,
                this.colVoucher1,
                this.colLoyalty,
                this.colBankTransfer1,
                this.colChange1,
                this.colReceipt_Number1,
                this.colCashed_Up1,
                this.colPayment_Type1,
                this.colAccount1,
                this.colTillNo1,
                this.colCashDrawer1,
                this.colVoucherNumber,
                this.colReference1});
            this.gvPaymentNotInJournal.GridControl = this.gcPaymentNotInJournal;
            this.gvPaymentNotInJournal.Name = "gvPaymentNotInJournal";
            this.gvPaymentNotInJournal.OptionsSelection.CheckBoxSelectorColumnWidth = 22;
            this.gvPaymentNotInJournal.OptionsSelection.MultiSelect = true;
            this.gvPaymentNotInJournal.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvPaymentNotInJournal.OptionsView.ShowGroupPanel = false;
            this.gvPaymentNotInJournal.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvPaymentNotInJournal_RowClick);
            this.gvPaymentNotInJournal.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvPaymentNotInJournal_RowCellClick);
            this.gvPaymentNotInJournal.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvPaymentNotInJournal_FocusedRowChanged);

            // colID1
            this.colID1.FieldName = "ID";
            this.colID1.Name = "colID1";

            // colInvoiceNumber4
            this.colInvoiceNumber4.ColumnEdit = this.bbtnInvoice;
            this.colInvoiceNumber4.FieldName = "InvoiceNumber";
            this.colInvoiceNumber4.Name = "colInvoiceNumber4";
            this.colInvoiceNumber4.OptionsColumn.AllowMove = false;
            this.colInvoiceNumber4.OptionsColumn.AllowSize = false;
            this.colInvoiceNumber4.OptionsColumn.FixedWidth = true;
            this.colInvoiceNumber4.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colInvoiceNumber4.Visible = true;
            this.colInvoiceNumber4.VisibleIndex = 2;
            this.colInvoiceNumber4.Width = 93;

            // bbtnInvoice
            this.bbtnInvoice.AutoHeight = false;
            this.bbtnInvoice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(
                    DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                    "...",
                    -1,
                    true,
                    true,
                    false,
                    DevExpress.XtraEditors.ImageLocation.MiddleCenter,
                    null,
                    new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None),
                    new DevExpress.Utils.SerializableAppearanceObject(),
                    "",
                    null,
                    null,
                    true)});
            this.bbtnInvoice.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bbtnInvoice.Name = "bbtnInvoice";
            this.bbtnInvoice.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bbtnInvoice_ButtonClick);

            // colPaymentDate1
            this.colPaymentDate1.FieldName = "PaymentDate";
            this.colPaymentDate1.Name = "colPaymentDate1";
            this.colPaymentDate1.Visible = true;
            this.colPaymentDate1.VisibleIndex = 1;
            this.colPaymentDate1.Width = 72;

            // colCustomerNumber3
            this.colCustomerNumber3.FieldName = "CustomerNumber";
            this.colCustomerNumber3.Name = "colCustomerNumber3";

            // colCustomerName2
            this.colCustomerName2.ColumnEdit = this.bbtnCustomer;
            this.colCustomerName2.FieldName = "CustomerName";
            this.colCustomerName2.Name = "colCustomerName2";
            this.colCustomerName2.OptionsColumn.AllowMove = false;
            this.colCustomerName2.OptionsColumn.AllowSize = false;
            this.colCustomerName2.OptionsColumn.FixedWidth = true;
            this.colCustomerName2.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colCustomerName2.Visible = true;
            this.colCustomerName2.VisibleIndex = 3;
            this.colCustomerName2.Width = 104;

            // bbtnCustomer
            this.bbtnCustomer.AutoHeight = false;
            this.bbtnCustomer.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(
                    DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                    "...",
                    -1,
                    true,
                    true,
                    false,
                    DevExpress.XtraEditors.ImageLocation.MiddleCenter,
                    null,
                    new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None),
                    new DevExpress.Utils.SerializableAppearanceObject(),
                    "",
                    null,
                    null,
                    true)});
            this.bbtnCustomer.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bbtnCustomer.Name = "bbtnCustomer";
            this.bbtnCustomer.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bbtnCustomer_ButtonClick);

            // colCustomerAccount
            this.colCustomerAccount.FieldName = "CustomerAccount";
            this.colCustomerAccount.Name = "colCustomerAccount";

            // colJobNumber1
            this.colJobNumber1.FieldName = "JobNumber";
            this.colJobNumber1.Name = "colJobNumber1";

            // colUser2
            this.colUser2.FieldName = "User";
            this.colUser2.Name = "colUser2";
            this.colUser2.Visible = true;
            this.colUser2.VisibleIndex = 4;
            this.colUser2.Width = 62;

            // colAmountDue1
            this.colAmountDue1.DisplayFormat.FormatString = "{0:N2}";
            this.colAmountDue1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmountDue1.FieldName = "AmountDue";
            this.colAmountDue1.Name = "colAmountDue1";
            this.colAmountDue1.Visible = true;
            this.colAmountDue1.VisibleIndex = 5;
            this.colAmountDue1.Width = 62;

            // colCash1
            this.colCash1.DisplayFormat.FormatString = "{0:N2}";
            this.colCash1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCash1.FieldName = "Cash";
            this.colCash1.Name = "colCash1";
            this.colCash1.Visible = true;
            this.colCash1.VisibleIndex = 6;
            this.colCash1.Width = 62;

            // colCheque1
            this.colCheque1.DisplayFormat.FormatString = "{0:N2}";
            this.colCheque1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCheque1.FieldName = "Cheque";
            this.colCheque1.Name = "colCheque1";
            this.colCheque1.Visible = true;
            this.colCheque1.VisibleIndex = 7;
            this.colCheque1.Width = 62;

            // colCreditCard1
            this.colCreditCard1.DisplayFormat.FormatString = "{0:N2}";
            this.colCreditCard1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCreditCard1.FieldName = "CreditCard";
            this.colCreditCard1.Name = "colCreditCard1";
            this.colCreditCard1.Visible = true;
            this.colCreditCard1.VisibleIndex = 8;
            this.colCreditCard1.Width = 62;

            // colVoucher1
            this.colVoucher1.DisplayFormat.FormatString = "{0:N2}";
            this.colVoucher1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVoucher1.FieldName = "Voucher";
            this.colVoucher1.Name = "colVoucher1";
            this.colVoucher1.Visible = true;
            this.colVoucher1.VisibleIndex = 9;
            this.colVoucher1.Width = 62;

            // colLoyalty
            this.colLoyalty.DisplayFormat.FormatString = "{0:N2}";
            this.colLoyalty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLoyalty.FieldName = "Loyalty";
            this.colLoyalty.Name = "colLoyalty";
            this.colLoyalty.Visible = true;
            this.colLoyalty.VisibleIndex = 15;
            this.colLoyalty.Width = 28;

            // colBankTransfer1
            this.colBankTransfer1.DisplayFormat.FormatString = "{0:N2}";
            this.colBankTransfer1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBankTransfer1.FieldName = "BankTransfer";
            this.colBankTransfer1.Name = "colBankTransfer1";
            this.colBankTransfer1.Visible = true;
            this.colBankTransfer1.VisibleIndex = 10;
            this.colBankTransfer1.Width = 66;

            // colChange1
            this.colChange1.DisplayFormat.FormatString = "{0:N2}";
            this.colChange1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colChange1.FieldName = "Change";
            this.colChange1.Name = "colChange1";
            this.colChange1.Visible = true;
            this.colChange1.VisibleIndex = 11;
            this.colChange1.Width = 66;

            // colReceipt_Number1
            this.colReceipt_Number1.FieldName = "Receipt_Number";
            this.colReceipt_Number1.Name = "colReceipt_Number1";
            this.colReceipt_Number1.Visible = true;
            this.colReceipt_Number1.VisibleIndex = 12;
            this.colReceipt_Number1.Width = 66;

            // colCashed_Up1
            this.colCashed_Up1.FieldName = "Cashed_Up";
            this.colCashed_Up1.Name = "colCashed_Up1";

            // colPayment_Type1
            this.colPayment_Type1.FieldName = "Payment_Type";
            this.colPayment_Type1.Name = "colPayment_Type1";
            this.colPayment_Type1.Visible = true;
            this.colPayment_Type1.VisibleIndex = 13;
            this.colPayment_Type1.Width = 66;

            // colAccount1
            this.colAccount1.FieldName = "Account";
            this.colAccount1.Name = "colAccount1";
            this.colAccount1.Visible = true;
            this.colAccount1.VisibleIndex = 14;
            this.colAccount1.Width = 66;

            // colTillNo1
            this.colTillNo1.FieldName = "TillNo";
            this.colTillNo1.Name = "colTillNo1";

            // colCashDrawer1
            this.colCashDrawer1.FieldName = "CashDrawer";
            this.colCashDrawer1.Name = "colCashDrawer1";

            // colVoucherNumber
            this.colVoucherNumber.FieldName = "VoucherNumber";
            this.colVoucherNumber.Name = "colVoucherNumber";

            // colReference1
            this.colReference1.FieldName = "Reference";
            this.colReference1.Name = "colReference1";

            this.btnPayments.Location = new System.Drawing.Point(279, 7);
            this.btnPayments.Margin = new System.Windows.Forms.Padding(4);
            this.btnPayments.Name = "btnPayments";
            this.btnPayments.Size = new System.Drawing.Size(205, 28);
            this.btnPayments.TabIndex = 6;
            this.btnPayments.Text = "Payments Not in Journals";
            this.btnPayments.Click += new System.EventHandler(this.btnPayments_Click);

            this.tabPage8.Controls.Add(this.xtraTabControl4);
            this.tabPage8.Location = new System.Drawing.Point(4, 29);
            this.tabPage8.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(1698, 582);
            this.tabPage8.TabIndex = 8;
            this.tabPage8.Tag = false;
            this.tabPage8.Text = "Invoice Errors";
            this.tabPage8.UseVisualStyleBackColor = true;

            this.xtraTabControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl4.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl4.Name = "xtraTabControl4";
            this.xtraTabControl4.SelectedTabPage = this.xtraTabPage7;
            this.xtraTabControl4.Size = new System.Drawing.Size(1698, 582);
            this.xtraTabControl4.TabIndex = 5;
            this.xtraTabControl4.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
                this.xtraTabPage7,
                this.xtraTabPage8,
                this.xtraTabPage11,
                this.xtraTabPage9});

            this.xtraTabPage7.Controls.Add(this.btnGetDupInvNumbers);
            this.xtraTabPage7.Controls.Add(this.gridControl5);
            this.xtraTabPage7.Controls.Add(this.dgDuplicates);
            this.xtraTabPage7.Controls.Add(this.gridControl4);
            this.xtraTabPage7.Controls.Add(this.gridControl3);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(1691, 549);
            this.xtraTabPage7.Text = "Duplicate Invoices";

            this.btnGetDupInvNumbers.Location = new System.Drawing.Point(19, 4);
            this.btnGetDupInvNumbers.Margin = new System.Windows.Forms.Padding(4);
            this.btnGetDupInvNumbers.Name = "btnGetDupInvNumbers";
            this.btnGetDupInvNumbers.Size = new System.Drawing.Size(240, 28);
            this.btnGetDupInvNumbers.TabIndex = 0;
            this.btnGetDupInvNumbers.Text = "Get Duplicate Invoice Numbers";
            this.btnGetDupInvNumbers.Click += new System.EventHandler(this.btnGetDupInvNumbers_Click);

            this.gridControl5.DataSource = this.bsPayment;
            this.gridControl5.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl5.Location = new System.Drawing.Point(269, 351);
            this.gridControl5.MainView = this.gridView3;
            this.gridControl5.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl5.Name = "gridControl5";
            this.gridControl5.Size = new System.Drawing.Size(1124, 193);
            this.gridControl5.TabIndex = 4;
            this.gridControl5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gridView3});

            // bsPayment
            bsPayment.DataSource = typeof(Payment);

            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colID,
                this.colInvoiceNumber3,
                this.colPaymentDate,
                this.colCustomerNumber2,
                this.colCustomerName1,
                this.colUser1,
                this.colAmountDue,
                this.colCash,
                this.colCheque,
                this.colCreditCard,
                this.colVoucher,
                this.colBankTransfer,
                this.colChange,
                this.colReceipt_Number,
                this.colCashed_Up,
                this.colPayment_Type,
                this.colAccount,
                this.colTillNo,
                this.colCashDrawer});
            this.gridView3.GridControl = this.gridControl5;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsView.ShowFooter = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;

            // colID
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.Visible = true;
            this.colID.VisibleIndex = 0;

            // colInvoiceNumber3
            this.colInvoiceNumber3.FieldName = "InvoiceNumber";
            this.colInvoiceNumber3.Name = "colInvoiceNumber3";
            this.colInvoiceNumber3.Visible = true;
            this.colInvoiceNumber3.VisibleIndex = 1;

            // colPaymentDate
            this.colPaymentDate.FieldName = "PaymentDate";
            this.colPaymentDate.Name = "colPaymentDate";
            this.colPaymentDate.Visible = true;
            this.colPaymentDate.VisibleIndex = 2;

            // colCustomerNumber2
            this.colCustomerNumber2.FieldName = "CustomerNumber";
            this.colCustomerNumber2.Name = "colCustomerNumber2";
            this.colCustomerNumber2.Visible = true;
            this.colCustomerNumber2.VisibleIndex = 3;

            // colCustomerName1
            this.colCustomerName1.FieldName = "CustomerName";
            this.colCustomerName1.Name = "colCustomerName1";
            this.colCustomerName1.Visible = true;
            this.colCustomerName1.VisibleIndex = 4;

            // colUser1
            this.colUser1.FieldName = "User";
            this.colUser1.Name = "colUser1";
            this.colUser1.Visible = true;
            this.colUser1.VisibleIndex = 5;

            // colAmountDue
            this.colAmountDue.FieldName = "AmountDue";
            this.colAmountDue.Name = "colAmountDue";
            this.colAmountDue.Visible = true;
            this.colAmountDue.VisibleIndex = 6;

            // colCash
            this.colCash.FieldName = "Cash";
            this.colCash.Name = "colCash";
            this.colCash.Visible = true;
            this.colCash.VisibleIndex = 7;

            // colCheque
            this.colCheque.FieldName = "Cheque";
            this.colCheque.Name = "colCheque";
            this.colCheque.Visible = true;
            this.colCheque.VisibleIndex = 8;

            // colCreditCard
            this.colCreditCard.FieldName = "CreditCard";
            this.colCreditCard.Name = "colCreditCard";
            this.colCreditCard.Visible = true;
            this.colCreditCard.VisibleIndex = 9;

            // colVoucher
            this.colVoucher.FieldName = "Voucher";
            this.colVoucher.Name = "colVoucher";
            this.colVoucher.Visible = true;
            this.colVoucher.VisibleIndex = 10;

            // colBankTransfer
            this.colBankTransfer.FieldName = "BankTransfer";
            this.colBankTransfer.Name = "colBankTransfer";
            this.colBankTransfer.Visible = true;
            this.colBankTransfer.VisibleIndex = 11;

            // colChange
            this.colChange.FieldName = "Change";
            this.colChange.Name = "colChange";
            this.colChange.Visible = true;
            this.colChange.VisibleIndex = 12;

            // colReceipt_Number
            this.colReceipt_Number.FieldName = "Receipt_Number";
            this.colReceipt_Number.Name = "colReceipt_Number";
            this.colReceipt_Number.Visible = true;
            this.colReceipt_Number.VisibleIndex = 13;

            // colCashed_Up
            this.colCashed_Up.FieldName = "Cashed_Up";
            this.colCashed_Up.Name = "colCashed_Up";
            this.colCashed_Up.Visible = true;
            this.colCashed_Up.VisibleIndex = 14;

            // colPayment_Type
            this.colPayment_Type.FieldName = "Payment_Type";
            this.colPayment_Type.Name = "colPayment_Type";
            this.colPayment_Type.Visible = true;
            this.colPayment_Type.VisibleIndex = 15;

            // colAccount
            this.colAccount.FieldName = "Account";
            this.colAccount.Name = "colAccount";
            this.colAccount.Visible = true;
            this.colAccount.VisibleIndex = 16;

            // colTillNo
            this.colTillNo.FieldName = "TillNo";
            this.colTillNo.Name = "colTillNo";
            this.colTillNo.Visible = true;
            this.colTillNo.VisibleIndex = 17;

            // colCashDrawer
            this.colCashDrawer.FieldName = "CashDrawer";
            this.colCashDrawer.Name = "colCashDrawer";
            this.colCashDrawer.Visible = true;
            this.colCashDrawer.VisibleIndex = 18;

            this.dgDuplicates.DataSource = this.bsInvNumbers;
            this.dgDuplicates.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.dgDuplicates.Location = new System.Drawing.Point(19, 40);
            this.dgDuplicates.MainView = this.gvDuplicates;
            this.dgDuplicates.Margin = new System.Windows.Forms.Padding(4);
            this.dgDuplicates.Name = "dgDuplicates";
            this.dgDuplicates.Size = new System.Drawing.Size(240, 505);
            this.dgDuplicates.TabIndex = 1;
            this.dgDuplicates.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gvDuplicates});

            // bsInvNumbers
            bsInvNumbers.DataSource = typeof(DataUpdate.InvNumbers);

            this.gvDuplicates.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colInvNumber});
            this.gvDuplicates.GridControl = this.dgDuplicates;
            this.gvDuplicates.Name = "gvDuplicates";
            this.gvDuplicates.OptionsView.ShowGroupPanel = false;
            this.gvDuplicates.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvDuplicates_RowClick);
            this.gvDuplicates.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvDuplicates_RowCellClick);
            this.gvDuplicates.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvDuplicates_FocusedRowChanged);

            // colInvNumber
            this.colInvNumber.FieldName = "InvNumber";
            this.colInvNumber.Name = "colInvNumber";
            this.colInvNumber.Visible = true;
            this.colInvNumber.VisibleIndex = 0;

            this.gridControl4.DataSource = this.bsInvoiceLines;
            this.gridControl4.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl4.Location = new System.Drawing.Point(269, 168);
            this.gridControl4.MainView = this.gvInvLines;
            this.gridControl4.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl4.Name = "gridControl4";
            this.gridControl4.Size = new System.Drawing.Size(1125, 176);
            this.gridControl4.TabIndex = 3;
            this.gridControl4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gvInvLines,
                this.gvILines});

            // bsInvoiceLines
            bsInvoiceLines.DataSource = typeof(InvoiceLine);

            this.gvInvLines.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colILineID,
                this.colInvoiceNumber2,
                this.colPartNumber,
                this.colDescription,
                this.colQuantity,
                this.colUnitPrice,
                this.colTotal,
                this.colDiscount1,
                this.colDiscounted_Total,
                this.colCostPrice,
                this.colLastReceivedCost,
                this.colCreditQty,
                this.colSerialnumber});
            this.gvInvLines.GridControl = this.gridControl4;
            this.gvInvLines.Name = "gvInvLines";
            this.gvInvLines.OptionsView.ShowFooter = true;
            this.gvInvLines.OptionsView.ShowGroupPanel = false;

            // colILineID
            this.colILineID.FieldName = "ILineID";
            this.colILineID.Name = "colILineID";
            this.colILineID.Visible = true;
            this.colILineID.VisibleIndex = 0;

            // colInvoiceNumber2
            this.colInvoiceNumber2.FieldName = "InvoiceNumber";
            this.colInvoiceNumber2.Name = "colInvoiceNumber2";

            // colPartNumber
            this.colPartNumber.FieldName = "PartNumber";
            this.colPartNumber.Name = "colPartNumber";
            this.colPartNumber.Visible = true;
            this.colPartNumber.VisibleIndex = 1;

            // colDescription
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;

            // colQuantity
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 3;

            // colUnitPrice
            this.colUnitPrice.FieldName = "UnitPrice";
            this.colUnitPrice.Name = "colUnitPrice";
            this.colUnitPrice.Visible = true;
            this.colUnitPrice.VisibleIndex = 4;

            // colTotal
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 5;

            // colDiscount1
            this.colDiscount1.FieldName = "Discount";
            this.colDiscount1.Name = "colDiscount1";
            this.colDiscount1.Visible = true;
            this.colDiscount1.VisibleIndex = 6;

            // colDiscounted_Total
            this.colDiscounted_Total.DisplayFormat.FormatString = "{0:N2}";
            this.colDiscounted_Total.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiscounted_Total.FieldName = "Discounted_Total";
            this.colDiscounted_Total.Name = "colDiscounted_Total";
            this.colDiscounted_Total.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Discounted_Total", "{0:N2}")});
            this.colDiscounted_Total.Visible = true;
            this.colDiscounted_Total.VisibleIndex = 7;

            // colCostPrice
            this.colCostPrice.FieldName = "CostPrice";
            this.colCostPrice.Name = "colCostPrice";
            this.colCostPrice.Visible = true;
            this.colCostPrice.VisibleIndex = 8;

            // colLastReceivedCost
            this.colLastReceivedCost.FieldName = "LastReceivedCost";
            this.colLastReceivedCost.Name = "colLastReceivedCost";
            this.colLastReceivedCost.Visible = true;
            this.colLastReceivedCost.VisibleIndex = 9;

            // colCreditQty
            this.colCreditQty.FieldName = "CreditQty";
            this.colCreditQty.Name = "colCreditQty";
            this.colCreditQty.Visible = true;
            this.colCreditQty.VisibleIndex = 10;

            // colSerialnumber
            this.colSerialnumber.FieldName = "Serialnumber";
            this.colSerialnumber.Name = "colSerialnumber";
            this.colSerialnumber.Visible = true;
            this.colSerialnumber.VisibleIndex = 11;

            this.gvILines.GridControl = this.gridControl4;
            this.gvILines.Name = "gvILines";
            this.gvILines.OptionsView.ShowGroupPanel = false;

            this.gridControl3.DataSource = this.bsInvoiceHeaders;
            this.gridControl3.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl3.Location = new System.Drawing.Point(267, 40);
            this.gridControl3.MainView = this.gvInvHeaders;
            this.gridControl3.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.Size = new System.Drawing.Size(1125, 121);
            this.gridControl3.TabIndex = 2;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gvInvHeaders});

            // bsInvoiceHeaders
            bsInvoiceHeaders.DataSource = typeof(InvoiceHeader);

            this.gvInvHeaders.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colInvID,
                this.colInvoiceNumber1,
                this.colOrderNumber,
                this.colJobNumber,
                this.colUser,
                this.colInvoiceDate,
                this.colPaymentType,
                this.colCustomerNumber1,
                this.colCustomerName,
                this.colAccountNumber,
                this.colAddress1,
                this.colAddress2,
                this.colAddress3,
                this.colAddress4,
                this.colAddressCode,
                this.colSubTotal,
                this.colDiscount,
                this.colExclusive,
                this.colVAT,
                this.colInclusive,
                this.colNotes,
                this.colTransactionClosed,
                this.colWarehouse,
                this.colSalesman,
                this.colNoVat,
                this.colPrinted,
                this.colReference,
                this.colDeliveryDate,
                this.colReferenceDate,
                this.colDNPrinted,
                this.colUsrLck,
                this.colIsWholesale,
                this.colClosedDate1,
                this.colVATNumber,
                this.colPosted,
                this.colBatched,
                this.colPaid,
                this.colCancelled});
            this.gvInvHeaders.GridControl = this.gridControl3;
            this.gvInvHeaders.Name = "gvInvHeaders";
            this.gvInvHeaders.OptionsView.ShowGroupPanel = false;
            this.gvInvHeaders.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvInvHeaders_RowClick);
            this.gvInvHeaders.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvInvHeaders_RowCellClick);
            this.gvInvHeaders.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvInvHeaders_FocusedRowChanged);

            // colInvID
            this.colInvID.FieldName = "InvID";
            this.colInvID.Name = "colInvID";
            this.colInvID.Visible = true;
            this.colInvID.VisibleIndex = 0;

            // colInvoiceNumber1
            this.colInvoiceNumber1.FieldName = "InvoiceNumber";
            this.colInvoiceNumber1.Name = "colInvoiceNumber1";
            this.colInvoiceNumber1.Visible = true;
            this.colInvoiceNumber1.VisibleIndex = 1;

            // colOrderNumber
            this.colOrderNumber.FieldName = "OrderNumber";
            this.colOrderNumber.Name = "colOrderNumber";

            // colJobNumber
            this.colJobNumber.FieldName = "JobNumber";
            this.colJobNumber.Name = "colJobNumber";

            // colUser
            this.colUser.FieldName = "User";
            this.colUser.Name = "colUser";
            this.colUser.Visible = true;
            this.colUser.VisibleIndex = 2;

            // colInvoiceDate
            this.colInvoiceDate.FieldName = "InvoiceDate";
            this.colInvoiceDate.Name = "colInvoiceDate";
            this.colInvoiceDate.Visible = true;
            this.colInvoiceDate.VisibleIndex = 3;

            // colPaymentType
            this.colPaymentType.FieldName = "PaymentType";
            this.colPaymentType.Name = "colPaymentType";
            this.colPaymentType.Visible = true;
            this.colPaymentType.VisibleIndex = 4;

            // colCustomerNumber1
            this.colCustomerNumber1.FieldName = "CustomerNumber";
            this.colCustomerNumber1.Name = "colCustomerNumber1";
            this.colCustomerNumber1.Visible = true;
            this.colCustomerNumber1.VisibleIndex = 11;

            // colCustomerName
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 5;

            // colAccountNumber
            this.colAccountNumber.FieldName = "AccountNumber";
            this.colAccountNumber.Name = "colAccountNumber";

            // colAddress1
            this.colAddress1.FieldName = "Address1";
            this.colAddress1.Name = "colAddress1";

            // colAddress2
            this.colAddress2.FieldName = "Address2";
            this.colAddress2.Name = "colAddress2";

            // colAddress3
            this.colAddress3.FieldName = "Address3";
            this.colAddress3.Name = "colAddress3";

            // colAddress4
            this.colAddress4.FieldName = "Address4";
            this.colAddress4.Name = "colAddress4";

            // colAddressCode
            this.colAddressCode.FieldName = "AddressCode";
            this.colAddressCode.Name = "colAddressCode";

            // colSubTotal
            this.colSubTotal.FieldName = "SubTotal";
            this.colSubTotal.Name = "colSubTotal";

            // colDiscount
            this.colDiscount.FieldName = "Discount";
            this.colDiscount.Name = "colDiscount";

            // colExclusive
            this.colExclusive.FieldName = "Exclusive";
            this.colExclusive.Name = "colExclusive";

            // colVAT
            this.colVAT.FieldName = "VAT";
            this.colVAT.Name = "colVAT";

            // colInclusive
            this.colInclusive.FieldName = "Inclusive";
            this.colInclusive.Name = "colInclusive";
            this.colInclusive.Visible = true;
            this.colInclusive.VisibleIndex = 6;

            // colNotes
            this.colNotes.FieldName = "Notes";
            this.colNotes.Name = "colNotes";
            this.colNotes.Visible = true;
            this.colNotes.VisibleIndex = 7;

            // colTransactionClosed
            this.colTransactionClosed.FieldName = "TransactionClosed";
            this.colTransactionClosed.Name = "colTransactionClosed";
            this.colTransactionClosed.Visible = true;
            this.colTransactionClosed.VisibleIndex = 8;

            // colWarehouse
            this.colWarehouse.FieldName = "Warehouse";
            this.colWarehouse.Name = "colWarehouse";

            // colSalesman
            this.colSalesman.FieldName = "Salesman";
            this.colSalesman.Name = "colSalesman";

            // colNoVat
            this.colNoVat.FieldName = "NoVat";
            this.colNoVat.Name = "colNoVat";

            // colPrinted
            this.colPrinted.FieldName = "Printed";
            this.colPrinted.Name = "colPrinted";

            // colReference
            this.colReference.FieldName = "Reference";
            this.colReference.Name = "colReference";

            // colDeliveryDate
            this.colDeliveryDate.FieldName = "DeliveryDate";
            this.colDeliveryDate.Name = "colDeliveryDate";

            // colReferenceDate
            this.colReferenceDate.FieldName = "ReferenceDate";
            this.colReferenceDate.Name = "colReferenceDate";

            // colDNPrinted
            this.colDNPrinted.FieldName = "DNPrinted";
            this.colDNPrinted.Name = "colDNPrinted";

            // colUsrLck
            this.colUsrLck.FieldName = "UsrLck";
            this.colUsrLck.Name = "colUsrLck";

            // colIsWholesale
            this.colIsWholesale.FieldName = "IsWholesale";
            this.colIsWholesale.Name = "colIsWholesale";

            // colClosedDate1
            this.colClosedDate1.FieldName = "ClosedDate";
            this.colClosedDate1.Name = "colClosedDate1";
            this.colClosedDate1.Visible = true;
            this.colClosedDate1.VisibleIndex = 9;

            // colVATNumber
            this.colVATNumber.FieldName = "VATNumber";
            this.colVATNumber.Name = "colVATNumber";

            // colPosted
            this.colPosted.FieldName = "Posted";
            this.colPosted.Name = "colPosted";

            // colBatched
            this.colBatched.FieldName = "Batched";
            this.colBatched.Name = "colBatched";

            // colPaid
            this.colPaid.FieldName = "Paid";
            this.colPaid.Name = "colPaid";

            // colCancelled
            this.colCancelled.FieldName = "Cancelled";
            this.colCancelled.Name = "colCancelled";
            this.colCancelled.Visible = true;
            this.colCancelled.VisibleIndex = 10;

            this.xtraTabPage8.Controls.Add(this.btnViewInvoice);
            this.xtraTabPage8.Controls.Add(this.btn2in1UpdateInvoiceTotals);
            this.xtraTabPage8.Controls.Add(this.labelControl7);
            this.xtraTabPage8.Controls.Add(this.txtRounding);
            this.xtraTabPage8.Controls.Add(this.labelControl20);
            this.xtraTabPage8.Controls.Add(this.txtDiscountPerc);
            this.xtraTabPage8.Controls.Add(this.labelControl24);
            this.xtraTabPage8.Controls.Add(this.labelControl23);
            this.xtraTabPage8.Controls.Add(this.labelControl22);
            this.xtraTabPage8.Controls.Add(this.labelControl21);
            this.xtraTabPage8.Controls.Add(this.labelControl19);
            this.xtraTabPage8.Controls.Add(this.txtInclusive);
            this.xtraTabPage8.Controls.Add(this.txtVAT);
            this.xtraTabPage8.Controls.Add(this.txtExclusive);
            this.xtraTabPage8.Controls.Add(this.txtDiscount);
            this.xtraTabPage8.Controls.Add(this.txtSubTotal);
            this.xtraTabPage8.Controls.Add(this.labelControl6);
            this.xtraTabPage8.Controls.Add(this.cmbTransType);
            this.xtraTabPage8.Controls.Add(this.txtNewInvoiceNumber);
            this.xtraTabPage8.Controls.Add(this.labelControl5);
            this.xtraTabPage8.Controls.Add(this.btn2in1CreateNew);
            this.xtraTabPage8.Controls.Add(this.groupControl3);
            this.xtraTabPage8.Controls.Add(this.groupControl2);
            this.xtraTabPage8.Controls.Add(this.gc2in1);
            this.xtraTabPage8.Controls.Add(this.btn2in1);
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.Size = new System.Drawing.Size(1691, 549);
            this.xtraTabPage8.Text = "2 in 1";

            this.btnViewInvoice.Location = new System.Drawing.Point(594, 438);
            this.btnViewInvoice.Name = "btnViewInvoice";
            this.btnViewInvoice.Size = new System.Drawing.Size(27, 23);
            this.btnViewInvoice.TabIndex = 70;
            this.btnViewInvoice.Text = "...";
            this.btnViewInvoice.Click += new System.EventHandler(this.btnViewInvoice_Click);

            this.btn2in1UpdateInvoiceTotals.Location = new System.Drawing.Point(1240, 436);
            this.btn2in1UpdateInvoiceTotals.Margin = new System.Windows.Forms.Padding(4);
            this.btn2in1UpdateInvoiceTotals.Name = "btn2in1UpdateInvoiceTotals";
            this.btn2in1UpdateInvoiceTotals.Size = new System.Drawing.Size(156, 28);
            this.btn2in1UpdateInvoiceTotals.TabIndex = 69;
            this.btn2in1UpdateInvoiceTotals.Text = "Update Invoice Totals";
            this.btn2in1UpdateInvoiceTotals.Click += new System.EventHandler(this.btn2in1UpdateInvoiceTotals_Click);

            this.labelControl7.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.labelControl7.Location = new System.Drawing.Point(1042, 401);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(53, 16);
            this.labelControl7.TabIndex = 68;
            this.labelControl7.Text = "Rounding";

            this.txtRounding.EditValue = "0.00";
            this.txtRounding.Location = new System.Drawing.Point(1101, 396);
            this.txtRounding.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRounding.Name = "txtRounding";
            this.txtRounding.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtRounding.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtRounding.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtRounding.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtRounding.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtRounding.Properties.AppearanceReadOnly.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.txtRounding.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.txtRounding.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtRounding.Properties.ReadOnly = true;
            this.txtRounding.Size = new System.Drawing.Size(89, 24);
            this.txtRounding.TabIndex = 67;

            this.labelControl20.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.labelControl20.Location = new System.Drawing.Point(414, 401);
            this.labelControl20.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(64, 16);
            this.labelControl20.TabIndex = 66;
            this.labelControl20.Text = "Discount %";

            this.txtDiscountPerc.EditValue = "0.00";
            this.txtDiscountPerc.Location = new System.Drawing.Point(484, 396);
            this.txtDiscountPerc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDiscountPerc.Name = "txtDiscountPerc";
            this.txtDiscountPerc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtDiscountPerc.Properties.Appearance.Options.UseFont = true;
            this.txtDiscountPerc.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDiscountPerc.Properties.Appearance.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.txtDiscountPerc.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtDiscountPerc.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtDiscountPerc.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtDiscountPerc.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtDiscountPerc.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtDiscountPerc.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtDiscountPerc.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtDiscountPerc.Properties.AppearanceReadOnly.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.txtDiscountPerc.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.txtDiscountPerc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDiscountPerc.Size = new System.Drawing.Size(89, 24);
            this.txtDiscountPerc.TabIndex = 65;

            this.labelControl24.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.labelControl24.Location = new System.Drawing.Point(1220, 401);
            this.labelControl24.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(70, 16);
            this.labelControl24.TabIndex = 64;
            this.labelControl24.Text = "Amount Due";

            this.labelControl23.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.labelControl23.Location = new System.Drawing.Point(917, 401);
            this.labelControl23.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl23.Name = "labelControl23";
        }
    }
}
