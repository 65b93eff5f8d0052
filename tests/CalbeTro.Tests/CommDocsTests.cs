/*
 * Checks that clsMaintenance.GetCodeTypes returns each code type once, using three Codes rows that
 * share only two types, compared after sorting.
 */
using System.Linq;
using Xunit;

namespace CalbeTro.Tests
{
    /// <summary>
    /// The code-type list (a MelvinixDataContext query).
    /// </summary>
    public class CommDocsTests
    {
        [Fact]
        public void GetCodeTypesReturnsEachCodeTypeOnce()
        {
            Db.Clear("Codes");
            Db.Exec("INSERT INTO Codes (CodeType, Description) VALUES ('GROUP', 'A'), ('GROUP', 'B'), ('TYPE', 'X')");

            Assert.Equal(new[] { "GROUP", "TYPE" }, clsMaintenance.GetCodeTypes().OrderBy(x => x));
        }
    }
}
