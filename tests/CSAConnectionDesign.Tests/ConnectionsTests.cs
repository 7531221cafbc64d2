/*
 * Checks which numbered input fields the CSA connection objects report as active as their settings
 * change, and which beam sections they accept. Each test builds a fresh database through
 * NewDatabase, constructs a connection over it with a new Guid, then sets properties and reads
 * IsActive or IsDataValid after each change. A field number is meaningful only for the connection
 * class it is passed to. The expected answers depend only on the properties set here and on the
 * constructors' defaults.
 */
using System;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Database;
using CSAConnectionDesign.Connections;
using SteelFrameConnectionElements;
using Xunit;

namespace CSAConnectionDesign.Tests
{
    /// <summary>
    /// Which input fields and member sections the CSA connections offer and take, over a database
    /// that holds only the defaults their constructors read.
    /// </summary>
    public class ConnectionsTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so the unit system is set before each one.
        /// The owner string matches the other CSA test classes because GlobalUnitSystemTests shows
        /// that Set from a different owner throws InvalidOperationException.
        /// </summary>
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
            }, "CSAConnectionDesign.Tests");
        }

        /// <summary>
        /// Each AddDataBase returns an id that AddTable takes, and AddWeld, AddBolt, AddMaterial
        /// and AddSection take both ids followed by an integer and the entry name.
        /// </summary>
        static ConnectionDatabase NewDatabase()
        {
            // A new database per call keeps the sections that some tests add from reaching other
            // tests.
            var database = new ConnectionDatabase();
            int welds = database.AddDataBase("CSA", "", DataBaseElementType.Weld);
            database.AddWeld(welds, database.AddTable(welds, "Electrodes", "", DataBaseElementType.Weld), 1, "E49XX");
            int bolts = database.AddDataBase("CSA", "", DataBaseElementType.Bolt);
            database.AddBolt(bolts, database.AddTable(bolts, "Bolts", "", DataBaseElementType.Bolt), 1, "M20 A325M");
            int materials = database.AddDataBase("CSA", "", DataBaseElementType.Material);
            database.AddMaterial(materials, database.AddTable(materials, "Steel", "", DataBaseElementType.Material), 1, "350W", MaterialTypes.Steel);
            int sections = database.AddDataBase("CSA", "", DataBaseElementType.Section);
            database.AddSection(sections, database.AddTable(sections, "W", "", DataBaseElementType.Section), 1, "W310X39", SectionShapes.I);
            return database;
        }

        [Fact]
        public void AlignedElementsOptionNeedsElasticAnalysisAndAChannelRectangleOrISection()
        {
            var group = new WeldGroup(Guid.NewGuid(), NewDatabase());
            // Defaults: elastic analysis, line group. A line uses neither size B (8) nor size A (9).
            Assert.False(group.IsActive(6));
            Assert.False(group.IsActive(8));

            // Changing the group type alone turns on both field 6 and size A (9).
            group.WeldGroupType = FilletWeldGroupType.ChannelsVertical;
            Assert.True(group.IsActive(6));
            Assert.True(group.IsActive(9));

            // A rectangle keeps field 6 but drops size A.
            group.WeldGroupType = FilletWeldGroupType.Rectangle;
            Assert.True(group.IsActive(6));
            Assert.False(group.IsActive(9));

            // Switching away from elastic analysis turns field 6 off even though the rectangle is
            // still set.
            group.AnalysisMethod = BoltGroupAnalysisMethod.InstantaneousCenter;
            Assert.False(group.IsActive(6));
        }

        [Fact]
        public void SlotDirectionAppliesOnlyToOversizeAndShortSlotHolesAndCountsOnlyToAMatrix()
        {
            var group = new BoltGroup(Guid.NewGuid(), NewDatabase());
            // Standard holes by default: no slot direction for either plate (22, 26).
            Assert.False(group.IsActive(22));
            // Only plate 1's hole type changes, so field 22 turns on while plate 2's field 26
            // stays off.
            group.HoleType1 = HoleTypes.ShortSlot;
            Assert.True(group.IsActive(22));
            Assert.False(group.IsActive(26));
            // A long slot on plate 2 leaves field 26 off, so only oversize and short-slot holes
            // switch it on.
            group.HoleType2 = HoleTypes.LongSlot;
            Assert.False(group.IsActive(26));

            // A matrix layout takes counts (11), a custom one takes coordinates (10).
            Assert.True(group.IsActive(11));
            Assert.False(group.IsActive(10));
            // Custom swaps the two fields: coordinates (10) on, counts (11) off.
            group.ArrangementType = ArrangementType.Custom;
            Assert.True(group.IsActive(10));
            Assert.False(group.IsActive(11));
        }

        [Fact]
        public void CapPlateSlotDirectionNeedsSlottedHolesAndStiffenerSizesNeedStiffeners()
        {
            var cap = new CapPlateCC(Guid.NewGuid(), NewDatabase());
            // Defaults: standard holes, no stiffeners.
            Assert.False(cap.IsActive(19));
            Assert.False(cap.IsActive(25));

            // A long slot turns field 19 on, and the oversize hole set next turns it off again.
            cap.CapPlateBoltsBoltHT = HoleTypes.LongSlot;
            Assert.True(cap.IsActive(19));
            cap.CapPlateBoltsBoltHT = HoleTypes.Oversize;
            Assert.False(cap.IsActive(19));

            // Any stiffener setting other than the default none is needed for field 25.
            cap.Ns = CapPlateStiffeners.TwoStiffener;
            Assert.True(cap.IsActive(25));
        }

        [Fact]
        public void SinglePlateTakesAChannelBeamThatIsNeitherSkewedNorSloped()
        {
            var database = NewDatabase();
            // BeamSection is set by name only, so the channel has to be in the database the plate
            // is built over.
            int sections = database.AddDataBase("CSA channels", "", DataBaseElementType.Section);
            database.AddSection(sections, database.AddTable(sections, "C", "", DataBaseElementType.Section), 1, "C200X17", SectionShapes.C);
            var plate = new SinglePlateBG(Guid.NewGuid(), database) { BeamSection = "C200X17" };
            Assert.True(plate.IsDataValid());

            // A skew of 10 alone makes otherwise valid data invalid.
            plate.SkewAngle = 10;
            Assert.False(plate.IsDataValid());
        }

        [Fact]
        public void ColumnWebSinglePlateTakesAChannelBeamButNotATee()
        {
            var database = NewDatabase();
            int sections = database.AddDataBase("CSA beams", "", DataBaseElementType.Section);
            database.AddSection(sections, database.AddTable(sections, "C", "", DataBaseElementType.Section), 1, "C200X17", SectionShapes.C);
            database.AddSection(sections, database.AddTable(sections, "WT", "", DataBaseElementType.Section), 2, "WT155X19.5", SectionShapes.T);
            var plate = new SinglePlateBCW(Guid.NewGuid(), database) { BeamSection = "C200X17" };
            Assert.True(plate.IsDataValid());

            // The tee is found in the same database as the channel, so the rejection comes from
            // its shape.
            plate.BeamSection = "WT155X19.5";
            Assert.False(plate.IsDataValid());
        }

        [Fact]
        public void GussetShowsTheSplicePlatesOfAnIBraceThatTakesThem()
        {
            var database = NewDatabase();
            int sections = database.AddDataBase("CSA braces", "", DataBaseElementType.Section);
            database.AddSection(sections, database.AddTable(sections, "L", "", DataBaseElementType.Section), 1, "L102X102X9.5", SectionShapes.L);
            database.AddSection(sections, database.AddTable(sections, "WT", "", DataBaseElementType.Section), 2, "WT155X19.5", SectionShapes.T);
            // The upper-right brace takes W310X39 from NewDatabase, and asking for its plates
            // makes the description visible.
            var gusset = new GPlateCBB(Guid.NewGuid(), database) { HasURBrace = true, URBrace_Section = "W310X39", URBrace_WithPlates = true };
            Assert.True(gusset.UpperRightBraceSplicePlatesDescription_Visible());
        }
    }
}
