using System;
using System.Globalization;
using System.Text.RegularExpressions;
using Xunit;

namespace AISCConnectionDesign.Tests
{
    /// <summary>
    /// Host/samples/aisc-gusset-base-plate.txt through the start: a W14X90 column with a C8X11.5 brace
    /// (150 kN) on the gusset plate on a 762 x 508 x 38.1 mm base plate (GPlateBP), the gusset welded
    /// to the column and to the plate, to AISC 360-16.
    /// </summary>
    public class GussetBasePlateSampleTests
    {
        static double[] Check(string Output, string Name)
        {
            Match match = Regex.Match(Output, @"\n +" + Name + @": capacity ([0-9.]+), demand ([0-9.]+),");
            Assert.True(match.Success, Output);
            return new[] { double.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture), double.Parse(match.Groups[2].Value, CultureInfo.InvariantCulture) };
        }

        [Fact]
        public void The_brace_the_gusset_welds_and_the_base_plate_are_designed()
        {
            string output;
            // The report stops at the base plate analysis graph, which 036 draws with WPF.
            Assert.True(BasePlateSampleTests.RunStart(out output, "aisc-gusset-base-plate.txt") == 1, output);
            Assert.Contains("Joint 1: Bentley.AISC.GPlateBP: OK,", output);
            // The brace's force on its bolts to the gusset.
            Assert.Equal(150000, Check(output, "UpperRight89")[1], 1);
            // The gusset's welds to the base plate and to the column take the interface forces.
            Assert.True(Check(output, "RightBase59")[1] > 0, output);
            Assert.True(Check(output, "UpperRightColumn59")[1] > 0, output);
            // Brace tension rupture (435, D2): the web bolted by one line of three bolts, l = 2 x 76.2;
            // U = 1 - xbar / l (case 2), xbar of the channel from its catalogue d 203.2, tw 5.59, bf 57.4,
            // tf 9.91; An = 2162.8 less one 3/4 + 1/8 in hole through the web.
            double xbar = ((203.2 - 2 * 9.91) * 5.59 * 5.59 / 2 + 9.91 * 57.4 * 57.4) / (2 * 57.4 * 9.91 + (203.2 - 2 * 9.91) * 5.59);
            Assert.Equal(0.75 * 450 * (2162.8 - 22.225 * 5.59) * (1 - xbar / 152.4), Check(output, "UpperRight435")[0], 1);
            // Bearing (447): 0.65 x 0.85 f'c x 2; the brace's upward pull relieves the column's 800 kN.
            Assert.Equal(0.65 * 0.85 * 30 * 2, Check(output, "MajorAxis447")[0], 3);
            Assert.InRange(Check(output, "MajorAxis447")[1], (800000 - 150000 * Math.Sqrt(0.5)) / (762 * 508.0), 800000 / (762 * 508.0) - 0.1);
            // The anchors' shear (460): the brace's horizontal pull through the gusset less the column's 30 kN.
            Assert.Equal(150000 * Math.Sqrt(0.5) - 30000, Check(output, "MajorAxis460")[1], 2);
        }
    }
}
