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
    /// The EN samples (Host/samples/en-*.txt) through the start: one model file for each kind of
    /// joint the EN 1993-1-8 connections attach to.
    /// </summary>
    public class ENSampleTests
    {
        static Match Capacity(string Output, string Name)
        {
            Match match = Regex.Match(Output, Name + @": capacity ([0-9.]+), demand ([0-9.]+),");
            Assert.True(match.Success, Output);
            return match;
        }

        /// <summary>A copy of the sample that keeps only its template of the given class.</summary>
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
        public void StartDesignsTheENCleatAnglesToAGirderFromTheBeamShear()
        {
            string sample = WithTemplateOf(HostTests.Sample("en-bg.txt"), "Bentley.EN.CleatAngleBG"), output;
            Assert.Equal(0, HostTests.RunStart(out output, sample));

            Assert.Contains("Loaded ENConnectionDesign.Framework.ENConnectionDesign", output);
            Assert.Contains("  Bentley.EN.CleatAngleBG (Beam to girder)", output);
            Assert.True(HostTests.CriticalRatio(output, "Bentley.EN.CleatAngleBG") > 0, output);
            // The beam side bolts carry the beam's 80 kN end shear; twice the shear, twice the demand
            // against the same resistance.
            Match single = Capacity(output, "BoltGroupShear");
            Assert.Equal("80000", single.Groups[2].Value);

            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Doubled(sample, "Vt")));
            Match doubled = Capacity(output, "BoltGroupShear");
            Assert.Equal("160000", doubled.Groups[2].Value);
            Assert.Equal(single.Groups[1].Value, doubled.Groups[1].Value);
        }

        /// <summary>
        /// Classes whose whole report the start does not reach here: the base plates' go on to their
        /// pressure diagrams, which WPF draws (WPF does not run here).
        /// </summary>
        static readonly string[] StopsBeforeItsDesignReport = { "Bentley.EN.BasePlate", "Bentley.EN.BasePlateBiaxial" };

        [Fact]
        public void StartDesignsTheENConnectionClassesFromTheSamplesOfTheirJoints()
        {
            string[] samples = { "en-bcf.txt", "en-bcw.txt", "en-bg.txt", "en-beam-splice.txt", "en-hss-beam-splice.txt",
                "en-column-splice.txt", "en-hss-column-splice.txt", "en-column-base.txt", "en-column-cap.txt", "en-mitred-knee.txt",
                "en-truss-gusset.txt", "en-gusset-cbb.txt", "en-bolt-group.txt", "en-weld-group.txt" };
            var designed = new List<string>();
            foreach (string sample in samples.Select(HostTests.Sample))
                foreach (string className in File.ReadAllLines(sample).Where(l => l.StartsWith("template ", StringComparison.Ordinal)).Select(l => l.Split(' ')[2]))
                {
                    string output;
                    int code = HostTests.RunStart(out output, WithTemplateOf(sample, className));
                    // Each one to a status and a ratio of its loads, then its report, whose capacities
                    // close with the governing ratio.
                    Match status = Regex.Match(output, @"Joint \d+: " + Regex.Escape(className) + @": (\w+), critical ratio ([0-9.]+) \(load \d+\)");
                    Assert.True(status.Success, output);
                    Assert.True(double.Parse(status.Groups[2].Value, CultureInfo.InvariantCulture) > 0, output);
                    designed.Add(className);
                    if (StopsBeforeItsDesignReport.Contains(className))
                        continue;
                    Assert.Contains("Max global ratio heading: ", output);
                    Assert.True(code == 0, output);
                }
            Assert.Equal(31, designed.Distinct().Count());
        }

        /// <summary>
        /// The bolt and weld groups sit on the empty joint, which hands them no member forces: they
        /// design to the loads of their templates.
        /// </summary>
        [Fact]
        public void StartDesignsTheENBoltAndWeldGroupsToTheirTemplatesLoads()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("en-bolt-group.txt")));
            Assert.Equal("60000", Capacity(output, "BoltShear").Groups[2].Value);

            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("en-weld-group.txt")));
            // 100 kN along the class's weld line, 250 mm long: 400 N/mm.
            Assert.Equal("400", Capacity(output, "WeldCapacityPerUnitLength").Groups[2].Value);
        }
    }
}
