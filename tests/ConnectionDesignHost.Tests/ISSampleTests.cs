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
            string[] samples = { "is-bcf.txt", "is-bcw.txt", "is-bg.txt", "is-beam-splice.txt", "is-flangecover-bs.txt", "is-column-splice.txt", "is-column-base.txt" };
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

            // The part's twenty classes but the gusset plate of the column-beam-braces joint.
            Assert.Equal(19, designed.Distinct().Count());

            // The girder sample whole: the assigner keeps the web side plate, whose plate takes the
            // design load's 80 kN shear in gross shear.
            string whole;
            Assert.Equal(0, HostTests.RunStart(out whole, HostTests.Sample("is-bg.txt")));
            Assert.Matches(@"Joint 1: Bentley.IS.WebSidePlateBG: \w+, critical ratio", whole);
            Assert.Matches(@"ConnectorGrossShear: capacity [0-9.]+, demand 80000,", whole);
        }
    }
}
