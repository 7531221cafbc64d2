/*
 * Checks that a Zone whose child-list callback adds no zones counts as active.
 */
using General.DesktopControls.RegionZonesControl;
using Xunit;

namespace General.DesktopControls.Tests
{
    public class RegionZonesTests
    {
        [Fact]
        public void ZoneWhoseChildListAddsNone_CountsAsActive()
        {
            var zone = new Zone("Bolts", null, null, (zones, owner, parent) => { });

            Assert.True(zone.IsActive);
        }
    }
}
