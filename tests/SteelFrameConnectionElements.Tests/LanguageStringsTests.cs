using SteelFrameConnectionElements.LanguageStrings;
using Xunit;

namespace SteelFrameConnectionElements.Tests
{
    public class LanguageStringsTests
    {
        // The wrappers read the embedded SteelFrameStrings resources; a missing or misnamed
        // resource makes ResourceManager throw MissingManifestResourceException.
        [Fact]
        public void WrappersReadTheEmbeddedStrings()
        {
            Assert.Equal("Top connector", LanguageDXF.TopConnectorTitle);
            Assert.Equal("Steel Frame Connection Elements", SteelFrameFrameworkStrings.SteelFrameConnectionElements);
            Assert.Equal("Beam side top", ElementLocations.BeamSideTop);
        }

        // The anchor detailing title takes the view scale.
        [Fact]
        public void FormattedStringsTakeTheirArguments()
        {
            Assert.Equal("Anchor detailing 1:10", string.Format(LanguageDXF.AnchorDetailingTitle, "1:10"));
        }
    }
}
