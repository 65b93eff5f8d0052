/*
 * Builds the number-and-name list of every customer through MelvinixDataContext.
 */
using System.Collections.Generic;
using System.Linq;
using MelvinixDataLib.Customers;

namespace MelvinixDataLib
{
    public static class CustomerList
    {
        /// <summary>
        /// Every customer's number and name, ordered by name.
        /// </summary>
        public static List<CustListWithNames> GetCustListWithNames()
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                // ToList runs the query, ordered by CustomerName in SQL, before the context is
                // disposed. An empty Customer table gives an empty list.
                return (from c in db.Customers
                        orderby c.CustomerName
                        select new CustListWithNames { CustNumber = c.CustomerNumber, CustName = c.CustomerName }).ToList();
            }
        }
    }
}
