using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using ConnectionDesignFramework.Joint;
using Xunit;

namespace AASHTOConnectionDesign.Tests
{
    /// <summary>
    /// The noncontrolling flange stress of 6.13.6.1.4c as the design code gives it to the splice designs.
    /// </summary>
    public class FlangeStressDesignCodeTests
    {
        [Fact]
        public void NoncontrollingStressTakesTheLargerOfOwnAndScaledOppositeStress()
        {
            var code = new DesignCodeAASHTO(new DesignParametersAASHTO());
            // f_cf = 5, f_ocf = -12, R_cf = 1.5: Max(|5|, |-12/1.5|) = Max(5, 8) = 8
            Assert.Equal(8.0, code.NoncontrollingBendingStress(5.0, -12.0, 1.5), 12);
            // f_cf = -10: Max(10, 8) = 10
            Assert.Equal(10.0, code.NoncontrollingBendingStress(-10.0, -12.0, 1.5), 12);
            // |R_cf| of 0.001 or less is no ratio: no stress
            Assert.Equal(0.0, code.NoncontrollingBendingStress(-10.0, -12.0, 0.0005), 12);
        }
    }
}
