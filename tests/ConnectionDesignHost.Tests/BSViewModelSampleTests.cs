using Xunit;

namespace ConnectionDesignHost.Tests
{
    /// <summary>
    /// Host/samples/bs-bg.txt through the start with the BS view-model component loaded after the BS
    /// code: the reporter prints the flexible end plate's data report before its design report.
    /// </summary>
    public class BSDataReportTests
    {
        [Fact]
        public void StartPrintsTheBSFlexibleEndPlatesDataReport()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("bs-bg.txt")));

            Assert.DoesNotContain("No data report", output);
            // The template's inputs, under BSStrings' captions (LABEL_SCR_00000012 "Beam material",
            // LABEL_JOA_00000001 "Bolt"), gated on FlexibleEndPlateBG's own variable IDs.
            Assert.Contains("Beam material = S355", output);
            Assert.Contains("Bolt = M20-10.9", output);
            Assert.Contains("Beam section = IPE300", output);
        }
    }
}
