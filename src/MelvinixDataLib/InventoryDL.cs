using System;
using System.Data.SqlClient;

namespace MelvinixDataLib
{
    /// <summary>
    /// Inventory and warehouse quantities and values. The period columns of InventoryWarehouse are
    /// named after what they hold plus a two-digit period, 01 to 13: e.g. ValCost04 or
    /// QtySellPeriod04.
    /// </summary>
    public static class InventoryDL
    {
        /// <summary>
        /// The period column sets of InventoryWarehouse that UpdateInventoryWHValuesPeriod writes;
        /// each name is the column name without its period.
        /// </summary>
        public enum CodeTypeFieldName
        {
            ValCost,
            QtySell,
            ValCostIntern,
            ValCostLast,
            QtyBuy,
            ValBuy
        }

        /// <summary>
        /// The warehouse a line without one is booked to: the item's first warehouse row by name, or
        /// "" when it has none.
        /// </summary>
        public static string GetItemWarehouse(string partNumber)
        {
            object value = SqlHelper.Scalar("SELECT TOP 1 WareHouse FROM InventoryWarehouse WHERE PartNumber = @p0 ORDER BY WareHouse", partNumber);
            return value == null ? "" : value.ToString();
        }

        /// <summary>
        /// Adds ("+") or subtracts ("-") the value in the item's warehouse row, in the column of the
        /// field for the period, e.g. QtySell and "04" write QtySell04.
        /// </summary>
        public static void UpdateInventoryWHValuesPeriod(string partNumber, double value, CodeTypeFieldName field, string op, string period, string warehouse)
        {
            UpdatePeriodColumn(field.ToString(), partNumber, value, warehouse, op, period);
        }

        public static void UpdateInventoryWarehouseQtySellPeriod(string partNumber, double qty, string warehouse, string op, string period)
        {
            UpdatePeriodColumn("QtySellPeriod", partNumber, qty, warehouse, op, period);
        }

        public static void UpdateInventoryWarehouseAmountSellPeriod(string partNumber, double amount, string warehouse, string op, string period)
        {
            UpdatePeriodColumn("AmountSellPeriod", partNumber, amount, warehouse, op, period);
        }

        public static void UpdateInventoryWarehouseCostPeriod(string partNumber, double cost, string warehouse, string op, string period)
        {
            UpdatePeriodColumn("CostPeriod", partNumber, cost, warehouse, op, period);
        }

        public static void UpdateInventoryWarehouseQtyBuyPeriod(string partNumber, double qty, string warehouse, string op, string period)
        {
            UpdatePeriodColumn("QtyBuyPeriod", partNumber, qty, warehouse, op, period);
        }

        private static void UpdatePeriodColumn(string columnSet, string partNumber, double value, string warehouse, string op, string period)
        {
            string column = "[" + columnSet + SqlHelper.Period(period, 13) + "]";
            SqlHelper.Execute("UPDATE InventoryWarehouse SET " + column + " = " + column + " " + SqlHelper.Sign(op) + " @p0 WHERE PartNumber = @p1 AND WareHouse = @p2",
                value, partNumber, warehouse);
        }

        /// <summary>
        /// Sets the item's on-hand quantity to the sum of its warehouse rows and records who did it
        /// (Inventory.LastUpdatedBy, e.g. "Import"). With a transaction it runs inside it.
        /// </summary>
        public static void UpdateInventoryQtyFromWarehouse(string partNumber, string updatedBy, SqlTransaction trans)
        {
            SqlHelper.Execute(trans, "UPDATE Inventory SET OnHandQty = (SELECT COALESCE(SUM(OnHandQty), 0) FROM InventoryWarehouse WHERE PartNumber = @p0), LastUpdatedBy = @p1 WHERE PartNumber = @p0",
                partNumber, updatedBy);
        }

        /// <summary>
        /// Sets the item's on-order quantity to the sum of its warehouse rows.
        /// </summary>
        public static void UpdateInventoryOOQtyFromWarehouse(string partNumber)
        {
            SqlHelper.Execute("UPDATE Inventory SET OnOrderQty = (SELECT COALESCE(SUM(OnOrderQty), 0) FROM InventoryWarehouse WHERE PartNumber = @p0) WHERE PartNumber = @p0",
                partNumber);
        }

        /// <summary>
        /// Sets the item's consignment quantity to the sum of its warehouse rows, like
        /// UpdateInventoryQtyFromWarehouse.
        /// </summary>
        public static void UpdateInventoryQtyFromWarehouseCons(string partNumber, string updatedBy, SqlTransaction trans)
        {
            SqlHelper.Execute(trans, "UPDATE Inventory SET ConsignmentQty = (SELECT COALESCE(SUM(ConsignmentQty), 0) FROM InventoryWarehouse WHERE PartNumber = @p0), LastUpdatedBy = @p1 WHERE PartNumber = @p0",
                partNumber, updatedBy);
        }

        /// <summary>
        /// An item can go when no invoice, credit note, order or GRV line names it.
        /// </summary>
        public static bool CanDeleteInventory(string partNumber)
        {
            return Convert.ToInt32(SqlHelper.Scalar("SELECT (SELECT COUNT(*) FROM InvoiceLine WHERE PartNumber = @p0) + (SELECT COUNT(*) FROM CreditNoteLine WHERE PartNumber = @p0)"
                + " + (SELECT COUNT(*) FROM OrderLine WHERE PartNumber = @p0) + (SELECT COUNT(*) FROM GRVLine WHERE PartNumber = @p0)", partNumber)) == 0;
        }

        /// <summary>
        /// An item's warehouse rows can go when the item itself is no longer in Inventory.
        /// </summary>
        public static bool CanDeleteInventoryWH(string partNumber)
        {
            return Convert.ToInt32(SqlHelper.Scalar("SELECT COUNT(*) FROM Inventory WHERE PartNumber = @p0", partNumber)) == 0;
        }

        /// <summary>
        /// Deletes the item's Inventory record of the financial period the inventory list gave.
        /// </summary>
        public static void DeleteFromInventoryPB(string partNumber, string finPeriod)
        {
            SqlHelper.Execute("DELETE FROM Inventory WHERE PartNumber = @p0 AND FinancialPeriod = @p1", partNumber, finPeriod);
        }

        public static void DeleteFromInventoryWH(string partNumber)
        {
            SqlHelper.Execute("DELETE FROM InventoryWarehouse WHERE PartNumber = @p0", partNumber);
        }
    }
}
