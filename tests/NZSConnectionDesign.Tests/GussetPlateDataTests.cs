using System;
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
    /// The gusset plate of a column-beam-braces joint handing its input to the design joint
    /// (names become database objects), and two plates compared over their inputs.
    /// </summary>
    public class GussetPlateDataTests
    {
        public GussetPlateDataTests()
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
            }, "NZSConnectionDesign.Tests");
        }

        [Fact]
        public void DataGoesToTheJointAndPlatesCompareByTheirInputs()
        {
            var database = new ConnectionDatabase();
            int materials = database.AddDataBase("NZS", "", DataBaseElementType.Material);
            database.AddMaterial(materials, database.AddTable(materials, "Steel", "", DataBaseElementType.Material), 1, "300", MaterialTypes.Steel);

            var plate = new GPlateCBB(Guid.NewGuid(), database);
            plate.Column_Material = "300";
            plate.HasURBrace = true;

            var joint = new GussetBeamBracesJointDXF();
            plate.AssingData(joint, new DesignParametersNZS());
            Assert.Equal("300", joint.ColumnMaterial.Name);
            Assert.True(joint.HasUpperRightBrace);

            // Another plate equals it once its inputs match.
            var other = new GPlateCBB(Guid.NewGuid(), database);
            Assert.False(plate.EqualData(other));
            other.Column_Material = "300";
            other.HasURBrace = true;
            Assert.True(plate.EqualData(other));
            other.Column_Material = "350";
            Assert.False(plate.EqualData(other));

            // Read back from the joint; the joint has no beams, so no beam value is read.
            var read = new GPlateCBB(Guid.NewGuid(), database);
            read.AcquireData(joint, null);
            Assert.Equal("300", read.Column_Material);
            Assert.True(read.HasURBrace);
        }
    }
}
