/*
 * Checks which bolt group inputs are active for each layout and what AssingData passes to the
 * design joint. The constructor sets a newton and millimetre unit system, and the test adds one EN
 * bolt and one steel material to a fresh database before creating the group. It then switches the
 * layout to Custom, adds one coordinate row and reads back the joint and the design parameters.
 */
using System;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using ENConnectionDesign.Connections;
using SteelFrameConnectionElements;
using Xunit;

namespace ENConnectionDesign.Tests
{
    /// <summary>
    /// The EN bolt group connection handing its input to the design joint: the coordinate table is an
    /// input only for the coordinate (Custom) layout, the counts only for the matrix one.
    /// </summary>
    public class BoltGroupTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the global unit system is set again before
        /// every test.
        /// </summary>
        public BoltGroupTests()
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
            }, "ENConnectionDesign.Tests");
        }

        [Fact]
        public void CoordinatesReachTheJointOnlyForTheCoordinateLayout()
        {
            var database = new ConnectionDatabase();
            int bolts = database.AddDataBase("EN", "", DataBaseElementType.Bolt);
            database.AddBolt(bolts, database.AddTable(bolts, "Bolts", "", DataBaseElementType.Bolt), 1, "M20 8.8");
            int materials = database.AddDataBase("EN", "", DataBaseElementType.Material);
            database.AddMaterial(materials, database.AddTable(materials, "Steel", "", DataBaseElementType.Material), 1, "S355", MaterialTypes.Steel);
            var group = new BoltGroup(Guid.NewGuid(), database);

            // Default: a matrix layout, so the coordinate table (40) is not an input and the counts (41) are.
            Assert.False(group.IsActive(40));
            Assert.True(group.IsActive(41));

            // Switching to Custom makes the coordinate table (40) an input and stops the counts
            // (41) from being one.
            group.ArrangementType = ArrangementType.Custom;
            Assert.True(group.IsActive(40));
            Assert.False(group.IsActive(41));
            // Append gives the new row's index, and the X and Y columns are set at that index.
            int row = group.BoltsCoordinates.Append();
            group.BoltsCoordinates.XCoord[row] = Quantity.FromL(75, GlobalUnitSystem.Length.Unit);
            group.BoltsCoordinates.YCoord[row] = Quantity.FromL(90, GlobalUnitSystem.Length.Unit);

            var joint = new BoltGroupJoint();
            var parameters = new DesignParametersEN();
            group.AssingData(joint, parameters);
            Assert.Equal(ArrangementType.Custom, joint.ArrangementType);
            Assert.Equal(BoltGroupAnalysisMethod.Simple, parameters.AnalysisMethod);
            // One row was appended, so the joint gets one coordinate. Its Y is 90 because both the
            // input and the joint use millimetres.
            Assert.Single(joint.BoltsCoordinates);
            Assert.Equal(90, joint.BoltsCoordinates[0].Y, 6);
        }
    }
}
