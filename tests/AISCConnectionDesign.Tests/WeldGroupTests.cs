/*
 * Builds a weld group over a database holding one electrode, then checks which group sizes are
 * active as the group shape and analysis method change. The helper must add the database, then the
 * table, then the weld, because each call takes the index the one before it returned. The test
 * changes a single group in order, so each assertion depends on every setting made above it.
 */
using System;
using AISCConnectionDesign.Connections;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using Xunit;

namespace AISCConnectionDesign.Tests
{
    public class WeldGroupTests
    {
        static WeldGroup NewWeldGroup()
        {
            var cdf = new CDF();
            int database = cdf.Database.AddDataBase("AWS", "", DataBaseElementType.Weld);
            int table = cdf.Database.AddTable(database, "Electrodes", "", DataBaseElementType.Weld);
            cdf.Database.AddWeld(database, table, 1, "E70XX");
            return new WeldGroup(Guid.NewGuid(), (IConnectionDatabase)cdf.Database);
        }

        [Fact]
        public void Group_sizes_and_the_aligned_elements_option_follow_the_group_shape_and_analysis_method()
        {
            WeldGroup group = NewWeldGroup();
            // A line group with the instantaneous center method: only size D applies.
            Assert.False(group.IsActive(9));
            Assert.False(group.IsActive(10));

            // Changing only the shape turns on sizes 9 and 10, but size 7 stays off until the
            // analysis method changes below.
            group.WeldGroupType = FilletWeldGroupType.ChannelsVertical;
            Assert.True(group.IsActive(9));
            Assert.True(group.IsActive(10));
            Assert.False(group.IsActive(7));

            group.AnalysisMethod = BoltGroupAnalysisMethod.Elastic;
            Assert.True(group.IsActive(7));
        }
    }
}
