using System;
using ASConnectionDesign.AS4100_1998.Equations;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Design;
using Xunit;

namespace ASConnectionDesign.Tests
{
    // The equation classes DesignCodeAS calls for hollow-section joints, seats, anchors and webs,
    // each checked against a value worked out by hand from its formula (N and mm).
    public class JointEquationTests
    {
        public JointEquationTests()
        {
            GlobalUnitSystem.Set(new UnitSystemSpec
            {
                Angle = AngleUnit.Degree,
                Force = ForceUnit.Newton,
                Length = LengthUnit.Millimeter,
                Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius,
                TemperatureChange = TemperatureChangeUnit.Celsius,
                Time = TimeUnit.Second,
            }, "ASConnectionDesign.Tests");
        }

        [Fact]
        public void ChsTJointChordFacePlastification()
        {
            // beta = 0.5, gamma = 14: Q_u = 2.6*(1 + 6.8*0.25)*14^0.2 = 11.9004; chord in compression
            // n = -0.4: C1 = 0.45 - 0.125 = 0.325, Q_f = 0.6^0.325 = 0.84703;
            // phi*Q_u*Q_f*f_y0*t_0^2/sin90 = 0.9*11.9004*0.84703*350*36 = 114307.55 N.
            double qu = EqCHSChordQuFactorTYJoint.Calc(0.5, 14.0);
            double qf = EqChordQfFactor.Calc(-0.4, EqCHSChordFactorC1Compression.Calc(0.5));
            Assert.Equal(114307.55, EqChordFacePlastification.Calc(0.9, qu, qf, 1.0, 350, 6, 90), 1);
        }

        [Fact]
        public void RhsBranchEffectiveWidthYieldingIsCappedByTheBranch()
        {
            // b_e = 10/(150/6)*(350*6)/(350*5)*100 = 48 mm; l_beff = 2*100 + 2*48 - 4*5 = 276 mm;
            // phi*F1*f_y1*t_1*l_beff = 0.9*350*5*276 = 434700 N, under phi*N_t = 0.9*600000.
            double be = EqRHSEffectiveFaceWidthBe.Calc(150, 6, 350, 350, 5, 100);
            double lbeff = EqRHSEffectiveYieldingLengthLbeff.Calc(100, be, 5);
            Assert.Equal(48, be, 9);
            Assert.Equal(434700, EqRHSBranchLocalYieldingTension.Calc(0.9, 1.0, 1.0, 350, 5, lbeff, 0.9, 600000), 6);
            // A weak branch governs: 0.9*300000 = 270000.
            Assert.Equal(270000, EqRHSBranchLocalYieldingTension.Calc(0.9, 1.0, 1.0, 350, 5, lbeff, 0.9, 300000), 6);
        }

        [Fact]
        public void SeatAngleCapacityMakesTheLegMomentEqualItsBendingCapacity()
        {
            // k1 = 0.9*1.25*300*8 = 2700 N/mm, k4 = 2.5*10 = 25, k3 = 10 + 8 - 10 = 8,
            // k5 = 2700*(16 + 25) = 110700 N, k2 = 0.9*300*150*10^2/4 = 1012500 Nmm;
            // V = (k5 + (k5^2 + 8*k1*k2)^0.5)/2 = 147714.08 N.
            double k1 = EqSCAngleCapacityK1.Calc(300, 8);
            double k4 = EqSCAngleCapacityK4.Calc(10);
            double k5 = EqSCAngleCapacityK5.Calc(k1, k4, EqSCAngleCapacityK3.Calc(10, 8, 10));
            double v = EqSCAngleCapacity.Calc(k5, EqSCAngleCapacityK6.Calc(k1, EqSCAngleCapacityK2.Calc(300, 150, 10)));
            Assert.Equal(147714.08, v, 1);
            // At that reaction the bearing length V/k1 - k4 puts the load at e_v, where the seat
            // leg in bending takes exactly V.
            double ev = EqSCAngleBendingCapacityEv.Calc(10, v / k1 - k4, 10, 8);
            Assert.Equal(v, EqSCAngleBendingCapacity.Calc(0.9, 300, 150, 10, ev), 3);
        }

        [Fact]
        public void WebShearIsReducedOnlyAboveThreeQuartersOfTheMomentCapacity()
        {
            // M* = 80 > 0.75*100: 200*(2.2 - 1.6*0.8) = 184; M* = 70 keeps phiV_v.
            Assert.True(EqShearAndBendingInteractionCapacity.Condition(80, 100));
            Assert.Equal(184, EqShearAndBendingInteractionCapacity.CalcTrue(200, 80, 100), 9);
            Assert.False(EqShearAndBendingInteractionCapacity.Condition(70, 100));
            Assert.Equal(200, EqShearAndBendingInteractionCapacity.CalcFalse(200), 9);
        }

        [Fact]
        public void HeadedAnchorBreakoutUsesTheDeepEmbedmentForm()
        {
            // Headed, h_ef = 300 mm (280 to 635): 0.7*3.9*32^0.5*300^(5/3) = 207621.852 N.
            Assert.True(EqAnchorTensionConcreteBreakoutCapacity.Condition(true, 300));
            Assert.Equal(207621.852, EqAnchorTensionConcreteBreakoutCapacity.CalcTrue(0.7, 32, 300, 1, 1), 2);
            // A hooked bolt or a shallow headed one takes 10*f'c^0.5*h_ef^1.5.
            Assert.False(EqAnchorTensionConcreteBreakoutCapacity.Condition(false, 300));
            Assert.False(EqAnchorTensionConcreteBreakoutCapacity.Condition(true, 200));
            Assert.Equal(0.7 * 10 * Math.Sqrt(32) * Math.Pow(200, 1.5), EqAnchorTensionConcreteBreakoutCapacity.CalcFalse(0.7, 32, 200, 1, 1), 6);
        }

        [Fact]
        public void OverlapShortensTheJointEccentricity()
        {
            // theta = 45/45: C = 0.5; A = B = 100/(2 sin45) = 70.711; q = 20, D = 100:
            // e = (141.421 - 20)*0.5 - 100 = -39.289 mm.
            double c = EqKovCParameter.Calc(45, 45);
            double a = EqKovHalfOverlappingProjectDepth.Calc(100, 45);
            Assert.Equal(-39.289, EqKovEccentricity.Calc(c, a, a, 20, 100), 3);
        }

        [Fact]
        public void WrittenEquationLogsSymbolFormulaValuesAndResult()
        {
            ReferencesStorage.Enabled = true;
            try
            {
                ReferencesStorage.Clear();
                EqRHSChordGammaRatio.Calc(150, 6);
                Assert.Single(ReferencesStorage.DesignLog.Equations);
            }
            finally
            {
                ReferencesStorage.Clear();
                ReferencesStorage.Enabled = false;
            }
        }
    }
}
