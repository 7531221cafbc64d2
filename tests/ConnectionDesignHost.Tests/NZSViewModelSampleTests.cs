using Xunit;

namespace ConnectionDesignHost.Tests
{
    /// <summary>
    /// Host/samples/nzs-column-splice.txt and nzs-seated-bcf.txt through the start with the NZS
    /// view-model component loaded after the NZS code: the reporter prints the end plate column
    /// splice's and the seat's data reports before their design reports.
    /// </summary>
    public class NZSDataReportTests
    {
        [Fact]
        public void StartPrintsTheNZSEndPlateColumnSplicesDataReport()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("nzs-column-splice.txt")));

            Assert.Contains("Loaded NZSConnectionDesignVM.NZSConnectionDesignVM", output);
            Assert.DoesNotContain("No data report", output);
            // The column's section and the template's bolts and bolt count, under NZSStrings' keys
            // (their own text: placeholders), gated on EndPlateCS's own variable IDs.
            Assert.Contains("LABEL_CAR_0000005F = HSS8X8X1/2", output);
            Assert.Contains("LABEL_CAR_00000021 = M20-10.9", output);
            Assert.Contains("LABEL_MAR_00000035 = 4", output);
        }

        [Fact]
        public void StartPrintsTheNZSSeatsDataReportBeforeItsDesign()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("nzs-seated-bcf.txt")));

            int design = output.IndexOf("Joint 1: Bentley.NZS.SeatedBCF: ");
            Assert.True(design >= 0);
            string data = output.Substring(design);
            Assert.DoesNotContain("No data report", data);
            // A welded angle seat: its section and welded length (19) are shown, the tee's plate
            // width (25) is not.
            Assert.Contains("LABEL_CAR_0000005F = L4X4X3/8", data);
            Assert.Contains("LABEL_MAR_00000003 = ", data);
            Assert.DoesNotContain("LABEL_MAR_00000009 = ", data);
        }

        [Fact]
        public void StartPrintsTheNZSWeldedBeamColumnsDataReportBeforeItsDesign()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("nzs-welded-bcf.txt")));

            int design = output.IndexOf("Joint 1: Bentley.NZS.WeldedBeamColumnBCF: ");
            Assert.True(design >= 0);
            string data = output.Substring(design);
            Assert.DoesNotContain("No data report", data);
            // The beam's section (8) and material (9), under WeldedBeamColumnBCF's own labels.
            Assert.Contains("LABEL_CAR_0000000A = IPE300", data);
            Assert.Contains("LABEL_CAR_0000000B = S355", data);
        }
    }
}
