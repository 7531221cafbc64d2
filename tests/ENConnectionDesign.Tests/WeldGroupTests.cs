/*
 * Checks that the weld group's explicit fastener tension gamma becomes active only once its factor
 * type is switched to Constant. The database holds one weld entry, and the WeldGroup constructor
 * takes it; unlike the other test classes, this one sets no unit system.
 */
using System;
using ConnectionDesignFramework.Database;
using ENConnectionDesign.Connections;
using Xunit;

namespace ENConnectionDesign.Tests
{
    public class WeldGroupTests
    {
        [Fact]
        public void TensionGammaOfTheFastenersIsEditableOnlyWhenItsFactorIsConstant()
        {
            var database = new ConnectionDatabase();
            int index = database.AddDataBase("EN", "", DataBaseElementType.Weld);
            int table = database.AddTable(index, "Welds", "", DataBaseElementType.Weld);
            database.AddWeld(index, table, 1, "S355");
            var weldGroup = new WeldGroup(Guid.NewGuid(), database);

            // The default factor type is Equation, so the explicit gamma (ID 23) is inactive.
            Assert.False(weldGroup.IsActive(23));
            weldGroup.FastenersTensionPartialSafetyFactorsType = ModificationFactor.Constant;
            Assert.True(weldGroup.IsActive(23));
        }
    }
}
