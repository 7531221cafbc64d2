using AISCSpecifications.AISC360._2005.Equations;
using Xunit;
using ACI2011 = AISCSpecifications.ACI318._2011.Equations;

namespace AISCSpecifications.Tests
{
    /// <summary>
    /// Equations evaluated through their own classes, as the AISC specification calls them.
    /// Expected values are worked out by hand from each formula.
    /// </summary>
    public class EquationTests
    {
        [Fact]
        public void BoltShearStrengthIsPhiTimesFnvTimesAb()
        {
            // AISC J3-1: 0.75 * 54 ksi * 0.5 in^2 = 20.25 kips.
            Assert.Equal(20.25, EqBoltAvailableShearStrength.Calc(0.75, 54.0, 0.5), 6);
        }

        [Fact]
        public void PryingDistanceTakesTheLesserOfBothEdgeLimits()
        {
            // a' = min(a + d/2, 1.25 b + d/2) = min(2 + 0.375, 1.875 + 0.375) = 2.25.
            Assert.Equal(2.25, EqAPrimaPrying.Calc(1.0, 2.0, 0.75, 1.5), 6);
        }

        [Fact]
        public void AnchorProjectedAreaIsNineTimesEmbedmentSquared()
        {
            // ACI 318 D-6: 9 * 6^2 = 324 in^2; a factor of 0.5 halves it.
            Assert.Equal(324.0, ACI2011.EqAnchorSingleTensionProjectedFailureArea.Calc(6.0), 6);
            Assert.Equal(162.0, ACI2011.EqAnchorSingleTensionProjectedFailureArea.Calc(0.5, 6.0), 6);
        }

        [Fact]
        public void BucklingStressBranchFollowsTheElasticStressLimit()
        {
            // Fe = 100 >= 0.44 * 50 = 22: inelastic branch, 0.658^(50/100) * 50 = 40.5586.
            Assert.True(EqFlexuralBucklingStress.Condition(100.0, 1.0, 50.0));
            Assert.Equal(40.5586, EqFlexuralBucklingStress.CalcTrue(1.0, 50.0, 100.0), 3);
            // Fe = 20 < 22: elastic branch, 0.877 * 20 = 17.54.
            Assert.False(EqFlexuralBucklingStress.Condition(20.0, 1.0, 50.0));
            Assert.Equal(17.54, EqFlexuralBucklingStress.CalcFalse(20.0), 6);
        }

        [Fact]
        public void CriticalStressIsZeroOnceShearUsesUpTheYieldStress()
        {
            // sqrt((0.9*50)^2 - 3*10^2) = sqrt(2025 - 300) = 41.5331.
            Assert.Equal(41.5331, EqCriticalStress.Calc(0.9, 50.0, 10.0), 3);
            // 2025 - 3*30^2 < 0: the radicand is held at zero.
            Assert.Equal(0.0, EqCriticalStress.Calc(0.9, 50.0, 30.0));
        }

        [Fact]
        public void EndPlateSpliceWebLengthAddsTheWeldAndPlateTerms()
        {
            // 2*(g_ep - 2.5t + d_bh/2 + π/4*(2.5t + t_weld - t_p/2)) with g_ep 100, t 10, d_bh 22,
            // t_weld 8, t_p 20: 2*(100 - 25 + 11 + π/4*23) = 172 + 36.128 = 208.128.
            Assert.Equal(208.128, AISCSpecifications.AISC360._2016.Equations.EqEPSpliceMLsw.Calc(100.0, 10.0, 22.0, 8.0, 20.0), 3);
        }

        [Fact]
        public void ChordWallShearCoefficientTakesTheRootOfKvEOverFy()
        {
            // G2-4: 1.10*sqrt(5*29000/50) = 59.237 < h/tw = 70, so Cv = 59.237/70 = 0.8462.
            Assert.True(AISCSpecifications.AISC360._2016.Equations.EqRect_ShearOfChordWallsCv.Condition(70.0, 1.0, 5.0, 29000.0, 50.0));
            Assert.Equal(0.8462, AISCSpecifications.AISC360._2016.Equations.EqRect_ShearOfChordWallsCv.CalcTrue(5.0, 29000.0, 50.0, 70.0, 1.0), 4);
        }

        [Fact]
        public void InPlaneChordWallPlastificationScalesTheLastTermByEta()
        {
            // K3-6: 50*0.5^2*6*(1/(2*0.5) + 2/(1 - 0.75)^0.5 + 0.5/(1 - 0.75))*1 = 75*(1 + 4 + 2) = 525.
            Assert.Equal(525.0, AISCSpecifications.AISC360._2016.Equations.EqRect_YT_X_MomentInPlaneChordWallPlastification.Calc(50.0, 0.5, 6.0, 0.5, 0.75, 1.0), 6);
        }

        [Fact]
        public void OverlappedRoundBranchSideLengthInterpolatesOnTheOverlap()
        {
            // d_side = d_side0 + Ov/100*(d_side100 - d_side0) = 10 + 0.5*(16 - 10) = 13.
            Assert.Equal(13.0, AISCSpecifications.AISC360._2016.Equations.EqRoundOverlappedWeld_dside.Calc(10.0, 50.0, 16.0), 9);
        }
    }
}
