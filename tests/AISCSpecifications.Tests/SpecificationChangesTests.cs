using AISCSpecifications.AISC360._2005.Equations;
using AISCSpecifications.AISC360._2010;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using Xunit;

namespace AISCSpecifications.Tests
{
    /// <summary>
    /// The AISC 360-10 specification changes, called as SpecificationAISC calls them, with values
    /// worked out by hand from each clause's formula.
    /// </summary>
    [Collection("GlobalUnitSystem")]
    public class SpecificationChangesTests
    {
        public SpecificationChangesTests()
        {
            // The filler thickness limits are written in inches of the global unit system.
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
        public void FillerReductionAppliesOnlyAboveAQuarterInch()
        {
            // J5.2: 1 - 0.4 (t - 0.25) = 1 - 0.4 * 0.25 = 0.9 for a 1/2 in filler; 1/5 in: none.
            var spec = new SpecificationChanges_10();
            double inch = GlobalUnitSystem.Length.In;
            Assert.Equal(0.9, spec.BoltReductionFactorDueFillers(0.5 * inch, 0.0), 6);
            Assert.Equal(1.0, spec.BoltReductionFactorDueFillers(0.2 * inch, 0.0), 6);
        }

        [Fact]
        public void BoltedPlateNetPlasticModulusDeductsEachHoleByItsLeverArm()
        {
            // Odd rows (n = 3, s = 3, dh = 0.875, tp = 0.5): 0.5 * 9^2 / 4 - 0.5 * 0.875 * (3 + 3) = 7.5.
            // Even rows (n = 2): 0.5 * 6^2 / 4 - 0.5 * 0.875 * (1.5 + 1.5) = 3.1875.
            var spec = new SpecificationChanges_10();
            Assert.Equal(7.5, spec.BoltedPlatePlasticSectionModulus(0.5, 9.0, 3.0, 3, 0.875), 6);
            Assert.Equal(3.1875, spec.BoltedPlatePlasticSectionModulus(0.5, 6.0, 3.0, 2, 0.875), 6);
        }

        [Fact]
        public void HssSideWallCripplingScalesWithTheChordStressFactor()
        {
            // AISC 360-16 K1: Qf multiplies the side wall crippling strength, so Qf = 0.5 halves it.
            var spec = new AISCSpecifications.AISC360._2016.SpecificationChanges_16();
            double full = spec.HSSRectFDTSideWallLocalCrippling(1.0, 0.75, 29000.0, 50.0, 8.0, 0.5, 4.0, 1.0, false);
            Assert.Equal(0.5 * full, spec.HSSRectFDTSideWallLocalCrippling(1.0, 0.75, 29000.0, 50.0, 8.0, 0.5, 4.0, 0.5, false), 6);
        }

        [Fact]
        public void FourBoltStiffenedYieldLineTakesTheBranchOfEdgeDistance()
        {
            // de = 4 > s = 3: second case, 10/2 (20 (1/2 + 1/3) + 25 (1/3 + 1/2)) + 2/5 (20 * 5 + 25 * 5) = 277.5.
            Assert.False(EqMEPExtendedConfig2YieldLineMechanismParameter.Condition(3.0, 4.0));
            Assert.Equal(277.5, EqMEPExtendedConfig2YieldLineMechanismParameter.CalcFalse(10.0, 20.0, 2.0, 3.0, 25.0, 2.0, 5.0), 6);
        }
    }
}
