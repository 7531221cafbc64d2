using Xunit;

namespace ConnectionDesignHost.Tests
{
    /// <summary>
    /// The samples of AASHTO and the AISC truss code through the start, with each code's
    /// view-model component loaded after it: the reporter's DataAndDesign prints each connection's
    /// data report (its active inputs) before the design report.
    /// </summary>
    public class ViewModelComponentSampleTests
    {
        [Fact]
        public void StartPrintsTheWebSplicePlatesDataReport()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("aashto.txt")));

            Assert.Contains("Loaded AASHTOConnectionDesignVM.AASHTOConnectionDesignVM", output);
            Assert.DoesNotContain("No data report", output);
            // The template's left plate bolts, 5 rows of 3 (the labels are placeholders: their keys);
            // the connection is symmetrical, so the right plate's rows (LABEL_SCR_00000290/291) are not listed.
            Assert.Contains("LABEL_SCR_00000284 = 5", output);
            Assert.Contains("LABEL_SCR_00000283 = 3", output);
            Assert.DoesNotContain("LABEL_SCR_00000291", output);
        }

        [Fact]
        public void StartPrintsTheFlangeSplicePlatesDataReport()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("aashto-flange.txt")));

            Assert.DoesNotContain("No data report", output);
            // The report ends with the splice plates' sizes, read from the joint the connection fills
            // (top plate length and width; the labels are placeholders: their keys).
            Assert.Contains("LABEL_SER_00000004 = ", output);
            Assert.Contains("LABEL_SER_00000005 = ", output);
        }

        [Fact]
        public void StartPrintsTheTubularChordBranchesDataReport()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("aisc-truss-chord-branches.txt")));

            Assert.Contains("Loaded AISCTrussConnectionDesignVM.AISCTrussConnectionDesignVM", output);
            Assert.DoesNotContain("No data report", output);
            // Joint 1, a T joint: its vertical branch's section; no K joint on it, so no gap.
            Assert.Contains("  UBranch_Section = HSS4X4X1/4", output);
            // Joint 2, a gapped K joint: its gap is listed, never an overlap.
            Assert.Contains("  TopGap = ", output);
            Assert.DoesNotContain("TopOverlap", output);
        }
    }
}
