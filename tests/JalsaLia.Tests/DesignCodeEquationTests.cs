using JalsaLia.BS5950_00.DesignCode;
using JalsaLia.BS5950_00.Equations;
using Xunit;

namespace JalsaLia.Tests
{
    public class DesignCodeEquationTests
    {
        [Fact]
        public void BlockShearUsesShearFaceLengthAndNetTensionFace()
        {
            // L_v = e_1 + (n - 1)*p = 40 + 3*50 = 190; one line of bolts: L_t = e_3 = 40.
            Assert.Equal(190.0, EqBlockShearLength.Calc(40, 4, 50), 9);
            Assert.True(EqBlockShearLengthTransversal.Condition(true));
            // BS 5950-1 6.2.4: 0.6*275*10*(190 + 1.2*(40 - 0.5*22)) = 1650*224.8 = 370920.
            Assert.Equal(370920.0, EqBlockShear.Calc(275, 10, 190, 1.2, EqBlockShearLengthTransversal.CalcTrue(40), 0.5, 22), 6);
        }

        [Fact]
        public void LateralTorsionalBucklingStrengthFollowsPerryRobertson()
        {
            // Annex B.2.1: phi_LT = (275 + 1.5*400)/2 = 437.5;
            // p_b = 400*275/(437.5 + (437.5^2 - 110000)^0.5) = 152.182...
            double phi = EqPhiLT.Calc(275, 0.5, 400);
            Assert.Equal(437.5, phi, 9);
            Assert.Equal(152.1821947, EqBendingStrength.Calc(400, 275, phi), 6);
        }

        [Fact]
        public void BeamClassificationTakesTable11FlangeLimits()
        {
            // Flange outstand b/T = (0.5*200)/10 = 10 against 9, 10 and 15 times epsilon (0.92):
            // 8.28, 9.2 and 13.8; web d/t = 400/8 = 50; with no axial force r_2 = 0, so the
            // class 3 web limit is max(120*0.92, 40*0.92) = 110.4.
            var parameters = new RBeamClassificationParameters(200, 10, 400, 8, 8000, 0, 0.92, 275);
            Assert.Equal(10.0, parameters.FlangeRatio, 9);
            Assert.Equal(8.28, parameters.Beta1f, 9);
            Assert.Equal(9.2, parameters.Beta2f, 9);
            Assert.Equal(13.8, parameters.Beta3f, 9);
            Assert.Equal(50.0, parameters.WebRatio, 9);
            Assert.Equal(110.4, parameters.Beta3w, 9);
        }
    }
}
