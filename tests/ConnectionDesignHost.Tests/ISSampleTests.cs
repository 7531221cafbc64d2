using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace ConnectionDesignHost.Tests
{
    /// <summary>
    /// The IS samples (Host/samples/is-*.txt) through the start: is-flangecover-bs.txt, a beam splice
    /// between two IPE300 beams with the IS flange cover plates under the beams' moment, and one
    /// model file for each kind of joint the IS connections attach to.
    /// </summary>
    public class ISSampleTests
    {
        static double BoltGroupShearDemand(string Output)
        {
            Match match = Regex.Match(Output, @"BoltGroupShear: capacity 452724\.3[0-9]*, demand ([0-9.]+),");
            Assert.True(match.Success, Output);
            return double.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
        }

        [Fact]
        public void StartDesignsTheISFlangeCoverPlateSampleFromItsMoment()
        {
            string sample = HostTests.Sample("is-flangecover-bs.txt"), output;
            Assert.Equal(0, HostTests.RunStart(out output, sample));

            Assert.Contains("Loaded ISConnectionDesign.Framework.ISConnectionDesign", output);
            Assert.Contains("  Bentley.IS.FlangeCoverPlateBS (Beam splice)", output);
            Assert.True(HostTests.CriticalRatio(output, "Bentley.IS.FlangeCoverPlateBS") > 0, output);
            // Four M20 10.9 bolts in single shear on the threads: 4 x 1000 x 0.78 x 314.16 / (sqrt(3) x 1.25),
            // against the flange force that the moment gives.
            double force = BoltGroupShearDemand(output);

            // The same model with the moment doubled: the flange force doubles.
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Doubled(sample, "Mr")));
            Assert.Equal(2 * force, BoltGroupShearDemand(output), 3);
        }

        static double Demand(string Output, string Capacity)
        {
            Match match = Regex.Match(Output, Regex.Escape(Capacity) + @": capacity [0-9.]+, demand ([0-9.]+),");
            Assert.True(match.Success, Output);
            return double.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
        }

        [Fact]
        public void StartSplitsTheISGussetBraceForceBetweenTheBeamAndTheColumn()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("is-gusset-cbb.txt")));
            Assert.True(HostTests.CriticalRatio(output, "Bentley.IS.GPlateCBB") > 0, output);
            // Three M20 bolts bearing on the 12 mm gusset (IS 800 10.3.4): kb = min(40/(3 x 22),
            // 70/(3 x 22) - 0.25, 1000/490, 1) = 0.6061, 3 x 2.5 x 0.6061 x 20 x 12 x 490/1.25 = 427636.4.
            Assert.Contains("UpperRightGussetBoltBearing: capacity 427636.364, demand 150000,", output);
            // The brace's 150 kN at 45 degrees goes to the gusset's two welded edges: the beam edge
            // takes Vb normal and Hb in shear, the column edge Hc normal and Vc in shear, and each
            // pair adds back to 150000/sqrt(2) = 106066.017.
            double Vb = Demand(output, "UpperRightBeamMemberYieldingNormalStress"), Hb = Demand(output, "UpperRightBeamBeamShearYielding");
            double Hc = Demand(output, "UpperRightColumnMemberYieldingNormalStress"), Vc = Demand(output, "UpperRightColumnBeamShearYielding");
            Assert.Equal(106066.017, Hb + Hc, 2);
            Assert.Equal(106066.017, Vb + Vc, 2);
            Assert.True(Hb > 0 && Hc > 0 && Vb > 0 && Vc > 0, output);
        }

        static double Capacity(string Output, string Check)
        {
            Match match = Regex.Match(Output, Regex.Escape(Check) + @": capacity ([0-9.]+),");
            Assert.True(match.Success, Output);
            return double.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
        }

        [Fact]
        public void StartDesignsTheISGussetOnASinglePlateUnderACompressionBrace()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("is-gusset-cbb-single-plate.txt")));
            Assert.True(HostTests.CriticalRatio(output, "Bentley.IS.GPlateCBB") > 0, output);
            // The three M20 10.9 bolts through the gusset and the single plate take the column edge's
            // Vc down their line and Hc across it, with Vc at the bolt line's 60 mm from the column
            // face (SP_a): the end bolt takes (Vc/3, Hc/3 + Vc x 60 x 70/(70^2 + 70^2)), against one
            // bolt's shear on its threads, 1000 x 0.78 x 314.159/(sqrt(3) x 1.25) = 113181.08.
            double Hc = Demand(output, "UpperRightColumnConnectorNetAreaTension"), Vc = Demand(output, "UpperRightColumnConnectorGrossShear");
            double bolt = Math.Sqrt(Math.Pow(Vc / 3, 2) + Math.Pow(Hc / 3 + Vc * 60 * 70 / 9800, 2));
            Assert.Equal(bolt, Demand(output, "UpperRightColumnBoltGroupShear"), 2);
            Assert.Equal(113181.08, Capacity(output, "UpperRightColumnBoltGroupShear"), 2);
            // The brace's 150 kN in compression buckles the gusset over the Whitmore width of the
            // brace's bolt line, 2 x 140 x tan 30 = 161.658 mm, below its yield load
            // 161.658 x 12 x 350/1.1 = 617239.9 (IS 800 7.1.2; the corner gusset's k = 0.5 for an
            // angle brace, see ISConnectionDesign.Tests' GussetBraceTests).
            Assert.Equal(150000, Demand(output, "UpperRightGussetWhitmoreBuckling"), 3);
            Assert.InRange(Capacity(output, "UpperRightGussetWhitmoreBuckling"), 1, 617239.9);
        }

        /// <summary>A copy of the sample that keeps only its template of the given class (the assigner then has no other).</summary>
        static string WithTemplateOf(string Sample, string ClassName)
        {
            var lines = new List<string>();
            bool keep = true;
            foreach (string line in File.ReadAllLines(Sample))
            {
                if (line.StartsWith("template ", StringComparison.Ordinal))
                    keep = line.EndsWith(" " + ClassName, StringComparison.Ordinal);
                if (keep)
                    lines.Add(line);
            }
            string copy = Path.GetTempFileName();
            File.WriteAllLines(copy, lines);
            return copy;
        }

        [Fact]
        public void StartDesignsEveryISConnectionClassFromTheSampleOfItsJoint()
        {
            string[] samples = { "is-bcf.txt", "is-bcw.txt", "is-bg.txt", "is-beam-splice.txt", "is-flangecover-bs.txt", "is-column-splice.txt", "is-column-base.txt", "is-gusset-cbb.txt" };
            var designed = new List<string>();
            foreach (string sample in samples.Select(HostTests.Sample))
                foreach (string className in File.ReadAllLines(sample).Where(l => l.StartsWith("template ", StringComparison.Ordinal)).Select(l => l.Split(' ')[2]))
                {
                    string output;
                    int code = HostTests.RunStart(out output, WithTemplateOf(sample, className));
                    // Each one to a status and a ratio of its loads, then its report, whose capacities
                    // close with the governing ratio. The base plate's report goes on to its pressure
                    // diagrams, which WPF draws: where WPF does not run, the start stops there.
                    Assert.True(HostTests.CriticalRatio(output, className) > 0, output);
                    Assert.Contains("Max global ratio heading: ", output);
                    if (className != "Bentley.IS.BasePlateBiaxial")
                        Assert.True(code == 0, output);
                    designed.Add(className);
                }

            // The part's twenty classes.
            Assert.Equal(20, designed.Distinct().Count());

            // The girder sample whole: the assigner keeps the web side plate, whose plate takes the
            // design load's 80 kN shear in gross shear.
            string whole;
            Assert.Equal(0, HostTests.RunStart(out whole, HostTests.Sample("is-bg.txt")));
            Assert.Matches(@"Joint 1: Bentley.IS.WebSidePlateBG: \w+, critical ratio", whole);
            Assert.Matches(@"ConnectorGrossShear: capacity [0-9.]+, demand 80000,", whole);
        }
    }
}
