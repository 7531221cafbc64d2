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
    public class WebCoverPlateCSTests
    {
        // AssingData reads its quantities in the global unit system, which the host sets.
        public WebCoverPlateCSTests()
        {
            GlobalUnitSystem.Set(new UnitSystemSpec
            {
                Angle = AngleUnit.Degree, Force = ForceUnit.Newton, Length = LengthUnit.Millimeter, Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius, TemperatureChange = TemperatureChangeUnit.Celsius, Time = TimeUnit.Second,
            }, "ENConnectionDesign.Tests");
        }

        [Fact]
        public void JointGetsBoltedColumnsAndTheCrossedBoltGridComesBack()
        {
            var database = new ConnectionDatabase();
            // The constructor takes the default I section; the columns are then left unnamed, since
            // section properties come from the host's catalogue.
            int sections = database.AddDataBase("EN", "", DataBaseElementType.Section);
            database.AddSection(sections, database.AddTable(sections, "HEB", "", DataBaseElementType.Section), 1, "HEB200", SectionShapes.I);
            int materials = database.AddDataBase("EN", "", DataBaseElementType.Material);
            database.AddMaterial(materials, database.AddTable(materials, "Steel", "", DataBaseElementType.Material), 1, "S355", MaterialTypes.Steel);
            int bolts = database.AddDataBase("EN", "", DataBaseElementType.Bolt);
            database.AddBolt(bolts, database.AddTable(bolts, "Bolts", "", DataBaseElementType.Bolt), 1, "M20");
            var splice = new WebCoverPlateCS(Guid.NewGuid(), database)
            {
                TopColumnSection = "", BotColumnSection = "", LPlateMaterial = "S355",
                LMemberPlateBoltsBolt = "M20", LMemberPlateBoltsNcol = 2, LMemberPlateBoltsNrow = 3
            };
            var joint = new CSShearPlateJoint();

            splice.AssingData(joint, new DesignParametersEN());

            // Both columns carry bolts and nothing else, so the joint takes them as bolted.
            Assert.Equal(ConnectionTypes.Bolted, joint.TopColumnConnectionType);
            Assert.Equal(ConnectionTypes.Bolted, joint.BottomColumnConnectionType);
            Assert.Equal("M20", joint.TopColumnBolts.Name);
            // The joint sees the grid transposed (2 columns -> 2 rows) and AcquireData crosses it back.
            Assert.Equal(2, joint.TopColumnPlateNrow);
            Assert.Equal(3, joint.TopColumnPlateNcol);
            var read = new WebCoverPlateCS(Guid.NewGuid(), database) { TopColumnSection = "", BotColumnSection = "" };
            read.AcquireData(joint, null);
            Assert.Equal(2, read.LMemberPlateBoltsNcol);
            Assert.Equal(3, read.LMemberPlateBoltsNrow);
        }
    }
}
