using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace ConnectionDesignHost.Tests
{
    /// <summary>
    /// The CSA samples through the start: Host/samples/csa-bcf.txt (a W12X26 beam framing into a
    /// W14X90 column's flange, with angle cleats and flange plates), the truss gusset plate, the
    /// gusset plate on a beam and column, the bolt and weld groups on an empty joint and the base
    /// plate.
    /// </summary>
    public class CSASampleTests
    {
        /// <summary>The demand of the capacity of that number (21 the flange plate's first, 48 the angle cleats' first).</summary>
        static double Demand(string Output, int Capacity)
        {
            Match match = Regex.Match(Output, @"\n    " + Capacity + @": capacity [0-9.]+, demand ([0-9.]+),");
            Assert.True(match.Success, Output);
            return double.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
        }

        [Fact]
        public void StartDesignsTheCSABeamToColumnFlangeSampleFromItsForces()
        {
            string sample = HostTests.Sample("csa-bcf.txt"), output;
            Assert.Equal(0, HostTests.RunStart(out output, sample));

            Assert.Contains("Loaded CSAConnectionDesign.Framework.CSAConnectionDesign", output);
            Assert.Contains("Joint 1: Bentley.CSA.AngleCleatBCF: OK,", output);
            Assert.True(HostTests.CriticalRatio(output, "Bentley.CSA.FlangePlateBCF") > 0, output);
            // The flange force: the moment over the beam depth plus half the axial force,
            // 60e6 / 309.9 + 10000 / 2 = 198610.842 N; the cleats take the resultant of shear and
            // axial force, sqrt(120000^2 + 10000^2) = 120415.946 N.
            Assert.Equal(60e6 / 309.9 + 10000 / 2.0, Demand(output, 21), 2);
            Assert.Equal(Math.Sqrt(120000.0 * 120000 + 10000.0 * 10000), Demand(output, 48), 2);

            // The same model with the beam's axial force doubled (the column's, negative, is kept).
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Doubled(sample, "Ps")));
            Assert.Equal(60e6 / 309.9 + 20000 / 2.0, Demand(output, 21), 2);
            Assert.Equal(Math.Sqrt(120000.0 * 120000 + 20000.0 * 20000), Demand(output, 48), 2);
        }

        /// <summary>The demand of the capacity of that number reported at that location (LowerBeam282).</summary>
        static double Demand(string Output, string Location, int Capacity)
        {
            Match match = Regex.Match(Output, @"\n +" + Location + Capacity + @": capacity [0-9.]+, demand ([0-9.]+),");
            Assert.True(match.Success, Output);
            return double.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
        }

        [Fact]
        public void StartDesignsTheCSATrussGussetSampleFromItsBranchForces()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("csa-truss-gusset.txt")));

            // The template's one row of bolts in each diagonal reaches the design: the tension
            // diagonal's two A325 3/4 bolts in single shear, threads intercepted (S16 13.12.1.2),
            // 2 x 0.8 x 0.6 x 285 x 825 x 0.7 = 158004 N, take 150000 N.
            Assert.Contains("Joint 1: Bentley.CSA.GussetPlateTGB: HasWarnings,", output);
            Assert.Equal(150000 / 158004.0, HostTests.CriticalRatio(output, "Bentley.CSA.GussetPlateTGB"), 3);
            // The gusset to chord interface shear: the diagonals' horizontal components,
            // (150000 - 100000) cos 45 = 35355.339 N.
            Assert.Equal(50000 * Math.Cos(Math.PI / 4), Demand(output, "LowerBeam", 282), 2);
        }

        [Fact]
        public void StartDesignsTheCSATrussGussetWithAngleBranchesAboveTheChord()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("csa-truss-gusset-upper.txt")));

            // The upper left and upper branches' bolts, 158004 N each as in the diagonal above,
            // take 100000 N and 50000 N; the interface shear is the upper left branch's horizontal
            // component, 100000 cos 45 = 70710.678 N (the vertical has none).
            Assert.Equal(100000 / 158004.0, HostTests.CriticalRatio(output, "Bentley.CSA.GussetPlateTGB"), 3);
            Assert.Equal(50000, Demand(output, "Upper", 328), 2);
            Assert.Equal(100000 * Math.Cos(Math.PI / 4), Demand(output, "UpperBeam", 282), 2);
        }

        [Fact]
        public void StartDesignsTheCSABoltGroupOnAnEmptyJointFromItsTemplatesLoads()
        {
            string sample = HostTests.Sample("csa-bolt-group.txt"), output;
            Assert.Equal(0, HostTests.RunStart(out output, sample));
            double eccentric = HostTests.CriticalRatio(output, "Bentley.CSA.BoltGroup");

            // Through the centroid the six A325 3/4 bolts share the 100 kN alike: each resists
            // 0.8 x 0.6 x 285 x 825 x 0.7 = 79002 N (single shear, threads intercepted).
            string concentric = Path.GetTempFileName();
            File.WriteAllText(concentric, File.ReadAllText(sample).Replace("EccentricityX.1=100 mm", "EccentricityX.1=0 mm"));
            Assert.Equal(0, HostTests.RunStart(out output, concentric));
            Assert.Equal(100000 / (6 * 79002.0), HostTests.CriticalRatio(output, "Bentley.CSA.BoltGroup"), 3);
            Assert.True(eccentric > 100000 / (6 * 79002.0) + 0.1, output);
        }

        [Fact]
        public void StartDesignsTheCSAWeldGroupOnAnEmptyJointFromItsTemplatesLoads()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("csa-weld-group.txt")));

            // 100 kN along 250 mm of weld, 400 N/mm, against an 8 mm E70XX fillet loaded along its
            // length (S16 13.13.2.2, theta = 0): 0.67 x 0.67 x 8 / sqrt(2) x 482.6 = 1225.5 N/mm.
            Assert.Contains("Joint 1: Bentley.CSA.WeldGroup: OK,", output);
            Assert.Equal(400 / (0.67 * 0.67 * 8 / Math.Sqrt(2) * 482.6), HostTests.CriticalRatio(output, "Bentley.CSA.WeldGroup"), 3);
        }

        [Fact]
        public void StartDesignsTheCSABasePlateAndItsReportStopsAtTheWPFAnalysisGraph()
        {
            string output;
            Assert.Equal(1, HostTests.RunStart(out output, HostTests.Sample("csa-column-base.txt")));

            Assert.True(HostTests.CriticalRatio(output, "Bentley.CSA.BasePlate") > 0, output);
            // The column's major axis shear, 30000 N, and each of the four anchor rods' share, 7500 N.
            Assert.Equal(30000, Demand(output, "MajorAxis", 88), 2);
            Assert.Equal(7500, Demand(output, "MajorAxis", 97), 2);
            Assert.Contains("PresentationCore", output);
        }

        [Fact]
        public void StartDesignsTheCSABasePlateAboutTheMinorAxis()
        {
            string output;
            Assert.Equal(1, HostTests.RunStart(out output, HostTests.Sample("csa-column-base-minor.txt")));

            Assert.True(HostTests.CriticalRatio(output, "Bentley.CSA.BasePlate") > 0, output);
            // The column's minor axis shear, 10000 N, and each of the four anchor rods' share, 2500 N.
            Assert.Equal(10000, Demand(output, "MinorAxis", 88), 2);
            Assert.Equal(2500, Demand(output, "MinorAxis", 97), 2);
            Assert.Contains("PresentationCore", output);
        }

        [Fact]
        public void StartDesignsTheCSABasePlateAboutBothAxes()
        {
            string output;
            Assert.Equal(1, HostTests.RunStart(out output, HostTests.Sample("csa-column-base-both-axes.txt")));

            Assert.True(HostTests.CriticalRatio(output, "Bentley.CSA.BasePlate") > 0, output);
            // Each axis takes its own shear: 30000 N about the major axis, 10000 N about the minor.
            Assert.Equal(30000, Demand(output, "MajorAxis", 88), 2);
            Assert.Equal(10000, Demand(output, "MinorAxis", 88), 2);
            Assert.Contains("PresentationCore", output);
        }

        [Fact]
        public void StartDesignsTheCSAGussetPlateOnABeamAndColumnFromTheBraceForce()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("csa-gusset-cbb.txt")));

            // The diagonal's two A325 3/4 bolts, threads intercepted as the class's default says:
            // 2 x 0.8 x 0.6 x 285 x 825 x 0.7 = 158004 N, take the 150000 N brace force.
            Assert.Equal(150000 / 158004.0, HostTests.CriticalRatio(output, "Bentley.CSA.GPlateCBB"), 3);
            // The L4X4X3/8 diagonal's tensile yielding, 0.9 x 1845.2 x 345 = 572934.6 N.
            Match yielding = Regex.Match(output, @"\n +LowerRight169: capacity ([0-9.]+), demand 150000,");
            Assert.True(yielding.Success, output);
            Assert.Equal(0.9 * 1845.2 * 345, double.Parse(yielding.Groups[1].Value, CultureInfo.InvariantCulture), 1);
        }

        [Fact]
        public void TheGussetWeldedToBeamAndColumnTakesTheBraceForceSplitByTheUniformForceMethod()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("csa-gusset-cbb.txt")));

            // Each interface weld reports its normal force (281) and shear (282). The two interfaces
            // together take the brace's components, 150000 x cos 45 = 106066.017 N each way, and
            // with no interface moments the beam's normal force over the column's is eb / ec,
            // half the beam's depth over half the column's: 309.9 / 355.6.
            double component = 150000 * Math.Cos(Math.PI / 4);
            double beamNormal = Demand(output, "LowerRightBeam", 281), columnNormal = Demand(output, "LowerRightColumn", 281);
            Assert.Equal(component, Demand(output, "LowerRightBeam", 282) + columnNormal, 1);
            Assert.Equal(component, beamNormal + Demand(output, "LowerRightColumn", 282), 1);
            Assert.Equal(309.9 / 355.6, beamNormal / columnNormal, 4);
        }

        [Fact]
        public void WeldedAngleCleatsRateTheirWeldsAsSideFilletsWithReturns()
        {
            // The csa-bcf.txt angle cleats welded to the beam (ConnectionTypes.Welded): the welds,
            // a side fillet with top and bottom returns on each angle, take the resultant of shear
            // and axial force, sqrt(120000^2 + 10000^2) = 120415.946 N, and have a resistance.
            string welded = Path.GetTempFileName(), output;
            File.WriteAllLines(welded, File.ReadAllLines(HostTests.Sample("csa-bcf.txt"))
                .Where(l => !l.StartsWith("template ") || l.StartsWith("template AC")).Concat(new[] { "BeamPlateBoltsBolted=2" }));
            Assert.Equal(0, HostTests.RunStart(out output, welded));

            Assert.Equal(Math.Sqrt(120000.0 * 120000 + 10000.0 * 10000), Demand(output, 59), 2);
            Assert.True(HostTests.CriticalRatio(output, "Bentley.CSA.AngleCleatBCF") < 1, output);
        }
    }
}
