/*
 * Tests how the web cover plate beam splice fills its joint and design parameters through
 * AssingData, and how CopyDataTo, Save and Load carry its inputs. Each test builds a fresh splice
 * over NewDatabase, so no splice state is shared between tests.
 */
using System;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using CSAConnectionDesign.Connections;
using General.DataRepository;
using SteelFrameConnectionElements;
using Xunit;

namespace CSAConnectionDesign.Tests
{
    /// <summary>
    /// What the web cover plate beam splice hands to its joint, over a database that holds only the
    /// defaults its constructor reads.
    /// </summary>
    public class SpliceConnectionsTests
    {
        public SpliceConnectionsTests()
        {
            // xUnit builds a new instance for each test, so the units are set before every test;
            // the 16 mm plate thickness is later read back as 16.0 because lengths are in
            // millimetres.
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
        /// Each catalogue is built as database, then table, then entry: AddDataBase returns the id
        /// that AddTable takes, and AddTable returns the id that the Add call for the entry takes.
        /// </summary>
        static ConnectionDatabase NewDatabase()
        {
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
        public void SymmetricalSpliceGivesTheRightBeamTheLeftBoltLayout()
        {
            var splice = new WebCoverPlateBS(Guid.NewGuid(), NewDatabase());
            splice.LMemberPlateBoltsNrow = 4;
            splice.RMemberPlateBoltsNrow = 2;
            var joint = new BSShearPlateJoint();
            var parameters = new DesignParametersCSA();

            // The splice starts out symmetrical, so the right beam's bolt rows come from the left
            // side: 4, not the 2 set on the right.
            splice.AssingData(joint, parameters);
            Assert.Equal(4, joint.RightPlateBeamNrow);
            Assert.True(parameters.HasOppositeConnection);
            Assert.False(splice.IsActive(43)); // RMemberPlateBoltsNrow

            // With symmetry off, a second AssingData on the same joint overwrites the row count
            // with the right side's own 2, and input 43 becomes active.
            splice.SymmetricalConnection = false;
            splice.AssingData(joint, parameters);
            Assert.Equal(2, joint.RightPlateBeamNrow);
            Assert.True(splice.IsActive(43));
        }

        [Fact]
        public void SavedOrCopiedSpliceCarriesItsInputsButACopyKeepsItsOwnName()
        {
            var database = NewDatabase();
            var source = new WebCoverPlateBS(Guid.NewGuid(), database) { Name = "template" };
            source.LMemberPlateBoltsNrow = 5;
            source.PlateTp = Quantity.ParsePersistenceString("16 mm");
            var copy = new WebCoverPlateBS(Guid.NewGuid(), database) { Name = "joint 7" };

            // CopyDataTo passes the inputs across but not the name, so the copy stays "joint 7"
            // while taking the 5 bolt rows.
            source.CopyDataTo(copy);
            Assert.Equal("joint 7", copy.Name);
            Assert.Equal(5, copy.LMemberPlateBoltsNrow);

            // Unlike copying, a save and load round trip carries the name as well: the loaded
            // splice, given no name, ends up as "template".
            IData data = new DataRepository().New();
            source.Save(data);
            var loaded = new WebCoverPlateBS(Guid.NewGuid(), database);
            loaded.Load(data);
            Assert.Equal("template", loaded.Name);
            Assert.Equal(16.0, loaded.PlateTp.ToDouble(), 6);
            Assert.True(loaded.EqualData(source));
        }
    }
}
