using System;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Database;
using ENConnectionDesign.Connections;
using SteelFrameConnectionElements;
using Xunit;

namespace ENConnectionDesign.Tests
{
    /// <summary>
    /// The double angle cleat connections' input rules, over a database holding the defaults their
    /// constructors read.
    /// </summary>
    public class CleatAngleTests
    {
        public CleatAngleTests()
        {
            // xUnit makes a new instance for every test, so this runs before each one and every
            // test works in N, mm and degrees.
            GlobalUnitSystem.Set(new UnitSystemSpec
            {
                Angle = AngleUnit.Degree, Force = ForceUnit.Newton, Length = LengthUnit.Millimeter, Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius, TemperatureChange = TemperatureChangeUnit.Celsius, Time = TimeUnit.Second,
            }, "ENConnectionDesign.Tests");
        }

        static ConnectionDatabase NewDatabase()
        {
            var database = new ConnectionDatabase();
            // Each AddDataBase returns an index that the following AddTable and Add calls take to
            // file their rows under that database, and the table index ties each entry to its
            // table.
            int sections = database.AddDataBase("EN", "", DataBaseElementType.Section);
            int table = database.AddTable(sections, "Sections", "", DataBaseElementType.Section);
            database.AddSection(sections, table, 1, "IPE300", SectionShapes.I);
            database.AddSection(sections, table, 2, "L90x90x8", SectionShapes.L);
            int materials = database.AddDataBase("EN", "", DataBaseElementType.Material);
            database.AddMaterial(materials, database.AddTable(materials, "Steel", "", DataBaseElementType.Material), 1, "S355", MaterialTypes.Steel);
            int bolts = database.AddDataBase("EN", "", DataBaseElementType.Bolt);
            database.AddBolt(bolts, database.AddTable(bolts, "Bolts", "", DataBaseElementType.Bolt), 1, "M20 8.8");
            return database;
        }

        [Fact]
        public void ColumnFlangeCleatTakesTheTopEdgeDistanceOnlyWhenPlacedFromTheTop()
        {
            var connection = new CleatAngleBCF(Guid.NewGuid(), NewDatabase());
            // ID 61 is the distance from the top edge; the default position is bottom located.
            Assert.False(connection.IsActive(61));
            connection.PosC = ConnectionPosition.TopLocated;
            Assert.True(connection.IsActive(61));
        }

        [Fact]
        public void ColumnWebCleatTakesTheTopEdgeDistanceOnlyWhenPlacedFromTheTop()
        {
            var connection = new CleatAngleBCW(Guid.NewGuid(), NewDatabase());
            // ID 62 is the distance from the top edge.
            connection.PosC = ConnectionPosition.CenterLocated;
            Assert.False(connection.IsActive(62));
            Assert.True(connection.DistTopEdge_Visible());
            connection.PosC = ConnectionPosition.TopLocated;
            Assert.True(connection.IsActive(62));
            Assert.False(connection.DistTopEdge_Visible());
        }
    }
}
