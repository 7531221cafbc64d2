using System.Collections.Generic;
using JalsaLia.BS5950_00;
using Xunit;

namespace JalsaLia.Tests
{
    public class NomenclatureTests
    {
        // The report's glossary lists the symbols an equation showed by number (P_t is 305 in
        // the list of symbols) since it was last cleared.
        [Fact]
        public void GlossaryListsSymbolsShownByNumber()
        {
            var glossary = new EquationNomenclature();
            glossary.ClearUsed();
            Assert.Equal("P_t", Nomenclature.DisplayName((int)Nomenclature.ID.BSNABoltTensionCapacity));
            Assert.True(glossary.IsUsed(305));
            Assert.False(glossary.IsUsed(323));
            Assert.Equal("P_t", glossary.Description(305));
            glossary.ClearUsed();
            Assert.False(glossary.IsUsed(305));
        }

        [Fact]
        public void UnlistedSymbolNumberThrows()
        {
            Assert.Throws<KeyNotFoundException>(() => Nomenclature.DisplayName(1));
        }
    }
}
