using Xunit;

namespace ConnectionDesignHost.Tests
{
    /// <summary>
    /// Host/samples/csa-bg.txt through the start with the CSA view-model component loaded after the
    /// CSA code: the reporter prints the angle cleats' data report before their design report.
    /// </summary>
    public class CSADataReportTests
    {
        [Fact]
        public void StartPrintsTheCSAAngleCleatsDataReport()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("csa-bg.txt")));

            Assert.Contains("Loaded CSAConnectionDesignVM.CSAConnectionDesignVM", output);
            Assert.DoesNotContain("No data report", output);
            // The beam's and the girder's sections under CSAStrings' keys (their own text:
            // placeholders), gated on AngleCleatBG's own variable IDs.
            Assert.Contains("LABEL_DEP_00000019 = W12X26", output);
            Assert.Contains("LABEL_DEP_00000024 = W14X90", output);
        }
    }
}
