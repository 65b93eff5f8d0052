using System;

namespace MelvinixDataLib
{
    public static class SupplierCommDL
    {
        /// <summary>
        /// Adds a document to the supplier communication documents under the same DocID.
        /// </summary>
        public static void SupplierCommDocsInsert(Guid docId, int commId, string docName, string docType)
        {
            SqlHelper.Execute("INSERT INTO SupplierCommDocs (DocID, CommID, DocName, DocType) VALUES (@p0, @p1, @p2, @p3)",
                docId, commId, docName, docType);
        }
    }
}
