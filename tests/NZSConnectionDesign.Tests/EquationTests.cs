using System;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Design;
using NZSConnectionDesign.NZS3404_1997.Equations;
using Xunit;

namespace NZSConnectionDesign.Tests
{
    public class EquationTests
    {
        public EquationTests()
        {
            // The host sets the global units before any design: N and mm for NZS 3404.
            GlobalUnitSystem.Set(new UnitSystemSpec
            {
                Angle = AngleUnit.Degree,
                Force = ForceUnit.Newton,
                Length = LengthUnit.Millimeter,
                Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius,
                TemperatureChange = TemperatureChangeUnit.Celsius,
                Time = TimeUnit.Second,
            }, "NZSConnectionDesign.Tests");
        }

        [Fact]
        public void BoltTensionCapacity()
        {
            // phi*F_nt*A_b = 0.75*620*245 = 113925 N; times factor 2 gives 227850.
            Assert.Equal(113925, EqBoltAvailableTensileStrength.Calc(0.75, 620, 245), 6);
            Assert.Equal(227850, EqBoltAvailableTensileStrength.Calc(2.0, 0.75, 620, 245), 6);
        }

        [Fact]
        public void AnchorInteractionAppliesOnlyWhenBothActionsExceedAFifth()
        {
            // N = 30 > 0.2*100 and V = 25 > 0.2*100: interaction 30/100 + 25/100 = 0.55.
            Assert.True(EqAnchorTensionShearInteraction.Condition(30, 100, 25, 100));
            Assert.Equal(0.55, EqAnchorTensionShearInteraction.CalcTrue(30, 100, 25, 100), 9);
            // V = 20 is not above 0.2*100, so the check does not apply.
            Assert.False(EqAnchorTensionShearInteraction.Condition(30, 100, 20, 100));
            Assert.Equal(0.0, EqAnchorTensionShearInteraction.CalcFalse(), 9);
        }

        [Fact]
        public void EquationIsWrittenToTheDesignLogWithItsSymbols()
        {
            ReferencesStorage.Enabled = true;
            try
            {
                ReferencesStorage.Clear();
                // s = h_p/d_o = 240/160 = 1.5.
                double result = EqGussetDepthRatioRoundMember.Calc(240, 160);

                IEquation[] equations = ReferencesStorage.DesignLog.Equations;
                Assert.Equal(1.5, result, 9);
                Assert.Single(equations);
                Assert.StartsWith("s = h_p/d_o = ", equations[0].Equation);
            }
            finally
            {
                ReferencesStorage.Clear();
                ReferencesStorage.Enabled = false;
            }
        }

        [Fact]
        public void BlockShearTakesTheSmallerShearTermAndLogsItsReference()
        {
            // 0.5*500*430 = 107500 and 0.6*min(430*1200, 300*1600) = 0.6*480000 = 288000, so
            // 0.75*(107500 + 288000) = 296625 N.
            IEquation[] equations = Logged(() =>
                Assert.Equal(296625, EqBeamBlockShearCapacity.Calc(0.75, 500, 430, 1200, 300, 1600), 6));
            Assert.Equal("ASI DG3 Sec. 10.6", equations[0].Reference);
        }

        [Fact]
        public void KGapEffectiveFaceWidthIsCappedAtTheBranchWidth()
        {
            // 10/(200/10) * (350*10)/(350*8) * 100 = 0.5*1.25*100 = 62.5 mm.
            Assert.Equal(62.5, EqKGapRHSEffectiveFaceWidthBe.Calc(200, 10, 350, 350, 8, 100), 9);
            // 10/(100/10) * 1.25 * 100 = 125 mm, above b_i, so b_i = 100 mm governs.
            Assert.Equal(100, EqKGapRHSEffectiveFaceWidthBe.Calc(100, 10, 350, 350, 8, 100), 9);
        }

        [Fact]
        public void DoubleCopeLimitsAreTwiceAndOneFifthOfTheDepth()
        {
            // d = 300: cope lengths up to 600 and depths up to 60 are within the limits.
            IEquation[] equations = Logged(() =>
                Assert.True(EqDoubleWebCopedBeam_IsBeamCopedAtBothFlanges.Calc(600, 300, 60, 600, 60)));
            Assert.Equal("ASI Handbook 1 Sec. 6.6", equations[0].Reference);
            Assert.False(EqDoubleWebCopedBeam_IsBeamCopedAtBothFlanges.Calc(600, 300, 60, 600, 61));
        }

        [Fact]
        public void HSSWallCripplingLogsTheSymbolNames()
        {
            // 0.9*1.6*6^2*(1 + 6*10/100*(6/6)^1.5)*(200000*350*6/6)^0.5 = 51.84*1.6*sqrt(7e7).
            double expected = 0.9 * 1.6 * 36 * 1.6 * Math.Sqrt(7.0e7);
            IEquation[] equations = Logged(() =>
                Assert.Equal(expected, EqHSSWallLocalCrippling.Calc(0.9, 6, 10, 100, 6, 200000, 350), 6));
            Assert.StartsWith("N_fc = phi*1.6*t~*S~2~*S~*(1 + 6*t_p/b*", equations[0].Equation);
        }

        [Fact]
        public void BasePlateAndWeldLineGeometry()
        {
            // Minimum long dimension d_c + 2*t_wi = 300 + 2*10 = 320 mm.
            Assert.Equal(320, EqBasePlateMinimumLongDim.Calc(300, 10), 9);
            // Weld line about its midpoint: 200^3/12 mm^3 per mm, doubled by the factor 2.
            Assert.Equal(2 * 8.0e6 / 12, EqWGWeldLineIwp.Calc(2, 200), 6);
        }

        private static IEquation[] Logged(Action Run)
        {
            ReferencesStorage.Enabled = true;
            try
            {
                ReferencesStorage.Clear();
                Run();
                return ReferencesStorage.DesignLog.Equations;
            }
            finally
            {
                ReferencesStorage.Clear();
                ReferencesStorage.Enabled = false;
            }
        }
    }
}
