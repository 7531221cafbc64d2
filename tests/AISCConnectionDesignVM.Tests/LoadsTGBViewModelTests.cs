using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using AISCConnectionDesign.Connections;
using AISCConnectionDesignVM.Connections;
using General.Core;
using Xunit;

namespace AISCConnectionDesignVM.Tests
{
    public class LoadsTGBViewModelTests
    {
        public LoadsTGBViewModelTests()
        {
            // New rows start at zero quantities in the global units, so the test claims kN-metre.
            GlobalUnitSystem.Set(new UnitSystemSpec
            {
                Angle = AngleUnit.Degree,
                Force = ForceUnit.KiloNewton,
                Length = LengthUnit.Meter,
                Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius,
                TemperatureChange = TemperatureChangeUnit.Celsius,
                Time = TimeUnit.Second,
            }, "AISCConnectionDesignVM.Tests");
        }

        // The truss-gusset grid edits copies of the design code's rows; assigning Records writes them
        // back as new LoadsTGBRecord rows, with every column carried across.
        [Fact]
        public void GridRowsRoundTripToTheLoadTable()
        {
            var table = new LoadsTGB("Loads");
            table.Append();
            table[0].Description = "LC1";
            var axial = 12.0.FromDataType(DataType.FORCE);
            var moment = 3.5.FromDataType(DataType.MOMENT);
            table[0].Branch6Axial = axial;
            var vm = new LoadsTGB_VM(table);

            var rows = vm.Records;
            Assert.Equal("LC1", rows[0].Description);
            rows[0].LeftChordMoment = moment;
            Assert.Equal(0.0, table[0].LeftChordMoment.Value);

            vm.Records = new[] { rows[0], new LoadsTGBRecord_VM { Description = "LC2" } };

            Assert.Equal(2, table.Count);
            Assert.IsType<LoadsTGBRecord>(table[0]);
            Assert.Equal(moment.Value, table[0].LeftChordMoment.Value);
            Assert.Equal(axial.Value, table[0].Branch6Axial.Value);
            Assert.Equal("LC2", table[1].Description);
        }
    }
}
