using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace ConnectionDesignHost.Tests
{
    /// <summary>
    /// Host/samples/bs-bg.txt through the start: an IPE300 beam on a W14X90 girder designed to BS 5950
    /// with the BS flexible end plate, under two loads; and bs-bcf.txt's extended end plate on a column flange.
    /// </summary>
    public class BSSampleTests
    {
        static double Number(string Output, string Pattern)
        {
            Match match = Regex.Match(Output, Pattern);
            Assert.True(match.Success, Output);
            return double.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
        }

        [Fact]
        public void StartDesignsTheBSFlexibleEndPlateSampleFromItsLoads()
        {
            string sample = HostTests.Sample("bs-bg.txt"), output;
            Assert.Equal(0, HostTests.RunStart(out output, sample));

            // The component registers its twelve connection classes.
            Assert.Contains("  Bentley.BS.FlexibleEndPlateBG (Beam to girder)", output);
            Assert.Contains("  Bentley.BS.BEPlateBSBCF (Beam to column flange)", output);
            // The beam is centred on the deeper girder, so both flanges are coped by the same
            // 7.1 mm, and the shear and bending at the notch governs; the web's plain shear takes
            // the first load's 80 kN.
            Assert.Contains("Dc1 = 0.71 cm", output);
            Assert.Contains("Dc2 = 0.71 cm", output);
            double ratio = Number(output, @"Joint 1: Bentley.BS.FlexibleEndPlateBG: HasWarnings, critical ratio ([0-9.]+) \(load 0\)");
            Assert.Equal(Number(output, @"BeamShearBendingInteractionAtNotch: capacity [0-9.]+, demand [0-9.]+, ratio ([0-9.]+)"), ratio, 3);
            double shearRatio = Number(output, @"BeamWebPlainShear: capacity [0-9.]+, demand 80000, ratio ([0-9.]+)");
            // The whole report: the structural integrity checks the tie force, the warnings close
            // the capacities.
            Assert.Contains("StructuralIntegritySupportSide", output);
            Assert.Contains("Connection has no structural integrity resitance", output);

            // The same model with every shear doubled: the web's shear ratio doubles.
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Doubled(sample, "Vt")));
            Assert.Equal(2 * shearRatio, Number(output, @"BeamWebPlainShear: capacity [0-9.]+, demand 160000, ratio ([0-9.]+)"), 2);
        }

        [Fact]
        public void StartDesignsTheBSExtendedEndPlateAloneFromTheBeamMoment()
        {
            // bs-bcf.txt with the extended end plate as its only template.
            string[] lines = File.ReadAllLines(HostTests.Sample("bs-bcf.txt"));
            int first = Array.FindIndex(lines, l => l.StartsWith("template ", StringComparison.Ordinal));
            int eep = Array.IndexOf(lines, "template EEP Bentley.BS.BEPlateBSBCF");
            int next = Array.FindIndex(lines, eep + 1, l => l.StartsWith("template ", StringComparison.Ordinal));
            string sample = Path.GetTempFileName(), output;
            File.WriteAllLines(sample, lines.Take(first).Concat(lines.Skip(eep).Take(next - eep)));
            Assert.Equal(0, HostTests.RunStart(out output, sample));

            // The beam's 60 kN*m over the prismatic IPE300's flange lever arm D - T = 300 - 10.7, plus
            // half its 10 kN tension, is the tension flange force its web weld takes.
            Assert.Equal(60e6 / (300 - 10.7) + 10000 / 2.0, Number(output, @"BeamWebWeldTension: capacity [0-9.]+, demand ([0-9.]+),"), 3);
            // The positive Mr puts the bottom, flush end of the plate in tension: its moment governs.
            double ratio = Number(output, @"Joint 1: Bentley.BS.BEPlateBSBCF: \w+, critical ratio ([0-9.]+) \(load 0\)");
            Assert.Equal(Number(output, @"ConnectorNegativeMoment: capacity [0-9.]+, demand ([0-9.]+),") / Number(output, @"ConnectorNegativeMoment: capacity ([0-9.]+),"), ratio, 3);
            Assert.Contains("Max global ratio heading: ", output);
        }
    }
}
