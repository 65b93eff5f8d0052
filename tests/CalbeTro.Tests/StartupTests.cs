/*
 * Checks what the import form loads when it opens and when each tab is first selected, against a
 * database seeded with one warehouse, branch, customer and item. Each test seeds before opening,
 * since the form reads Parameters and its lists as it loads. It then selects tabs by index and
 * inspects the fields, binding sources and combo lists they fill. The branch selector's visibility
 * follows the BranchesEnabled parameter.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using AC.ExtendedRenderer.Navigator;
using DevExpress.XtraEditors;
using Xunit;

namespace CalbeTro.Tests
{
    public class StartupTests
    {
        /// <summary>
        /// Clears the listed tables, writes this year's and last year's first period and the branch
        /// flag into Parameters, then inserts one row for each list a tab fills.
        /// </summary>
        private static void Seed(bool branchesEnabled)
        {
            Db.Clear("WareHouse", "Customer", "Inventory", "Branch");
            Db.Exec("UPDATE Parameters SET PerStartThis01 = @p0, PerStartLast01 = @p1, BranchesEnabled = @p2",
                new DateTime(2026, 3, 1), new DateTime(2025, 3, 1), branchesEnabled);
            Db.Exec("INSERT INTO WareHouse (WarehouseShortName, TillNumber) VALUES ('MAIN', 1)");
            Db.Exec("INSERT INTO Branch (BranchCode, BranchName) VALUES ('JHB', 'Johannesburg')");
            Db.Exec("INSERT INTO Customer (CustomerNumber, CustomerName) VALUES ('C1', 'Alpha Traders')");
            Db.Exec("INSERT INTO Inventory (PartNumber, InventoryGroup, InventoryType, InventoryCategory) VALUES ('P1', 'TOOLS', 'HAND', 'ACME')");
        }

        [Fact]
        public void LoadReadsTheFirstPeriodsAndEachTabFillsItsLists()
        {
            Seed(false);
            using (frmImport form = FormHarness.Open())
            {
                // The two first-period dates are read from Parameters into form fields when the
                // form opens.
                Assert.Equal(new DateTime(2026, 3, 1), form.Get<DateTime>("FirstPeriodThis"));
                Assert.Equal(new DateTime(2025, 3, 1), form.Get<DateTime>("FirstPeriodLast"));
                Assert.False(form.Get<Control>("grpInvoiceSer").Visible);
                Assert.True(form.Get<Control>("kryptonGroupBox11").Visible);

                KryptonTabControl tabs = form.Get<KryptonTabControl>("tabInv");
                tabs.SelectedIndex = 1;
                Assert.Equal("MAIN", form.Get<dsMain>("dsMain").WareHouseList.Rows[0]["WarehouseShortName"]);

                tabs.SelectedIndex = 6;
                BindingSource customers = form.Get<BindingSource>("bsCustList");
                Assert.Equal(1, customers.Count);
                Assert.Equal("C1", ((MelvinixDataLib.Customers.CustListWithNames)customers[0]).CustNumber);

                tabs.SelectedIndex = 8;
                // Tab 8 fills its lists on a background worker, so the test waits until the worker
                // is idle and the brands list has items. Each list starts with * ahead of the
                // distinct seeded values.
                FormHarness.WaitFor(() => !form.Get<BackgroundWorker>("bgwLoadGTB").IsBusy && form.Get<ComboBoxEdit>("cmbBrands").Properties.Items.Count > 0);
                Assert.Equal(new object[] { "*", "TOOLS" }, form.Get<ComboBoxEdit>("cmbGroups").Properties.Items.ToArray());
                Assert.Equal(new object[] { "*", "HAND" }, form.Get<ComboBoxEdit>("cmbTypes").Properties.Items.ToArray());
                Assert.Equal(new object[] { "*", "ACME" }, form.Get<ComboBoxEdit>("cmbBrands").Properties.Items.ToArray());

                tabs.SelectedIndex = 7;
                // DoEvents lets the pending tab-change messages run before visibility is read.
                Application.DoEvents();
                Assert.False(form.Get<CheckedComboBoxEdit>("cmbBranch").Visible);
            }
        }

        [Fact]
        public void BranchSelectorShowsTheBranchesWhenBranchesAreEnabled()
        {
            Seed(true);
            using (frmImport form = FormHarness.Open())
            {
                form.Get<KryptonTabControl>("tabInv").SelectedIndex = 7;
                Application.DoEvents();
                Assert.True(form.Get<CheckedComboBoxEdit>("cmbBranch").Visible);
                Assert.True(form.Get<LabelControl>("lblBranch").Visible);
                Assert.Equal(1, form.Get<BindingSource>("bsBranchCodes").Count);
            }
        }
    }
}
