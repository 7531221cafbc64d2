using SteelFrameConnectionElements.Calculators;
using Xunit;

namespace SteelFrameConnectionElements.Tests
{
    public class BoltGroupEngineTests
    {
        public BoltGroupEngineTests()
        {
            // The load-deformation curve of the engine is written in inches.
            KipInchUnits.Set();
        }

        // One line of four bolts at 3 in, a vertical load at ex from the line, phiRn = 1.
        static double Capacity(double ex)
        {
            var engine = new BoltGroupEngine { PhiRn = 1.0 };
            for (int i = 0; i < 4; i++)
                engine.AddBolt(0, 3.0 * i);
            engine.AddForce(ex, 4.5, 1.0, -90);
            return engine.GetBoltGroupShearCapacity();
        }

        // SetVars ignores changes not above MathEx.ZERO, so the solver's Jacobian step must be
        // larger than that (it found no root at all with a 1E-07 step).
        [Fact]
        public void EccentricityLowersTheBoltGroupCapacityFoundAboutTheInstantaneousCenter()
        {
            // Through the centroid every bolt takes phiRn; off it the group rotates about an
            // instantaneous center and carries less, the less the farther the load is.
            Assert.Equal(4.0, Capacity(0), 6);
            double near = Capacity(3.0), far = Capacity(12.0);
            Assert.InRange(near, 0.5, 3.99);
            Assert.InRange(far, 0.1, near - 0.01);
        }
    }
}
