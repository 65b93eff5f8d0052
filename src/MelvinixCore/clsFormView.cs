/*
 * Shows one row of InvoiceHeader, Customer or Inventory, looked up by its key string, in a window
 * that lists each column name beside its value. The three public methods differ only in title, SQL
 * and key, and all pass through ShowRecord. ShowRecord queries with one parameter, reports a miss
 * in a message box, and otherwise builds the grid and the form in code.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MelvinixCore
{
    /// <summary>
    /// Opens a read-only window listing one record's fields and values as they are in the database.
    /// </summary>
    public static class clsFormView
    {
        public static void ViewInvoice(string invoiceNumber)
        {
            ShowRecord("Invoice " + invoiceNumber, "SELECT * FROM InvoiceHeader WHERE InvoiceNumber = @p0", invoiceNumber);
        }

        public static void ViewCustomer(string customerNumber)
        {
            ShowRecord("Customer " + customerNumber, "SELECT * FROM Customer WHERE CustomerNumber = @p0", customerNumber);
        }

        public static void ViewInventory(string partNumber)
        {
            ShowRecord("Inventory " + partNumber, "SELECT * FROM Inventory WHERE PartNumber = @p0", partNumber);
        }

        /// <summary>
        /// Shows the first row the query finds as a Field / Value grid, or says that there is none.
        /// </summary>
        private static void ShowRecord(string title, string sql, string key)
        {
            DataTable record = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(sql, melvinix.Properties.Settings.Default.NewDataSQLConnectionString))
            {
                // The key goes in as parameter @p0, so its text never becomes part of the SQL.
                // AddWithValue takes the parameter type from the .NET string.
                da.SelectCommand.Parameters.AddWithValue("@p0", key);
                // Fill opens and closes the connection itself. If several rows match, all are
                // loaded but only Rows[0] is shown.
                da.Fill(record);
            }
            if (record.Rows.Count == 0)
            {
                MessageBox.Show(title + " was not found.", title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.Columns.Add("Field", "Field");
            grid.Columns.Add("Value", "Value");
            foreach (DataColumn col in record.Columns)
            {
                // ToString turns DBNull into an empty string, so NULL columns show as blanks. A
                // row with 10 columns gives 10 grid rows.
                grid.Rows.Add(col.ColumnName, record.Rows[0][col].ToString());
            }

            Form view = new Form();
            view.Text = title;
            view.Name = "frmView";
            view.StartPosition = FormStartPosition.CenterScreen;
            view.Size = new System.Drawing.Size(500, 600);
            view.Controls.Add(grid);
            // Show does not block, so each call opens another window and returns at once.
            view.Show();
        }
    }
}
