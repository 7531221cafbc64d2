using System;
using ConnectionDesignFramework.Joint;
using ENConnectionDesign.EN1993_05.DesignCode;
using SteelFrameConnectionElements;
using Xunit;

namespace ENConnectionDesign.Tests
{
    public class UFMEdgeForcesTests
    {
        [Fact]
        public void ColumnMomentFollowsTheSignOfBetaMinusBetaBar()
        {
            // Rigid column: alpha = alphaBar = 200, beta = (200 + 100) / 1 - 100 = 200 < betaBar 500;
            // r = sqrt(300^2 + 300^2), Hc = 1000 * 100 / r, Mc = Hc * (beta - betaBar) < 0, like Mb.
            new DesignCodeEN(new DesignParametersEN()).EdgeForces(UFMMomentAppliedToInterface.ToColumn, 1.0, 100, 100, 500, 200, 1000, 0,
                out _, out double Hc, out _, out _, out _, out double Mc);
            Assert.Equal(1000 * 100 / (300 * Math.Sqrt(2)), Hc, 6);
            Assert.Equal(Hc * (200 - 500), Mc, 6);
        }
    }
}
