using System;
using System.Linq;
using Xunit;

namespace CalbeTro.Tests
{
    /// <summary>
    /// The customer communication-document list and the code-type list (MelvinixDataContext queries).
    /// </summary>
    public class CommDocsTests
    {
        [Fact]
        public void LoadCustCommDocsKeepsNamesStartingWithTheFilterOrAllForAnEmptyOne()
        {
            Db.Clear("CustomerCommDocs");
            Db.Exec("INSERT INTO CustomerCommDocs (DocID, CommID, DocName, DocType) VALUES (@p0, 7, 'Invoice 1', 'PDF'),"
                + " (@p1, 8, 'Statement', 'PDF'), (@p2, 9, 'Invoice 2', 'DOC')",
                new Guid("00000000-0000-0000-0000-000000000001"), new Guid("00000000-0000-0000-0000-000000000002"),
                new Guid("00000000-0000-0000-0000-000000000003"));

            var docs = clsCommDocs.LoadCustCommDocs("Inv");
            Assert.Equal(new[] { "Invoice 1", "Invoice 2" }, docs.Select(x => x.DocName));
            Assert.Equal((new Guid("00000000-0000-0000-0000-000000000003"), 9, "DOC"), (docs[1].DocID, docs[1].CommID, docs[1].DocType));
            Assert.Equal(new[] { "Invoice 1", "Statement", "Invoice 2" }, clsCommDocs.LoadCustCommDocs("").Select(x => x.DocName));
        }

        [Fact]
        public void GetCodeTypesReturnsEachCodeTypeOnce()
        {
            Db.Clear("Codes");
            Db.Exec("INSERT INTO Codes (CodeType, Description) VALUES ('GROUP', 'A'), ('GROUP', 'B'), ('TYPE', 'X')");

            Assert.Equal(new[] { "GROUP", "TYPE" }, clsMaintenancecs.GetCodeTypes().OrderBy(x => x));
        }
    }
}
