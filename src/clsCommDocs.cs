/*
 * Reads customer communication document records through MelvinixDataContext, optionally keeping
 * only those whose DocName starts with a given prefix, sorted by DocID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelvinixDataLib;
using System.Windows.Forms;
using System.Linq.Expressions;

namespace CalbeTro
{
    public static class clsCommDocs
    {
        public static List<CustomerCommDoc> LoadCustCommDocs(string Filter)
        {
            List<CustomerCommDoc> lstDocs = new List<CustomerCommDoc>();
            Expression<Func<CustomerCommDoc, bool>> predicate;

            try
            {
                using (MelvinixDataContext TM = new MelvinixDataContext())
                {
                    // Starting from an always-true predicate means an empty Filter adds no
                    // condition and every document is returned.
                    predicate = PredicateBuilder.True<CustomerCommDoc>();
                    if (Filter != "" && Filter != string.Empty)
                    {
                        // StartsWith becomes a SQL prefix match; for example, Filter "Inv" keeps
                        // names such as "Invoice".
                        predicate = predicate.And(I => I.DocName.StartsWith(Filter));
                    }
                    // ToList runs the query before the context is disposed, so the returned list
                    // holds loaded rows.
                    lstDocs = TM.CustomerCommDocs.Where(predicate).OrderBy(x => x.DocID).ToList();
                }
            }
            catch (Exception)
            {
                throw;
            }
            return lstDocs;
        }

    }
}
