using AISCSpecifications.ACI318;
using Xunit;

namespace AISCSpecifications.Tests
{
    /// <summary>
    /// The ACI 318 anchor checks as the design code calls them: SpecificationACI over the 2008 or
    /// 2011 edition. Expected values are worked out by hand from ACI 318 Appendix D.
    /// </summary>
    public class SpecificationACITests
    {
        [Fact]
        public void SeismicCategoryReducesShearBreakoutIn2008ButNotIn2011()
        {
            // No supplementary reinforcement: phi = 0.70. ACI 318-08 D.3.3.3: 0.75*0.70*100 = 52.5;
            // ACI 318-11 applies no seismic factor to shear: 0.70*100 = 70.
            var aci08 = new SpecificationACI(new SpecificationACI_08());
            var aci11 = new SpecificationACI(new SpecificationACI_11());
            Assert.Equal(52.5, aci08.AnchorGroupShearConcreteBreakoutStrength(true, false, 100.0).Value, 6);
            Assert.Equal(70.0, aci11.AnchorGroupShearConcreteBreakoutStrength(true, false, 100.0).Value, 6);
            // Tension breakout is reduced in both: 0.75*0.70*100 = 52.5; without seismic 70.
            Assert.Equal(52.5, aci11.AnchorSingleConcreteBreakoutStrength(true, false, 100.0).Value, 6);
            Assert.Equal(70.0, aci11.AnchorSingleConcreteBreakoutStrength(false, false, 100.0).Value, 6);
            Assert.Null(aci11.AnchorSingleConcreteBreakoutStrength(true, false, null));
        }

        [Fact]
        public void InteractionAppliesOnlyWhenBothRatiosExceedOneFifth()
        {
            // D.7: 30/100 + 25/100 = 0.55; with V_ua/phiV_n = 0.2 no interaction applies: 0.
            var aci = new SpecificationACI(new SpecificationACI_11());
            Assert.Equal(0.55, aci.AnchorTensionShearInteraction(30.0, 100.0, 25.0, 100.0), 9);
            Assert.Equal(0.0, aci.AnchorTensionShearInteraction(30.0, 100.0, 20.0, 100.0), 9);
        }

        [Fact]
        public void GroupBlowoutAndSteelShearFollowTheirFormulas()
        {
            var aci = new SpecificationACI(new SpecificationACI_08());
            // Eq. D-18: (1 + 6/(6*2))*10 = 15.
            Assert.Equal(15.0, aci.AnchorGroupNominalBoltSideBlowoutStrength(6.0, 2.0, 10.0), 9);
            // Ductile steel phi 0.65; 4 anchors, 0.6*0.5*58 each: 0.65*4*17.4 = 45.24; a grout pad
            // takes 0.80 of it: 36.192.
            Assert.Equal(45.24, aci.AnchorShearStrength(false, false, 4, 0.5, 58.0), 6);
            Assert.Equal(36.192, aci.AnchorShearStrength(false, true, 4, 0.5, 58.0), 6);
        }

        [Fact]
        public void ProjectionLimitTakesTheEdgeDistanceOnlyWithinOneAndAHalfEmbedments()
        {
            // h_ef = 10: an edge at 12 < 15 is kept; an edge at 20 is cut to 1.5*10 = 15.
            var aci = new SpecificationACI(new SpecificationACI_11());
            Assert.True(aci.AnchorSingleTopProjectionLimit(10.0, 12.0, out double near));
            Assert.Equal(12.0, near, 9);
            Assert.False(aci.AnchorSingleTopProjectionLimit(10.0, 20.0, out double far));
            Assert.Equal(15.0, far, 9);
        }
    }
}
