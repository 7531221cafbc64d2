using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using General.Core;
using NZSConnectionDesign.Connections;
using NZSConnectionDesignVM.Connections;
using Xunit;

namespace NZSConnectionDesignVM.Tests
{
    public class LoadTableViewModelTests
    {
        public LoadTableViewModelTests()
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
            }, "NZSConnectionDesignVM.Tests");
        }

        // The truss-joint grid edits copies of the design code's rows; assigning Records writes them
        // back as new LoadsTGBRecord rows with every column carried across.
        [Fact]
        public void TrussGussetGridRowsRoundTripToTheLoadTable()
        {
            var table = new LoadsTGB("Loads");
            table.Append();
            table[0].Description = "LC1";
            var axial = 12.0.FromDataType(DataType.FORCE);
            table[0].Branch6Axial = axial;
            var vm = new LoadsTGB_VM(table);

            var rows = vm.Records;
            Assert.Equal("LC1", rows[0].Description);
            var moment = 3.5.FromDataType(DataType.MOMENT);
            rows[0].LeftChordMoment = moment;
            Assert.Equal(0.0, table[0].LeftChordMoment.Value);

            vm.Records = new[] { rows[0], new LoadsTGBRecord_VM { Description = "LC2" } };

            Assert.Equal(2, table.Count);
            Assert.IsType<LoadsTGBRecord>(table[0]);
            Assert.Equal(moment.Value, table[0].LeftChordMoment.Value);
            Assert.Equal(axial.Value, table[0].Branch6Axial.Value);
            Assert.Equal("LC2", table[1].Description);
        }

        // The stiffener grid carries both sides' loads and the stiffener shear Vx_s each way.
        [Fact]
        public void StiffenerGridCarriesBothSidesAndStiffenerShear()
        {
            var table = new LoadsStiffenerE("Loads");
            table.Append();
            table[0].LeftMx = 7.0.FromDataType(DataType.MOMENT);
            var vm = new LoadsStiffenerE_VM(table);

            var rows = vm.Records;
            Assert.Equal(7.0.FromDataType(DataType.MOMENT).Value, rows[0].LeftMx.Value);
            rows[0].Vx_s = 4.0.FromDataType(DataType.FORCE);
            vm.Records = rows;

            Assert.IsType<LoadsStiffenerERecord>(table[0]);
            Assert.Equal(4.0.FromDataType(DataType.FORCE).Value, table[0].Vx_s.Value);
            Assert.Equal(7.0.FromDataType(DataType.MOMENT).Value, table[0].LeftMx.Value);
        }

        // The weld group grid: an empty array of rows clears the stored loads.
        [Fact]
        public void WeldGroupGridWritesRowsAndAnEmptyGridClearsTheTable()
        {
            var table = new WeldGroupLoad("Loads");
            var vm = new WeldGroupLoad_VM(table);

            vm.Records = new[] { new WeldGroupLoadRecord_VM { Description = "W1", Fz = 9.0.FromDataType(DataType.FORCE) } };
            Assert.Equal(1, table.Count);
            Assert.Equal("W1", vm.Records[0].Description);
            Assert.Equal(9.0.FromDataType(DataType.FORCE).Value, vm.Records[0].Fz.Value);

            vm.Records = new WeldGroupLoadRecord_VM[0];
            Assert.Equal(0, table.Count);
        }

        // The bolt coordinate grid copies both coordinates into the base plate's bolt table.
        [Fact]
        public void BoltCoordinatesGridWritesBothCoordinates()
        {
            var table = new heBoltsCoordinates("Bolts");
            var vm = new heBoltsCoordinates_VM(table);
            var x = 0.1.FromDataType(DataType.Length);
            var y = (-0.2).FromDataType(DataType.Length);

            vm.Records = new[] { new heBoltsCoordinatesRecord_VM { XCoord = x, YCoord = y } };

            Assert.IsType<heBoltsCoordinatesRecord>(table[0]);
            Assert.Equal(x.Value, table[0].XCoord.Value);
            Assert.Equal(y.Value, vm.Records[0].YCoord.Value);
        }
    }
}
