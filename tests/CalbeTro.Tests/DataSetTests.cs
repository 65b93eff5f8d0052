/*
 * Exercises the generated table adapters of dsUpdateData and dsMain against rows each test seeds.
 * The first two tests fill the rebuild and period-line tables and compare each single row's
 * ItemArray. That comparison fixes which documents count and also the order and CLR types of the
 * columns. The last two tests call Insert, Delete and Update through reflection. They build every
 * argument with Sample, so the long generated parameter lists need not be written out.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using CalbeTro.dsMainTableAdapters;
using CalbeTro.dsUpdateDataTableAdapters;
using Xunit;

namespace CalbeTro.Tests
{
    /// <summary>
    /// The typed DataSets' adapters: which documents the customer rebuild and the line fills count,
    /// and the parameters and users commands, on rows each test seeds.
    /// </summary>
    public class DataSetTests
    {
        /// <summary>
        /// One day for every seeded document, so all rows fall in one month and the expected
        /// ItemArrays can reuse it as the boxed DateTime.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2024, 5, 15);

        [Fact]
        public void CustomerRebuildRowsAreTheCountedDocumentsInTheColumnOrderTheJobReads()
        {
            Db.Clear("InvoiceHeader", "CreditNoteHeader", "Payment", "Journal");
            // Only IN1 is closed and not cancelled; IN2 is cancelled and IN3 still open, so the
            // sales fill should yield IN1's 115 alone.
            Db.Exec("INSERT INTO InvoiceHeader (InvoiceNumber, CustomerNumber, InvoiceDate, Inclusive, TransactionClosed, Cancelled) VALUES"
                + " ('IN1', 'C1', @p0, 115, 1, 0), ('IN2', 'C1', @p0, 50, 1, 1), ('IN3', 'C1', @p0, 70, 0, 0)", Day);
            // CN1 is closed and CN2 open, so only CN1's 20 should come back from the credits fill.
            Db.Exec("INSERT INTO CreditNoteHeader (CreditNoteNumber, CustomerNumber, CreditNoteDate, Inclusive, TransactionClosed) VALUES"
                + " ('CN1', 'C1', @p0, 20, 1), ('CN2', 'C1', @p0, 30, 0)", Day);
            Db.Exec("INSERT INTO Payment (CustomerNumber, PaymentDate, AmountDue) VALUES ('C1', @p0, 40.5)", Day);
            // Three journal types are seeded, but the journal fill should return only the
            // 'Journal' row of -3 and leave out the invoice and payment postings.
            Db.Exec("INSERT INTO Journal (CustomerNumber, JournalDate, TransactionType, Amount) VALUES"
                + " ('C1', @p0, 'Journal', -3), ('C1', @p0, 'Invoice', 115), ('C1', @p0, 'Payment', -40.5)", Day);
            dsUpdateData ds = new dsUpdateData();

            // These adapters fill with no arguments and read every customer's documents at once.
            new taUpdateSalesAll().Fill(ds.UpdateSalesAll);
            new taUpdateCreditsAll().Fill(ds.UpdateCreditsAll);
            new taUpdateBalanceAll().Fill(ds.UpdateBalanceAll);
            new taJournal().Fill(ds.Journal);

            // Comparing ItemArrays checks values, column order and boxed type together, so 115m
            // must be a decimal; Assert.Single also fails if a cancelled or open document got in.
            Assert.Equal(new object[] { "C1", Day, 115m }, Assert.Single(ds.UpdateSalesAll.Rows.Cast<DataRow>()).ItemArray);
            // The credits row puts the document number before the amount and the date last, unlike
            // the sales row.
            Assert.Equal(new object[] { "C1", "CN1", 20m, Day }, Assert.Single(ds.UpdateCreditsAll.Rows.Cast<DataRow>()).ItemArray);
            // The payment amount comes back as the double 40.5, not a decimal; a decimal 40.5m
            // would not equal it here.
            Assert.Equal(new object[] { "C1", Day, 40.5 }, Assert.Single(ds.UpdateBalanceAll.Rows.Cast<DataRow>()).ItemArray);
            Assert.Equal(new object[] { "C1", Day, -3m }, Assert.Single(ds.Journal.Rows.Cast<DataRow>()).ItemArray);
        }

        [Fact]
        public void LineFillsGiveOnePartsLinesOfTheMonthWithQuantityCostWarehouseAndCurrentCost()
        {
            Db.Clear("Inventory", "InvoiceHeader", "InvoiceLine", "CreditNoteHeader", "CreditNoteLine", "GRVHeader", "GRVLine");
            // The part's period is seeded as a number but expected back as a string, and the
            // on-hand 4 as a double.
            Db.Exec("INSERT INTO Inventory (PartNumber, FinancialPeriod, OnHandQty) VALUES ('P1', 202405, 4)");
            // IN1 is in the month, IN2 falls on the first day of the next month and IN3 is
            // cancelled, so only IN1's P1 line should be filled.
            Db.Exec("INSERT INTO InvoiceHeader (InvoiceNumber, InvoiceDate, TransactionClosed, Cancelled) VALUES"
                + " ('IN1', @p0, 1, 0), ('IN2', @p1, 1, 0), ('IN3', @p0, 1, 1)", Day, new DateTime(2024, 6, 1));
            // IN1 also carries a P2 line, which the part argument of the fill must drop.
            Db.Exec("INSERT INTO InvoiceLine (InvoiceNumber, PartNumber, Quantity, CostPrice, LastReceivedCost, Warehouse) VALUES"
                + " ('IN1', 'P1', 2, 10, 12, 'W1'), ('IN1', 'P2', 5, 1, 1, 'W1'), ('IN2', 'P1', 5, 1, 1, 'W1'), ('IN3', 'P1', 5, 1, 1, 'W1')");
            Db.Exec("INSERT INTO CreditNoteHeader (CreditNoteNumber, CreditNoteDate, TransactionClosed) VALUES ('CN1', @p0, 1), ('CN2', @p0, 0)", Day);
            Db.Exec("INSERT INTO CreditNoteLine (CreditNoteNumber, PartNumber, Quantity, CostPrice, LastReceivedCost) VALUES ('CN1', 'P1', 1, 10, 12), ('CN2', 'P1', 5, 1, 1)");
            // G2 is not posted, so only G1's line is expected.
            Db.Exec("INSERT INTO GRVHeader (GRVNumber, DeliveryDate, Posted, Batched) VALUES ('G1', @p0, 1, 0), ('G2', @p0, 0, 0)", Day);
            Db.Exec("INSERT INTO GRVLine (GRVNumber, PartNumber, Quantity, UnitCost, Warehouse) VALUES ('G1', 'P1', 3, 9, 'W2'), ('G2', 'P1', 5, 1, 'W2')");
            // The range runs from one second after midnight on the month's first day to its last
            // second; both bounds and the part number go to each line fill.
            DateTime from = new DateTime(2024, 5, 1, 0, 0, 1);
            DateTime to = new DateTime(2024, 5, 31, 23, 59, 59);
            dsUpdateData ds = new dsUpdateData();

            new taInventoryList().Fill(ds.InventoryList);
            new taInvoiceLine().Fill(ds.InvoiceLine, from, to, "P1");
            new taCreditNoteLine().Fill(ds.CreditNoteLine, from, to, "P1");
            new taGRVLine().Fill(ds.GRVLine, from, to, "P1");

            Assert.Equal(new object[] { "P1", "202405", 4.0 }, Assert.Single(ds.InventoryList.Rows.Cast<DataRow>()).ItemArray);
            // Cost and current cost are line totals rather than unit prices: 2 × 10 = 20 and 2 ×
            // 12 = 24 for IN1.
            Assert.Equal(new object[] { "IN1", 2.0, 20.0, "W1", 24.0 }, Assert.Single(ds.InvoiceLine.Rows.Cast<DataRow>()).ItemArray);
            // CN1's line has no warehouse in the seed, so the fourth column is DBNull; its totals
            // are 1 × 10 and 1 × 12.
            Assert.Equal(new object[] { "CN1", 1.0, 10.0, DBNull.Value, 12.0 }, Assert.Single(ds.CreditNoteLine.Rows.Cast<DataRow>()).ItemArray);
            // The GRV row's cost is 3 × 9 = 27, and this table has no current-cost column.
            Assert.Equal(new object[] { "G1", 3.0, 27.0, "W2" }, Assert.Single(ds.GRVLine.Rows.Cast<DataRow>()).ItemArray);
        }

        /// <summary>
        /// A value for each parameter of the generated Insert, Delete and Update methods, taken from
        /// its type; an Original_ parameter gets the value of the column it names.
        /// </summary>
        private static object Sample(ParameterInfo p)
        {
            // Nullable parameters are unwrapped, so an int? gets the same sample as an int.
            Type type = Nullable.GetUnderlyingType(p.ParameterType) ?? p.ParameterType;
            if (type == typeof(string))
            {
                // A string gets its own name without the Original_ prefix, so Username and
                // Original_Username both get "Username"; what Insert writes is then exactly what
                // Delete's original values expect.
                return p.Name.Replace("Original_", "");
            }
            if (type == typeof(DateTime))
            {
                // Every date gets the same fixed day, which the Parameters test reads back from
                // PerStartThis01.
                return new DateTime(2024, 3, 1);
            }
            if (type == typeof(byte[]))
            {
                return new byte[] { 1, 2 };
            }
            // Booleans get true and every other type gets 7 converted to it, for example 7m for a
            // decimal or 7.0 for a double.
            return Convert.ChangeType(type == typeof(bool) ? (object)true : 7, type);
        }

        [Fact]
        public void ParametersInsertAndDeleteWorkThroughTheirCommands()
        {
            // The table is not cleared, so the test works from the count already there and
            // afterwards touches only its own row.
            int before = Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM Parameters"));
            taParameters ta = new taParameters();
            MethodInfo insert = typeof(taParameters).GetMethod("Insert");
            MethodInfo delete = typeof(taParameters).GetMethod("Delete");

            // Insert is reached by reflection and must report one row affected.
            Assert.Equal(1, insert.Invoke(ta, insert.GetParameters().Select(Sample).ToArray()));
            // The new row's ID is taken as the highest ID after the insert.
            int id = Convert.ToInt32(Db.Scalar("SELECT MAX(ID) FROM Parameters"));
            try
            {
                dsMain ds = new dsMain();
                ta.Fill(ds.Parameters);
                // The last filled row is read as the new one; the fixed sample date shows the
                // DateTime argument reached its column.
                Assert.Equal(new DateTime(2024, 3, 1), ds.Parameters.Rows[ds.Parameters.Rows.Count - 1]["PerStartThis01"]);

                // Delete gets the real ID and the same samples as Insert for every other original,
                // so its match on original values should hit exactly the inserted row and return
                // 1.
                object[] originals = delete.GetParameters().Select(p => p.Name == "Original_ID" ? id : Sample(p)).ToArray();
                Assert.Equal(1, delete.Invoke(ta, originals));
                Assert.Equal(before, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM Parameters")));
            }
            finally
            {
                // This runs even when an assertion fails, so a failed run does not leave the
                // sample row behind; after a successful Delete it removes nothing.
                Db.Exec("DELETE FROM Parameters WHERE ID = @p0", id);
            }
        }

        [Fact]
        public void UsersUpdateWritesTheNewValuesWhereTheOriginalsStillMatch()
        {
            Db.Clear("Users");
            Db.Exec("INSERT INTO Users (Username, Password) VALUES ('old', 'pw')");
            int id = Convert.ToInt32(Db.Scalar("SELECT UserID FROM Users"));
            MethodInfo update = typeof(taUsers).GetMethod("Update");
            // The ID and the original username and password carry the seeded values so the
            // update's match finds the row. New values come from Sample, so Username becomes
            // "Username" and bool columns such as LabelPrinting become true. From position 79 on,
            // bools get false and everything else null.
            object[] values = update.GetParameters().Select((p, i) =>
                p.Name == "UserID" || p.Name == "Original_UserID" ? id
                : p.Name == "Original_Username" ? "old"
                : p.Name == "Original_Password" ? "pw"
                : i >= 79 ? (p.ParameterType == typeof(bool) ? (object)false : null)
                : Sample(p)).ToArray();

            // One row matches the originals and is updated.
            Assert.Equal(1, update.Invoke(new taUsers(), values));
            Assert.Equal("Username", Db.Scalar("SELECT Username FROM Users"));
            Assert.True(Convert.ToBoolean(Db.Scalar("SELECT LabelPrinting FROM Users")));
            // The same call again affects no row, because the username is no longer "old" and the
            // original-value match fails.
            Assert.Equal(0, update.Invoke(new taUsers(), values));
        }
    }
}
