using System;

namespace MelvinixDataLib
{
    public static class FinancialDL
    {
        /// <summary>
        /// The start of last financial year's first period (Parameters.PerStartLast01).
        /// </summary>
        public static DateTime GetFirstFinancialPeriodLast()
        {
            return Convert.ToDateTime(SqlHelper.Scalar("SELECT TOP 1 PerStartLast01 FROM Parameters ORDER BY ID DESC"));
        }

        /// <summary>
        /// Adds ("+") or subtracts ("-") the amount in one of the customer's five ageing buckets:
        /// "01" current, "02" 30 days, "03" 60, "04" 90, "05" 120 and older (Customer.Ageing01-05).
        /// </summary>
        public static void UpdateCustAgeingPeriod(string customerNumber, double amount, string op, string bucket)
        {
            string column = "[Ageing" + SqlHelper.Period(bucket, 5) + "]";
            SqlHelper.Execute("UPDATE Customer SET " + column + " = " + column + " " + SqlHelper.Sign(op) + " @p0 WHERE CustomerNumber = @p1",
                amount, customerNumber);
        }

        /// <summary>
        /// The same for the supplier's ageing buckets (Supplier.Ageing01-05).
        /// </summary>
        public static void UpdateSuppAgeingPeriod(string supplierNumber, double amount, string op, string bucket)
        {
            string column = "[Ageing" + SqlHelper.Period(bucket, 5) + "]";
            SqlHelper.Execute("UPDATE Supplier SET " + column + " = " + column + " " + SqlHelper.Sign(op) + " @p0 WHERE SupplierNumber = @p1",
                amount, supplierNumber);
        }
    }
}
