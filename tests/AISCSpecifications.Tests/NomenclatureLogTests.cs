using System.Linq;
using AISCSpecifications.AISC360._2005.Equations;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Design;
using Xunit;

namespace AISCSpecifications.Tests
{
    /// <summary>
    /// With logging on, an equation writes its symbols through the AISC 360 nomenclature, which
    /// marks them used and picks the design method's form of phi/Omega symbols.
    /// </summary>
    [Collection("GlobalUnitSystem")]
    public class NomenclatureLogTests
    {
        public NomenclatureLogTests()
        {
            // The log writes values in the global units, so the test claims a kip-inch system.
            GlobalUnitSystem.Set(new UnitSystemSpec
            {
                Angle = AngleUnit.Degree,
                Force = ForceUnit.Kip,
                Length = LengthUnit.Inch,
                Mass = MassUnit.Pound,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Fahrenheit,
                TemperatureChange = TemperatureChangeUnit.Fahrenheit,
                Time = TimeUnit.Second,
            }, "AISCSpecifications.Tests");
        }

        [Fact]
        public void LoggedEquationUsesTheDesignMethodSymbols()
        {
            EquationNomenclatureAISC360.ClearUsed();
            ReferencesStorage.Enabled = true;
            EquationNomenclatureAISC360.OnGetMultipleValueIndex = () => 1;
            try
            {
                ReferencesStorage.Clear();
                EqBoltAvailableShearStrength.Calc(0.5, 54.0, 0.5);

                string equation = ReferencesStorage.GetCurrent().DesignLog.Equations.Last().Equation;
                // ASD (index 1) shows Omega; F_nv (228) and A_b (5) are now used.
                Assert.Contains("1/Omega", equation);
                Assert.True(EquationNomenclatureAISC360.IsUsed(228));
                Assert.True(EquationNomenclatureAISC360.IsUsed(5));
                Assert.Equal("F_nv", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_nv));
            }
            finally
            {
                ReferencesStorage.Enabled = false;
                EquationNomenclatureAISC360.OnGetMultipleValueIndex = null;
                EquationNomenclatureAISC360.ClearUsed();
            }
        }

        [Fact]
        public void SeismicBlockShearTakesTheLesserPathAndLogsItsNumberedReference()
        {
            ReferencesStorage.Enabled = true;
            try
            {
                ReferencesStorage.Clear();
                ReferencesStorage.ClearOtherReferences();
                // AISC 341 with Rt and Ry: rupture 0.6*1.2*58*2 + 1*1.2*58*1 = 83.52 + 69.6 = 153.12;
                // yield 0.6*1.5*36*3 + 69.6 = 97.2 + 69.6 = 166.8; 0.75 * min = 114.84.
                Assert.Equal(114.84, AISC341._2005.Equations.EqBlockShearRuptureSeismic.Calc(0.75, 1.2, 58.0, 2.0, 1.0, 1.0, 1.5, 36.0, 3.0), 6);
                Assert.Contains("[10]", ReferencesStorage.OtherReferences);
            }
            finally
            {
                ReferencesStorage.Enabled = false;
                ReferencesStorage.ClearOtherReferences();
                EquationNomenclatureAISC360.ClearUsed();
            }
        }

        [Fact]
        public void LoggedValuesShowTheUnitsOfTheirQuantity()
        {
            ReferencesStorage.Enabled = true;
            try
            {
                ReferencesStorage.Clear();
                // DG1 3.1.1: A_1 = 400 kip / 2 ksi = 200 in^2, shown as an area: 0.129 m2.
                EqBasePlateRequiredArea.Calc(400.0, 2.0);
                Assert.EndsWith("~*B~0.129~Unit1~[m2]~Unit1~~*B~", ReferencesStorage.GetCurrent().DesignLog.Equations.Last().Equation);
                // F11-1: M_p = min(50*10, 1.6*50*8) = 500 kip-in, shown as a moment: 5760.62 kg*m.
                AISC360._2016.Equations.EqBothFlangesLTBMp.Calc(50.0, 10.0, 8.0);
                Assert.EndsWith("~*B~5760.62~Unit1~[kg*m]~Unit1~~*B~", ReferencesStorage.GetCurrent().DesignLog.Equations.Last().Equation);
                // K1-17 with a multiplier of 2: the chord width B = 8 in is shown as a length, 0.203 m.
                AISC360._2016.Equations.EqHSSRectangularChordParameterQf.Calc(2.0, 0.5, 4.0, 8.0);
                Assert.Contains("/0.203~Unit1~[m]~Unit1~)", ReferencesStorage.GetCurrent().DesignLog.Equations.Last().Equation);
            }
            finally
            {
                ReferencesStorage.Enabled = false;
                EquationNomenclatureAISC360.ClearUsed();
            }
        }
    }
}
