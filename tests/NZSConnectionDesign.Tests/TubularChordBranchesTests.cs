using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace NZSConnectionDesign.Tests
{
    /// <summary>
    /// The tubular chord-branches connection through the start: Host/samples/nzs-tubular-chord-branches.txt
    /// (a T and a gapped K joint of an HSS8X8X1/2 chord with HSS4X4X1/4 branches, A992) and an
    /// overlapped N joint, whose branch pair the two-branch design tells apart by orientation.
    /// </summary>
    public class TubularChordBranchesTests
    {
        /// <summary>
        /// The start runs in its own process: it establishes the global unit system as the host,
        /// which this test process's other tests already own.
        /// </summary>
        static int RunStart(out string Output, string Model)
        {
            string start = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConnectionDesignHost.exe");
            var info = new ProcessStartInfo("mono", "\"" + start + "\" \"" + Model + "\"") { RedirectStandardOutput = true, UseShellExecute = false };
            using (Process process = Process.Start(info))
            {
                Output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        /// <summary>The start on a model file of the given lines.</summary>
        internal static int RunModel(out string Output, params string[] Lines)
        {
            string model = Path.GetTempFileName();
            File.WriteAllText(model, string.Join("\n", Lines));
            try { return RunStart(out Output, model); }
            finally { File.Delete(model); }
        }

        [Fact]
        public void StartDesignsTheTJointAndTheGappedKJoint()
        {
            string output;
            Assert.Equal(0, RunStart(out output, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "samples", "nzs-tubular-chord-branches.txt")));

            Assert.Contains("  Bentley.NZS.TubularChordBranches (Chord branches)", output);
            // The data report (042's view model): the T joint has its upper branch (HasU) only.
            Assert.Contains("LABEL_SER_0000009E = Bool yes", output);
            Assert.Contains("Joint 1: Bentley.NZS.TubularChordBranches: HasWarnings, critical ratio 0.684 (load 0)", output);
            Assert.Contains("Joint 2: Bentley.NZS.TubularChordBranches: HasWarnings, critical ratio 0.349 (load 0)", output);
            // The class's default weld, full penetration, takes the weld capacity's phi of a
            // complete penetration weld (SP category, 0.9; before, it stopped the design): per mm
            // 0.9 x 0.6 x 482.6 x 5 / sqrt 2 = 921.37 N/mm over the diagonal's 466.9 mm, 9/8 of the
            // fillet weld's (WeldType=3, phi 0.8) 382387.685 N = 430186.145 N.
            Assert.Contains("KGapConnectionBranch1375: capacity 430186.145, demand 150000, ratio 0.349", output);
            Assert.Contains("K connection classification", output);
            // The K joint's gap (64 mm): eccentricity e = (h1/(2 sin 45) + h2/(2 sin 45) + g) sin^2 45 / sin 90 - h0/2
            // = (71.842 + 71.842 + 64) 0.5 - 101.6 = 2.242 mm, e/h0 = 0.011; g/b0 = 64/203.2 = 0.315 within
            // 0.5 (1 - beta) = 0.25 and 1.5 (1 - beta) = 0.75; g at least t1 + t2 = 2 x 5.918 = 11.836 mm.
            Assert.Contains("REPORT_SER_000001A1: 0.011, min -0.55, max 0.25, passes", output);
            Assert.Contains("REPORT_SER_0000019D: 0.315, min 0.25, max 0.75, passes", output);
            Assert.Contains("REPORT_SER_0000019E: 64, min 11.836, passes", output);
            // The report runs to its end: each check and capacity sits in a paragraph of its kind.
            Assert.DoesNotContain("Error:", output);
        }

        [Fact]
        public void OverlappedNJointTakesTheDiagonalAsTheOverlappingBranch()
        {
            string output;
            Assert.Equal(0, RunModel(out output,
                "joint 1 TubularChordBranches branches=TopRight,Top",
                "design CreateModelJointDesignNZS",
                "member Chord HSS8X8X1/2 A992",
                "member Branch1 HSS4X4X1/4 A992 SlopeAngle=45",
                "member Branch2 HSS4X4X1/4 A992",
                "load Ultimate 1.2G + 1.5Q",
                "force Chord.LeftForces Ps=-500000",
                "force Chord.RightForces Ps=-606066",
                "force Branch1 Ps=150000",
                "force Branch2 Ps=-106066",
                "template CHB Bentley.NZS.TubularChordBranches",
                "TopConfig=1",
                "TopOverlap=40 mm",
                "WeldType=3"));

            Assert.Contains("Joint 1: Bentley.NZS.TubularChordBranches: HasWarnings, critical ratio 0.616 (load 0)", output);
            // The diagonal (TopRight) overlaps the vertical (Top): Ov = q / (h1 / sin 45) = 40 / 143.684 = 27.839 %
            // (the vertical overlapping would give 40 / 101.6 = 39.4 %); e = (71.842 + 50.8 - 40) sin 45 sin 90
            // / sin 135 - 101.6 = -18.958 mm, e/h0 = -0.093.
            Assert.Contains("REPORT_SER_000001A2: 27.839, min 25, passes", output);
            Assert.Contains("REPORT_SER_000001A1: -0.093, min -0.55, max 0.25, passes", output);
        }

        [Fact]
        public void ReinforcedTJointReportsItsFlangePlateChecks()
        {
            string output;
            Assert.Equal(0, RunModel(out output,
                "joint 1 TubularChordBranches branches=Top",
                "design CreateModelJointDesignNZS",
                "member Chord HSS8X8X1/2 A992",
                "member Branch2 HSS4X4X1/4 A992",
                "load Ultimate 1.2G + 1.5Q",
                "force Chord.LeftForces Ps=-600000",
                "force Chord.RightForces Ps=-600000",
                "force Branch2 Ps=-200000",
                "template CHB Bentley.NZS.TubularChordBranches",
                "WeldType=3",
                "ReinforcingPlateType=0",
                "ReinforcingPlateThickness=10 mm",
                "ReinforcingPlateWidth=180 mm",
                "ReinforcingPlateLength=400 mm"));

            Assert.Contains("Joint 1: Bentley.NZS.TubularChordBranches: HasWarnings, critical ratio 0.638 (load 0)", output);
            // The flange plate: length at least h1 / sin 90 + sqrt(bp (bp - b1)) = 101.6 + sqrt(180 x 78.4)
            // = 220.394 mm; thickness at most 2 t1 = 11.836 mm.
            Assert.Contains("REPORT_CAR_0000020B: 400, min 220.394, passes", output);
            Assert.Contains("REPORT_CAR_00000122: 10, max 11.836, passes", output);
            Assert.DoesNotContain("Error:", output);
        }
    }
}
