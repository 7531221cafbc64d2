using System;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace ASConnectionDesign.Tests
{
    /// <summary>
    /// The end plate splices through the start (as TrussGussetSampleTests runs it):
    /// Host/samples/as-end-plate-beam-splice.txt (round HSS6.625X0.280 beams) and
    /// as-end-plate-column-splice.txt (rectangular HSS8X8X1/2 columns).
    /// </summary>
    public class EndPlateSpliceSampleTests
    {
        /// <summary>A 10 mm fillet of E70XX, SP: 0.8 x 0.6 x 482.6 x 0.7071 x 10 N/mm (kr 1).</summary>
        const double FilletPerLength = 0.8 * 0.6 * 482.6 * 0.7071 * 10;

        static double[] Check(string Output, int Capacity)
        {
            Match match = Regex.Match(Output, " " + Capacity + @": capacity ([0-9.]+), demand ([0-9.]+),");
            Assert.True(match.Success, Output);
            return new[] { double.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture), double.Parse(match.Groups[2].Value, CultureInfo.InvariantCulture) };
        }

        [Fact]
        public void StartDesignsTheRoundBeamSpliceAndPrintsItsCircularPlate()
        {
            string output = TrussGussetSampleTests.RunStart("as-end-plate-beam-splice.txt");

            Assert.Contains("Joint 1: Bentley.AS.EndPlateBS: OK, critical ratio 0.487", output);
            Assert.Contains("Circular plate", output);
            // The fillet all round the tube (306): pi x 168.275 mm; the plate bending under tension
            // and moment (312) takes (N/A + M/Z) A = 5000 + 10e6 x 3359.2 / 130.6e3.
            Assert.Equal(Math.PI * 168.275 * FilletPerLength, Check(output, 306)[0], 0);
            Assert.Equal(5000 + 10e6 * 3359.2 / 130.6e3, Check(output, 312)[1], 2);
        }

        /// <summary>
        /// The round beam splice under the reversed moment, Mr = -10e6: the plate bending under
        /// tension and moment (312) takes the moment's size, as under +10e6 (it took none); its four
        /// bolts on the circle pi (168.275 + 2 x 70) have four gaps between them (the spacing check,
        /// min 2.5 d = 50), not three.
        /// </summary>
        [Fact]
        public void RoundBeamSpliceTakesAReversedMomentAndSpacesItsBoltsRoundTheCircle()
        {
            string model = Path.Combine(Path.GetTempPath(), "as-end-plate-beam-splice-reversed.txt");
            File.WriteAllText(model, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                "samples", "as-end-plate-beam-splice.txt")).Replace("Mr=10e6", "Mr=-10e6"));
            string output = TrussGussetSampleTests.RunStart(model);

            Assert.Equal(5000 + 10e6 * 3359.2 / 130.6e3, Check(output, 312)[1], 2);
            Match spacing = Regex.Match(output, @": ([0-9.]+), min 50, ");
            Assert.True(spacing.Success, output);
            Assert.Equal(Math.PI * (168.275 + 2 * 70) / 4, double.Parse(spacing.Groups[1].Value, CultureInfo.InvariantCulture), 2);
        }

        [Fact]
        public void StartDesignsTheRectangularColumnSpliceAndPrintsItsPlate()
        {
            // Before, the class took an I column that its design (and the joint) read as a tube
            // with no sides: the weld (306) and local yielding (308) capacities came out as zero
            // and the report's plate description threw.
            string output = TrussGussetSampleTests.RunStart("as-end-plate-column-splice.txt");

            Assert.Contains("Joint 1: Bentley.AS.EndPlateCS: OK, critical ratio 0.822", output);
            Assert.Contains("PL 0.02 x 0.413 x 0.28", output);
            // The fillets along the two bolted sides (311): 2 x 203.2 mm, under
            // (N/A + M/Z) A = 250000 + 5e6 x 8709.7 / 511.3e3.
            double[] weld = Check(output, 311);
            Assert.Equal(2 * 203.2 * FilletPerLength, weld[0], 0);
            Assert.Equal(250000 + 5e6 * 8709.7 / 511.3e3, weld[1], 2);
        }
    }
}
