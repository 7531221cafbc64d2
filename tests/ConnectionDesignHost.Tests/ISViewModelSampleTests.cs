using Xunit;

namespace ConnectionDesignHost.Tests
{
    /// <summary>
    /// Host/samples/is-flangecover-bs.txt through the start with the IS view-model component loaded
    /// after the IS code: the reporter prints the flange cover plate splice's data report before its
    /// design report.
    /// </summary>
    public class ISDataReportTests
    {
        [Fact]
        public void StartPrintsTheISFlangeCoverPlatesDataReport()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("is-flangecover-bs.txt")));

            Assert.Contains("Loaded ISConnectionDesignVM.ISConnectionDesignVM", output);
            Assert.DoesNotContain("No data report", output);
            // The beam's section and material and the template's bolt, under ISStrings' keys (their
            // own text: placeholders), gated on FlangeCoverPlateBS's own variable IDs.
            Assert.Contains("LABEL_SER_00000021 = IPE300", output);
            Assert.Contains("LABEL_SER_00000022 = S355", output);
            Assert.Contains("LABEL_SER_00000093 = M20-10.9", output);
        }
    }
}
