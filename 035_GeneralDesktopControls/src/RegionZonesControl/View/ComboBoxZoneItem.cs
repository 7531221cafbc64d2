/*
 * Wraps a zone for display in a combo box, where ToString shows the zone's title and the zone and
 * its active state are read straight through from the wrapped zone.
 */
namespace General.DesktopControls.RegionZonesControl.View
{
    internal class ComboBoxZoneItem
    {
        private readonly IZone mZone;
        public ComboBoxZoneItem(IZone Zone)
        {
            mZone = Zone;
        }
        public IZone Zone
        {
            get
            {
                return mZone;
            }
        }
        public override string ToString()
        {
            return mZone.Title;
        }
        public bool IsZoneActive
        {
            get
            {
                return mZone.IsActive;
            }
        }
    }
}
