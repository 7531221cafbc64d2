/*
 * Checks that TubularMitredKneeBCF rejects a bolt preload reduction factor of zero. The database
 * holds one square hollow section, one steel grade and one weld, each filed under its own section,
 * material or weld database, and the knee's constructor takes it. The test first confirms that the
 * knee passes IsDataValid as built, so the later failure can only come from setting the factor.
 */
using System;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Database;
using ENConnectionDesign.Connections;
using Xunit;

namespace ENConnectionDesign.Tests
{
    public class TubularMitredKneeTests
    {
        // HasError reads its quantities in the global unit system, so the test sets it itself rather
        // than rely on another test class having run first.
        public TubularMitredKneeTests()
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
        public void NonPositiveBoltPreloadReductionFactorMakesTheDataInvalid()
        {
            var database = new ConnectionDatabase();
            int sections = database.AddDataBase("EN", "", DataBaseElementType.Section);
            database.AddSection(sections, database.AddTable(sections, "SHS", "", DataBaseElementType.Section), 1, "SHS200x10", SectionShapes.HSS_RECT);
            int materials = database.AddDataBase("EN", "", DataBaseElementType.Material);
            database.AddMaterial(materials, database.AddTable(materials, "Steel", "", DataBaseElementType.Material), 1, "S355", MaterialTypes.Steel);
            int welds = database.AddDataBase("EN", "", DataBaseElementType.Weld);
            database.AddWeld(welds, database.AddTable(welds, "Welds", "", DataBaseElementType.Weld), 1, "E35");
            // Guid.NewGuid gives the knee its own identity; nothing in the test depends on its
            // value.
            var knee = new TubularMitredKneeBCF(Guid.NewGuid(), database);

            Assert.True(knee.IsDataValid());
            // HasError case 6 rejects zero as well as negatives.
            knee.BoltPreloadReductionFactor = 0.0;
            Assert.False(knee.IsDataValid());
        }
    }
}
