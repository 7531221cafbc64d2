/*
 * Checks that the grid view models copy rows out of a load table and an anchor table and write
 * edited rows back. Each test fills a table, wraps it in its view model, reads Records, edits the
 * rows it got and assigns a collection to Records. Only that assignment changes the table, which
 * then holds exactly the assigned rows.
 */
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using General.Core;
using ISConnectionDesign.Connections;
using ISConnectionDesignVM.Connections;
using Xunit;

namespace ISConnectionDesignVM.Tests
{
    /// <summary>
    /// The grid's view models over the IS tables: rows out of the model's table, edited, and back.
    /// </summary>
    public class LoadTableViewModelsTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this global unit system (newtons,
        /// millimetres, degrees) is set again before each test runs and before it creates any
        /// Quantity.
        /// </summary>
        public LoadTableViewModelsTests()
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
            }, "ISConnectionDesignVM.Tests");
        }

        [Fact]
        public void ColumnBaseLoadRowsGoToTheGridAndBackIntoTheTable()
        {
            var loads = new LoadsAxV2V3M2M3("Loads");
            int row = loads.Append();
            loads[row].Description = "1.5(D+L)";
            Quantity axial = 1200.0.FromDataType(DataType.Force);
            Quantity moment = 35.0.FromDataType(DataType.Moment);
            loads[row].ColAxial = axial;
            // The view model is built over the filled row, so Records below yields one row with
            // the description and axial load set above.
            var vm = new LoadsAxV2V3M2M3_VM(loads);

            var rows = vm.Records;
            Assert.Single(rows);
            Assert.Equal("1.5(D+L)", rows[0].Description);
            Assert.Equal(axial.Value, rows[0].ColAxial.Value, 9);
            // An edited row reaches the table only when the rows are assigned back.
            rows[0].ColM33 = moment;
            rows[0].LoadType = 2;
            Assert.Equal(0.0, loads[row].ColM33.Value, 9);
            // Two rows are assigned to a table of one, so the table grows to two. The first row
            // keeps its untouched axial load and takes the edited moment and load type. The new
            // row brings only its description, and its forces stay at zero.
            vm.Records = new[] { rows[0], new LoadsAxV2V3M2M3Record_VM { Description = "0.9D+1.5W" } };

            Assert.Equal(2, loads.Count);
            Assert.Equal(moment.Value, loads[0].ColM33.Value, 9);
            Assert.Equal(2, loads[0].LoadType);
            Assert.Equal(axial.Value, loads[0].ColAxial.Value, 9);
            Assert.Equal("0.9D+1.5W", loads[1].Description);
            Assert.Equal(0.0, loads[1].ColV2.Value, 9);
        }

        [Fact]
        public void AnchorRowsGoToTheGridAndBackIntoTheTable()
        {
            var anchors = new heBPAnchorGeometry("Anchors");
            int row = anchors.Append();
            Quantity x = 150.0.FromDataType(DataType.Length);
            Quantity y = (-75.0).FromDataType(DataType.Length);
            Quantity moved = 200.0.FromDataType(DataType.Length);
            anchors[row].XCoord = x;
            anchors[row].YCoord = y;
            var vm = new heBPAnchorGeometry_VM(anchors);

            var rows = vm.Records;
            Assert.Equal(x.Value, rows[0].XCoord.Value, 9);
            Assert.Equal(y.Value, rows[0].YCoord.Value, 9);
            rows[0].XCoord = moved;
            // Assigning the same single row back leaves one row in the table, with the moved X and
            // the unchanged Y.
            vm.Records = rows;

            Assert.Equal(1, anchors.Count);
            Assert.Equal(moved.Value, anchors[0].XCoord.Value, 9);
            Assert.Equal(y.Value, anchors[0].YCoord.Value, 9);
        }
    }
}
