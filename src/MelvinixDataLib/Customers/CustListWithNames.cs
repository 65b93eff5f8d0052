namespace MelvinixDataLib.Customers
{
    /// <summary>
    /// One customer of the debtor capture lookup: its number and name.
    /// </summary>
    public class CustListWithNames
    {
        public string CustNumber { get; set; }
        public string CustName { get; set; }
    }
}
