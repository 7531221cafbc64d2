using AASHTOConnectionDesign.AASHTO_10.Equations;
using Xunit;

namespace AASHTOConnectionDesign.Tests
{
    /// <summary>
    /// The web splice design actions of C6.13.6.1.4b that the web plate design checks its bolts and
    /// plates against.
    /// </summary>
    public class WebSpliceDesignForcesTests
    {
        [Fact]
        public void DesignMomentAndHorizontalForceByHand()
        {
            // Web 0.5 x 60 in, R_h = 1, F_cf = 30 ksi, R_cf = 0.9, f_ncf = -10 ksi (reversed dead
            // load stress):
            // M_d = (0.5*60^2/12)*|1*30 - 0.9*(-10)| = 150*39 = 5850 kip-in
            // H_w = (0.5*60/2)*(1*30 + 0.9*(-10))    = 15*21  = 315 kip
            Assert.Equal(5850.0, EqWebSpliceDesignMoment.Calc(0.5, 60.0, 1.0, 30.0, 0.9, -10.0), 9);
            Assert.Equal(315.0, EqWebSpliceDesignHorzForce.Calc(0.5, 60.0, 1.0, 30.0, 0.9, -10.0), 9);
        }
    }
}
