using MathExtensions.XYZ;
using SteelFrameConnectionElements.Analysis;
using SteelFrameConnectionElements.Calculators;
using Xunit;

namespace SteelFrameConnectionElements.Tests
{
    public class BasePlateBendingTests
    {
        // Plate 10 x 8 drawn counter-clockwise, one bend line along y = 4 from x = 2 to x = 8,
        // spread at 45 degrees (tan = 1).
        private static EffectiveBendLinesGenerator Generator(xyz anchor, double force)
        {
            var generator = new EffectiveBendLinesGenerator(45);
            generator.AddBendLine(new xyz(2, 4), new xyz(8, 4));
            generator.AddAnchor(1, anchor);
            generator.Anchor(0).Force = force;
            generator.CalculateGeometry(new[] { new xyz(0, 0), new xyz(10, 0), new xyz(10, 8), new xyz(0, 8) });
            return generator;
        }

        [Fact]
        public void AnchorLoadSpreadsOverTheBendLine()
        {
            // Anchor at (5,1), 3 from the line: it reaches 3 each side of x = 5, so x = 2..8,
            // length 6; moment 2 x 3 = 6, per unit length 1.
            var critical = Generator(new xyz(5, 1), 2).CriticalEffectiveBendLine;
            Assert.Equal(6.0, critical.Length, 6);
            Assert.Equal(6.0, critical.TotalMoment, 6);
            Assert.Equal(1.0, critical.UnitaryMoment, 6);
        }

        [Fact]
        public void EffectiveLineIsTrimmedToThePlate()
        {
            // Anchor at (8,0.5), 3.5 from the line: it reaches x = 4.5..11.5, trimmed at the plate
            // edge x = 10 to length 5.5; moment 2 x 3.5 = 7, per unit length 7 / 5.5.
            var critical = Generator(new xyz(8, 0.5), 2).CriticalEffectiveBendLine;
            Assert.Equal(10.0, critical.P2.x, 6);
            Assert.Equal(5.5, critical.Length, 6);
            Assert.Equal(7.0 / 5.5, critical.UnitaryMoment, 6);
        }

        [Fact]
        public void AnchorOnTheBendLineGivesNoEffectiveLine()
        {
            Assert.Null(Generator(new xyz(5, 4), 2).CriticalEffectiveBendLine);
        }

        [Fact]
        public void LinearBearingStressIsTriangularThenTrapezoidal()
        {
            var concrete = new TPressureDistributionLinear(20) { Stress = 2 };

            // Bearing 15 within the length 20: triangle, 2 x 15 / 2 = 15 at 15 / 3 = 5 from the
            // compressed edge.
            concrete.BearingLength = 15;
            Assert.Equal(15.0, concrete.Reaction, 6);
            Assert.Equal(5.0, concrete.ReactionGC, 6);
            Assert.Equal(2.0, concrete.CalculateStress(10), 6);
            Assert.Equal(0.0, concrete.CalculateStress(-5), 6);

            // Bearing 30 beyond the length: trapezoid from 2 down to 2 x 10 / 30; area
            // (2 + 2/3) / 2 x 20 = 26.667, centroid 20 (2 + 4/3) / (3 (2 + 2/3)) = 8.333.
            concrete.BearingLength = 30;
            Assert.Equal(80.0 / 3.0, concrete.Reaction, 6);
            Assert.Equal(25.0 / 3.0, concrete.ReactionGC, 6);
        }
    }
}
