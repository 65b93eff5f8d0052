using System;
using System.Linq;
using Xunit;

namespace CalbeTro.Tests
{
    /// <summary>
    /// ErrorMaint's error lists (the database's error views), its look-ups and the CCV fix, on rows
    /// each test seeds.
    /// </summary>
    public class ErrorMaintTests
    {
        private static readonly DateTime Day = new DateTime(2024, 3, 5);

        [Fact]
        public void CcvErrorsListCreditsTheirPayableLacksAndTheFixSetsOtherDebit()
        {
            Db.Clear("CCVHeader", "AccountsPayable");
            Db.Exec("INSERT INTO CCVHeader (CCVNumber, PONumber, CCVDate, SupplierNumber, SupplierName, Amount) VALUES"
                + " ('CCV1', 'PO1', @p0, 'S1', 'Supplier One', 115), ('CCV2', 'PO2', @p0, 'S1', 'Supplier One', 50)", Day);
            Db.Exec("INSERT INTO AccountsPayable (SupplierNumber, PONumber, Inclusive, OtherDebit) VALUES"
                + " ('S1', 'PO1', 115, 0), ('S1', 'PO2', 50, 50), ('S2', 'PO1', 115, 0)");

            CCVACCPayableErrorAmount error = Assert.Single(ErrorMaint.GetCCVErrors());
            Assert.Equal(("CCV1", "PO1", "S1", "Supplier One"), (error.CCVNumber, error.PONumber, error.SupplierNumber, error.SupplierName));
            Assert.Equal((115m, 0m, 115m), (error.Inclusive.Value, error.OtherDebit.Value, error.Amount.Value));
            Assert.Equal(Day, error.CCVDate);

            ErrorMaint.UpdateAccPayableCCVError("S1", "PO1", 115m);

            Assert.Equal(115m, (decimal)Db.Scalar("SELECT OtherDebit FROM AccountsPayable WHERE SupplierNumber = 'S1' AND PONumber = 'PO1'"));
            Assert.Equal(0m, (decimal)Db.Scalar("SELECT OtherDebit FROM AccountsPayable WHERE SupplierNumber = 'S2'"));
            Assert.Empty(ErrorMaint.GetCCVErrors());
        }

        [Fact]
        public void UpdateAccPayableCcvErrorWithNoSuchPayableChangesNothing()
        {
            Db.Clear("AccountsPayable");
            Db.Exec("INSERT INTO AccountsPayable (SupplierNumber, PONumber, OtherDebit) VALUES ('S1', 'PO1', 0)");

            ErrorMaint.UpdateAccPayableCCVError("S1", "PO9", 115m);
            ErrorMaint.UpdateAccPayableCCVError("S9", "PO1", 115m);

            Assert.Equal(0m, (decimal)Db.Scalar("SELECT OtherDebit FROM AccountsPayable"));
        }

        [Fact]
        public void GrvErrorsListPostedOrBatchedGrvsMissingFromPayablesOrSupplierJournal()
        {
            Db.Clear("GRVHeader", "AccountsPayable", "SupplierJournal");
            Db.Exec("INSERT INTO GRVHeader (GRVNumber, SupplierNumber, SupplierName, Inclusive, InvoiceNo, RefNo, DeliveryDate, Posted, Batched) VALUES"
                + " ('G1', 'S1', 'Supplier One', 115, 'INV1', 'REF1', @p0, 1, 0), ('G2', 'S1', 'Supplier One', 10, 'INV2', 'REF2', @p0, 0, 1),"
                + " ('G3', 'S2', 'Supplier Two', 20, 'INV3', 'REF3', @p0, 1, 1), ('G4', 'S2', 'Supplier Two', 30, 'INV4', 'REF4', @p0, 0, 0)", Day);
            Db.Exec("INSERT INTO AccountsPayable (SupplierNumber, GRVNumber) VALUES ('S1', 'G2')");
            Db.Exec("INSERT INTO SupplierJournal (SupplierNumber, Ref1) VALUES ('S2', 'G3')");

            Assert.Equal(new[] { "G1", "G3" }, ErrorMaint.GetGRVACCPError().Select(x => x.GRVNumber).OrderBy(x => x));
            Assert.Equal(new[] { "G1", "G2" }, ErrorMaint.GetGRVSupJError().Select(x => x.GRVNumber).OrderBy(x => x));
            GRVNOTinSupJournal g1 = ErrorMaint.GetGRVSupJError().Single(x => x.GRVNumber == "G1");
            Assert.Equal(("S1", "Supplier One", "INV1", "REF1"), (g1.SupplierNumber, g1.SupplierName, g1.InvoiceNo, g1.RefNo));
            Assert.Equal((115m, Day), (g1.Inclusive.Value, g1.DeliveryDate.Value));
        }

        [Fact]
        public void GetGrvAndGetInvhReturnTheHeaderOfThatNumberOrNull()
        {
            Db.Clear("GRVHeader", "InvoiceHeader");
            Db.Exec("INSERT INTO GRVHeader (GRVNumber, OrderNumber, InvoiceNo, Exclusive, VAT, Inclusive, IsInternational) VALUES ('G1', 'PO1', 'INV1', 100, 15, 115, 1)");
            Db.Exec("INSERT INTO InvoiceHeader (InvoiceNumber, InvoiceDate, CustomerName, Salesman, PaymentType, Inclusive) VALUES ('I1', @p0, 'Customer One', 'sam', 'Cash', 230)", Day);

            GRVHeader grv = ErrorMaint.GetGRV("G1");
            Assert.Equal(("PO1", "INV1", true), (grv.OrderNumber, grv.InvoiceNo, grv.IsInternational));
            Assert.Equal((100m, 15m, 115m), (grv.Exclusive.Value, grv.VAT.Value, grv.Inclusive.Value));
            Assert.Null(grv.OrderDate);
            InvoiceHeader inv = ErrorMaint.GetINVH("I1");
            Assert.Equal(("Customer One", "sam", "Cash", 230m), (inv.CustomerName, inv.Salesman, inv.PaymentType, inv.Inclusive.Value));

            Assert.Null(ErrorMaint.GetGRV("G9"));
            Assert.Null(ErrorMaint.GetINVH("I9"));
        }

        [Fact]
        public void InvoiceNotInJournalListsClosedInvoicesWithoutAnInvoiceJournal()
        {
            Db.Clear("InvoiceHeader", "Journal");
            Db.Exec("INSERT INTO InvoiceHeader (InvoiceNumber, CustomerNumber, InvoiceDate, ClosedDate, TransactionClosed) VALUES"
                + " ('I1', 'C1', @p0, @p0, 1), ('I2', 'C1', @p0, @p0, 1), ('I3', 'C2', @p0, @p0, 1), ('I4', 'C2', @p0, NULL, 0)", Day);
            Db.Exec("INSERT INTO Journal (CustomerNumber, TransactionType, DocumentNumber, InvoiceNo, Amount) VALUES"
                + " ('C1', 'Invoice', 'I2', 'I2', 10), ('C2', 'Payment', 'R1', 'I3', -10)");

            Assert.Equal(new[] { "I1", "I3" }, ErrorMaint.GetInvNotInJournal().Select(x => x.InvoiceNumber).OrderBy(x => x));
            InvoiceNotInJournal i1 = ErrorMaint.GetInvNotInJournal().Single(x => x.InvoiceNumber == "I1");
            Assert.Equal(("C1", Day), (i1.CustomerNumber, i1.ClosedDate.Value));
        }

        [Fact]
        public void InvoicesNotInPaymentsListsClosedUnpaidInvoicesWithTheirTenderFlag()
        {
            Db.Clear("InvoiceHeader", "Payment");
            Db.Exec("INSERT INTO InvoiceHeader (InvoiceNumber, CustomerNumber, InvoiceDate, PaymentType, TransactionClosed) VALUES"
                + " ('I1', 'C1', @p0, 'Cash', 1), ('I2', 'C2', @p0, 'Credit Card', 1), ('I3', 'C3', @p0, 'EFT', 1),"
                + " ('I4', 'C4', @p0, 'Account', 1), ('I5', 'C5', @p0, 'Cash', 1), ('I6', 'C6', @p0, 'Cash', 0)", Day);
            Db.Exec("INSERT INTO Payment (InvoiceNumber, PaymentDate, CustomerNumber, AmountDue) VALUES ('I5', @p0, 'C5', 10)", Day);

            var list = ErrorMaint.InvoicesNotInPayments().OrderBy(x => x.InvNo).ToList();

            Assert.Equal(new[] { "I1", "I2", "I3", "I4" }, list.Select(x => x.InvNo));
            Assert.Equal(new[] { (true, false, false), (false, true, false), (false, false, true), (false, false, false) },
                list.Select(x => (x.Cash, x.CCard, x.EFT)));
            Assert.Equal(("C1", Day), (list[0].CustNo, list[0].InvDate));
        }
    }
}
