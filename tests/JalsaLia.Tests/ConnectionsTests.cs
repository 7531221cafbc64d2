/*
 * Checks the input rules of several BS connection classes without a framework. Each test
 * constructs a connection directly over a hand-built ConnectionDatabase and reads IsDataValid and
 * IsActive as inputs change. The constructor sets a global unit system in newtons and millimetres,
 * and xUnit runs it before every test. NewDatabase registers one section, material, bolt and weld
 * database, each with a single table of entries.
 */
using System;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Database;
using JalsaLia.Connections;
using SteelFrameConnectionElements;
using Xunit;

namespace JalsaLia.Tests
{
    /// <summary>
    /// Input rules of the BS connections, over a database that holds only the defaults their
    /// constructors read and one RHS section.
    /// </summary>
    public class ConnectionsTests
    {
        public ConnectionsTests()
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
            }, "JalsaLia.Tests");
        }

        static ConnectionDatabase NewDatabase()
        {
            var database = new ConnectionDatabase();
            // AddDataBase returns an index that AddTable needs, and AddTable's index is needed in
            // turn to add entries.
            int sections = database.AddDataBase("BS", "", DataBaseElementType.Section);
            int table = database.AddTable(sections, "Sections", "", DataBaseElementType.Section);
            database.AddSection(sections, table, 1, "UB 406x178x54", SectionShapes.I);
            database.AddSection(sections, table, 2, "L 90x90x8", SectionShapes.L);
            database.AddSection(sections, table, 3, "RHS 200x100x8", SectionShapes.HSS_RECT);
            int materials = database.AddDataBase("BS", "", DataBaseElementType.Material);
            // The table is created inline, and its returned index goes straight into AddMaterial.
            database.AddMaterial(materials, database.AddTable(materials, "Steel", "", DataBaseElementType.Material), 1, "S275", MaterialTypes.Steel);
            int bolts = database.AddDataBase("BS", "", DataBaseElementType.Bolt);
            database.AddBolt(bolts, database.AddTable(bolts, "Bolts", "", DataBaseElementType.Bolt), 1, "M20 8.8");
            int welds = database.AddDataBase("BS", "", DataBaseElementType.Weld);
            database.AddWeld(welds, database.AddTable(welds, "Electrodes", "", DataBaseElementType.Weld), 1, "E35");
            return database;
        }

        [Fact]
        public void CleatAngleBCWNumbersItsInputsThroughBSVariables()
        {
            // A new Guid and a fresh database per test keep the connections independent.
            var connection = new CleatAngleBCW(Guid.NewGuid(), NewDatabase());
            // ID 1 is the loads sheet, the 47 inputs follow from 2: 49 IDs counting the unused 0.
            Assert.Equal(49, connection.DataCount);
            Assert.True(connection.IsDataValid());

            // The top-edge distance is an input only for a connection placed from the top edge.
            Assert.False(connection.IsActive((int)BSVariables.CleatAngleBCW_DistTopEdge));
            // Placing the connection from the top edge is what activates the top-edge distance
            // input.
            connection.PosC = ConnectionPosition.TopLocated;
            Assert.True(connection.IsActive((int)BSVariables.CleatAngleBCW_DistTopEdge));

            // One beam-side bolt row is below the minimum of two.
            connection.BeamPlateBoltsNrow = 1;
            Assert.False(connection.IsDataValid());
        }

        [Fact]
        public void CleatAngleBCFTakesSlotDirectionOnlyForSlottedHolesAndAnIOrRhsSupport()
        {
            var connection = new CleatAngleBCF(Guid.NewGuid(), NewDatabase());
            Assert.True(connection.IsDataValid());
            // Inputs are addressed here by raw ID rather than through BSVariables members.
            Assert.False(connection.IsActive(35));
            // Switching the beam-side holes to long slots activates the input.
            connection.BeamPlateBoltsBoltHT = HoleTypes.LongSlot;
            Assert.True(connection.IsActive(35));

            // The support must be an I or RHS section.
            connection.SupportSection = "L 90x90x8";
            Assert.False(connection.IsDataValid());
            // Going back to the RHS section restores validity, so the L's shape alone caused the
            // rejection.
            connection.SupportSection = "RHS 200x100x8";
            Assert.True(connection.IsDataValid());
        }

        [Fact]
        public void FlexibleEndPlateBGAsksTheGirderDistanceOnlyForACustomAlignment()
        {
            var connection = new FlexibleEndPlateBG(Guid.NewGuid(), NewDatabase());
            Assert.True(connection.IsDataValid());
            Assert.False(connection.IsActive(14));
            // Only a custom alignment activates the input.
            connection.centered = GirderBeamAlignment.Custom;
            Assert.True(connection.IsActive(14));
        }

        [Fact]
        public void WeldedBeamToColumnWebConnectionsRejectAnAngleSupport()
        {
            var database = NewDatabase();
            // Both connections share one database and are checked independently.
            var fully = new FullyWeldedBSBCW(Guid.NewGuid(), database);
            var flanges = new FlangesWeldedBSBCW(Guid.NewGuid(), database);
            Assert.True(fully.IsDataValid());
            Assert.True(flanges.IsDataValid());

            // Each connection rejects the angle on its own, so each check covers one class.
            fully.SupportSection = "L 90x90x8";
            Assert.False(fully.IsDataValid());
            flanges.SupportSection = "L 90x90x8";
            Assert.False(flanges.IsDataValid());
        }

        [Fact]
        public void BEPBeamSpliceBSAsksHaunchInputsOnlyForAHaunchedBeam()
        {
            var connection = new BEPBeamSpliceBS(Guid.NewGuid(), NewDatabase());
            Assert.True(connection.IsDataValid());
            // A prismatic beam takes the mini-haunch option; the haunch section and the haunch
            // bolt rows are not asked.
            Assert.True(connection.IsActive(8));
            Assert.False(connection.IsActive(12));
            Assert.False(connection.IsActive(49));
            // Switching to a haunched beam reverses all three inputs at once.
            connection.BeamType = MemberSectionType.Haunched;
            Assert.False(connection.IsActive(8));
            Assert.True(connection.IsActive(12));
            Assert.True(connection.IsActive(49));

            // The outer bottom distance belongs to a plate extended both ways on a beam without haunch.
            connection.BeamType = MemberSectionType.Prismatic;
            Assert.False(connection.IsActive(48));
            connection.BEPlateType = ExtendedPlateConfiguration.ExtendedBoth;
            Assert.True(connection.IsActive(48));
        }
    }
}
