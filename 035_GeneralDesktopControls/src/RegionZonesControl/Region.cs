namespace General.DesktopControls.RegionZonesControl
{
    /// <summary>
    /// A region of the region-zone control: a title and the zones that its delegate lists, with
    /// this region as their owner. It is enabled while any of its zones is active.
    /// </summary>
    public class Region : IRegion
    {
        private readonly string mTitle;
        private readonly IZone[] mZones;

        public Region(string Title, ZoneListDelegate ZoneList)
        {
            mTitle = Title;
            ZoneList zones = new ZoneList();
            ZoneList(zones, this, null);
            mZones = zones.ToArray();
        }
        public string Title
        {
            get
            {
                return mTitle;
            }
        }
        public bool Enabled
        {
            get
            {
                return System.Array.Exists(mZones, zone => zone.IsActive);
            }
        }
        public bool Expanded { get; set; } = true;
        public IZone[] Zones
        {
            get
            {
                return mZones;
            }
        }
    }
}
