/*
 * Runs the NZS bolt group connection through one full round trip with the joint. The constructor
 * sets newton and millimetre units before each test, and NewDatabase builds an in-memory database
 * holding one bolt entry and one steel material for BoltGroup to start from. The test switches the
 * layout to custom, which swaps which inputs are active. It then fills three coordinate rows and
 * copies them to a joint with AssingData. Finally it replaces the joint's coordinates and reads
 * them back with AcquireData.
 */
using System;
using Bentley.GeometryNET;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using NZSConnectionDesign.Connections;
using SteelFrameConnectionElements;
using Xunit;

namespace NZSConnectionDesign.Tests
{
    /// <summary>
    /// The NZS bolt group connection handing its input to the design joint and taking the designed
    /// values back, over a database that holds only the defaults its constructor reads.
    /// </summary>
    public class BoltGroupTests
    {
        public BoltGroupTests()
        {
            // Coordinates below are built with GlobalUnitSystem.Length.Unit, so with this setting
            // a value of 75 is 75 mm.
            GlobalUnitSystem.Set(new UnitSystemSpec
            {
                Angle = AngleUnit.Degree,
                Force = ForceUnit.Newton,
                Length = LengthUnit.Millimeter,
                Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius,
                TemperatureChange = TemperatureChangeUnit.Celsius,
                Time = TimeUnit.Second,
            }, "NZSConnectionDesign.Tests");
        }

        static ConnectionDatabase NewDatabase()
        {
            var database = new ConnectionDatabase();
            // The index from AddDataBase is passed to AddTable and to AddBolt, so the bolt goes
            // into the table just created in that database; the material below follows the same
            // pattern.
            int bolts = database.AddDataBase("NZS", "", DataBaseElementType.Bolt);
            database.AddBolt(bolts, database.AddTable(bolts, "Bolts", "", DataBaseElementType.Bolt), 1, "M20 8.8");
            int materials = database.AddDataBase("NZS", "", DataBaseElementType.Material);
            database.AddMaterial(materials, database.AddTable(materials, "Steel", "", DataBaseElementType.Material), 1, "300", MaterialTypes.Steel);
            return database;
        }

        [Fact]
        public void CustomCoordinatesReachTheJointAndComeBackOnlyForACustomLayout()
        {
            var group = new BoltGroup(Guid.NewGuid(), NewDatabase());
            // Default layout: a 2 x 3 matrix; the coordinate table (12) is not an input, the counts (13) are.
            Assert.False(group.IsActive(12));
            Assert.True(group.IsActive(13));

            // Switching to Custom makes the coordinate table (12) the active input and deactivates
            // the counts (13).
            group.ArrangementType = ArrangementType.Custom;
            Assert.True(group.IsActive(12));
            Assert.False(group.IsActive(13));
            foreach (var point in new[] { new DPoint2d(0, 0), new DPoint2d(75, 0), new DPoint2d(0, 90) })
            {
                // Append returns the new row's index, and the next two lines write X and Y into
                // that same row.
                int row = group.BoltsCoordinates.Append();
                group.BoltsCoordinates.XCoord[row] = Quantity.FromL(point.X, GlobalUnitSystem.Length.Unit);
                group.BoltsCoordinates.YCoord[row] = Quantity.FromL(point.Y, GlobalUnitSystem.Length.Unit);
            }

            var joint = new BoltGroupJoint();
            var parameters = new DesignParametersNZS();
            // AssingData fills both the joint and the parameters; with a custom layout the
            // parameters' analysis method is expected to be Elastic.
            group.AssingData(joint, parameters);
            Assert.Equal(ArrangementType.Custom, joint.ArrangementType);
            Assert.Equal(BoltGroupAnalysisMethod.Elastic, parameters.AnalysisMethod);
            Assert.Equal(3, joint.BoltsCoordinates.Count);
            // The 6 is the number of decimal places compared, not a unit.
            Assert.Equal(75, joint.BoltsCoordinates[1].X, 6);
            Assert.Equal(90, joint.BoltsCoordinates[2].Y, 6);

            // The designed layout replaces the whole table.
            joint.BoltsCoordinates = new[] { new DPoint2d(10, 20), new DPoint2d(30, 40) };
            // AcquireData rebuilds the table from the joint, so the count drops from 3 to 2 rather
            // than the old rows being kept.
            group.AcquireData(joint, parameters);
            Assert.Equal(2, group.BoltsCoordinates.Count);
            Assert.Equal(30, group.BoltsCoordinates.XCoord[1].ToDouble(), 6);
            Assert.Equal(40, group.BoltsCoordinates.YCoord[1].ToDouble(), 6);
        }
    }
}
