using Xunit;

namespace ConnectionDesignHost.Tests
{
    /// <summary>
    /// Host/samples/gb-splate-bcf.txt through the start: the GB single plate on a column flange. GB
    /// holds no design, so the start creates the connection, says that its class has no design and
    /// prints its data report through the GB view-model component's report class.
    /// </summary>
    public class GBSampleTests
    {
        [Fact]
        public void StartCreatesTheGBSinglePlateAndPrintsItsDataReportWithoutADesign()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("gb-splate-bcf.txt")));

            Assert.Contains("Loaded GBConnectionDesign.Framework.GBConnectionDesign", output);
            Assert.Contains("  Bentley.GB.SPlateBCF (Beam to column flange)", output);
            Assert.Contains("Joint 1: Bentley.GB.SPlateBCF: the class has no design", output);
            Assert.DoesNotContain("No data report", output);
            // GBStrings holds no text, so the captions print their keys: the beam and column sections
            // from the model joint (LABEL_RCL_0000004E, LABEL_RCL_00000054), the template's bolt and
            // bolt rows (LABEL_RCL_0000005D, LABEL_RCL_00000060).
            Assert.Contains("LABEL_RCL_0000004E = IPE300", output);
            Assert.Contains("LABEL_RCL_00000054 = W14X90", output);
            Assert.Contains("LABEL_RCL_0000005D = M20-10.9", output);
            Assert.Contains("LABEL_RCL_00000060 = 3", output);
        }
    }
}
