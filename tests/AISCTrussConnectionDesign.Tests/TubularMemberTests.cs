/*
 * Builds tubular member design infos over a round HSS and a round bar. Their section-property
 * callbacks set every property to 1.0 except the diameter, which is 8, and, for the pipe only, the
 * thickness, which is 0.5. Reading Thickness back returns the HSS wall the callback gave. For the
 * bar, whose callback has no thickness output, the same read throws ArgumentException.
 */
using System;
using AISCTrussConnectionDesign.AISC360.Design;
using ConnectionDesignFramework.Database;
using Xunit;

namespace AISCTrussConnectionDesign.Tests
{
    public class TubularMemberTests
    {
        private static void Pipe(object sender, int id, string name, out double area, out double ixx, out double iyy,
            out double sxx, out double syy, out double zxx, out double zyy, out double rz, out double d, out double t)
        {
            area = ixx = iyy = sxx = syy = zxx = zyy = rz = 1.0;
            d = 8.0;
            t = 0.5;
        }

        private static void Bar(object sender, int id, string name, out double area, out double ixx, out double iyy,
            out double sxx, out double syy, out double zxx, out double zyy, out double rz, out double d)
        {
            area = ixx = iyy = sxx = syy = zxx = zyy = rz = 1.0;
            d = 8.0;
        }

        [Fact]
        public void RoundHssHasWallThicknessAndRoundBarHasNone()
        {
            var pipe = new TubularMemberDesignInfo(null, new SectionHSSCirc(0, 0, 1, "P", Pipe), 0.0, false);
            Assert.Equal(0.5, pipe.Thickness);
            Assert.True(pipe.IsRoundSection);
            var bar = new TubularMemberDesignInfo(null, new SectionRoundBar(0, 0, 2, "B", Bar), 0.0, false);
            Assert.Throws<ArgumentException>(() => bar.Thickness);
        }
    }
}
