using System;
using System.Collections.Generic;
using MelvinixDataLib.Customers;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using CalbeTro;

namespace CalbeTro
{
    public partial class frmImport : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
    
        private void InitializeInvoiceErrorAndCaptureTabs()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImport));
            this.labelControl23.Size = new System.Drawing.Size(24, 16);
            this.labelControl23.TabIndex = 63;
            this.labelControl23.Text = "VAT";
            this.labelControl22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl22.Location = new System.Drawing.Point(754, 401);
            this.labelControl22.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(51, 16);
            this.labelControl22.TabIndex = 62;
            this.labelControl22.Text = "Exclusive";
            this.labelControl21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl21.Location = new System.Drawing.Point(594, 401);
            this.labelControl21.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(48, 16);
            this.labelControl21.TabIndex = 61;
            this.labelControl21.Text = "Discount";
            this.labelControl19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl19.Location = new System.Drawing.Point(255, 401);
            this.labelControl19.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(55, 16);
            this.labelControl19.TabIndex = 60;
            this.labelControl19.Text = "Sub Total";
            //             
            //             txtInclusive
            //             
            this.txtInclusive.EditValue = "0.00";
            this.txtInclusive.Location = new System.Drawing.Point(1307, 396);
            this.txtInclusive.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtInclusive.Name = "txtInclusive";
            this.txtInclusive.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtInclusive.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtInclusive.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtInclusive.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtInclusive.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtInclusive.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtInclusive.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.txtInclusive.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtInclusive.Properties.ReadOnly = true;
            this.txtInclusive.Size = new System.Drawing.Size(89, 24);
            this.txtInclusive.TabIndex = 59;
            //             
            //             txtVAT
            //             
            this.txtVAT.EditValue = "0.00";
            this.txtVAT.Location = new System.Drawing.Point(947, 396);
            this.txtVAT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVAT.Name = "txtVAT";
            this.txtVAT.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtVAT.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtVAT.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtVAT.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtVAT.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtVAT.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtVAT.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.txtVAT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVAT.Properties.ReadOnly = true;
            this.txtVAT.Size = new System.Drawing.Size(89, 24);
            this.txtVAT.TabIndex = 58;
            //             
            //             txtExclusive
            //             
            this.txtExclusive.EditValue = "0.00";
            this.txtExclusive.Location = new System.Drawing.Point(811, 396);
            this.txtExclusive.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtExclusive.Name = "txtExclusive";
            this.txtExclusive.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtExclusive.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtExclusive.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtExclusive.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtExclusive.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtExclusive.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtExclusive.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.txtExclusive.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtExclusive.Properties.ReadOnly = true;
            this.txtExclusive.Size = new System.Drawing.Size(89, 24);
            this.txtExclusive.TabIndex = 57;
            //             
            //             txtDiscount
            //             
            this.txtDiscount.EditValue = "0.00";
            this.txtDiscount.Location = new System.Drawing.Point(648, 396);
            this.txtDiscount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtDiscount.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtDiscount.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtDiscount.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtDiscount.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtDiscount.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDiscount.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.txtDiscount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDiscount.Properties.ReadOnly = true;
            this.txtDiscount.Size = new System.Drawing.Size(89, 24);
            this.txtDiscount.TabIndex = 56;
            //             
            //             txtSubTotal
            //             
            this.txtSubTotal.EditValue = "0.00";
            this.txtSubTotal.Location = new System.Drawing.Point(314, 396);
            this.txtSubTotal.Margin = new System.Windows.Forms.Padding(1);
            this.txtSubTotal.Name = "txtSubTotal";
            this.txtSubTotal.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtSubTotal.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtSubTotal.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtSubTotal.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtSubTotal.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtSubTotal.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSubTotal.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.txtSubTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSubTotal.Properties.ReadOnly = true;
            this.txtSubTotal.Size = new System.Drawing.Size(89, 24);
            this.txtSubTotal.TabIndex = 55;
            //             
            //             labelControl6
            //             
            this.labelControl6.Location = new System.Drawing.Point(628, 442);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(99, 16);
            this.labelControl6.TabIndex = 54;
            this.labelControl6.Text = "Transaction Type";
            //             
            //             cmbTransType
            //             
            this.cmbTransType.EditValue = "Account";
            this.cmbTransType.Location = new System.Drawing.Point(734, 439);
            this.cmbTransType.Name = "cmbTransType";
            this.cmbTransType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cmbTransType.Properties.Items.AddRange(new object[] { "Cash", "Account" });
            this.cmbTransType.Size = new System.Drawing.Size(161, 22);
            this.cmbTransType.TabIndex = 53;
            //             
            //             txtNewInvoiceNumber
            //             
            this.txtNewInvoiceNumber.Location = new System.Drawing.Point(484, 439);
            this.txtNewInvoiceNumber.Margin = new System.Windows.Forms.Padding(4);
            this.txtNewInvoiceNumber.Name = "txtNewInvoiceNumber";
            this.txtNewInvoiceNumber.Size = new System.Drawing.Size(107, 22);
            this.txtNewInvoiceNumber.TabIndex = 52;
            //             
            //             labelControl5
            //             
            this.labelControl5.Location = new System.Drawing.Point(255, 442);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(209, 16);
            this.labelControl5.TabIndex = 51;
            this.labelControl5.Text = "Invoice Number for New Transaction";
            //             
            //             btn2in1CreateNew
            //             
            this.btn2in1CreateNew.Location = new System.Drawing.Point(931, 436);
            this.btn2in1CreateNew.Margin = new System.Windows.Forms.Padding(4);
            this.btn2in1CreateNew.Name = "btn2in1CreateNew";
            this.btn2in1CreateNew.Size = new System.Drawing.Size(156, 28);
            this.btn2in1CreateNew.TabIndex = 6;
            this.btn2in1CreateNew.Text = "Create New Record";
            this.btn2in1CreateNew.Click += new System.EventHandler(this.btn2in1CreateNew_Click);
            //             
            //             groupControl3
            //             
            this.groupControl3.Controls.Add(this.gc2in1InvoiceLines);
            this.groupControl3.Location = new System.Drawing.Point(253, 225);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(1145, 167);
            this.groupControl3.TabIndex = 4;
            this.groupControl3.Text = "Invoice Lines";
            //             
            //             gc2in1InvoiceLines
            //             
            this.gc2in1InvoiceLines.DataSource = this.bsInvoiceLines;
            this.gc2in1InvoiceLines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc2in1InvoiceLines.Location = new System.Drawing.Point(2, 24);
            this.gc2in1InvoiceLines.MainView = this.gv2in1InvoiceLines;
            this.gc2in1InvoiceLines.Name = "gc2in1InvoiceLines";
            this.gc2in1InvoiceLines.Size = new System.Drawing.Size(1141, 141);
            this.gc2in1InvoiceLines.TabIndex = 0;
            this.gc2in1InvoiceLines.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv2in1InvoiceLines});
            //             
            //             gv2in1InvoiceLines
            //             
            this.gv2in1InvoiceLines.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colILineID1,
            this.colInvoiceNumber6,
            this.colPartNumber1,
            this.colDescription1,
            this.colQuantity1,
            this.colUnitPrice1,
            this.colTotal2,
            this.colDiscount2,
            this.colDiscounted_Total1,
            this.colCostPrice1,
            this.colLastReceivedCost1,
            this.colWarehouse1,
            this.colCreditQty1,
            this.colSerialnumber1,
            this.colIntUnitPrice,
            this.colIntTotal,
            this.colIntDiscountedTotal,
            this.colIsConsignment,
            this.colInvQty,
            this.colConsQty,
            this.colTAX});
            this.gv2in1InvoiceLines.GridControl = this.gc2in1InvoiceLines;
            this.gv2in1InvoiceLines.Name = "gv2in1InvoiceLines";
            this.gv2in1InvoiceLines.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.gv2in1InvoiceLines.OptionsSelection.MultiSelect = true;
            this.gv2in1InvoiceLines.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gv2in1InvoiceLines.OptionsView.ShowGroupPanel = false;
            this.gv2in1InvoiceLines.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gv2in1InvoiceLines_SelectionChanged);
            //             
            //             colILineID1
            //             
            this.colILineID1.FieldName = "ILineID";
            this.colILineID1.Name = "colILineID1";
            //             
            //             colInvoiceNumber6
            //             
            this.colInvoiceNumber6.FieldName = "InvoiceNumber";
            this.colInvoiceNumber6.Name = "colInvoiceNumber6";
            this.colInvoiceNumber6.Visible = true;
            this.colInvoiceNumber6.VisibleIndex = 1;
            //             
            //             colPartNumber1
            //             
            this.colPartNumber1.FieldName = "PartNumber";
            this.colPartNumber1.Name = "colPartNumber1";
            this.colPartNumber1.Visible = true;
            this.colPartNumber1.VisibleIndex = 2;
            //             
            //             colDescription1
            //             
            this.colDescription1.FieldName = "Description";
            this.colDescription1.Name = "colDescription1";
            this.colDescription1.Visible = true;
            this.colDescription1.VisibleIndex = 3;
            //             
            //             colQuantity1
            //             
            this.colQuantity1.FieldName = "Quantity";
            this.colQuantity1.Name = "colQuantity1";
            this.colQuantity1.Visible = true;
            this.colQuantity1.VisibleIndex = 4;
            //             
            //             colUnitPrice1
            //             
            this.colUnitPrice1.FieldName = "UnitPrice";
            this.colUnitPrice1.Name = "colUnitPrice1";
            this.colUnitPrice1.Visible = true;
            this.colUnitPrice1.VisibleIndex = 5;
            //             
            //             colTotal2
            //             
            this.colTotal2.FieldName = "Total";
            this.colTotal2.Name = "colTotal2";
            this.colTotal2.Visible = true;
            this.colTotal2.VisibleIndex = 6;
            //             
            //             colDiscount2
            //             
            this.colDiscount2.FieldName = "Discount";
            this.colDiscount2.Name = "colDiscount2";
            this.colDiscount2.Visible = true;
            this.colDiscount2.VisibleIndex = 7;
            //             
            //             colDiscounted_Total1
            //             
            this.colDiscounted_Total1.FieldName = "Discounted_Total";
            this.colDiscounted_Total1.Name = "colDiscounted_Total1";
            this.colDiscounted_Total1.Visible = true;
            this.colDiscounted_Total1.VisibleIndex = 8;
            //             
            //             colCostPrice1
            //             
            this.colCostPrice1.FieldName = "CostPrice";
            this.colCostPrice1.Name = "colCostPrice1";
            //             
            //             colLastReceivedCost1
            //             
            this.colLastReceivedCost1.FieldName = "LastReceivedCost";
            this.colLastReceivedCost1.Name = "colLastReceivedCost1";
            //             
            //             colWarehouse1
            //             
            this.colWarehouse1.FieldName = "Warehouse";
            this.colWarehouse1.Name = "colWarehouse1";
            this.colWarehouse1.Visible = true;
            this.colWarehouse1.VisibleIndex = 9;
            //             
            //             colCreditQty1
            //             
            this.colCreditQty1.FieldName = "CreditQty";
            this.colCreditQty1.Name = "colCreditQty1";
            //             
            //             colSerialnumber1
            //             
            this.colSerialnumber1.FieldName = "Serialnumber";
            this.colSerialnumber1.Name = "colSerialnumber1";
            this.colSerialnumber1.Visible = true;
            this.colSerialnumber1.VisibleIndex = 10;
            //             
            //             colIntUnitPrice
            //             
            this.colIntUnitPrice.FieldName = "IntUnitPrice";
            this.colIntUnitPrice.Name = "colIntUnitPrice";
            //             
            //             colIntTotal
            //             
            this.colIntTotal.FieldName = "IntTotal";
            this.colIntTotal.Name = "colIntTotal";
            //             
            //             colIntDiscountedTotal
            //             
            this.colIntDiscountedTotal.FieldName = "IntDiscountedTotal";
            this.colIntDiscountedTotal.Name = "colIntDiscountedTotal";
            //             
            //             colIsConsignment
            //             
            this.colIsConsignment.FieldName = "IsConsignment";
            this.colIsConsignment.Name = "colIsConsignment";
            //             
            //             colInvQty
            //             
            this.colInvQty.FieldName = "InvQty";
            this.colInvQty.Name = "colInvQty";
            //             
            //             colConsQty
            //             
            this.colConsQty.FieldName = "ConsQty";
            this.colConsQty.Name = "colConsQty";
            //             
            //             colTAX
            //             
            this.colTAX.FieldName = "TAX";
            this.colTAX.Name = "colTAX";
            //             
            //             groupControl2
            //             
            this.groupControl2.Controls.Add(this.gc2in1TransactionDetail);
            this.groupControl2.Location = new System.Drawing.Point(251, 40);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1145, 179);
            this.groupControl2.TabIndex = 3;
            this.groupControl2.Text = "Transaction Detail";
            //             
            //             gc2in1TransactionDetail
            //             
            this.gc2in1TransactionDetail.DataSource = this.bsInvoiceError;
            this.gc2in1TransactionDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc2in1TransactionDetail.Location = new System.Drawing.Point(2, 24);
            this.gc2in1TransactionDetail.MainView = this.gv2in1TransactionDetail;
            this.gc2in1TransactionDetail.Name = "gc2in1TransactionDetail";
            this.gc2in1TransactionDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.bbtn2in1Invoice,
            this.bbtn2in1Cust,
            this.bbtn2in1Journal});
            this.gc2in1TransactionDetail.Size = new System.Drawing.Size(1141, 153);
            this.gc2in1TransactionDetail.TabIndex = 0;
            this.gc2in1TransactionDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv2in1TransactionDetail});
            //             
            //             bsInvoiceError
            //             
            this.bsInvoiceError.DataSource = typeof(CalbeTro.InvoiceError);
            //             
            //             gv2in1TransactionDetail
            //             
            this.gv2in1TransactionDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInvoiceNumber5,
            this.colHIncl,
            this.colLTot,
            this.colErr,
            this.colClient,
            this.colJournalDate,
            this.colAmount,
            this.colJournalKey});
            this.gv2in1TransactionDetail.GridControl = this.gc2in1TransactionDetail;
            this.gv2in1TransactionDetail.Name = "gv2in1TransactionDetail";
            this.gv2in1TransactionDetail.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.gv2in1TransactionDetail.OptionsSelection.MultiSelect = true;
            this.gv2in1TransactionDetail.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gv2in1TransactionDetail.OptionsView.ShowGroupPanel = false;
            this.gv2in1TransactionDetail.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv2in1TransactionDetail_RowClick);
            this.gv2in1TransactionDetail.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gv2in1TransactionDetail_RowCellClick);
            this.gv2in1TransactionDetail.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv2in1TransactionDetail_FocusedRowChanged);
            //             
            //             colInvoiceNumber5
            //             
            this.colInvoiceNumber5.ColumnEdit = this.bbtn2in1Invoice;
            this.colInvoiceNumber5.FieldName = "InvoiceNumber";
            this.colInvoiceNumber5.Name = "colInvoiceNumber5";
            this.colInvoiceNumber5.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colInvoiceNumber5.Visible = true;
            this.colInvoiceNumber5.VisibleIndex = 1;
            //             
            //             bbtn2in1Invoice
            //             
            this.bbtn2in1Invoice.AutoHeight = false;
            this.bbtn2in1Invoice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bbtn2in1Invoice.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bbtn2in1Invoice.Name = "bbtn2in1Invoice";
            this.bbtn2in1Invoice.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bbtn2in1Invoice_ButtonClick);
            //             
            //             colHIncl
            //             
            this.colHIncl.FieldName = "HIncl";
            this.colHIncl.Name = "colHIncl";
            this.colHIncl.Visible = true;
            this.colHIncl.VisibleIndex = 2;
            //             
            //             colLTot
            //             
            this.colLTot.FieldName = "LTot";
            this.colLTot.Name = "colLTot";
            this.colLTot.Visible = true;
            this.colLTot.VisibleIndex = 3;
            //             
            //             colErr
            //             
            this.colErr.FieldName = "Err";
            this.colErr.Name = "colErr";
            this.colErr.Visible = true;
            this.colErr.VisibleIndex = 4;
            //             
            //             colClient
            //             
            this.colClient.ColumnEdit = this.bbtn2in1Cust;
            this.colClient.FieldName = "Client";
            this.colClient.Name = "colClient";
            this.colClient.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colClient.Visible = true;
            this.colClient.VisibleIndex = 5;
            //             
            //             bbtn2in1Cust
            //             
            this.bbtn2in1Cust.AutoHeight = false;
            this.bbtn2in1Cust.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bbtn2in1Cust.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bbtn2in1Cust.Name = "bbtn2in1Cust";
            this.bbtn2in1Cust.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bbtn2in1Cust_ButtonClick);
            //             
            //             colJournalDate
            //             
            this.colJournalDate.FieldName = "JournalDate";
            this.colJournalDate.Name = "colJournalDate";
            this.colJournalDate.Visible = true;
            this.colJournalDate.VisibleIndex = 6;
            //             
            //             colAmount
            //             
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 7;
            //             
            //             colJournalKey
            //             
            this.colJournalKey.ColumnEdit = this.bbtn2in1Journal;
            this.colJournalKey.FieldName = "JournalKey";
            this.colJournalKey.Name = "colJournalKey";
            this.colJournalKey.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colJournalKey.Visible = true;
            this.colJournalKey.VisibleIndex = 8;
            //             
            //             bbtn2in1Journal
            //             
            this.bbtn2in1Journal.AutoHeight = false;
            this.bbtn2in1Journal.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bbtn2in1Journal.Name = "bbtn2in1Journal";
            //             
            //             gc2in1
            //             
            this.gc2in1.DataSource = this.bsInvNumbers;
            this.gc2in1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gc2in1.Location = new System.Drawing.Point(4, 40);
            this.gc2in1.MainView = this.gv2in1;
            this.gc2in1.Margin = new System.Windows.Forms.Padding(4);
            this.gc2in1.Name = "gc2in1";
            this.gc2in1.Size = new System.Drawing.Size(240, 505);
            this.gc2in1.TabIndex = 2;
            this.gc2in1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv2in1});
            //             
            //             gv2in1
            //             
            this.gv2in1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4});
            this.gv2in1.GridControl = this.gc2in1;
            this.gv2in1.Name = "gv2in1";
            this.gv2in1.OptionsView.ShowGroupPanel = false;
            this.gv2in1.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv2in1_RowClick);
            this.gv2in1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gv2in1_RowCellClick);
            this.gv2in1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv2in1_FocusedRowChanged);
            //             
            //             gridColumn4
            //             
            this.gridColumn4.FieldName = "InvNumber";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            //             
            //             btn2in1
            //             
            this.btn2in1.Location = new System.Drawing.Point(4, 4);
            this.btn2in1.Margin = new System.Windows.Forms.Padding(4);
            this.btn2in1.Name = "btn2in1";
            this.btn2in1.Size = new System.Drawing.Size(240, 28);
            this.btn2in1.TabIndex = 1;
            this.btn2in1.Text = "Get 2 in 1 Invoice Numbers";
            this.btn2in1.Click += new System.EventHandler(this.btn2in1_Click);
            //             
            //             xtraTabPage11
            //             
            this.xtraTabPage11.Controls.Add(this.gridControl10);
            this.xtraTabPage11.Controls.Add(this.simpleButton4);
            this.xtraTabPage11.Name = "xtraTabPage11";
            this.xtraTabPage11.Size = new System.Drawing.Size(1691, 549);
            this.xtraTabPage11.Text = "Invoice Anaysis";
            //             
            //             gridControl10
            //             
            this.gridControl10.DataSource = this.bsInvNumbers;
            this.gridControl10.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl10.Location = new System.Drawing.Point(13, 40);
            this.gridControl10.MainView = this.gridView4;
            this.gridControl10.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl10.Name = "gridControl10";
            this.gridControl10.Size = new System.Drawing.Size(240, 505);
            this.gridControl10.TabIndex = 2;
            this.gridControl10.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            //             
            //             gridView4
            //             
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5});
            this.gridView4.GridControl = this.gridControl10;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsView.ShowGroupPanel = false;
            //             
            //             gridColumn5
            //             
            this.gridColumn5.FieldName = "InvNumber";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            //             
            //             simpleButton4
            //             
            this.simpleButton4.Location = new System.Drawing.Point(13, 4);
            this.simpleButton4.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(240, 28);
            this.simpleButton4.TabIndex = 1;
            this.simpleButton4.Text = "Get  Invoice H && L Not balance";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            //             
            //             xtraTabPage9
            //             
            this.xtraTabPage9.Controls.Add(this.panelControl3);
            this.xtraTabPage9.Controls.Add(this.simpleButton2);
            this.xtraTabPage9.Controls.Add(this.simpleButton1);
            this.xtraTabPage9.Name = "xtraTabPage9";
            this.xtraTabPage9.Size = new System.Drawing.Size(1691, 549);
            this.xtraTabPage9.Text = "Other";
            //             
            //             panelControl3
            //             
            this.panelControl3.Controls.Add(this.btnDoNotUse);
            this.panelControl3.Controls.Add(this.simpleButton3);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1691, 549);
            this.panelControl3.TabIndex = 3;
            //             
            //             btnDoNotUse
            //             
            this.btnDoNotUse.Location = new System.Drawing.Point(5, 27);
            this.btnDoNotUse.Name = "btnDoNotUse";
            this.btnDoNotUse.Size = new System.Drawing.Size(201, 45);
            this.btnDoNotUse.TabIndex = 2;
            this.btnDoNotUse.Text = "Do NOT USE";
            this.btnDoNotUse.Click += new System.EventHandler(this.btnDoNotUse_Click);
            //             
            //             simpleButton3
            //             
            this.simpleButton3.Location = new System.Drawing.Point(611, 260);
            this.simpleButton3.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(240, 28);
            this.simpleButton3.TabIndex = 1;
            this.simpleButton3.Text = "Get Duplicate Invoice Numbers";
            //             
            //             simpleButton2
            //             
            this.simpleButton2.Location = new System.Drawing.Point(619, 268);
            this.simpleButton2.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(240, 28);
            this.simpleButton2.TabIndex = 2;
            this.simpleButton2.Text = "Get Duplicate Invoice Numbers";
            //             
            //             simpleButton1
            //             
            this.simpleButton1.Location = new System.Drawing.Point(611, 260);
            this.simpleButton1.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(240, 28);
            this.simpleButton1.TabIndex = 1;
            this.simpleButton1.Text = "Get Duplicate Invoice Numbers";
            //             
            //             tabPage2
            //             
            this.tabPage2.Controls.Add(this.xtraTabControl3);
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(1698, 582);
            this.tabPage2.TabIndex = 9;
            this.tabPage2.Tag = false;
            this.tabPage2.Text = "Capture Data";
            this.tabPage2.UseVisualStyleBackColor = true;
            //             
            //             xtraTabControl3
            //             
            this.xtraTabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl3.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl3.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabControl3.Name = "xtraTabControl3";
            this.xtraTabControl3.SelectedTabPage = this.xtraTabPage5;
            this.xtraTabControl3.Size = new System.Drawing.Size(1698, 582);
            this.xtraTabControl3.TabIndex = 0;
            this.xtraTabControl3.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage5,
            this.xtraTabPage6});
            //             
            //             xtraTabPage5
            //             
            this.xtraTabPage5.Controls.Add(this.gridControl6);
            this.xtraTabPage5.Controls.Add(this.panelControl2);
            this.xtraTabPage5.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(1691, 549);
            this.xtraTabPage5.Text = "Debtors";
            //             
            //             gridControl6
            //             
            this.gridControl6.DataSource = this.bsCaptureTransaction;
            this.gridControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl6.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl6.Location = new System.Drawing.Point(0, 37);
            this.gridControl6.MainView = this.gvDebtorTransactions;
            this.gridControl6.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl6.Name = "gridControl6";
            this.gridControl6.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cmbCustPaymentTypes,
            this.leCustomerSelect,
            this.icbPostedDept});
            this.gridControl6.Size = new System.Drawing.Size(1691, 512);
            this.gridControl6.TabIndex = 3;
            this.gridControl6.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDebtorTransactions});
            //             
            //             bsCaptureTransaction
            //             
            this.bsCaptureTransaction.DataSource = typeof(DataUpdate.CaptureTransaction);
            //             
            //             gvDebtorTransactions
            //             
            this.gvDebtorTransactions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReceiptNumber,
            this.colDocumentNumber,
            this.colTransactionDate,
            this.colCustomerNumber4,
            this.colCustomerName3,
            this.colPaymentType1,
            this.colTill,
            this.colCash3,
            this.colCheque2,
            this.colCreditCard2,
            this.colGiftCard,
            this.colBankTransfer2,
            this.colTotal1,
            this.colCreateInvoice,
            this.colCreateCreditNote,
            this.colPostedDebt});
            this.gvDebtorTransactions.GridControl = this.gridControl6;
            this.gvDebtorTransactions.Name = "gvDebtorTransactions";
            this.gvDebtorTransactions.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDebtorTransactions.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvDebtorTransactions.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvDebtorTransactions.OptionsView.EnableAppearanceEvenRow = true;
            this.gvDebtorTransactions.OptionsView.EnableAppearanceOddRow = true;
            this.gvDebtorTransactions.OptionsView.ShowGroupPanel = false;
            this.gvDebtorTransactions.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvDebtorTransactions_RowClick);
            this.gvDebtorTransactions.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvDebtorTransactions_RowCellClick);
            this.gvDebtorTransactions.ShownEditor += new System.EventHandler(this.gvDebtorTransactions_ShownEditor);
            this.gvDebtorTransactions.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvDebtorTransactions_FocusedRowChanged);
            this.gvDebtorTransactions.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvDebtorTransactions_CellValueChanged);
            this.gvDebtorTransactions.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvDebtorTransactions_CustomUnboundColumnData);
            //             
            //             colReceiptNumber
            //             
            this.colReceiptNumber.FieldName = "ReceiptNumber";
            this.colReceiptNumber.Name = "colReceiptNumber";
            this.colReceiptNumber.OptionsColumn.FixedWidth = true;
            this.colReceiptNumber.Visible = true;
            this.colReceiptNumber.VisibleIndex = 0;
            this.colReceiptNumber.Width = 100;
            //             
            //             colDocumentNumber
            //             
            this.colDocumentNumber.FieldName = "DocumentNumber";
            this.colDocumentNumber.Name = "colDocumentNumber";
            this.colDocumentNumber.OptionsColumn.FixedWidth = true;
            this.colDocumentNumber.Visible = true;
            this.colDocumentNumber.VisibleIndex = 1;
            this.colDocumentNumber.Width = 100;
            //             
            //             colTransactionDate
            //             
            this.colTransactionDate.FieldName = "TransactionDate";
            this.colTransactionDate.Name = "colTransactionDate";
            this.colTransactionDate.OptionsColumn.FixedWidth = true;
            this.colTransactionDate.Visible = true;
            this.colTransactionDate.VisibleIndex = 2;
            this.colTransactionDate.Width = 80;
            //             
            //             colCustomerNumber4
            //             
            this.colCustomerNumber4.FieldName = "CustomerNumber";
            this.colCustomerNumber4.Name = "colCustomerNumber4";
            this.colCustomerNumber4.Width = 60;
            //             
            //             colCustomerName3
            //             
            this.colCustomerName3.ColumnEdit = this.leCustomerSelect;
            this.colCustomerName3.FieldName = "CustomerName";
            this.colCustomerName3.Name = "colCustomerName3";
            this.colCustomerName3.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colCustomerName3.Visible = true;
            this.colCustomerName3.VisibleIndex = 3;
            this.colCustomerName3.Width = 196;
            //             
            //             leCustomerSelect
            //             
            this.leCustomerSelect.AutoHeight = false;
            this.leCustomerSelect.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leCustomerSelect.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CustNumber", "Cust Number", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CustName", "Cust Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.leCustomerSelect.DataSource = this.bsCustList;
            this.leCustomerSelect.DisplayMember = "CustName";
            this.leCustomerSelect.Name = "leCustomerSelect";
            this.leCustomerSelect.ValueMember = "CustName";
            this.leCustomerSelect.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.leCustomerSelect_CloseUp);
            //             
            //             bsCustList
            //             
            this.bsCustList.DataSource = typeof(MelvinixDataLib.Customers.CustListWithNames);
            //             
            //             colPaymentType1
            //             
            this.colPaymentType1.ColumnEdit = this.cmbCustPaymentTypes;
            this.colPaymentType1.FieldName = "PaymentType";
            this.colPaymentType1.Name = "colPaymentType1";
            this.colPaymentType1.OptionsColumn.FixedWidth = true;
            this.colPaymentType1.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colPaymentType1.Visible = true;
            this.colPaymentType1.VisibleIndex = 4;
            this.colPaymentType1.Width = 90;
            //             
            //             cmbCustPaymentTypes
            //             
            this.cmbCustPaymentTypes.AutoHeight = false;
            this.cmbCustPaymentTypes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCustPaymentTypes.Name = "cmbCustPaymentTypes";
            this.cmbCustPaymentTypes.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.cmbCustPaymentTypes_CloseUp);
            //             
            //             colTill
            //             
            this.colTill.FieldName = "Till";
            this.colTill.Name = "colTill";
            this.colTill.OptionsColumn.FixedWidth = true;
            this.colTill.Width = 50;
            //             
            //             colCash3
            //             
            this.colCash3.DisplayFormat.FormatString = "{0:N2}";
            this.colCash3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCash3.FieldName = "Cash";
            this.colCash3.Name = "colCash3";
            this.colCash3.OptionsColumn.FixedWidth = true;
            this.colCash3.Visible = true;
            this.colCash3.VisibleIndex = 5;
            this.colCash3.Width = 60;
            //             
            //             colCheque2
            //             
            this.colCheque2.DisplayFormat.FormatString = "{0:N2}";
            this.colCheque2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCheque2.FieldName = "Cheque";
            this.colCheque2.Name = "colCheque2";
            this.colCheque2.OptionsColumn.FixedWidth = true;
            this.colCheque2.Visible = true;
            this.colCheque2.VisibleIndex = 6;
            this.colCheque2.Width = 60;
            //             
            //             colCreditCard2
            //             
            this.colCreditCard2.DisplayFormat.FormatString = "{0:N2}";
            this.colCreditCard2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCreditCard2.FieldName = "CreditCard";
            this.colCreditCard2.Name = "colCreditCard2";
            this.colCreditCard2.OptionsColumn.FixedWidth = true;
            this.colCreditCard2.Visible = true;
            this.colCreditCard2.VisibleIndex = 7;
            this.colCreditCard2.Width = 60;
            //             
            //             colGiftCard
            //             
            this.colGiftCard.DisplayFormat.FormatString = "{0:N2}";
            this.colGiftCard.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colGiftCard.FieldName = "GiftCard";
            this.colGiftCard.Name = "colGiftCard";
            this.colGiftCard.OptionsColumn.FixedWidth = true;
            this.colGiftCard.Visible = true;
            this.colGiftCard.VisibleIndex = 8;
            this.colGiftCard.Width = 60;
            //             
            //             colBankTransfer2
            //             
            this.colBankTransfer2.DisplayFormat.FormatString = "{0:N2}";
            this.colBankTransfer2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBankTransfer2.FieldName = "BankTransfer";
            this.colBankTransfer2.Name = "colBankTransfer2";
            this.colBankTransfer2.OptionsColumn.FixedWidth = true;
            this.colBankTransfer2.Visible = true;
            this.colBankTransfer2.VisibleIndex = 9;
            this.colBankTransfer2.Width = 60;
            //             
            //             colTotal1
            //             
            this.colTotal1.DisplayFormat.FormatString = "{0:N2}";
            this.colTotal1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal1.FieldName = "Total";
            this.colTotal1.Name = "colTotal1";
            this.colTotal1.OptionsColumn.FixedWidth = true;
            this.colTotal1.Visible = true;
            this.colTotal1.VisibleIndex = 10;
            this.colTotal1.Width = 60;
            //             
            //             colCreateInvoice
            //             
            this.colCreateInvoice.FieldName = "CreateInvoice";
            this.colCreateInvoice.Name = "colCreateInvoice";
            this.colCreateInvoice.OptionsColumn.FixedWidth = true;
            this.colCreateInvoice.Visible = true;
            this.colCreateInvoice.VisibleIndex = 11;
            this.colCreateInvoice.Width = 55;
            //             
            //             colCreateCreditNote
            //             
            this.colCreateCreditNote.FieldName = "CreateCreditNote";
            this.colCreateCreditNote.Name = "colCreateCreditNote";
            this.colCreateCreditNote.OptionsColumn.FixedWidth = true;
            this.colCreateCreditNote.Visible = true;
            this.colCreateCreditNote.VisibleIndex = 12;
            this.colCreateCreditNote.Width = 55;
            //             
            //             colPostedDebt
            //             
            this.colPostedDebt.Caption = "gridColumn4";
            this.colPostedDebt.ColumnEdit = this.icbPostedDept;
            this.colPostedDebt.FieldName = "Posted";
            this.colPostedDebt.Name = "colPostedDebt";
            this.colPostedDebt.OptionsColumn.AllowEdit = false;
            this.colPostedDebt.OptionsColumn.FixedWidth = true;
            this.colPostedDebt.OptionsColumn.ShowCaption = false;
            this.colPostedDebt.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colPostedDebt.Visible = true;
            this.colPostedDebt.VisibleIndex = 13;
            this.colPostedDebt.Width = 27;
            //             
            //             icbPostedDept
            //             
            this.icbPostedDept.AutoHeight = false;
            this.icbPostedDept.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbPostedDept.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("False", false, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("True", true, 1)});
            this.icbPostedDept.Name = "icbPostedDept";
            this.icbPostedDept.SmallImages = this.SDStatus;
            //             
            //             SDStatus
            //             
            this.SDStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SDStatus.ImageStream")));
            this.SDStatus.InsertGalleryImage("cancel_16x16.png", "images/actions/cancel_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/cancel_16x16.png"), 0);
            this.SDStatus.Images.SetKeyName(0, "cancel_16x16.png");
            this.SDStatus.InsertGalleryImage("apply_16x16.png", "images/actions/apply_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/apply_16x16.png"), 1);
            this.SDStatus.Images.SetKeyName(1, "apply_16x16.png");
            //             
            //             panelControl2
            //             
            this.panelControl2.Controls.Add(this.txtDefaultInvoiceNumber);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.txtDefaultReceiptNumber);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.labelControl18);
            this.panelControl2.Controls.Add(this.dtpDebtorsDate);
            this.panelControl2.Controls.Add(this.btnPost);
            this.panelControl2.Controls.Add(this.btnRemoveDebtorsRecord);
            this.panelControl2.Controls.Add(this.btnInsertDebtorsRecord);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.panelControl2.Size = new System.Drawing.Size(1691, 37);
            this.panelControl2.TabIndex = 2;
            //             
            //             txtDefaultInvoiceNumber
            //             
            this.txtDefaultInvoiceNumber.Location = new System.Drawing.Point(687, 6);
            this.txtDefaultInvoiceNumber.Margin = new System.Windows.Forms.Padding(4);
            this.txtDefaultInvoiceNumber.Name = "txtDefaultInvoiceNumber";
            this.txtDefaultInvoiceNumber.Size = new System.Drawing.Size(127, 22);
            this.txtDefaultInvoiceNumber.TabIndex = 50;
            //             
            //             labelControl4
            //             
            this.labelControl4.Location = new System.Drawing.Point(531, 10);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(133, 16);
            this.labelControl4.TabIndex = 49;
            this.labelControl4.Text = "Default Invoice Number";
            //             
            //             txtDefaultReceiptNumber
            //             
            this.txtDefaultReceiptNumber.Location = new System.Drawing.Point(396, 6);
            this.txtDefaultReceiptNumber.Margin = new System.Windows.Forms.Padding(4);
            this.txtDefaultReceiptNumber.Name = "txtDefaultReceiptNumber";
            this.txtDefaultReceiptNumber.Size = new System.Drawing.Size(127, 22);
            this.txtDefaultReceiptNumber.TabIndex = 48;
            //             
            //             labelControl3
            //             
            this.labelControl3.Location = new System.Drawing.Point(240, 10);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(135, 16);
            this.labelControl3.TabIndex = 47;
            this.labelControl3.Text = "Default Receipt Number";
            //             
            //             labelControl18
            //             
            this.labelControl18.Location = new System.Drawing.Point(823, 10);
            this.labelControl18.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(97, 16);
            this.labelControl18.TabIndex = 46;
            this.labelControl18.Text = "Transaction Date";
            //             
            //             dtpDebtorsDate
            //             
            this.dtpDebtorsDate.EditValue = new System.DateTime(2013, 12, 27, 14, 35, 35, 0);
            this.dtpDebtorsDate.Location = new System.Drawing.Point(940, 6);
            this.dtpDebtorsDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtpDebtorsDate.Name = "dtpDebtorsDate";
            this.dtpDebtorsDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDebtorsDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDebtorsDate.Size = new System.Drawing.Size(124, 22);
            this.dtpDebtorsDate.TabIndex = 45;
            //             
            //             btnPost
            //             
            this.btnPost.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPost.Image = ((System.Drawing.Image)(resources.GetObject("btnPost.Image")));
            this.btnPost.Location = new System.Drawing.Point(1589, 4);
            this.btnPost.Margin = new System.Windows.Forms.Padding(4);
            this.btnPost.Name = "btnPost";
            this.btnPost.Size = new System.Drawing.Size(100, 29);
            this.btnPost.TabIndex = 21;
            this.btnPost.Text = "Post";
            this.btnPost.Click += new System.EventHandler(this.btnPost_Click);
            //             
            //             btnRemoveDebtorsRecord
            //             
            this.btnRemoveDebtorsRecord.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnRemoveDebtorsRecord.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveDebtorsRecord.Image")));
            this.btnRemoveDebtorsRecord.Location = new System.Drawing.Point(102, 4);
            this.btnRemoveDebtorsRecord.Margin = new System.Windows.Forms.Padding(4);
            this.btnRemoveDebtorsRecord.Name = "btnRemoveDebtorsRecord";
            this.btnRemoveDebtorsRecord.Size = new System.Drawing.Size(100, 29);
            this.btnRemoveDebtorsRecord.TabIndex = 20;
            this.btnRemoveDebtorsRecord.Text = "Remove";
            this.btnRemoveDebtorsRecord.Click += new System.EventHandler(this.btnRemoveDebtorsRecord_Click);
            //             
            //             btnInsertDebtorsRecord
            //             
            this.btnInsertDebtorsRecord.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnInsertDebtorsRecord.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertDebtorsRecord.Image")));
            this.btnInsertDebtorsRecord.Location = new System.Drawing.Point(2, 4);
            this.btnInsertDebtorsRecord.Margin = new System.Windows.Forms.Padding(4);
            this.btnInsertDebtorsRecord.Name = "btnInsertDebtorsRecord";
            this.btnInsertDebtorsRecord.Size = new System.Drawing.Size(100, 29);
            this.btnInsertDebtorsRecord.TabIndex = 19;
            this.btnInsertDebtorsRecord.Text = "Insert";
            this.btnInsertDebtorsRecord.Click += new System.EventHandler(this.btnInsertDebtorsRecord_Click);
            //             
            //             xtraTabPage6
            //             
            this.xtraTabPage6.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(1691, 549);
            this.xtraTabPage6.Text = "Creditors";
            //             
            //             tabPage4
            //             
            this.tabPage4.Controls.Add(this.panelControl4);
            this.tabPage4.Location = new System.Drawing.Point(4, 29);
            this.tabPage4.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(1698, 582);
            this.tabPage4.TabIndex = 10;
            this.tabPage4.Tag = false;
            this.tabPage4.Text = "Warehouse & Branch";
            this.tabPage4.UseVisualStyleBackColor = true;
            //             
            //             panelControl4
            //             
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.panelControl5);
            this.panelControl4.Controls.Add(this.panelControl6);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1698, 582);
            this.panelControl4.TabIndex = 0;
            //             
            //             panelControl5
            //             
            this.panelControl5.Controls.Add(this.groupControl4);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl5.Location = new System.Drawing.Point(0, 36);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(1698, 546);
            this.panelControl5.TabIndex = 4;
            //             
            //             groupControl4
            //             
            this.groupControl4.Controls.Add(this.panelControl10);
            this.groupControl4.Controls.Add(this.panelControl9);
            this.groupControl4.Controls.Add(this.panelControl7);
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl4.Location = new System.Drawing.Point(2, 2);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(1694, 542);
            this.groupControl4.TabIndex = 0;
        }
    }
}
