using System;
using SteelFrameConnectionElements.Analysis;
using SteelFrameConnectionElements.Calculators;
using Xunit;

namespace SteelFrameConnectionElements.Tests
{
    public class AnalysisCalculatorTests
    {
        public AnalysisCalculatorTests()
        {
            KipInchUnits.Set();
        }

        // Four bolts on a 3 in square about the origin, phiRn = 1, a unit load at 45 degrees.
        static double Capacity(double x, double y)
        {
            var engine = new TBoltGroupEngine { PhiRn = 1.0 };
            engine.AddBolt(-1.5, -1.5);
            engine.AddBolt(1.5, -1.5);
            engine.AddBolt(-1.5, 1.5);
            engine.AddBolt(1.5, 1.5);
            engine.AddForce(x, y, 1.0, 45);
            return engine.GetBoltGroupShearCapacity();
        }

        [Fact]
        public void TheBoltGroupCapacityDependsOnlyOnTheLineOfActionOfTheLoad()
        {
            // (6, 0) and (12, 6) lie on the same 45 degree line, 4.24 in from the centre.
            double near = Capacity(6, 0);
            Assert.InRange(near, 0.1, 3.99);
            Assert.Equal(near, Capacity(12, 6), 6);
        }

        [Fact]
        public void AnEdgeEndingOnTheNeutralAxisAddsNoBearingBelowIt()
        {
            // A 100 x 100 plate from y = -50 to 50 with a vertex at (100, 0) on the axis: only the
            // 100 x 50 part above the axis bears, under a uniform unit stress.
            var curve = new TBasePlateCurve(new TBiaxialPressureDistributionUniform { Stress = 1 });
            curve.Add(0, -50);
            curve.Add(100, -50);
            curve.Add(100, 0);
            curve.Add(100, 50);
            curve.Add(0, 50);
            curve.RotateLocalPoints(0);
            curve.CalculateBearingPoints(out var points, out double P, out _, out _);

            Assert.All(points, p => Assert.True(p.y >= 0));
            Assert.Equal(5000.0, Math.Abs(P), 6);
        }
    }
}
