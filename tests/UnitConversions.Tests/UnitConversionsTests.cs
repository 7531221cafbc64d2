using UnitConversions;
using Xunit;

namespace UnitConversions.Tests
{
    // Units.Current is process-wide, so these run one after another.
    [Collection("Units")]
    public class UnitConversionsTests
    {
        [Fact]
        public void FactorsAndLabelsFollowTheCurrentUnitSystem()
        {
            Units.Current = Units.StringToEUnits(" KN_MM ");
            // 1 ksi = 4.448222 kN / 25.4^2 mm^2 = 0.006895 kN/mm^2; 1 in = 25.4 mm.
            Assert.Equal(0.006895, Stress.ksi, 6);
            Assert.Equal(25.4, Length.In, 9);
            Assert.Equal("mm", DataUnits.Display(EDataType.SmallLength));
            Assert.Equal("[mm]", DataUnits.DisplayClasp(EDataType.SmallLength));
            // Factor turns a value in the current units into the display unit: mm to mm is 1.
            Assert.Equal(1.0, DataUnits.Factor(EDataType.SmallLength), 9);

            Units.Current = EUnits.kip_in;
            Assert.Equal("ft", DataUnits.Display(EDataType.LargeLength));
            Assert.Equal("'", DataUnits.DisplaySimplified(EDataType.LargeLength));
            // 1 in shown in ft: 1/12.
            Assert.Equal(1.0 / 12, DataUnits.Factor(EDataType.LargeLength), 9);
            Assert.Equal("", DataUnits.DisplayClasp(EDataType.None));
        }

        [Fact]
        public void AreaFactorTurnsCurrentUnitsIntoTheDisplayArea()
        {
            Units.Current = EUnits.N_mm;
            IValueUnits saved = Convert.ValueUnit;
            try
            {
                // SI shows mm^2: mm^2 to mm^2 is 1.
                Convert.ValueUnit = DefaultValueUnitsBuilder.CreateUnitsSI();
                Assert.Equal(1.0, Convert.Area, 9);
                // US shows in^2: 1 mm^2 = 1 / 25.4^2 in^2 = 0.00155 in^2.
                Convert.ValueUnit = DefaultValueUnitsBuilder.CreateUnitsUS();
                Assert.Equal(1.0 / (25.4 * 25.4), Convert.Area, 9);
            }
            finally
            {
                Convert.ValueUnit = saved;
            }
        }

        [Fact]
        public void UnknownUnitLabelFallsBackToNewtonMillimetre()
        {
            Assert.Equal(EUnits.N_mm, Units.StringToEUnits("furlong"));
        }
    }
}
