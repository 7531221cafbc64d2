/*
 * Calls equation classes from the 2005 and 2010 specification namespaces with chosen inputs. Each
 * result is compared, to a stated number of decimals, with a value worked by hand from the
 * clause's formula. The last test turns on reference logging around one call and reads the clause
 * back from the log. It turns logging off again in a finally block, so other tests in the
 * GlobalUnitSystem collection start with logging disabled.
 */
using System.Linq;
using AISCSpecifications.AISC360._2005.Equations;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Design;
using Xunit;
using Eq2010 = AISCSpecifications.AISC360._2010.Equations;

namespace AISCSpecifications.Tests
{
    /// <summary>
    /// Equation classes the specification classes call, checked against values worked out by
    /// hand from each clause's formula.
    /// </summary>
    [Collection("GlobalUnitSystem")]
    public class WrittenEquationTests
    {
        [Fact]
        public void GroupBearingAddsTheEndBoltAndTheInnerBoltsPerColumn()
        {
            // J3-6a, t 0.5, F_u 58, d 0.75: end bolt min(1.2*1.0*0.5*58, 2.4*0.75*0.5*58) = 34.8;
            // inner bolts at s 2.0: min(69.6, 52.2) = 52.2 each. (34.8 + 2*52.2) * 0.75 = 104.4,
            // and two connectors double it.
            Assert.Equal(208.8, EqBearingStrengthatBoltHoles.CalcFalse(2.0, 0.75, 1.2, 1.0, 2.4, 0.75, 2.0, 3, 0.5, 58.0, 1), 6);
            // CalcTrue covers a single end bolt: the same end-bolt minimum of 34.8, times 0.75,
            // gives 26.1.
            Assert.Equal(26.1, EqBearingStrengthatBoltHoles.CalcTrue(0.75, 1.2, 1.0, 2.4, 0.75, 0.5, 58.0, 1), 6);
        }

        [Fact]
        public void WebCripplingAtMemberEndSwitchesFormAboveNOverDOfPointTwo()
        {
            // N/d = 0.1: J10-5a, 0.75*0.40*0.5^2*(1 + 3*0.1*(0.5/0.75)^1.5)*sqrt(29000*50*0.75/0.5) = 128.67.
            Assert.True(EqWebCripplingMemberEnd.Condition(1.2, 12.0));
            Assert.Equal(128.67, EqWebCripplingMemberEnd.CalcTrue(0.75, 0.5, 1.2, 12.0, 0.75, 29000.0, 50.0), 2);
            // N/d = 0.5: J10-5b, (1 + (4*0.5 - 0.2)*0.5443) = 1.97980 in place of 1.16330: 218.98.
            Assert.False(EqWebCripplingMemberEnd.Condition(6.0, 12.0));
            Assert.Equal(218.98, EqWebCripplingMemberEnd.CalcFalse(0.75, 0.5, 6.0, 12.0, 0.75, 29000.0, 50.0), 2);
        }

        [Fact]
        public void RoundHssChordFactorIsOneInTensionAndFallsWithUtilizationInCompression()
        {
            Assert.True(Eq2010.EqHSSCircularChordParameterQf.Condition(true));
            Assert.Equal(1.0, Eq2010.EqHSSCircularChordParameterQf.CalcTrue());
            // 1 - 0.3*0.5*(1 + 0.5) = 0.775.
            Assert.Equal(0.775, Eq2010.EqHSSCircularChordParameterQf.CalcFalse(0.5), 6);
        }

        [Fact]
        public void RectangularWeldGroupPolarMomentIsTheSumOfBothAxes()
        {
            // d 6, b 4: I_wx = 6^3/6 + 4*6^2/2 = 108; I_wy = 4^3/6 + 6*4^2/2 = 58.667.
            Assert.Equal(166.667, EqWGWeldRectangleIwp.Calc(6.0, 4.0), 3);
        }

        [Fact]
        public void WrittenEquationLogsItsClauseReference()
        {
            // The global unit system is set before logging is turned on. The xUnit collection
            // attribute keeps this class from running in parallel with other classes that share
            // that global state.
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
            ReferencesStorage.Enabled = true;
            try
            {
                // Clearing first means the last logged equation can only come from the call below.
                ReferencesStorage.Clear();
                // J3-9: 1 - 1.0*20/(1.13*28*2) = 0.68394.
                Assert.Equal(0.68394, EqBoltSlipResistanceReductionFactor.Calc(20.0, 1.0, 1.13, 28.0, 2), 5);
                // Last throws on an empty log, so this line also fails if the call logged nothing.
                var logged = ReferencesStorage.GetCurrent().DesignLog.Equations.Last();
                Assert.Contains("J3-9", logged.Reference);
            }
            finally
            {
                ReferencesStorage.Enabled = false;
            }
        }
    }
}
