/*
 * Checks that the bolt and anchor coordinate grids hold lengths, both in the worksheet columns
 * built from their row view models and in the design-code tables those rows write into.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using AISCConnectionDesign.Connections;
using AISCConnectionDesignVM.Connections;
using General.ControlsBuilder.Worksheet;
using Xunit;

namespace AISCConnectionDesignVM.Tests
{
    public class CoordinateGridTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the N and mm unit system is set before any
        /// quantity in the test is created.
        /// </summary>
        public CoordinateGridTests()
        {
            GlobalUnitSystem.Set(new UnitSystemSpec
            {
                Angle = AngleUnit.Degree, Force = ForceUnit.Newton, Length = LengthUnit.Millimeter, Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius, TemperatureChange = TemperatureChangeUnit.Celsius, Time = TimeUnit.Second,
            }, "AISCConnectionDesignVM.Tests");
        }

        // The bolt and anchor coordinate grids build their X and Y columns from the rows'
        // quantity specifications, and a row added in a grid writes its coordinates into the
        // design code's table: all of them are lengths.
        [Fact]
        public void CoordinateGridsHoldLengths()
        {
            var bolts = new heBoltsCoordinates("Bolts");
            // Assigning one new row view model adds a row to the underlying table, which is what
            // makes bolts[0] and anchors[0] exist below.
            new heBoltsCoordinates_VM(bolts).Records = new[] { new heBoltsCoordinatesRecord_VM() };
            var anchors = new heBPAnchorGeometry("Anchors");
            new heBPAnchorGeometry_VM(anchors).Records = new[] { new heBPAnchorGeometryRecord_VM() };
            var worksheet = new WorksheetStructureConstructor();
            var columns = worksheet.CreateFromCollectionType(new List<heBoltsCoordinatesRecord_VM>()).Columns
                .Concat(worksheet.CreateFromCollectionType(new List<heBPAnchorGeometryRecord_VM>()).Columns).ToArray();

            // Two grids, each with an X and a Y column, give four columns.
            Assert.Equal(4, columns.Length);
            // Each of the four column examples and the four table coordinates must report exactly
            // one unit type, Length; Assert.Single fails on none or several.
            Assert.All(columns.Select(column => ((QuantityColumnData)column).QuantityData.ExampleValue)
                    .Concat(new[] { bolts[0].XCoord, bolts[0].YCoord, anchors[0].XCoord, anchors[0].YCoord }),
                coordinate => Assert.Equal(UniversalUnitType.Length, Assert.Single(coordinate.UnitsTypes())));
        }
    }
}
