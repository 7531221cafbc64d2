using ConnectionDesignFramework.Database;
using SteelConnectionElements.Elements;
using Xunit;

namespace SteelFrameConnectionElements.Tests
{
    public class PartsListTests
    {
        private static string Prefix(SectionShapes shape)
        {
            return new CSection("S1", "A36", 100.0, shape, "Top", "Beam").PrefixIdentifier;
        }

        // The parts list names a section by the acronym of its shape: channel "C", rectangular
        // and round hollow sections "HR" and "HC"; a round bar has no acronym (null).
        [Fact]
        public void SectionPrefixFollowsTheShape()
        {
            Assert.Equal("C", Prefix(SectionShapes.C));
            Assert.Equal("HR", Prefix(SectionShapes.HSS_RECT));
            Assert.Equal("HC", Prefix(SectionShapes.HSS_CIRC));
            Assert.Equal("I2C", Prefix(SectionShapes.I2C));
            Assert.Null(Prefix(SectionShapes.ROUND_BAR));
        }

        // Two references to the same section and material are one part whatever their location.
        [Fact]
        public void SameSectionInAnotherLocationIsTheSamePart()
        {
            var a = new CSection("W10X22", "A992", 120.0, SectionShapes.I, "Top", "Beam");
            var b = new CSection("W10X22", "A992", 120.0, SectionShapes.I, "Bottom", "Column");
            var c = new CSection("W10X22", "A36", 120.0, SectionShapes.I, "Top", "Beam");
            Assert.True(a.Equals(b));
            Assert.False(a.Equals(c));
        }
    }
}
