using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Design;
using ISConnectionDesign.IS800_07.Equations;
using Xunit;

namespace ISConnectionDesign.Tests
{
    /// <summary>
    /// IS 800:2007 equations as the designers call them, with the design log off and on.
    /// </summary>
    public class EquationsTests
    {
        public EquationsTests()
        {
            // The host sets the global units before any design: N and mm for IS 800.
            GlobalUnitSystem.Set(new UnitSystemSpec
            {
                Angle = AngleUnit.Degree,
                Force = ForceUnit.Newton,
                Length = LengthUnit.Millimeter,
                Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius,
                TemperatureChange = TemperatureChangeUnit.Celsius,
                Time = TimeUnit.Second,
            }, "ISConnectionDesign.Tests");
        }

        [Fact]
        public void BasePlateBearingStress()
        {
            // P/(h_p*b_p) = 600000/(400*300) = 5; a times factor of 2 doubles it.
            Assert.Equal(5.0, EqBearingStress.Calc(600000, 400, 300), 9);
            Assert.Equal(10.0, EqBearingStress.Calc(2, 600000, 400, 300), 9);
        }

        [Fact]
        public void TensionYieldingDesignStress()
        {
            // f_y/gamma_M0 = 250/1.10 = 227.2727...
            Assert.Equal(227.272727, EqTensionYieldingDesignStress.Calc(250, 1.10), 5);
        }

        [Fact]
        public void BucklingReductionFactorIsCappedAtOne()
        {
            // 1/(1.196 + sqrt(1.196^2 - 1.0^2)) = 1/(1.196 + 0.656049) = 0.539942.
            Assert.Equal(0.539942, EqBucklingReductionFactor.Calc(1.196, 1.0), 5);
            // 1/(0.451 + 0.451) = 1.109 > 1, so the factor stays 1.
            Assert.Equal(1.0, EqBucklingReductionFactor.Calc(0.451, 0.0), 9);
        }

        [Fact]
        public void EquationIsWrittenToTheDesignLogOnlyWhenLogging()
        {
            ReferencesStorage.Enabled = true;
            try
            {
                ReferencesStorage.Clear();
                EqBearingStress.Calc(600000, 400, 300);
                var equations = ReferencesStorage.DesignLog.Equations;
                Assert.Single(equations);
                // The bearing pressure symbol stands first and the result last.
                Assert.StartsWith("EPD_Result_BearingPressure = ", equations[0].Equation);
                Assert.Contains("5", equations[0].Equation.Substring(equations[0].Equation.LastIndexOf('=')));

                ReferencesStorage.Clear();
                ReferencesStorage.Enabled = false;
                EqBearingStress.Calc(600000, 400, 300);
                ReferencesStorage.Enabled = true;
                Assert.Empty(ReferencesStorage.DesignLog.Equations ?? new IEquation[0]);
            }
            finally
            {
                ReferencesStorage.Clear();
                ReferencesStorage.Enabled = false;
            }
        }

        [Fact]
        public void LongJointReductionFactorAppliesBeyondFifteenDiametersAndIsFloored()
        {
            // Cl. 10.3.3.1 with d = 20: L_j = 300 = 15*d is not long; L_j = 400 gives
            // 1.075 - 400/(200*20) = 0.975; L_j = 2000 gives 0.575, held at the 0.75 floor.
            Assert.False(EqBoltLongJointReductionFactor.Condition(300, 20));
            Assert.True(EqBoltLongJointReductionFactor.Condition(400, 20));
            Assert.Equal(0.975, EqBoltLongJointReductionFactor.CalcTrue(400, 20), 9);
            Assert.Equal(0.75, EqBoltLongJointReductionFactor.CalcTrue(2000, 20), 9);

            ReferencesStorage.Enabled = true;
            try
            {
                ReferencesStorage.Clear();
                EqBoltLongJointReductionFactor.CalcTrue(400, 20);
                var equations = ReferencesStorage.DesignLog.Equations;
                Assert.Single(equations);
                Assert.Equal("Cl. 10.3.3.1", equations[0].Reference);
            }
            finally
            {
                ReferencesStorage.Clear();
                ReferencesStorage.Enabled = false;
            }
        }

        [Fact]
        public void ShearBucklingCoefficientFollowsStiffenerSpacingRatio()
        {
            // Cl. 8.4.2.2(a): c/d = 500/1000 < 1 gives 4 + 5.35/0.25 = 25.4; c/d = 2000/1000
            // takes the other form, 5.35 + 4/4 = 6.35.
            Assert.True(EqShearBucklingCoefficientKv.Condition(500, 1000));
            Assert.Equal(25.4, EqShearBucklingCoefficientKv.CalcTrue(500, 1000), 9);
            Assert.False(EqShearBucklingCoefficientKv.Condition(2000, 1000));
            Assert.Equal(6.35, EqShearBucklingCoefficientKv.CalcFalse(2000, 1000), 9);
        }

        [Fact]
        public void BoltNominalBearingCapacityIsLoggedInFixedUnits()
        {
            // Cl. 10.3.4: 2.5*k_b*d*t*f_u = 2.5*0.5*20*10*410 = 102500.
            ReferencesStorage.Enabled = true;
            try
            {
                ReferencesStorage.Clear();
                Assert.Equal(102500.0, EqBoltNominalBearingCapacity.Calc(0.5, 20, 10, 410), 6);
                var equations = ReferencesStorage.DesignLog.Equations;
                Assert.Single(equations);
                Assert.Equal("Cl. 10.3.4", equations[0].Reference);
                // The result symbol first, then the symbols as written and the values in fixed units.
                Assert.StartsWith("r_350_BoltNominalBearingCapacity = ", equations[0].Equation);
                Assert.Contains("2.5*Disp_k_b*Disp_d_Bolt*Disp_t_Bearing*Disp_NominalUltimateTensileStrength", equations[0].Equation);
                Assert.Contains("mm", equations[0].Equation);
            }
            finally
            {
                ReferencesStorage.Clear();
                ReferencesStorage.Enabled = false;
            }
        }
    }
}
