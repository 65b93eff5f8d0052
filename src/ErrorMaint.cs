/*
 * Reads error-check rows about payables, goods received and invoices from CustomersDataContext,
 * and writes one correction back to accounts payable. Each method opens its own data context and
 * disposes it before returning, so no state is shared between calls. Lists are filled with ToList
 * and single records are fetched inside the using block. InvoicesNotInPayments builds on
 * GetInvNotInPayment, reshaping its rows into InvNotInP.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace CalbeTro
{
   public static class ErrorMaint
    {



        #region CCV

        public static List<CCVACCPayableErrorAmount> GetCCVErrors()
        { List<CCVACCPayableErrorAmount> c = new List<CCVACCPayableErrorAmount>();
            using (CustomersDataContext dc = new CustomersDataContext())
            {
                 // ToList runs the query here, while the context is still open; a deferred query
                 // enumerated after the using block would fail on the disposed context.
                 c = (from CCVE in dc.CCVACCPayableErrorAmounts
                                  select CCVE).ToList();
            }
            return c;
        }
        /// <summary>
        /// Amount replaces any OtherDebit already stored on the matching rows rather than adding to
        /// it.
        /// </summary>
        public static void UpdateAccPayableCCVError(string _SupplierNumber, string _CCVNumber, decimal Amount)
        {
                       
            try
            {
                using (CustomersDataContext dc = new CustomersDataContext())
                {
                    // PONumber is matched against the CCV number passed in. Several rows can
                    // match, and if none do the database is left unchanged.
                    List<AccountsPayable> CCV = (from x in dc.AccountsPayables
                                                 where x.SupplierNumber == _SupplierNumber
                                                       && x.PONumber == _CCVNumber
                                                 select x).ToList();
                    foreach (AccountsPayable item in CCV)
                    {
                        item.OtherDebit = Amount;
                        // SubmitChanges runs once per row, so three matching rows mean three
                        // submits, and rows submitted before a failing one are already saved when
                        // the exception reaches the caller.
                        dc.SubmitChanges();
                    }

                }

            }
            catch (Exception)
            {
               
                // Any failure, including a failed submit, is passed on to the caller.
                throw;
            }



        }
        #endregion
        #region GRV
        public static List<GRVNotINACCP> GetGRVACCPError()
        {
            List<GRVNotINACCP> c = new List<GRVNotINACCP>();
            using (CustomersDataContext dc = new CustomersDataContext())
            {
                c = (from x in dc.GRVNotINACCPs
                     select x).ToList();
            }
            return c;
        }
        public static List<GRVNOTinSupJournal> GetGRVSupJError()
        {
            List<GRVNOTinSupJournal> c = new List<GRVNOTinSupJournal>();
            using (CustomersDataContext dc = new CustomersDataContext())
            {
                c = (from x in dc.GRVNOTinSupJournals
                     select x).ToList();
            }
            return c;
        }
        public static GRVHeader GetGRV(string GRVNumber)
        {
            GRVHeader c = new GRVHeader();
            using (CustomersDataContext dc = new CustomersDataContext())
            {
                // FirstOrDefault gives null when no header has that number, replacing the empty
                // GRVHeader created above, so callers must check for null. If several headers
                // share the number, only the first is returned.
                c = (from GRVH in dc.GRVHeaders
                     where GRVH.GRVNumber == GRVNumber
                     select GRVH).FirstOrDefault();


            }
            return c;
        }
        #endregion
        #region Income
        /// <summary>
        /// A flat row for an invoice that has no payment, with the three payment-type flags held as
        /// plain bools.
        /// </summary>
        public class InvNotInP
        {
            public string InvNo { get; set; }
            public string CustNo { get; set; }
            public DateTime InvDate { get; set; }
            public bool Cash { get; set; }
            public bool CCard { get; set; }
            public bool EFT { get; set; }
        }


        public static List<InvoiceNotInJournal> GetInvNotInJournal()
        {
            List<InvoiceNotInJournal> c = new List<InvoiceNotInJournal>();
            using (CustomersDataContext dc = new CustomersDataContext())
            {
                c = (from x in dc.InvoiceNotInJournals
                     select x).ToList();
            }
            return c;
        }
        public static InvoiceHeader GetINVH(string INVNumber)
        {
            InvoiceHeader c = new InvoiceHeader();
            using (CustomersDataContext dc = new CustomersDataContext())
            {
                // As in GetGRV, the result is null when no invoice header matches.
                c = (from INVH in dc.InvoiceHeaders
                     where INVH.InvoiceNumber == INVNumber
                     select INVH).FirstOrDefault();


            }
            return c;
        }
        public static List<InvoiceNotInPayment> GetInvNotInPayment()
        {
            List<InvoiceNotInPayment> c = new List<InvoiceNotInPayment>();
            using (CustomersDataContext dc = new CustomersDataContext())
            {
                c = (from x in dc.InvoiceNotInPayments
                     select x).ToList();
            }
            return c;
        }
        /// <summary>
        /// The InvoiceNotInPayment rows in the grid's shape; a null payment-type flag counts as false.
        /// </summary>
        public static List<InvNotInP> InvoicesNotInPayments()
        {
            // The mapping runs in memory, after GetInvNotInPayment has loaded every row and
            // disposed its context.
            return GetInvNotInPayment().Select(x => new InvNotInP
            {
                InvNo = x.InvNo,
                CustNo = x.CustNo,
                InvDate = x.InvDate,
                Cash = x.Cash == true,
                CCard = x.CCard == true,
                EFT = x.EFT == true
            }).ToList();
        }

        #endregion
    }


}
