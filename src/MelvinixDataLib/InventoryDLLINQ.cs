using System;
using System.Collections.Generic;
using System.Linq;

namespace MelvinixDataLib
{
    /// <summary>
    /// Inventory look-ups. Divisions, groups, types and brands are the distinct values of the
    /// Inventory columns InventoryDivision, InventoryGroup, InventoryType and InventoryCategory
    /// (the brand), so each list holds only what some item carries.
    /// </summary>
    public static class InventoryDLLINQ
    {
        public class DivisionList
        {
            public string InventoryDivision { get; set; }
        }

        public class GroupList
        {
            public string InventoryGroup { get; set; }
        }

        public class TypeList
        {
            public string InventoryType { get; set; }
        }

        public class BrandList
        {
            public string InventoryCategory { get; set; }
        }

        /// <summary>
        /// The values of a new warehouse row of an item.
        /// </summary>
        public class InventoryData
        {
            public string ItemCode { get; set; }
            public double OnHandQty { get; set; }
            public double LastReceivedCost { get; set; }
            public string Location { get; set; }
        }

        /// <summary>
        /// Whether stock is kept per branch (Parameters.BranchesEnabled).
        /// </summary>
        public static bool IsBranchesEnabled()
        {
            object value = SqlHelper.Scalar("SELECT TOP 1 BranchesEnabled FROM Parameters ORDER BY ID DESC");
            return value != null && Convert.ToBoolean(value);
        }

        /// <summary>
        /// A selling price rounded to cents, half away from zero: 114.9999 gives 115.00.
        /// </summary>
        public static double RoundSell(double price)
        {
            return Math.Round(price, 2, MidpointRounding.AwayFromZero);
        }

        public static bool IsItemInWarehouse(string itemCode, string warehouse)
        {
            return Convert.ToInt32(SqlHelper.Scalar("SELECT COUNT(*) FROM InventoryWarehouse WHERE PartNumber = @p0 AND WareHouse = @p1",
                itemCode, warehouse)) > 0;
        }

        /// <summary>
        /// True for an item flagged Inventory.NonStock, whose quantities are not kept.
        /// </summary>
        public static bool IsNonStockInvItem(string itemCode)
        {
            object value = SqlHelper.Scalar("SELECT NonStock FROM Inventory WHERE PartNumber = @p0", itemCode);
            return value != null && Convert.ToBoolean(value);
        }

        /// <summary>
        /// Adds the item's row in the warehouse with the given quantity, cost and bin location.
        /// </summary>
        public static void InsertInventoryWarehouseLineCustom(InventoryData item, string warehouse)
        {
            SqlHelper.Execute("INSERT INTO InventoryWarehouse (PartNumber, WareHouse, OnHandQty, LastReceivedCost, Location) VALUES (@p0, @p1, @p2, @p3, @p4)",
                item.ItemCode, warehouse, item.OnHandQty, item.LastReceivedCost, item.Location);
        }

        public static List<DivisionList> GetDivisionList()
        {
            return Distinct("InventoryDivision", null, null).Select(x => new DivisionList { InventoryDivision = x }).ToList();
        }

        public static List<GroupList> GetAllGroups()
        {
            return Distinct("InventoryGroup", null, null).Select(x => new GroupList { InventoryGroup = x }).ToList();
        }

        public static List<GroupList> GetGroupListByDivision(string division)
        {
            return Distinct("InventoryGroup", "InventoryDivision", division).Select(x => new GroupList { InventoryGroup = x }).ToList();
        }

        public static List<TypeList> GetAllTypes()
        {
            return Distinct("InventoryType", null, null).Select(x => new TypeList { InventoryType = x }).ToList();
        }

        public static List<TypeList> GetTypesByBrand(string brand)
        {
            return Distinct("InventoryType", "InventoryCategory", brand).Select(x => new TypeList { InventoryType = x }).ToList();
        }

        public static List<TypeList> GetTypesByGroup(string group)
        {
            return Distinct("InventoryType", "InventoryGroup", group).Select(x => new TypeList { InventoryType = x }).ToList();
        }

        public static List<BrandList> GetAllBrands()
        {
            return Distinct("InventoryCategory", null, null).Select(x => new BrandList { InventoryCategory = x }).ToList();
        }

        public static List<BrandList> GetBrandsByGroup(string group)
        {
            return Distinct("InventoryCategory", "InventoryGroup", group).Select(x => new BrandList { InventoryCategory = x }).ToList();
        }

        public static List<BrandList> GetBrandsByType(string type)
        {
            return Distinct("InventoryCategory", "InventoryType", type).Select(x => new BrandList { InventoryCategory = x }).ToList();
        }

        /// <summary>
        /// The distinct non-empty values of an Inventory column, sorted, optionally only of the items
        /// whose filter column holds the given value.
        /// </summary>
        private static List<string> Distinct(string column, string filterColumn, string filterValue)
        {
            string sql = "SELECT DISTINCT [" + column + "] FROM Inventory WHERE [" + column + "] IS NOT NULL AND [" + column + "] <> ''";
            if (filterColumn == null)
            {
                return SqlHelper.Strings(sql + " ORDER BY [" + column + "]");
            }
            return SqlHelper.Strings(sql + " AND [" + filterColumn + "] = @p0 ORDER BY [" + column + "]", filterValue);
        }
    }
}
