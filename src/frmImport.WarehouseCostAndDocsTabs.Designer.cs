using ComponentFactory.Krypton.Toolkit;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MelvinixDataLib;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using MelvinixCore.Classes;
using System.Diagnostics;

namespace CalbeTro
{
    public partial  class frmImport : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// Lays out the review, cost and document tabs; bgwLoadGTB and bgwGetCostItems leave
        /// WorkerReportsProgress false, so ReportProgress on them throws.
        /// </summary>
        private void InitializeWarehouseCostAndDocsTabs()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImport));
            // 
            // groupControl4
            // 
            this.groupControl4.Text = "Transactions";
            // 
            // panelControl10
            // 
            this.panelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl10.Controls.Add(this.progressPanel1);
            this.panelControl10.Controls.Add(this.gridControl7);
            this.panelControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl10.Location = new System.Drawing.Point(2, 56);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(1690, 454);
            this.panelControl10.TabIndex = 3;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.progressPanel1.AppearanceCaption.Options.UseFont = true;
            this.progressPanel1.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.progressPanel1.AppearanceDescription.Options.UseFont = true;
            this.progressPanel1.Description = "Processing Data ...";
            this.progressPanel1.Location = new System.Drawing.Point(609, 116);
            this.progressPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(365, 48);
            this.progressPanel1.TabIndex = 13;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // gridControl7
            // 
            this.gridControl7.DataSource = this.bsWBErrors;
            this.gridControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl7.Location = new System.Drawing.Point(0, 0);
            this.gridControl7.MainView = this.gvWHB;
            this.gridControl7.Name = "gridControl7";
            this.gridControl7.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.bbtnInventory});
            this.gridControl7.Size = new System.Drawing.Size(1690, 454);
            this.gridControl7.TabIndex = 1;
            this.gridControl7.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvWHB});
            // 
            // bsWBErrors
            // 
            this.bsWBErrors.DataSource = typeof(DataUpdate.WBE);
            // 
            // gvWHB
            // 
            this.gvWHB.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTransDate,
            this.colTransactionNumber,
            this.colTransUser,
            this.colTransWH,
            this.colItemWH,
            this.colItemcode,
            this.colDescription2,
            this.colQuantiy,
            this.colLineID});
            this.gvWHB.GridControl = this.gridControl7;
            this.gvWHB.Name = "gvWHB";
            this.gvWHB.OptionsSelection.CheckBoxSelectorColumnWidth = 25;
            this.gvWHB.OptionsSelection.MultiSelect = true;
            this.gvWHB.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvWHB.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvWHB.OptionsView.EnableAppearanceEvenRow = true;
            this.gvWHB.OptionsView.EnableAppearanceOddRow = true;
            this.gvWHB.OptionsView.ShowGroupPanel = false;
            this.gvWHB.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvWHB_RowCellClick);
            // 
            // colTransDate
            // 
            this.colTransDate.DisplayFormat.FormatString = "d";
            this.colTransDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTransDate.FieldName = "TransDate";
            this.colTransDate.Name = "colTransDate";
            this.colTransDate.OptionsColumn.AllowEdit = false;
            this.colTransDate.OptionsColumn.AllowFocus = false;
            this.colTransDate.OptionsColumn.AllowSize = false;
            this.colTransDate.OptionsColumn.FixedWidth = true;
            this.colTransDate.OptionsColumn.ReadOnly = true;
            this.colTransDate.Visible = true;
            this.colTransDate.VisibleIndex = 1;
            this.colTransDate.Width = 80;
            // 
            // colTransactionNumber
            // 
            this.colTransactionNumber.FieldName = "TransactionNumber";
            this.colTransactionNumber.Name = "colTransactionNumber";
            this.colTransactionNumber.Visible = true;
            this.colTransactionNumber.VisibleIndex = 2;
            this.colTransactionNumber.Width = 194;
            // 
            // colTransUser
            // 
            this.colTransUser.FieldName = "TransUser";
            this.colTransUser.Name = "colTransUser";
            this.colTransUser.OptionsColumn.AllowEdit = false;
            this.colTransUser.OptionsColumn.AllowFocus = false;
            this.colTransUser.OptionsColumn.AllowSize = false;
            this.colTransUser.OptionsColumn.FixedWidth = true;
            this.colTransUser.OptionsColumn.ReadOnly = true;
            this.colTransUser.Visible = true;
            this.colTransUser.VisibleIndex = 3;
            this.colTransUser.Width = 100;
            // 
            // colTransWH
            // 
            this.colTransWH.FieldName = "TransWH";
            this.colTransWH.Name = "colTransWH";
            this.colTransWH.OptionsColumn.AllowEdit = false;
            this.colTransWH.OptionsColumn.AllowFocus = false;
            this.colTransWH.OptionsColumn.AllowSize = false;
            this.colTransWH.OptionsColumn.FixedWidth = true;
            this.colTransWH.OptionsColumn.ReadOnly = true;
            this.colTransWH.Visible = true;
            this.colTransWH.VisibleIndex = 4;
            this.colTransWH.Width = 90;
            // 
            // colItemWH
            // 
            this.colItemWH.FieldName = "ItemWH";
            this.colItemWH.Name = "colItemWH";
            this.colItemWH.OptionsColumn.AllowEdit = false;
            this.colItemWH.OptionsColumn.AllowFocus = false;
            this.colItemWH.OptionsColumn.AllowSize = false;
            this.colItemWH.OptionsColumn.FixedWidth = true;
            this.colItemWH.OptionsColumn.ReadOnly = true;
            this.colItemWH.Visible = true;
            this.colItemWH.VisibleIndex = 5;
            this.colItemWH.Width = 90;
            // 
            // colItemcode
            // 
            this.colItemcode.ColumnEdit = this.bbtnInventory;
            this.colItemcode.FieldName = "Itemcode";
            this.colItemcode.Name = "colItemcode";
            this.colItemcode.OptionsColumn.AllowSize = false;
            this.colItemcode.OptionsColumn.FixedWidth = true;
            this.colItemcode.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
            this.colItemcode.Visible = true;
            this.colItemcode.VisibleIndex = 6;
            this.colItemcode.Width = 120;
            // 
            // bbtnInventory
            // 
            this.bbtnInventory.AutoHeight = false;
            this.bbtnInventory.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bbtnInventory.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bbtnInventory.Name = "bbtnInventory";
            this.bbtnInventory.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bbtnInventory_ButtonClick);
            // 
            // colDescription2
            // 
            this.colDescription2.FieldName = "Description";
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.Visible = true;
            this.colDescription2.VisibleIndex = 7;
            this.colDescription2.Width = 696;
            // 
            // colQuantiy
            // 
            this.colQuantiy.Caption = "Qty";
            this.colQuantiy.DisplayFormat.FormatString = "{0:N0}";
            this.colQuantiy.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantiy.FieldName = "Quantity";
            this.colQuantiy.Name = "colQuantiy";
            this.colQuantiy.OptionsColumn.AllowEdit = false;
            this.colQuantiy.OptionsColumn.AllowFocus = false;
            this.colQuantiy.OptionsColumn.AllowSize = false;
            this.colQuantiy.OptionsColumn.FixedWidth = true;
            this.colQuantiy.OptionsColumn.ReadOnly = true;
            this.colQuantiy.Visible = true;
            this.colQuantiy.VisibleIndex = 8;
            this.colQuantiy.Width = 70;
            // 
            // colLineID
            // 
            this.colLineID.FieldName = "LineID";
            this.colLineID.Name = "colLineID";
            // 
            // panelControl9
            // 
            this.panelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl9.Controls.Add(this.btnProcessList);
            this.panelControl9.Controls.Add(this.lblCountProcess);
            this.panelControl9.Controls.Add(this.progressBarControl2);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl9.Location = new System.Drawing.Point(2, 510);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.panelControl9.Size = new System.Drawing.Size(1690, 30);
            this.panelControl9.TabIndex = 2;
            // 
            // btnProcessList
            // 
            this.btnProcessList.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnProcessList.Image = ((System.Drawing.Image)(resources.GetObject("btnProcessList.Image")));
            this.btnProcessList.Location = new System.Drawing.Point(0, 3);
            this.btnProcessList.Name = "btnProcessList";
            this.btnProcessList.Size = new System.Drawing.Size(194, 24);
            this.btnProcessList.TabIndex = 23;
            this.btnProcessList.Text = "Process Selected Records";
            this.btnProcessList.Click += new System.EventHandler(this.btnProcessList_Click);
            // 
            // lblCountProcess
            // 
            this.lblCountProcess.Location = new System.Drawing.Point(870, 5);
            this.lblCountProcess.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCountProcess.Name = "lblCountProcess";
            this.lblCountProcess.Size = new System.Drawing.Size(33, 16);
            this.lblCountProcess.TabIndex = 22;
            this.lblCountProcess.Text = "1 of 1";
            // 
            // progressBarControl2
            // 
            this.progressBarControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.progressBarControl2.Location = new System.Drawing.Point(1205, 3);
            this.progressBarControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.progressBarControl2.Name = "progressBarControl2";
            this.progressBarControl2.Size = new System.Drawing.Size(485, 24);
            this.progressBarControl2.TabIndex = 21;
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.btnGetOrdersGRV);
            this.panelControl7.Controls.Add(this.radioGroup1);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl7.Location = new System.Drawing.Point(2, 24);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(1690, 32);
            this.panelControl7.TabIndex = 0;
            // 
            // btnGetOrdersGRV
            // 
            this.btnGetOrdersGRV.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnGetOrdersGRV.Location = new System.Drawing.Point(513, 2);
            this.btnGetOrdersGRV.Name = "btnGetOrdersGRV";
            this.btnGetOrdersGRV.Size = new System.Drawing.Size(109, 28);
            this.btnGetOrdersGRV.TabIndex = 0;
            this.btnGetOrdersGRV.Text = "Get Data";
            this.btnGetOrdersGRV.Click += new System.EventHandler(this.btnGetOrdersGRV_Click);
            // 
            // radioGroup1
            // 
            this.radioGroup1.Dock = System.Windows.Forms.DockStyle.Left;
            this.radioGroup1.Location = new System.Drawing.Point(2, 2);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Invoices"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Credit Notes"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Purchase Orders"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "GRV\'s")});
            this.radioGroup1.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
            this.radioGroup1.Size = new System.Drawing.Size(511, 28);
            this.radioGroup1.TabIndex = 1;
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.panelControl8);
            this.panelControl6.Controls.Add(this.pnlBranch);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl6.Location = new System.Drawing.Point(0, 0);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(1698, 36);
            this.panelControl6.TabIndex = 3;
            // 
            // panelControl8
            // 
            this.panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl8.Controls.Add(this.dteFromWHB);
            this.panelControl8.Controls.Add(this.labelControl8);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl8.Location = new System.Drawing.Point(167, 2);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(321, 32);
            this.panelControl8.TabIndex = 3;
            // 
            // dteFromWHB
            // 
            this.dteFromWHB.EditValue = null;
            this.dteFromWHB.Location = new System.Drawing.Point(116, 4);
            this.dteFromWHB.Name = "dteFromWHB";
            this.dteFromWHB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteFromWHB.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteFromWHB.Size = new System.Drawing.Size(168, 22);
            this.dteFromWHB.TabIndex = 0;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(6, 7);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(99, 16);
            this.labelControl8.TabIndex = 1;
            this.labelControl8.Text = "Select Date From";
            // 
            // pnlBranch
            // 
            this.pnlBranch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBranch.Controls.Add(this.lblBranch);
            this.pnlBranch.Controls.Add(this.cmbBranch);
            this.pnlBranch.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBranch.Location = new System.Drawing.Point(2, 2);
            this.pnlBranch.Name = "pnlBranch";
            this.pnlBranch.Size = new System.Drawing.Size(165, 32);
            this.pnlBranch.TabIndex = 2;
            // 
            // lblBranch
            // 
            this.lblBranch.Location = new System.Drawing.Point(10, 7);
            this.lblBranch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(39, 16);
            this.lblBranch.TabIndex = 42;
            this.lblBranch.Text = "Branch";
            // 
            // cmbBranch
            // 
            this.cmbBranch.Location = new System.Drawing.Point(58, 4);
            this.cmbBranch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbBranch.Name = "cmbBranch";
            this.cmbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBranch.Properties.DataSource = this.bsBranchCodes;
            this.cmbBranch.Properties.DisplayMember = "BranchCode";
            this.cmbBranch.Properties.ValueMember = "BranchCode";
            this.cmbBranch.Size = new System.Drawing.Size(93, 22);
            this.cmbBranch.TabIndex = 41;
            this.cmbBranch.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.cmbBranch_Closed);
            // 
            // bsBranchCodes
            // 
            this.bsBranchCodes.DataSource = typeof(MelvinixCore.Classes.LookupLists.BranchList);
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.groupControl5);
            this.tabPage9.Controls.Add(this.panelControl11);
            this.tabPage9.Location = new System.Drawing.Point(4, 29);
            this.tabPage9.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new System.Drawing.Size(1698, 582);
            this.tabPage9.TabIndex = 11;
            this.tabPage9.Tag = false;
            this.tabPage9.Text = "Update Transaction Cost";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.groupControl6);
            this.groupControl5.Controls.Add(this.groupControl8);
            this.groupControl5.Controls.Add(this.panelControl15);
            this.groupControl5.Controls.Add(this.panelControl14);
            this.groupControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl5.Location = new System.Drawing.Point(0, 36);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(1698, 546);
            this.groupControl5.TabIndex = 5;
            this.groupControl5.Text = "Transaction Cost Update";
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.gridControl8);
            this.groupControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl6.Location = new System.Drawing.Point(2, 59);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(1294, 453);
            this.groupControl6.TabIndex = 5;
            this.groupControl6.Text = "Items";
            // 
            // gridControl8
            // 
            this.gridControl8.DataSource = this.BSInventoryCostAdjust;
            this.gridControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl8.Location = new System.Drawing.Point(2, 24);
            this.gridControl8.MainView = this.gvCostAdjust;
            this.gridControl8.Name = "gridControl8";
            this.gridControl8.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.bbtnItemCostAdj});
            this.gridControl8.Size = new System.Drawing.Size(1290, 427);
            this.gridControl8.TabIndex = 0;
            this.gridControl8.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCostAdjust});
            // 
            // BSInventoryCostAdjust
            // 
            this.BSInventoryCostAdjust.DataSource = typeof(DataUpdate.InventoryCostAdjust);
            // 
            // gvCostAdjust
            // 
            this.gvCostAdjust.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemCode1,
            this.colDescription3,
            this.colInventoryGroup,
            this.colInventoryType,
            this.colInventoryCategory,
            this.colLastReceivedCost2,
            this.colActive,
            this.colNonStock,
            this.colDiscontinued,
            this.colLineID1});
            this.gvCostAdjust.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvCostAdjust.GridControl = this.gridControl8;
            this.gvCostAdjust.Name = "gvCostAdjust";
            this.gvCostAdjust.OptionsSelection.CheckBoxSelectorColumnWidth = 25;
            this.gvCostAdjust.OptionsSelection.MultiSelect = true;
            this.gvCostAdjust.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvCostAdjust.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvCostAdjust.OptionsView.ShowGroupPanel = false;
            this.gvCostAdjust.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvCostAdjust_RowClick);
            this.gvCostAdjust.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvCostAdjust_RowCellClick);
            this.gvCostAdjust.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvCostAdjust_FocusedRowChanged);
            // 
            // colItemCode1
            // 
            this.colItemCode1.ColumnEdit = this.bbtnItemCostAdj;
            this.colItemCode1.FieldName = "ItemCode";
            this.colItemCode1.Name = "colItemCode1";
            this.colItemCode1.OptionsColumn.AllowSize = false;
            this.colItemCode1.OptionsColumn.FixedWidth = true;
            this.colItemCode1.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
            this.colItemCode1.Visible = true;
            this.colItemCode1.VisibleIndex = 1;
            this.colItemCode1.Width = 120;
            // 
            // bbtnItemCostAdj
            // 
            this.bbtnItemCostAdj.AutoHeight = false;
            this.bbtnItemCostAdj.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bbtnItemCostAdj.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bbtnItemCostAdj.Name = "bbtnItemCostAdj";
            this.bbtnItemCostAdj.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bbtnItemCostAdj_ButtonClick);
            // 
            // colDescription3
            // 
            this.colDescription3.FieldName = "Description";
            this.colDescription3.Name = "colDescription3";
            this.colDescription3.Visible = true;
            this.colDescription3.VisibleIndex = 2;
            this.colDescription3.Width = 516;
            // 
            // colInventoryGroup
            // 
            this.colInventoryGroup.FieldName = "InventoryGroup";
            this.colInventoryGroup.Name = "colInventoryGroup";
            this.colInventoryGroup.OptionsColumn.AllowEdit = false;
            this.colInventoryGroup.OptionsColumn.AllowFocus = false;
            this.colInventoryGroup.OptionsColumn.AllowSize = false;
            this.colInventoryGroup.OptionsColumn.FixedWidth = true;
            this.colInventoryGroup.OptionsColumn.ReadOnly = true;
            this.colInventoryGroup.Visible = true;
            this.colInventoryGroup.VisibleIndex = 3;
            this.colInventoryGroup.Width = 100;
            // 
            // colInventoryType
            // 
            this.colInventoryType.FieldName = "InventoryType";
            this.colInventoryType.Name = "colInventoryType";
            this.colInventoryType.OptionsColumn.AllowEdit = false;
            this.colInventoryType.OptionsColumn.AllowFocus = false;
            this.colInventoryType.OptionsColumn.AllowSize = false;
            this.colInventoryType.OptionsColumn.FixedWidth = true;
            this.colInventoryType.OptionsColumn.ReadOnly = true;
            this.colInventoryType.Visible = true;
            this.colInventoryType.VisibleIndex = 4;
            this.colInventoryType.Width = 100;
            // 
            // colInventoryCategory
            // 
            this.colInventoryCategory.FieldName = "InventoryCategory";
            this.colInventoryCategory.Name = "colInventoryCategory";
            this.colInventoryCategory.OptionsColumn.AllowEdit = false;
            this.colInventoryCategory.OptionsColumn.AllowFocus = false;
            this.colInventoryCategory.OptionsColumn.AllowSize = false;
            this.colInventoryCategory.OptionsColumn.FixedWidth = true;
            this.colInventoryCategory.OptionsColumn.ReadOnly = true;
            this.colInventoryCategory.Visible = true;
            this.colInventoryCategory.VisibleIndex = 5;
            this.colInventoryCategory.Width = 100;
            // 
            // colLastReceivedCost2
            // 
            this.colLastReceivedCost2.DisplayFormat.FormatString = "{0:N2}";
            this.colLastReceivedCost2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLastReceivedCost2.FieldName = "LastReceivedCost";
            this.colLastReceivedCost2.Name = "colLastReceivedCost2";
            this.colLastReceivedCost2.OptionsColumn.AllowEdit = false;
            this.colLastReceivedCost2.OptionsColumn.AllowFocus = false;
            this.colLastReceivedCost2.OptionsColumn.AllowSize = false;
            this.colLastReceivedCost2.OptionsColumn.FixedWidth = true;
            this.colLastReceivedCost2.OptionsColumn.ReadOnly = true;
            this.colLastReceivedCost2.Visible = true;
            this.colLastReceivedCost2.VisibleIndex = 6;
            this.colLastReceivedCost2.Width = 80;
            // 
            // colActive
            // 
            this.colActive.FieldName = "Active";
            this.colActive.Name = "colActive";
            this.colActive.Width = 102;
            // 
            // colNonStock
            // 
            this.colNonStock.FieldName = "NonStock";
            this.colNonStock.Name = "colNonStock";
            this.colNonStock.OptionsColumn.AllowEdit = false;
            this.colNonStock.OptionsColumn.AllowFocus = false;
            this.colNonStock.OptionsColumn.AllowSize = false;
            this.colNonStock.OptionsColumn.FixedWidth = true;
            this.colNonStock.OptionsColumn.ReadOnly = true;
            this.colNonStock.Visible = true;
            this.colNonStock.VisibleIndex = 7;
            this.colNonStock.Width = 60;
            // 
            // colDiscontinued
            // 
            this.colDiscontinued.Caption = "Disc";
            this.colDiscontinued.FieldName = "Discontinued";
            this.colDiscontinued.Name = "colDiscontinued";
            this.colDiscontinued.OptionsColumn.AllowEdit = false;
            this.colDiscontinued.OptionsColumn.AllowFocus = false;
            this.colDiscontinued.OptionsColumn.AllowSize = false;
            this.colDiscontinued.OptionsColumn.FixedWidth = true;
            this.colDiscontinued.OptionsColumn.ReadOnly = true;
            this.colDiscontinued.Visible = true;
            this.colDiscontinued.VisibleIndex = 8;
            this.colDiscontinued.Width = 60;
            // 
            // colLineID1
            // 
            this.colLineID1.FieldName = "LineID";
            this.colLineID1.Name = "colLineID1";
            // 
            // groupControl8
            // 
            this.groupControl8.Controls.Add(this.gridControl9);
            this.groupControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupControl8.Location = new System.Drawing.Point(1296, 59);
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.Size = new System.Drawing.Size(400, 453);
            this.groupControl8.TabIndex = 4;
            this.groupControl8.Text = "Invoices";
            // 
            // gridControl9
            // 
            this.gridControl9.DataSource = this.bsItemCostAdjust;
            this.gridControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl9.Location = new System.Drawing.Point(2, 24);
            this.gridControl9.MainView = this.gridView2;
            this.gridControl9.Name = "gridControl9";
            this.gridControl9.Size = new System.Drawing.Size(396, 427);
            this.gridControl9.TabIndex = 0;
            this.gridControl9.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // bsItemCostAdjust
            // 
            this.bsItemCostAdjust.DataSource = typeof(DataUpdate.ItemCostAdjust);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDocNumber,
            this.colDocType,
            this.colTransDate1,
            this.colQty,
            this.colItemCost,
            this.colTotalCost,
            this.colLineID2});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridView2.GridControl = this.gridControl9;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridView2.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView2.OptionsView.EnableAppearanceOddRow = true;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colDocNumber
            // 
            this.colDocNumber.FieldName = "DocNumber";
            this.colDocNumber.Name = "colDocNumber";
            this.colDocNumber.Visible = true;
            this.colDocNumber.VisibleIndex = 0;
            // 
            // colDocType
            // 
            this.colDocType.FieldName = "DocType";
            this.colDocType.Name = "colDocType";
            // 
            // colTransDate1
            // 
            this.colTransDate1.FieldName = "TransDate";
            this.colTransDate1.Name = "colTransDate1";
            this.colTransDate1.Visible = true;
            this.colTransDate1.VisibleIndex = 1;
            // 
            // colQty
            // 
            this.colQty.FieldName = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 2;
            // 
            // colItemCost
            // 
            this.colItemCost.FieldName = "ItemCost";
            this.colItemCost.Name = "colItemCost";
            this.colItemCost.Visible = true;
            this.colItemCost.VisibleIndex = 3;
            // 
            // colTotalCost
            // 
            this.colTotalCost.DisplayFormat.FormatString = "{0:N2}";
            this.colTotalCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalCost.FieldName = "TotalCost";
            this.colTotalCost.Name = "colTotalCost";
            this.colTotalCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalCost", "{0:N2}")});
            this.colTotalCost.Visible = true;
            this.colTotalCost.VisibleIndex = 4;
            // 
            // colLineID2
            // 
            this.colLineID2.FieldName = "LineID";
            this.colLineID2.Name = "colLineID2";
            // 
            // panelControl15
            // 
            this.panelControl15.Controls.Add(this.btnGetCostItems);
            this.panelControl15.Controls.Add(this.chkNonStockOnly);
            this.panelControl15.Controls.Add(this.cmbBrands);
            this.panelControl15.Controls.Add(this.cmbTypes);
            this.panelControl15.Controls.Add(this.cmbGroups);
            this.panelControl15.Controls.Add(this.labelControl11);
            this.panelControl15.Controls.Add(this.labelControl25);
            this.panelControl15.Controls.Add(this.labelControl26);
            this.panelControl15.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl15.Location = new System.Drawing.Point(2, 24);
            this.panelControl15.Name = "panelControl15";
            this.panelControl15.Size = new System.Drawing.Size(1694, 35);
            this.panelControl15.TabIndex = 1;
            // 
            // btnGetCostItems
            // 
            this.btnGetCostItems.Image = ((System.Drawing.Image)(resources.GetObject("btnGetCostItems.Image")));
            this.btnGetCostItems.Location = new System.Drawing.Point(931, 5);
            this.btnGetCostItems.Name = "btnGetCostItems";
            this.btnGetCostItems.Size = new System.Drawing.Size(141, 23);
            this.btnGetCostItems.TabIndex = 69;
            this.btnGetCostItems.Text = "Get Items";
            this.btnGetCostItems.Click += new System.EventHandler(this.btnGetCostItems_Click);
            // 
            // chkNonStockOnly
            // 
            this.chkNonStockOnly.EditValue = true;
            this.chkNonStockOnly.Location = new System.Drawing.Point(787, 7);
            this.chkNonStockOnly.Name = "chkNonStockOnly";
            this.chkNonStockOnly.Properties.Caption = "NonStock Only";
            this.chkNonStockOnly.Size = new System.Drawing.Size(138, 20);
            this.chkNonStockOnly.TabIndex = 68;
            // 
            // cmbBrands
            // 
            this.cmbBrands.Location = new System.Drawing.Point(569, 6);
            this.cmbBrands.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbBrands.Name = "cmbBrands";
            this.cmbBrands.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBrands.Size = new System.Drawing.Size(198, 22);
            this.cmbBrands.TabIndex = 66;
            this.cmbBrands.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.cmbBrands_Closed);
            // 
            // cmbTypes
            // 
            this.cmbTypes.Location = new System.Drawing.Point(307, 6);
            this.cmbTypes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbTypes.Name = "cmbTypes";
            this.cmbTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTypes.Size = new System.Drawing.Size(198, 22);
            this.cmbTypes.TabIndex = 65;
            this.cmbTypes.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.cmbTypes_Closed);
            // 
            // cmbGroups
            // 
            this.cmbGroups.Location = new System.Drawing.Point(50, 6);
            this.cmbGroups.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbGroups.Name = "cmbGroups";
            this.cmbGroups.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGroups.Size = new System.Drawing.Size(198, 22);
            this.cmbGroups.TabIndex = 64;
            this.cmbGroups.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.cmbGroups_Closed);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(530, 10);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(33, 16);
            this.labelControl11.TabIndex = 63;
            this.labelControl11.Text = "Brand";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(272, 10);
            this.labelControl25.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(28, 16);
            this.labelControl25.TabIndex = 62;
            this.labelControl25.Text = "Type";
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(9, 10);
            this.labelControl26.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(34, 16);
            this.labelControl26.TabIndex = 61;
            this.labelControl26.Text = "Group";
            // 
            // panelControl14
            // 
            this.panelControl14.Controls.Add(this.chkAdjustInventoryCost);
            this.panelControl14.Controls.Add(this.btnAdjustInvCost);
            this.panelControl14.Controls.Add(this.seCostAdj);
            this.panelControl14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl14.Location = new System.Drawing.Point(2, 512);
            this.panelControl14.Name = "panelControl14";
            this.panelControl14.Size = new System.Drawing.Size(1694, 32);
            this.panelControl14.TabIndex = 0;
            // 
            // chkAdjustInventoryCost
            // 
            this.chkAdjustInventoryCost.EditValue = true;
            this.chkAdjustInventoryCost.Location = new System.Drawing.Point(71, 6);
            this.chkAdjustInventoryCost.Name = "chkAdjustInventoryCost";
            this.chkAdjustInventoryCost.Properties.Caption = "Adjust Inventory Cost";
            this.chkAdjustInventoryCost.Size = new System.Drawing.Size(177, 20);
            this.chkAdjustInventoryCost.TabIndex = 2;
            // 
            // btnAdjustInvCost
            // 
            this.btnAdjustInvCost.Image = ((System.Drawing.Image)(resources.GetObject("btnAdjustInvCost.Image")));
            this.btnAdjustInvCost.Location = new System.Drawing.Point(254, 4);
            this.btnAdjustInvCost.Name = "btnAdjustInvCost";
            this.btnAdjustInvCost.Size = new System.Drawing.Size(146, 24);
            this.btnAdjustInvCost.TabIndex = 1;
            this.btnAdjustInvCost.Text = "Adjust Cost";
            this.btnAdjustInvCost.Click += new System.EventHandler(this.btnAdjustInvCost_Click);
            // 
            // seCostAdj
            // 
            this.seCostAdj.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seCostAdj.Location = new System.Drawing.Point(9, 4);
            this.seCostAdj.Name = "seCostAdj";
            this.seCostAdj.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seCostAdj.Size = new System.Drawing.Size(56, 22);
            this.seCostAdj.TabIndex = 0;
            // 
            // panelControl11
            // 
            this.panelControl11.Controls.Add(this.panelControl12);
            this.panelControl11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl11.Location = new System.Drawing.Point(0, 0);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(1698, 36);
            this.panelControl11.TabIndex = 4;
            // 
            // panelControl12
            // 
            this.panelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl12.Controls.Add(this.dteFromCostAdj);
            this.panelControl12.Controls.Add(this.labelControl9);
            this.panelControl12.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl12.Location = new System.Drawing.Point(2, 2);
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Size = new System.Drawing.Size(248, 32);
            this.panelControl12.TabIndex = 3;
            // 
            // dteFromCostAdj
            // 
            this.dteFromCostAdj.EditValue = new System.DateTime(2018, 3, 1, 11, 32, 31, 0);
            this.dteFromCostAdj.Location = new System.Drawing.Point(116, 4);
            this.dteFromCostAdj.Name = "dteFromCostAdj";
            this.dteFromCostAdj.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteFromCostAdj.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteFromCostAdj.Size = new System.Drawing.Size(119, 22);
            this.dteFromCostAdj.TabIndex = 0;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(6, 7);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(99, 16);
            this.labelControl9.TabIndex = 1;
            this.labelControl9.Text = "Select Date From";
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.gridControl11);
            this.tabPage10.Controls.Add(this.panelControl17);
            this.tabPage10.Controls.Add(this.panelControl16);
            this.tabPage10.Location = new System.Drawing.Point(4, 29);
            this.tabPage10.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Size = new System.Drawing.Size(1698, 582);
            this.tabPage10.TabIndex = 12;
            this.tabPage10.Tag = false;
            this.tabPage10.Text = "Supp & Cust Docs";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // gridControl11
            // 
            this.gridControl11.DataSource = this.bsCustomerCommDoc;
            this.gridControl11.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridControl11.Location = new System.Drawing.Point(0, 34);
            this.gridControl11.MainView = this.gvCommDocs;
            this.gridControl11.Name = "gridControl11";
            this.gridControl11.Size = new System.Drawing.Size(681, 511);
            this.gridControl11.TabIndex = 2;
            this.gridControl11.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCommDocs});
            // 
            // bsCustomerCommDoc
            // 
            this.bsCustomerCommDoc.DataSource = typeof(MelvinixDataLib.CustomerCommDoc);
            // 
            // gvCommDocs
            // 
            this.gvCommDocs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDocID,
            this.colCommID,
            this.colDocName,
            this.colDocType1});
            this.gvCommDocs.GridControl = this.gridControl11;
            this.gvCommDocs.Name = "gvCommDocs";
            this.gvCommDocs.OptionsSelection.CheckBoxSelectorColumnWidth = 25;
            this.gvCommDocs.OptionsSelection.MultiSelect = true;
            this.gvCommDocs.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvCommDocs.OptionsView.EnableAppearanceEvenRow = true;
            this.gvCommDocs.OptionsView.ShowGroupPanel = false;
            // 
            // colDocID
            // 
            this.colDocID.FieldName = "DocID";
            this.colDocID.Name = "colDocID";
            // 
            // colCommID
            // 
            this.colCommID.FieldName = "CommID";
            this.colCommID.Name = "colCommID";
            this.colCommID.Visible = true;
            this.colCommID.VisibleIndex = 1;
            this.colCommID.Width = 80;
            // 
            // colDocName
            // 
            this.colDocName.FieldName = "DocName";
            this.colDocName.Name = "colDocName";
            this.colDocName.Visible = true;
            this.colDocName.VisibleIndex = 2;
            this.colDocName.Width = 288;
            // 
            // colDocType1
            // 
            this.colDocType1.FieldName = "DocType";
            this.colDocType1.Name = "colDocType1";
            this.colDocType1.Visible = true;
            this.colDocType1.VisibleIndex = 3;
            this.colDocType1.Width = 293;
            // 
            // panelControl17
            // 
            this.panelControl17.Controls.Add(this.txtCommDocsFilter);
            this.panelControl17.Controls.Add(this.labelControl10);
            this.panelControl17.Controls.Add(this.btnLoadCommDocs);
            this.panelControl17.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl17.Location = new System.Drawing.Point(0, 0);
            this.panelControl17.Name = "panelControl17";
            this.panelControl17.Size = new System.Drawing.Size(1698, 34);
            this.panelControl17.TabIndex = 1;
            // 
            // txtCommDocsFilter
            // 
            this.txtCommDocsFilter.Location = new System.Drawing.Point(43, 6);
            this.txtCommDocsFilter.Margin = new System.Windows.Forms.Padding(4);
            this.txtCommDocsFilter.Name = "txtCommDocsFilter";
            this.txtCommDocsFilter.Size = new System.Drawing.Size(277, 22);
            this.txtCommDocsFilter.TabIndex = 72;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(6, 10);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(29, 16);
            this.labelControl10.TabIndex = 71;
            this.labelControl10.Text = "Filter";
            // 
            // btnLoadCommDocs
            // 
            this.btnLoadCommDocs.Image = ((System.Drawing.Image)(resources.GetObject("btnLoadCommDocs.Image")));
            this.btnLoadCommDocs.Location = new System.Drawing.Point(327, 5);
            this.btnLoadCommDocs.Name = "btnLoadCommDocs";
            this.btnLoadCommDocs.Size = new System.Drawing.Size(141, 23);
            this.btnLoadCommDocs.TabIndex = 70;
            this.btnLoadCommDocs.Text = "Load Docs";
            this.btnLoadCommDocs.Click += new System.EventHandler(this.btnLoadCommDocs_Click);
            // 
            // panelControl16
            // 
            this.panelControl16.Controls.Add(this.btnMoveToSuppDocs);
            this.panelControl16.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl16.Location = new System.Drawing.Point(0, 545);
            this.panelControl16.Name = "panelControl16";
            this.panelControl16.Size = new System.Drawing.Size(1698, 37);
            this.panelControl16.TabIndex = 0;
            // 
            // btnMoveToSuppDocs
            // 
            this.btnMoveToSuppDocs.Image = ((System.Drawing.Image)(resources.GetObject("btnMoveToSuppDocs.Image")));
            this.btnMoveToSuppDocs.Location = new System.Drawing.Point(6, 9);
            this.btnMoveToSuppDocs.Name = "btnMoveToSuppDocs";
            this.btnMoveToSuppDocs.Size = new System.Drawing.Size(202, 23);
            this.btnMoveToSuppDocs.TabIndex = 71;
            this.btnMoveToSuppDocs.Text = "Move to Supplier Docs";
            this.btnMoveToSuppDocs.Click += new System.EventHandler(this.btnMoveToSuppDocs_Click);
            // 
            // bsBranchDivision
            // 
            this.bsBranchDivision.DataSource = typeof(MelvinixCore.Classes.LookupLists.BranchDivision);
            // 
            // belnoVo1BindingSource
            // 
            this.belnoVo1BindingSource.DataMember = "BELNOVO1";
            this.belnoVo1BindingSource.DataSource = this.dsBelnovo;
            // 
            // dsBelnovo
            // 
            this.dsBelnovo.DataSetName = "dsBelnovo";
            this.dsBelnovo.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // creditNoteHeaderBindingSource
            // 
            this.creditNoteHeaderBindingSource.DataMember = "CreditNoteHeader";
            this.creditNoteHeaderBindingSource.DataSource = this.dsMain;
            // 
            // bsBELNOVOInvoiceLine
            // 
            this.bsBELNOVOInvoiceLine.DataMember = "BELNOVOInvoiceLine";
            this.bsBELNOVOInvoiceLine.DataSource = this.dsBelnovo;
            // 
            // BGWWareHouseQty
            // 
            this.BGWWareHouseQty.WorkerReportsProgress = true;
            // 
            // taParameters
            // 
            this.taParameters.ClearBeforeFill = true;
            // 
            // taWareHouse
            // 
            this.taWareHouse.ClearBeforeFill = true;
            // 
            // taWareHouseList
            // 
            this.taWareHouseList.ClearBeforeFill = true;
            // 
            // BGWLoadCustomers
            // 
            this.BGWLoadCustomers.WorkerReportsProgress = true;
            // 
            // BGWLoadSuppliers
            // 
            this.BGWLoadSuppliers.WorkerReportsProgress = true;
            // 
            // kryptonBreadCrumbItem1
            // 
            this.kryptonBreadCrumbItem1.ShortText = "Update Sales";
            // 
            // kryptonBreadCrumbItem2
            // 
            this.kryptonBreadCrumbItem2.ShortText = "ListItem";
            // 
            // kryptonBreadCrumbItem3
            // 
            this.kryptonBreadCrumbItem3.ShortText = "Update Payments";
            // 
            // kryptonBreadCrumbItem4
            // 
            this.kryptonBreadCrumbItem4.ShortText = "ListItem";
            // 
            // kryptonBreadCrumbItem5
            // 
            this.kryptonBreadCrumbItem5.ShortText = "Update Journals";
            // 
            // kryptonBreadCrumbItem6
            // 
            this.kryptonBreadCrumbItem6.ShortText = "Reset Ageing";
            // 
            // kryptonBreadCrumbItem7
            // 
            this.kryptonBreadCrumbItem7.ShortText = "ListItem";
            // 
            // kryptonBreadCrumbItem8
            // 
            this.kryptonBreadCrumbItem8.ShortText = "Update Ageing";
            // 
            // kryptonBreadCrumbItem83
            // 
            this.kryptonBreadCrumbItem83.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonBreadCrumbItem[] {
            this.kryptonBreadCrumbItem84,
            this.kryptonBreadCrumbItem9});
            this.kryptonBreadCrumbItem83.ShortText = "Update Sales";
            // 
            // kryptonBreadCrumbItem84
            // 
            this.kryptonBreadCrumbItem84.ShortText = "Process Invoice ";
            // 
            // kryptonBreadCrumbItem9
            // 
            this.kryptonBreadCrumbItem9.ShortText = "Process Credit Notes";
            // 
            // kryptonBreadCrumbItem119
            // 
            this.kryptonBreadCrumbItem119.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonBreadCrumbItem[] {
            this.kryptonBreadCrumbItem120,
            this.kryptonBreadCrumbItem11});
            this.kryptonBreadCrumbItem119.ShortText = "Update Balances";
            // 
            // kryptonBreadCrumbItem120
            // 
            this.kryptonBreadCrumbItem120.ShortText = "Process Payments";
            // 
            // kryptonBreadCrumbItem11
            // 
            this.kryptonBreadCrumbItem11.ShortText = "Process Journals";
            // 
            // kryptonBreadCrumbItem10
            // 
            this.kryptonBreadCrumbItem10.ShortText = "ListItem";
            // 
            // kryptonBreadCrumbItem12
            // 
            this.kryptonBreadCrumbItem12.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonBreadCrumbItem[] {
            this.kryptonBreadCrumbItem13});
            this.kryptonBreadCrumbItem12.ShortText = "Reset Ageing";
            // 
            // kryptonBreadCrumbItem13
            // 
            this.kryptonBreadCrumbItem13.ShortText = "Process Customer Ageing ";
            // 
            // BGWUpdateSuppliers
            // 
            this.BGWUpdateSuppliers.WorkerReportsProgress = true;
            // 
            // updateCreditsAllBindingSource
            // 
            this.updateCreditsAllBindingSource.DataMember = "UpdateCreditsAll";
            this.updateCreditsAllBindingSource.DataSource = this.dsUpdateData;
            // 
            // bsCodes
            // 
            this.bsCodes.DataMember = "Codes";
            this.bsCodes.DataSource = this.dsUpdateData;
            // 
            // taUpdateSalesAll
            // 
            this.taUpdateSalesAll.ClearBeforeFill = true;
            // 
            // taUpdateBalanceAll
            // 
            this.taUpdateBalanceAll.ClearBeforeFill = true;
            // 
            // taJournal
            // 
            this.taJournal.ClearBeforeFill = true;
            // 
            // tarptCustomerAgeing
            // 
            this.tarptCustomerAgeing.ClearBeforeFill = true;
            // 
            // tarptIntSupplierAgeing
            // 
            this.tarptIntSupplierAgeing.ClearBeforeFill = true;
            // 
            // tarptSupplierAgeing
            // 
            this.tarptSupplierAgeing.ClearBeforeFill = true;
            // 
            // taSupplierJournal
            // 
            this.taSupplierJournal.ClearBeforeFill = true;
            // 
            // taSupplierList
            // 
            this.taSupplierList.ClearBeforeFill = true;
            // 
            // taSupplierReset
            // 
            this.taSupplierReset.ClearBeforeFill = true;
            // 
            // taAccountsPayable
            // 
            this.taAccountsPayable.ClearBeforeFill = true;
            // 
            // taCreditNoteLine
            // 
            this.taCreditNoteLine.ClearBeforeFill = true;
            // 
            // taCustomerList
            // 
            this.taCustomerList.ClearBeforeFill = true;
            // 
            // taCustomerReset
            // 
            this.taCustomerReset.ClearBeforeFill = true;
            // 
            // taGRVLine
            // 
            this.taGRVLine.ClearBeforeFill = true;
            // 
            // taInventoryList
            // 
            this.taInventoryList.ClearBeforeFill = true;
            // 
            // taInventoryWarehouse
            // 
            this.taInventoryWarehouse.ClearBeforeFill = true;
            // 
            // taInvoiceLine
            // 
            this.taInvoiceLine.ClearBeforeFill = true;
            // 
            // taCodes
            // 
            this.taCodes.ClearBeforeFill = true;
            // 
            // taUpdateCreditsAll
            // 
            this.taUpdateCreditsAll.ClearBeforeFill = true;
            // 
            // BGWUpdateInvQtyWH
            // 
            this.BGWUpdateInvQtyWH.WorkerReportsProgress = true;
            // 
            // bsToDoNotesI
            // 
            this.bsToDoNotesI.DataMember = "ToDoNotesI";
            // 
            // bsToDoTableACC
            // 
            this.bsToDoTableACC.DataMember = "ToDoTableACC";
            // 
            // bsToDoNotesACC
            // 
            this.bsToDoNotesACC.DataMember = "ToDoNotesACC";
            // 
            // bsToDoTableI
            // 
            this.bsToDoTableI.DataMember = "ToDoTableI";
            // 
            // bsUsersACC
            // 
            this.bsUsersACC.DataMember = "UsersACC";
            // 
            // BGWFinal
            // 
            this.BGWFinal.WorkerReportsProgress = true;
            // 
            // taBELNOVOInvoiceLine
            // 
            this.taBELNOVOInvoiceLine.ClearBeforeFill = true;
            // 
            // taBELNOVO1
            // 
            this.taBELNOVO1.ClearBeforeFill = true;
            // 
            // taCreditNoteHeader
            // 
            this.taCreditNoteHeader.ClearBeforeFill = true;
            // 
            // BGWDeleteUnused
            // 
            this.BGWDeleteUnused.WorkerReportsProgress = true;
            // 
            // taInventoryWHList
            // 
            this.taInventoryWHList.ClearBeforeFill = true;
            // 
            // bgwProcessCosting
            // 
            this.bgwProcessCosting.WorkerReportsProgress = true;
            this.bgwProcessCosting.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwProcessCosting_DoWork);
            this.bgwProcessCosting.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwProcessCosting_ProgressChanged);
            this.bgwProcessCosting.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwProcessCosting_RunWorkerCompleted);
            // 
            // bgwProcessList
            // 
            this.bgwProcessList.WorkerReportsProgress = true;
            this.bgwProcessList.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwProcessList_DoWork);
            this.bgwProcessList.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwProcessList_ProgressChanged);
            this.bgwProcessList.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwProcessList_RunWorkerCompleted);
            // 
            // bgwLoadGTB
            // 
            this.bgwLoadGTB.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadGTB_DoWork);
            this.bgwLoadGTB.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadGTB_RunWorkerCompleted);
            // 
            // bgwGetCostItems
            // 
            this.bgwGetCostItems.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwGetCostItems_DoWork);
            this.bgwGetCostItems.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwGetCostItems_RunWorkerCompleted);
            // 
            // frmImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1723, 704);
            this.Controls.Add(this.kryptonPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmImport";
            this.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Melvinix Data Importer";
            this.Load += new System.EventHandler(this.frmImport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.kryptonPanel.PerformLayout();
        }
    }
}
