using ASConnectionDesign.LanguageStrings;
using Xunit;

namespace ASConnectionDesign.Tests
{
    public class LanguageStringsTests
    {
        [Fact]
        public void ReportTextComesFromTheEmbeddedResource()
        {
            // The text that the designer class's own comment gives for this key.
            Assert.Equal("Structural Steel Shear Tap Seat Connection Design and Analysis;", ASStrings.REPORT_SER_000000D4);
        }
    }
}
