using System;
using System.IO;
using Xunit;

namespace ConnectionDesignHost.Tests
{
    /// <summary>
    /// Host/samples/aisc-truss-chord-branches.txt through the start: a T joint and a gapped K joint
    /// of an HSS8X8X1/2 chord with HSS4X4X1/4 branches, A992, designed with AISC's tubular
    /// chord-branches connection (AISC 360-16 LRFD).
    /// </summary>
    public class AISCTrussSampleTests
    {
        [Fact]
        public void StartDesignsTheTubularTrussJointsAndReportsThem()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("aisc-truss-chord-branches.txt")));

            Assert.Contains("Loaded AISCTrussConnectionDesign.AISCTrussConnectionDesign", output);
            Assert.Contains("  Bentley.AISC.TubularChordBranches (Chord branches)", output);
            // T joint, chord 600 kN in compression on both sides (U = 0.1997, Qf = 1.3 - 0.4 U/0.5 > 1, so 1):
            // chord wall plastification Fy t^2 (2 eta/(1 - beta) + 4/sqrt(1 - beta)), beta = eta = 0.5,
            // = 345 * 11.811^2 * (2 + 4 sqrt 2) = 368504.5 N against the vertical's 200 kN: 0.543.
            Assert.Contains("Joint 1: Bentley.AISC.TubularChordBranches: OK, critical ratio 0.543 (load 0)", output);
            Assert.Contains("YConnectionBranch1HSSChordWallPlastification: capacity 368504.516, demand 200000, ratio 0.543", output);
            // K joint: both diagonals designed as a gapped K, the gap 63.5 mm >= 0.5 (1 - beta) B = 50.8 mm.
            Assert.Contains("Joint 2: Bentley.AISC.TubularChordBranches: OK", output);
            Assert.Contains("KGapConnectionBranch2HSSKGapChordWallPlastificationTension", output);
            Assert.DoesNotContain("fails", output);
        }
    }
}
