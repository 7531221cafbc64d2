/*
 * Checks that LoadsM3Ax_VM stands between a worksheet and a LoadsM3Ax table. Assigning Records
 * rewrites the table, and reading Records builds row view models from it. The constructor sets the
 * global unit system to N and mm before each test, so the Force and Moment values given through
 * FromDataType read back as the same numbers.
 */
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ENConnectionDesign.Connections;
using ENConnectionDesignVM.Connections;
using General.Core;
using Xunit;

namespace ENConnectionDesignVM.Tests
{
    public class LoadTableTests
    {
        public LoadTableTests()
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
            }, "ENConnectionDesignVM.Tests");
        }

        [Fact]
        public void GridRowsAssignedToTheLoadTableReplaceItsRowsAndReadBack()
        {
            var table = new LoadsM3Ax("Loads");
            // A row already exists, so a count of 1 afterwards shows the assigned rows replaced it
            // instead of being added to it.
            table[table.Append()].Description = "old";
            var vm = new LoadsM3Ax_VM(table);
            var row = new LoadsM3AxRecord_VM();
            row.Description = "1.35G+1.5Q";
            row.Axial = (-80000.0).FromDataType(DataType.Force);
            row.M33 = (120e6).FromDataType(DataType.Moment);

            vm.Records = new[] { row };

            Assert.Equal(1, table.Count);
            Assert.Equal("1.35G+1.5Q", table[0].Description);
            Assert.Equal(120e6, table[0].M33.ToDouble(), 3);
            var back = vm.Records;
            Assert.Single(back);
            Assert.Equal(-80000.0, back[0].Axial.ToDouble(), 6);
            // The getter builds new row objects from the table instead of handing back the ones
            // assigned.
            Assert.NotSame(row, back[0]);
        }
    }
}
