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
    }
}
