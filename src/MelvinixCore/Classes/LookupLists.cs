using System.Collections.Generic;
using System.Linq;

namespace MelvinixCore.Classes
{
    public class LookupLists
    {
        public class BranchList
        {
            public string BranchCode { get; set; }
        }

        /// <summary>
        /// Element type of the form's branch-division binding source; the form reads no member of it.
        /// </summary>
        public class BranchDivision
        {
        }

        /// <summary>
        /// Every branch of the Branch table, ordered by code.
        /// </summary>
        public static List<BranchList> GetBranchList()
        {
            return MelvinixDataLib.SqlHelper.Strings("SELECT BranchCode FROM Branch ORDER BY BranchCode")
                .Select(code => new BranchList { BranchCode = code }).ToList();
        }
    }
}
