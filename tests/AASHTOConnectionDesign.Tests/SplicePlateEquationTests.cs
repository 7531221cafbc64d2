using AASHTOConnectionDesign.AASHTO_10.Equations;
using Xunit;

namespace AASHTOConnectionDesign.Tests
{
    /// <summary>
    /// Flange splice plate checks: the filler reduction of 6.13.6.1.5 and the combined plate stress.
    /// </summary>
    public class SplicePlateEquationTests
    {
        [Fact]
        public void FillerReductionFactorByHand()
        {
            // gamma = A_f/A_p = 0.5: R = (1 + 0.5)/(1 + 2*0.5) = 1.5/2 = 0.75
            Assert.Equal(0.75, EqReductionFactorForShearResistance.Calc(0.5), 12);
        }

        [Fact]
        public void CombinedStressAddsAxialAndBendingAndSkipsAZeroTerm()
        {
            // 100/10 + 500/50 = 10 + 10 = 20; with no axial force and no area only M/S = 10 is left
            Assert.Equal(20.0, EqCombinedStress.Calc(100.0, 10.0, 500.0, 50.0), 12);
            Assert.Equal(10.0, EqCombinedStress.Calc(0.0, 0.0, 500.0, 50.0), 12);
        }

        [Fact]
        public void BoltBearingUsesTheClearDistanceBelowTwoDiameters()
        {
            // d = 0.875, t = 0.5, F_u = 58: L_c = 2.0 >= 1.75 gives 2.4*0.875*0.5*58 = 60.9;
            // L_c = 1.0 < 1.75 gives 1.2*1.0*0.5*58 = 34.8
            Assert.True(EqNominalBoltBearingResistance.Condition(2.0, 0.875));
            Assert.Equal(60.9, EqNominalBoltBearingResistance.CalcTrue(0.875, 0.5, 58.0), 9);
            Assert.False(EqNominalBoltBearingResistance.Condition(1.0, 0.875));
            Assert.Equal(34.8, EqNominalBoltBearingResistance.CalcFalse(1.0, 0.5, 58.0, 0.875), 9);
        }
    }
}
