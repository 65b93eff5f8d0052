using System;
using System.Configuration;

namespace melvinix
{
    /// <summary>
    /// Values of the running session: the current period from the parameters row, the user from
    /// the operating system, the till and cash drawer from the program's appSettings.
    /// </summary>
    public static class PubClass
    {
        /// <summary>
        /// The current financial period number (Parameters.Period), e.g. 4 for the fourth period.
        /// </summary>
        public static int PThisPeriod
        {
            get
            {
                object value = MelvinixDataLib.SqlHelper.Scalar("SELECT TOP 1 Period FROM Parameters ORDER BY ID DESC");
                return value == null ? 0 : Convert.ToInt32(value);
            }
        }

        public static string PUserName
        {
            get { return Environment.UserName; }
        }

        /// <summary>
        /// appSettings "TillName": the till the payments this program creates are booked to.
        /// </summary>
        public static string TillName
        {
            get { return ConfigurationManager.AppSettings["TillName"] ?? ""; }
        }

        /// <summary>
        /// appSettings "CashDrawer": the cash drawer of that till.
        /// </summary>
        public static string CashDrawer
        {
            get { return ConfigurationManager.AppSettings["CashDrawer"] ?? ""; }
        }
    }
}
