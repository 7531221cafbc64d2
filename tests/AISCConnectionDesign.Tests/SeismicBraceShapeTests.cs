using System.Text.RegularExpressions;
using Xunit;

namespace AISCConnectionDesign.Tests
{
    /// <summary>
    /// The seismic chevron gusset with channel and square tube braces (Host/samples/
    /// aisc-gusset-cvr-seismic-channel.txt and -hss.txt through the start): each brace's local
    /// buckling is checked against its own AISC 341-10 Table D1.1 limit.
    /// </summary>
    public class SeismicBraceShapeTests
    {
        static Match Limit(string Output, string Check)
        {
            Match match = Regex.Match(Output, @"\n  " + Check + @": ([0-9.]+), min 0, max ([0-9.]+), (passes|fails)");
            Assert.True(match.Success, Output);
            return match;
        }

        [Fact]
        public void The_channel_braces_flanges_take_the_unstiffened_limit()
        {
            string output = SeismicGussetTests.RunSample("aisc-gusset-cvr-seismic-channel.txt");
            Assert.Contains("Joint 1: Bentley.AISC.GPlateCVR: NoGood, critical ratio 3.452", output);
            // C8X11.5 of A992: the brace in tension takes Ry Fy Ag = 1.1 x 345 x 2162.8 on its bolts.
            Assert.Equal(1.1 * 345 * 2162.8, SeismicGussetTests.Demand(output, "UpperRight89"), 1);
            // Flanges: 57.4 / (2 x 9.91) against 0.30 (200000 / 345)^1/2 = 7.223.
            Assert.Equal("2.896", Limit(output, "REPORT_SCR_00000438").Groups[1].Value);
            Assert.Equal("7.223", Limit(output, "REPORT_SCR_00000438").Groups[2].Value);
        }

        [Fact]
        public void The_tube_braces_walls_take_the_rectangular_HSS_limit()
        {
            string output = SeismicGussetTests.RunSample("aisc-gusset-cvr-seismic-hss.txt");
            Assert.Contains("Joint 1: Bentley.AISC.GPlateCVR: NoGood, critical ratio 3.751", output);
            // HSS6X6X3/8 of A992: the welded brace in tension takes Ry Fy Ag = 1.1 x 345 x 4896.8.
            Assert.Equal(1.1 * 345 * 4896.8, SeismicGussetTests.Demand(output, "UpperRight382"), 1);
            // Walls: (152.4 - 3 x 8.865) / 8.865 = 14.191 against 0.55 (200000 / 345)^1/2 = 13.242.
            Match wall = Limit(output, "REPORT_SCR_00000437");
            Assert.Equal("14.191", wall.Groups[1].Value);
            Assert.Equal("13.242", wall.Groups[2].Value);
            Assert.Equal("fails", wall.Groups[3].Value);
        }
    }
}
