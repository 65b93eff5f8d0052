namespace MelvinixDataLib
{
    public static class CustomerCommDL
    {
        /// <summary>
        /// Marks the customer active because it has an outstanding balance (Customer.IsActive).
        /// </summary>
        public static void UpdateCustIsActive(string customerNumber)
        {
            SqlHelper.Execute("UPDATE Customer SET IsActive = 1 WHERE CustomerNumber = @p0", customerNumber);
        }

        /// <summary>
        /// Marks the customer active because it has sales transactions (Customer.IsActiveJobC).
        /// </summary>
        public static void UpdateCustIsActiveJobC(string customerNumber)
        {
            SqlHelper.Execute("UPDATE Customer SET IsActiveJobC = 1 WHERE CustomerNumber = @p0", customerNumber);
        }
    }
}
