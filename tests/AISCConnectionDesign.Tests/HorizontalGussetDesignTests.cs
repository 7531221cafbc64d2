using System;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace AISCConnectionDesign.Tests
{
    /// <summary>
    /// The horizontal gussets through the start, on Host/samples/aisc-horizontal-gusset-*.txt (N, mm;
    /// A992: Fy 345, Fu 450; L4X4X3/8: Ag 1845.2, legs 101.6, t 9.525; 3/4 in bolts in standard
    /// holes, 7/8 in = 22.225 mm off the net section; 1/2 in plates).
    /// </summary>
    public class HorizontalGussetDesignTests
    {
        /// <summary>
        /// The start in a process of its own: it sets the global units (N, mm) that this project's
        /// other tests set otherwise.
        /// </summary>
        static string RunStart(string Sample)
        {
            string output;
            Assert.True(BasePlateSampleTests.RunStart(out output, Sample) == 0, output);
            return output;
        }

        static double Capacity(string Output, string Check)
        {
            Match match = Regex.Match(Output, @"\n    " + Check + @": capacity ([0-9.]+), demand");
            Assert.True(match.Success, Output);
            return double.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
        }

        static double Demand(string Output, string Check)
        {
            Match match = Regex.Match(Output, @"\n    " + Check + @": capacity [0-9.]+, demand ([0-9.]+),");
            Assert.True(match.Success, Output);
            return double.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The brace's one line of three bolts, 70 mm apart, spreads at 30 degrees on each side:
        /// Whitmore width 2 x 140 tan 30 = 161.66 mm, inside the plate; its yielding (ASD 2005,
        /// check 437) Fy Aw / 1.67. The girder's leg takes 40 kN sin 45 as shear (check 354).
        /// </summary>
        [Fact]
        public void StartDesignsTheHorizontalGussetAtAGirderOnItsWhitmoreSection()
        {
            string output = RunStart("aisc-horizontal-gusset-bbb.txt");

            Assert.Matches(@"Joint 1: Bentley\.AISC\.HorizontalGussetBBB: OK, critical ratio [0-9.]+ \(load 0\)", output);
            double width = 2 * 140 * Math.Tan(Math.PI / 6);
            Assert.Equal(345 * width * 12.7 / 1.67, Capacity(output, "FrontRightBrace437"), 1);
            Assert.Equal(40000 * Math.Sin(Math.PI / 4), Demand(output, "FrontRightBrace354"), 2);
        }

        /// <summary>
        /// The brace's net section (LRFD 2016, check 435) loses one hole: An = 1845.2 - 22.225 x 9.525;
        /// its shear lag factor is the larger of 0.60 (case 8, three bolts a line) and case 2,
        /// 1 - x/l, x = ((b - t) t^2 + t b^2) / (2 (2 b t - t^2)) = 28.913 mm over l = 140 mm: 0.7935.
        /// The plate's welds to the beams design (their weld group was of no arrangement the code holds).
        /// </summary>
        [Fact]
        public void StartDesignsTheHorizontalGussetAtAColumnWithTheBraceNetSectionsShearLag()
        {
            string output = RunStart("aisc-horizontal-gusset-cbb.txt");

            Assert.Matches(@"Joint 1: Bentley\.AISC\.HorizontalGussetCBB: OK, critical ratio [0-9.]+ \(load 0\)", output);
            double t = 9.525, b = 101.6, x = ((b - t) * t * t + t * b * b) / (2 * (2 * b * t - t * t));
            double netArea = 1845.2 - 22.225 * t, shearLag = Math.Max(0.6, 1 - x / 140);
            Assert.Equal(0.75 * 450 * netArea * shearLag, Capacity(output, "FrontRightBrace435"), 1);
            Assert.True(Capacity(output, "RightBeam358") > Demand(output, "RightBeam358"));
        }

        /// <summary>
        /// Each brace of the X has its own part of the plate: two lines of two bolts spread to
        /// 70 + 2 x 70 tan 30 mm, checked in tension (437) where the brace pulls and in buckling (436)
        /// where it pushes, never both.
        /// </summary>
        [Fact]
        public void StartDesignsTheHorizontalGussetOfXBracesInTensionAndInCompression()
        {
            string output = RunStart("aisc-horizontal-gusset-hxb.txt");

            Assert.Matches(@"Joint 1: Bentley\.AISC\.HorizontalGussetHXB: OK, critical ratio [0-9.]+ \(load 0\)", output);
            double width = 70 + 2 * 70 * Math.Tan(Math.PI / 6);
            Assert.Equal(345 * width * 12.7 / 1.67, Capacity(output, "FrontRightBrace437"), 1);
            Assert.DoesNotContain("FrontRightBrace436:", output);
            Assert.Contains("RearRightBrace436:", output);
            Assert.DoesNotContain("RearRightBrace437:", output);
        }

        /// <summary>
        /// A W12X26 brace bolted to the plate through its flange by two columns of three bolts: in
        /// tension each half of the flange, one column either side of the web, tears out as a block
        /// (check 34).
        /// </summary>
        [Fact]
        public void StartDesignsTheHorizontalGussetOfAWideFlangeBraceWithTheBlockShearOfItsFlange()
        {
            string model = Path.Combine(Path.GetTempPath(), "hcbb-wide-flange-brace.txt");
            File.WriteAllText(model, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "samples",
                "aisc-horizontal-gusset-cbb.txt")) + "FrontRightBraceSection=W12X26\nFrontRightBraceNcols=2\n");
            string output = RunStart(model);
            File.Delete(model);

            Assert.Matches(@"Joint 1: Bentley\.AISC\.HorizontalGussetCBB: OK, critical ratio [0-9.]+ \(load 0\)", output);
            Assert.Equal(40000, Demand(output, "FrontRightBrace34"), 1);
            Assert.True(Capacity(output, "FrontRightBrace34") > 40000);
        }
    }
}
