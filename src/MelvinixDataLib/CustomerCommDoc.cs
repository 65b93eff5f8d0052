/*
 * Maps two tables for LINQ to SQL: CustomerCommDocs rows, which carry a CommID value, and Codes
 * lookup rows.
 */
using System;
using System.Data.Linq.Mapping;

namespace MelvinixDataLib
{
    [Table(Name = "CustomerCommDocs")]
    public class CustomerCommDoc
    {
        /// <summary>
        /// DocID is a Guid key without IsDbGenerated, so the caller must assign a fresh value
        /// before insert.
        /// </summary>
        [Column(IsPrimaryKey = true)] public Guid DocID { get; set; }
        [Column] public int CommID { get; set; }
        [Column] public string DocName { get; set; }
        [Column] public string DocType { get; set; }
    }

    /// <summary>
    /// A row of the Codes table (MelvinixDataContext.Codes).
    /// </summary>
    [Table(Name = "Codes")]
    public class Code
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int CodeID { get; set; }
        [Column(CanBeNull = false)] public string CodeType { get; set; }
        [Column] public string Description { get; set; }
    }
}
