/*
 * Event handlers for several maintenance jobs on the import form: rewriting an invoice header from
 * its customer and the totals boxes, a one-off VAT rate change, moving transaction lines to
 * another warehouse, adjusting the line costs of one item, and moving communication documents from
 * customers to suppliers. The warehouse job has two steps. The Get button fills a grid from the
 * chosen date, transaction type and branches. The Process button then copies the selected rows
 * into WBEProcessList for a BackgroundWorker, which issues SQL updates and reports progress back
 * through BeginInvoke. The group, type and brand combos cascade into each other and leave their
 * choices in Grp, Tpe and Brn, where "*" means no filter, and the cost-adjust worker reads those
 * fields. Fields such as FromDate and SelectedRow are shared by several grids and buttons and hold
 * whatever the last handler wrote.
 */
using ComponentFactory.Krypton.Toolkit;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSplashScreen;
using MelvinixDataLib;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Windows.Forms;



namespace CalbeTro
{
    public partial class frmImport : KryptonForm
    {

        #region Invoice Update
        #region Button Routines
        /// <summary>
        /// Rewrites the header of the invoice on the selected transaction-detail row: its customer
        /// details come from the Customers table and its totals from the five totals text boxes.
        /// </summary>
        private void btn2in1UpdateInvoiceTotals_Click(object sender, EventArgs e)
        {
            int[] RowHandles = gv2in1TransactionDetail.GetSelectedRows();
            // Exactly one row must be selected; zero rows or several rows only show a warning and
            // change nothing.
            if (RowHandles.Length != 1)
            {
                XtraMessageBox.Show("Select only 1 record from the Transaction Detail?",
                    "Transaction", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {

                // Because the length has been checked to be 1, this loop runs once and always
                // reads RowHandles[0].
                for (int i = 0; i < RowHandles.Length; i++)
                {
                    object InvNumber = gv2in1TransactionDetail.GetRowCellValue(RowHandles[0], "InvoiceNumber");
                    String CustNumber = gv2in1TransactionDetail.GetRowCellValue(RowHandles[0], "Client").ToString();

                    Customer CustomerRec = new Customer();

                    using (var FDB = new MelvinixDataLib.MelvinixDataContext())
                    {
                        // Both lookups must find a record, because their fields are read straight
                        // away without a check.
                        CustomerRec = FDB.Customers.Where(x => x.CustomerNumber == CustNumber).FirstOrDefault();

                        InvoiceHeader Ih = new InvoiceHeader();
                        Ih = FDB.InvoiceHeaders.Where(x => x.InvoiceNumber == InvNumber.ToString()).FirstOrDefault();

                        Ih.CustomerNumber = CustomerRec.CustomerNumber;
                        // The name is built from three parts joined by single spaces, so "Mr", "J"
                        // and "Smith" become "Mr J Smith"; an empty initial leaves two spaces.
                        Ih.CustomerName = CustomerRec.Title + " " + CustomerRec.Initial + " " + CustomerRec.CustomerName;
                        Ih.AccountNumber = CustomerRec.AccountNumber;
                        Ih.Address1 = CustomerRec.Address1;
                        Ih.Address2 = CustomerRec.Address2;
                        Ih.Address3 = CustomerRec.Address3;
                        Ih.Address4 = CustomerRec.Address4;
                        Ih.AddressCode = CustomerRec.AddressCode;

                        // Each totals box must hold a number that Convert.ToDecimal can parse in
                        // the current culture, otherwise the conversion throws before anything is
                        // saved.
                        Ih.SubTotal = Convert.ToDecimal(txtSubTotal.Text);
                        Ih.Discount = Convert.ToDecimal(txtDiscount.Text);
                        Ih.Exclusive = Convert.ToDecimal(txtExclusive.Text);
                        Ih.VAT = Convert.ToDecimal(txtVAT.Text);
                        Ih.Inclusive = Convert.ToDecimal(txtInclusive.Text);

                        // The customer fields and the totals are written together in one
                        // SubmitChanges call.
                        FDB.SubmitChanges();
                    }
                }
            }
        }

        private void btnViewInvoice_Click(object sender, EventArgs e)
        {
            // Opens the invoice whose number is typed in the box, with surrounding spaces trimmed.
            MelvinixCore.clsFormView.ViewInvoice(txtNewInvoiceNumber.Text.Trim());
        }

        private void btnUpdateVAT_Click(object sender, EventArgs e)
        {
            // Moves the system from a 14 percent to a 15 percent VAT rate; any other current rate
            // leaves everything untouched.
            double VATRate = Parameters.GetVAT();
            if (VATRate == 14)
            {
                using (var FDB = new MelvinixDataContext())
                {
                    FDB.ExecuteCommand("UPDATE Parameters set VATPercentage = 15");
                    // Divides out the 14 percent factor and applies 15 percent to every inventory
                    // price in one statement, so 114.00 becomes 100.00 and then 115.00.
                    FDB.ExecuteCommand("UPDATE Inventory set UnitPrice = (UnitPrice/1.14)*1.15");
                    List<Inventory> list = new List<Inventory>();
                    list = FDB.Inventories.ToList();
                    // Each rescaled price is then passed through RoundSell and saved one item at a
                    // time.
                    foreach (var item in list)
                    {
                        double RoundedSelling = InventoryDLLINQ.RoundSell(item.UnitPrice);
                        item.UnitPrice = RoundedSelling;
                        FDB.SubmitChanges();
                    }

                }
            }
        }

        private void btnDoNotUse_Click(object sender, EventArgs e)
        {
            using (var FDB = new CustomersDataContext())
            {
                List<InvoiceSerialError> lst = new List<InvoiceSerialError>();
                lst = FDB.InvoiceSerialErrors.ToList();
                foreach (var item in lst)
                {
                    // Copies Expr1 into the serial number of each listed invoice line;
                    // ExecuteCommand sends the values as SQL parameters, not as text spliced into
                    // the query.
                    FDB.ExecuteCommand("UPDATE InvoiceLine SET Serialnumber = {0} WHERE ILineID = {1}", item.Expr1, item.ILineID);
                }
            }
        }
        #endregion

        #endregion
        #region Generate Tertiary Invoice Update
        private void cmbBranch_Closed(object sender, ClosedEventArgs e)
        {
            // Collects the values of the checked branch items when the drop-down closes.
            var tempListContainer =
                 from item in cmbBranch.Properties.Items.Cast<CheckedListBoxItem>()
                 where item.CheckState == CheckState.Checked
                 select item.Value;

            List<Object> tempList = tempListContainer.ToList();
            // The array is sized to the number of checked items, so with nothing checked
            // SelectedBranches becomes an empty array.
            this.SelectedBranches = new String[tempList.Count()];
            for (int i = 0; i < tempList.Count(); i++)
            {
                SelectedBranches[i] = tempList[i].ToString();
            }
        }
        #endregion
        #region Generate Tertiary Orders/GRV Update
        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            var typeselect = sender as RadioGroup;

            if (typeselect != null)
            {
                // Maps the radio position to the transaction type that later fetches and
                // processing use; any other index leaves TT as it was.
                switch (typeselect.SelectedIndex)
                {
                    case 0:
                        this.TT = DataUpdate.TransType.Invoice;
                        break;
                    case 1:
                        this.TT = DataUpdate.TransType.CreditNote;
                        break;
                    case 2:
                        this.TT = DataUpdate.TransType.Order;
                        break;
                    case 3:
                        this.TT = DataUpdate.TransType.GRV;
                        break;

                }
            }
        }

        private void btnGetOrdersGRV_Click(object sender, EventArgs e)
        {
            // The editor value goes through its string form and only the date part is kept, so the
            // time of day is dropped.
            this.FromDate = Convert.ToDateTime(dteFromWHB.EditValue.ToString()).Date;

            WBEList = new List<DataUpdate.WBE>();
            // Uses the current TT, ByBranch and SelectedBranches, so the radio group and branch
            // list must be set before fetching.
            WBEList = DataUpdate.GetTransactions(this.FromDate, this.TT, this.ByBranch, this.SelectedBranches);
            bsWBErrors.DataSource = WBEList;
        }

        private void WBEProcessValue(double PBValue)
        {
            // Runs on the UI thread through BeginInvoke from the worker; the value is a row count,
            // measured against the Maximum set to the list size when processing starts.
            progressBarControl2.EditValue = PBValue;
        }

        private void CounterProcess(String Counted)
        {
            // Called through BeginInvoke so the label is only touched on the UI thread.
            lblCountProcess.Text = Counted;
        }

        private void gvWHB_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Stores the clicked handle in SelectedRow, a field the cost-adjust grid also writes.
            this.SelectedRow = e.RowHandle;
        }

        private void bbtnInventory_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Uses the focused row, not SelectedRow, to find the item code to open.
            String PartNumber = gvWHB.GetRowCellValue(gvWHB.FocusedRowHandle, "Itemcode").ToString();
            MelvinixCore.clsFormView.ViewInventory(PartNumber);
        }
        private void bgwProcessList_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            // Runs on the worker thread; the returned value becomes e.Result.
            e.Result = ProcessList(worker, e);
        }

        /// <summary>
        /// Moves each transaction line in WBEProcessList to its TransWH warehouse and moves the
        /// stock quantity with it. This runs off the UI thread, so every control update goes
        /// through BeginInvoke.
        /// </summary>
        private long ProcessList(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long result = 0;
            // Cancellation is checked once, before the loop; once processing starts, every listed
            // row is handled.
            if (worker.CancellationPending == true)
            {
                e.Cancel = true;
            }
            else
            {
                int i = 0, ProgressCounter = 0;
                InventoryDLLINQ.InventoryData ID;

                try
                {
                    i = 0;
                    using (var FDB = new MelvinixDataContext())
                    {
                        foreach (var item in WBEProcessList)
                        {
                            lblCountProcess.BeginInvoke(
                                (MethodInvoker)(() =>
                                {
                                    CounterProcess((i + 1).ToString() + " of " + WBEProcessList.Count().ToString());
                                }));

                            // Makes sure a stock row exists for the item in the target warehouse,
                            // created with zero quantity, zero cost and location "NA", so the
                            // updates below have a row to change.
                            if (InventoryDLLINQ.IsItemInWarehouse(item.Itemcode, item.TransWH) == false)
                            {
                                ID = new InventoryDLLINQ.InventoryData();
                                ID.ItemCode = item.Itemcode;
                                ID.OnHandQty = 0;
                                ID.LastReceivedCost = 0;
                                ID.Location = "NA";
                                InventoryDLLINQ.InsertInventoryWarehouseLineCustom(ID, item.TransWH);
                            }

                            switch (this.TT)
                            {
                                // For an invoice, the quantity is taken from TransWH and added
                                // back to ItemWH, which moves the sale from one warehouse to the
                                // other; non-stock items skip the quantity moves and only have the
                                // line's warehouse changed.
                                case DataUpdate.TransType.Invoice:
                                    if (InventoryDLLINQ.IsNonStockInvItem(item.Itemcode) == false)
                                    {
                                        FDB.ExecuteCommand("UPDATE InventoryWarehouse set OnHandQty =  OnHandQty - {0} WHERE PartNumber  = {1} AND WareHouse = {2}", item.Quantity, item.Itemcode, item.TransWH);
                                        Thread.Sleep(250);
                                        FDB.ExecuteCommand("UPDATE InventoryWarehouse set OnHandQty =  OnHandQty + {0} WHERE PartNumber  = {1} AND WareHouse = {2}", item.Quantity, item.Itemcode, item.ItemWH);
                                        Thread.Sleep(250);
                                    }
                                    // The line is pointed at TransWH, and then the item's overall
                                    // quantity is refreshed from its warehouse rows.
                                    FDB.ExecuteCommand("UPDATE InvoiceLine set Warehouse = {0} WHERE ILineID = {1}", item.TransWH, item.LineID);
                                    Thread.Sleep(250);

                                    InventoryDL.UpdateInventoryQtyFromWarehouse(item.Itemcode, "Import", null);
                                    Thread.Sleep(250);

                                    break;
                                // Credit notes return stock, so the signs are the reverse of the
                                // invoice case: TransWH gains and ItemWH loses the quantity.
                                case DataUpdate.TransType.CreditNote:
                                    if (InventoryDLLINQ.IsNonStockInvItem(item.Itemcode) == false)
                                    {
                                        FDB.ExecuteCommand("UPDATE InventoryWarehouse set OnHandQty =  OnHandQty + {0} WHERE PartNumber  = {1} AND WareHouse = {2}", item.Quantity, item.Itemcode, item.TransWH);
                                        Thread.Sleep(250);
                                        FDB.ExecuteCommand("UPDATE InventoryWarehouse set OnHandQty =  OnHandQty - {0} WHERE PartNumber  = {1} AND WareHouse = {2}", item.Quantity, item.Itemcode, item.ItemWH);
                                        Thread.Sleep(250);
                                    }
                                    FDB.ExecuteCommand("UPDATE CreditNoteLine set Warehouse = {0} WHERE CNLineID = {1}", item.TransWH, item.LineID);
                                    Thread.Sleep(250);
                                    InventoryDL.UpdateInventoryQtyFromWarehouse(item.Itemcode, "Import", null);
                                    Thread.Sleep(250);
                                    break;
                                // Orders hold no stock, so only the line's warehouse changes and
                                // there is no pause.
                                case DataUpdate.TransType.Order:
                                    FDB.ExecuteCommand("UPDATE OrderLine set Warehouse = {0} WHERE OLineID = {1}", item.TransWH, item.LineID);
                                    break;
                                // Goods received add stock, so like credit notes TransWH gains and
                                // ItemWH loses the quantity.
                                case DataUpdate.TransType.GRV:
                                    if (InventoryDLLINQ.IsNonStockInvItem(item.Itemcode) == false)
                                    {
                                        FDB.ExecuteCommand("UPDATE InventoryWarehouse set OnHandQty =  OnHandQty + {0} WHERE PartNumber  = {1} AND WareHouse = {2}", item.Quantity, item.Itemcode, item.TransWH);
                                        Thread.Sleep(250);
                                        FDB.ExecuteCommand("UPDATE InventoryWarehouse set OnHandQty =  OnHandQty - {0} WHERE PartNumber  = {1} AND WareHouse = {2}", item.Quantity, item.Itemcode, item.ItemWH);
                                        Thread.Sleep(250);
                                    }

                                    FDB.ExecuteCommand("UPDATE GRVLine set Warehouse = {0} WHERE GLineID = {1}", item.TransWH, item.LineID);
                                    Thread.Sleep(250);
                                    InventoryDL.UpdateInventoryQtyFromWarehouse(item.Itemcode, "Import", null);
                                    Thread.Sleep(250);
                                    break;
                            }

                            // Progress is a whole percentage of rows done: after 3 of 8 rows it is
                            // 3/8*100 = 37.5, which the int cast truncates to 37.
                            i = i + 1;
                            //report progress
                            ProgressCounter = (int)(((float)i / (float)WBEProcessList.Count()) * 100);
                            worker.ReportProgress(ProgressCounter);
                            // The bar is also set to the raw row count, which matches its Maximum
                            // of the list size.
                            pgbProcessList.BeginInvoke(
                               (MethodInvoker)(() =>
                               {
                                   WBEProcessValue((i));
                               }));
                        }

                    }
                }
                catch (Exception)
                {
                    // Any failure is rethrown, so the worker ends and RunWorkerCompleted receives
                    // it in e.Error; rows already processed stay updated.
                    throw;

                }

            }
            // Always returns 0; the caller only stores it in e.Result.
            return result;
        }

        private void bgwProcessList_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Shows the percentage as text on the same bar whose value holds the row count.
            progressBarControl2.Text = e.ProgressPercentage.ToString() + " %";
        }

        private void bgwProcessList_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Fetches the grid again with the date and type currently in the controls, so the
            // processed rows appear with their new state.
            btnGetOrdersGRV_Click(null, null);
            btnProcessList.Enabled = true;
            progressPanel1.Visible = false;
            if (e.Error != null)
            {
                // Errors from the worker are shown only after the button and panel have been
                // reset.
                XtraMessageBox.Show(e.Error.Message, "Process", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnProcessList_Click(object sender, EventArgs e)
        {
            DialogResult DR;
            // The rows to process are copied from the grid selection into WBEProcessList before
            // the worker starts, so the worker never reads the grid.
            DR = XtraMessageBox.Show("Continue to Process Selected Records?",
                "Process", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (DR == DialogResult.Yes)
            {
                WBEProcessList = new List<DataUpdate.WBE>();
                if (gvWHB.GetSelectedRows().Length != 0)
                {
                    foreach (var selectedRowHandle in gvWHB.GetSelectedRows())
                    {
                        var dataRow = (DataUpdate.WBE)gvWHB.GetRow(selectedRowHandle);
                        WBEProcessList.Add(dataRow);
                    }
                }
                else
                {
                    // With no rows selected, a message is shown and the worker is not started.
                    XtraMessageBox.Show("No items selected.Please select items by checkbox at the left.",
                        "Update", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }


                // While a run is in progress, no second run starts.
                if (bgwProcessList.IsBusy != true)
                {
                    progressPanel1.Visible = true;
                    // The bar's maximum is the row count, matching the raw counts the worker sends
                    // to WBEProcessValue.
                    progressBarControl2.Properties.Maximum = WBEProcessList.Count();
                    progressBarControl2.EditValue = 0;
                    btnProcessList.Enabled = false;
                    bgwProcessList.RunWorkerAsync(WBEProcessList.Count());
                }
            }
        }
        #endregion
        #region Manage GTB Box

        private void bgwLoadGTB_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            // Loads the filter lists off the UI thread; the combos are filled afterwards in
            // RunWorkerCompleted.
            e.Result = LoadGTB(worker, e);
        }

        private long LoadGTB(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long result = 0;
            if (worker.CancellationPending == true)
            {
                e.Cancel = true;
            }
            else
            {
                try
                {
                    // Fills the shared list fields that the Load...Combo methods read; the
                    // division list is loaded here but none of the combos below use it.
                    lstDivisions = InventoryDLLINQ.GetDivisionList();
                    lstGroups = InventoryDLLINQ.GetAllGroups();
                    lstTypes = InventoryDLLINQ.GetAllTypes();
                    lstBrands = InventoryDLLINQ.GetAllBrands();

                }
                catch (Exception)
                {
                    throw;
                }
            }
            return result;
        }

        private void bgwLoadGTB_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The combos are filled here on the UI thread, once the worker has set the lists.
            LoadGroupsCombo();
            LoadTypesCombo();
            LoadBrandsCombo();
            // The filters start as the text of each combo, which after loading is the "*" entry.
            Grp = cmbGroups.Text;
            Tpe = cmbTypes.Text;
            Brn = cmbBrands.Text;
        }

        private void LoadGroupsCombo()
        {
            // Each combo is rebuilt with "*" as its first entry and then selected at index 0, so
            // every reload resets the choice to "*".
            this.cmbGroups.Properties.Items.Clear();
            this.cmbGroups.Properties.Items.Add("*");
            foreach (var item in lstGroups)
            {
                this.cmbGroups.Properties.Items.Add(item.InventoryGroup);
            }
            this.cmbGroups.SelectedIndex = 0;
        }
        private void LoadTypesCombo()
        {
            this.cmbTypes.Properties.Items.Clear();
            this.cmbTypes.Properties.Items.Add("*");
            foreach (var item in lstTypes)
            {
                this.cmbTypes.Properties.Items.Add(item.InventoryType);
            }
            this.cmbTypes.SelectedIndex = 0;
        }
        private void LoadBrandsCombo()
        {
            this.cmbBrands.Properties.Items.Clear();
            this.cmbBrands.Properties.Items.Add("*");
            foreach (var item in lstBrands)
            {
                this.cmbBrands.Properties.Items.Add(item.InventoryCategory);
            }
            this.cmbBrands.SelectedIndex = 0;
        }

        /// <summary>
        /// Resets the group list and also resets types and brands to their full lists.
        /// </summary>
        private void ListAllGroups()
        {
            lstGroups = InventoryDLLINQ.GetAllGroups();
            LoadGroupsCombo();
            ListAllTypes();
            ListAllBrands();
        }
        /// <summary>
        /// Narrows the groups to one division and resets types and brands to their full lists.
        /// </summary>
        private void ListGroupsByDivision(String Division)
        {
            lstGroups = InventoryDLLINQ.GetGroupListByDivision(Division);
            LoadGroupsCombo();
            ListAllTypes();
            ListAllBrands();
        }
        private void ListAllTypes()
        {
            lstTypes = InventoryDLLINQ.GetAllTypes();
            LoadTypesCombo();
        }

        private void ListTypesByBrand(String Brand)
        {
            lstTypes = InventoryDLLINQ.GetTypesByBrand(Brand);
            LoadTypesCombo();
        }

        /// <summary>
        /// The brand reload uses the Grp field rather than the Group parameter, so callers set Grp
        /// first.
        /// </summary>
        private void ListTypesByGroup(String Group)
        {
            lstTypes = InventoryDLLINQ.GetTypesByGroup(Group);
            LoadTypesCombo();
            ListBrandsByGroup(Grp);
        }
        private void ListAllBrands()
        {
            lstBrands = InventoryDLLINQ.GetAllBrands();
            LoadBrandsCombo();
        }
        private void ListBrandsByGroup(String Group)
        {
            lstBrands = InventoryDLLINQ.GetBrandsByGroup(Group);
            LoadBrandsCombo();
        }
        private void ListBrandsByType(String Type)
        {
            lstBrands = InventoryDLLINQ.GetBrandsByType(Type);
            LoadBrandsCombo();
        }

        private void cmbGroups_Closed(object sender, ClosedEventArgs e)
        {
            // Choosing a group clears the type and brand filters to "*". The "*" entry brings back
            // the full lists; any other group narrows types and brands to that group.
            Grp = cmbGroups.Text;
            Tpe = "*";
            Brn = "*";
            if (Grp == "*")
            {
                ListAllGroups();
            }
            else
            {
                ListTypesByGroup(Grp);
                // ListTypesByGroup has already reloaded the brands from Grp, so the brand list is
                // loaded twice here with the same group.
                ListBrandsByGroup(Grp);
            }
        }

        private void cmbTypes_Closed(object sender, ClosedEventArgs e)
        {
            Grp = cmbGroups.Text;
            Tpe = cmbTypes.Text;
            // With no type chosen, the brands depend on the group, either all of them or those of
            // that group. With a type chosen, only that type's brands are listed.
            if (Tpe == "*" || Tpe == "")
            {
                if (Grp == "*" || Grp == "")
                {
                    ListAllBrands();
                }
                else
                {
                    ListTypesByGroup(Grp);
                    ListBrandsByGroup(Grp);
                }
            }
            else
            {
                ListBrandsByType(Tpe);
            }
            // The brand is read after the reload, which may have reset it to "*".
            Brn = cmbBrands.Text;
        }

        private void cmbBrands_Closed(object sender, ClosedEventArgs e)
        {
            Grp = cmbGroups.Text;
            Tpe = cmbTypes.Text;
            Brn = cmbBrands.Text;
            // A brand narrows the type list only while no type is chosen; the reload resets the
            // type combo to "*" but leaves Tpe as read above.
            if (Tpe == "*" || Tpe == "")
            {
                if (Brn != "*")
                {
                    ListTypesByBrand(Brn);
                }
            }
        }
        #endregion

        #region Manage GCI Box
        private void btnGetCostItems_Click(object sender, EventArgs e)
        {
            // The checkbox is read on the UI thread and kept in a field for the worker to use.
            IsNonStock = chkNonStockOnly.Checked;
            if (bgwGetCostItems.IsBusy != true)
            {
                bgwGetCostItems.RunWorkerAsync();
            }
        }

        private void bgwGetCostItems_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            e.Result = LoadCostAdj(worker, e);
        }

        private long LoadCostAdj(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long result = 0;
            if (worker.CancellationPending == true)
            {
                e.Cancel = true;
            }
            else
            {
                try
                {
                    // Uses the filters last stored in Grp, Tpe and Brn, where "*" stands for no
                    // filter, together with the non-stock flag.
                    CostAdj = DataUpdate.GetItemsToAdjustCost(Grp, Tpe, Brn, IsNonStock);
                }
                catch (Exception)
                {
                    throw;
                }
            }
            return result;
        }

        private void bgwGetCostItems_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Binds the result on the UI thread once the worker has finished.
            BSInventoryCostAdjust.DataSource = CostAdj;
        }

        private void gvCostAdjust_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            this.SelectedRow = e.FocusedRowHandle;
            // Negative handles do not point at data rows, so the transaction list is only loaded
            // for a real row.
            if (this.SelectedRow >= 0)
            {
                String item = gvCostAdjust.GetRowCellValue(this.SelectedRow, "ItemCode").ToString();
                GetItemTransactions(item);
            }
        }

        private void GetItemTransactions(String ItemCode)
        {
            // The date editor's value is cast directly, so it must hold a date before a row is
            // focused.
            this.FromDate = (DateTime)dteFromCostAdj.EditValue;
            List<DataUpdate.ItemCostAdjust> IInvL = new List<DataUpdate.ItemCostAdjust>();
            IInvL = DataUpdate.GetItemsToAdjustInvLines(this.FromDate, ItemCode);

            List<DataUpdate.ItemCostAdjust> IInvCr = new List<DataUpdate.ItemCostAdjust>();
            IInvCr = DataUpdate.GetItemsToAdjustCredLines(this.FromDate, ItemCode);

            // Invoice lines come first and credit-note lines follow, all bound as one list.
            IInvL.AddRange(IInvCr);//used for combining multiple lists

            bsItemCostAdjust.DataSource = IInvL;
        }

        private void gvCostAdjust_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            this.SelectedRow = e.RowHandle;
        }

        private void gvCostAdjust_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            this.SelectedRow = e.RowHandle;
        }

        private void bbtnItemCostAdj_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Uses the focused row to find the item code to open.
            String PartNumber = gvCostAdjust.GetRowCellValue(gvCostAdjust.FocusedRowHandle, "ItemCode").ToString();
            MelvinixCore.clsFormView.ViewInventory(PartNumber);
        }

        /// <summary>
        /// Sets the cost of every invoice and credit-note line listed for the focused item to the
        /// cost in seCostAdj, and with "Adjust Inventory Cost" ticked the item's last received cost
        /// too. The lines are then listed again.
        /// </summary>
        private void btnAdjustInvCost_Click(object sender, EventArgs e)
        {
            // Does nothing when no data row is focused.
            if (gvCostAdjust.FocusedRowHandle < 0)
            {
                return;
            }
            DialogResult dr;
            dr = KryptonMessageBox.Show("Continue to adjust the cost of the listed transactions?", "Adjust Cost", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dr == DialogResult.Yes)
            {
                String item = gvCostAdjust.GetRowCellValue(gvCostAdjust.FocusedRowHandle, "ItemCode").ToString();
                // One cost from the spin editor is applied to every listed line.
                decimal Cost = Convert.ToDecimal(seCostAdj.EditValue);
                using (var FDB = new MelvinixDataContext())
                {
                    foreach (DataUpdate.ItemCostAdjust line in bsItemCostAdjust.List)
                    {
                        // Lines marked "INV" update InvoiceLine; any other document type is
                        // treated as a credit-note line.
                        if (line.DocType == "INV")
                        {
                            FDB.ExecuteCommand("UPDATE InvoiceLine SET CostPrice = {0} WHERE ILineID = {1}", Cost, line.LineID);
                        }
                        else
                        {
                            FDB.ExecuteCommand("UPDATE CreditNoteLine SET CostPrice = {0} WHERE CNLineID = {1}", Cost, line.LineID);
                        }
                    }
                    // The item's own cost changes only when the checkbox is ticked, and the grid
                    // cell is updated to match without fetching the item list again.
                    if (chkAdjustInventoryCost.Checked)
                    {
                        FDB.ExecuteCommand("UPDATE Inventory SET LastReceivedCost = {0} WHERE PartNumber = {1}", Cost, item);
                        gvCostAdjust.SetRowCellValue(gvCostAdjust.FocusedRowHandle, "LastReceivedCost", (double)Cost);
                    }
                }
                // Reloads the lines so that the grid shows the new costs.
                GetItemTransactions(item);
            }
        }
        #endregion

        #region Manage GCD Box

        /// <summary>
        /// Invoice numbers whose header inclusive differs from the total of their lines. Like the
        /// duplicates list, this fills bsInvNumbers, which the other invoice-number lists share.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            CustomersDataContext dbc = new CustomersDataContext();
            List<DataUpdate.InvNumbers> Records = new List<DataUpdate.InvNumbers>();

            // Grouping by invoice number lists each mismatched invoice once, however many error
            // rows it has, in ascending order.
            Records = (from x in dbc.InvoiceErrors
                       where x.HIncl != x.LTot
                       group x by x.InvoiceNumber into g
                       orderby g.Key
                       select new DataUpdate.InvNumbers { InvNumber = g.Key }).ToList();
            bsInvNumbers.DataSource = Records;
        }
        #endregion

        #region Communication Docs

        private void btnLoadCommDocs_Click(object sender, EventArgs e)
        {
            //Refreshes all the Documents in the Customer Communication Docs
            documentList = new List<CustomerCommDoc>();
            // The filter text is passed as typed; the list replaces any earlier one in the grid.
            documentList = clsCommDocs.LoadCustCommDocs(txtCommDocsFilter.Text);
            bsCustomerCommDoc.DataSource = documentList;
        }

        private void btnMoveToSuppDocs_Click(object sender, EventArgs e)
        {
            DialogResult dr;
            dr = KryptonMessageBox.Show("Continue to move selected records to Supplier CommDocs?", "ResetMove", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dr == DialogResult.Yes)
            {
                // Each selected row is copied to the supplier documents and then deleted from the
                // customer documents.
                int[] RowHandles = gvCommDocs.GetSelectedRows();

                for (int i = 0; i < RowHandles.Length; i++)
                {
                    int RowHandle;
                    Guid DocID;
                    int lngCommID;
                    string strDocName;
                    string strDocType;

                    RowHandle = RowHandles[i];

                    DocID = new Guid(gvCommDocs.GetRowCellValue(RowHandle, "DocID").ToString());
                    // The cast is an unboxing, so the CommID cell must hold an Int32.
                    lngCommID = (Int32)gvCommDocs.GetRowCellValue(RowHandle, "CommID");
                    strDocName = gvCommDocs.GetRowCellValue(RowHandle, "DocName").ToString();
                    strDocType = gvCommDocs.GetRowCellValue(RowHandle, "DocType").ToString();

                    // The insert runs before the delete, so if the insert throws, the customer
                    // document is still there.
                    SupplierCommDL.SupplierCommDocsInsert(
                        DocID,
                        lngCommID,
                        strDocName,
                        strDocType);

                    // Uses the form-level FDB context, not a local one.
                    FDB.ExecuteCommand("DELETE FROM CustomerCommDocs WHERE DocID = {0}", DocID);
                }

            }
        }

        #endregion

        /// <summary>
        /// Maps the radio position to payments or refunds; any other index leaves the choice
        /// unchanged.
        /// </summary>
        private void rgPaymentsRefunds_SelectedIndexChanged(object sender, EventArgs e)
        {
            var typeselect = sender as RadioGroup;

            if (typeselect != null)
            {
                switch (typeselect.SelectedIndex)
                {
                    case 0:
                        this.PaymentsOrRefunds = PaymentsRefunds.Payment;
                        break;
                    case 1:
                        this.PaymentsOrRefunds = PaymentsRefunds.Refund;
                        break;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only on an explicit dispose, before the
            // base form disposes its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
