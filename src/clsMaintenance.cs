/*
 * Reads the distinct CodeType values from the Codes table into a list of strings.
 */
using System.Collections.Generic;
using System.Linq;
using MelvinixDataLib;
using System.Windows;
using System.Windows.Forms;

namespace CalbeTro
{
    public static class clsMaintenance
    {
        public static List<string> GetCodeTypes()
        {
            List<string> lstTypes = new List<string>();
            using (MelvinixDataContext TM = new MelvinixDataContext())
            {
                // Distinct is applied in the SQL query, so each code type comes back once however
                // many codes share it.
                lstTypes = (from P in TM.Codes
                            select P.CodeType).Distinct().ToList<string>();
             }
            return lstTypes;
        }


        public class CodeTypes
        {
            public string CodeType { get; set; }
        }
    }
}
