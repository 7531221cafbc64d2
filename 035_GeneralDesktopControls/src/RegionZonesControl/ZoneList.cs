/*
 * Collects zones while a ZoneListDelegate runs and hands them out as an array. AddChildren builds
 * a branch whose own delegate runs inside the Zone constructor, so nested levels are filled
 * depth-first before the branch is added here, and the overloads without a title pass null.
 */
namespace General.DesktopControls.RegionZonesControl
{
    using System.Collections.Generic;
    public class ZoneList
    {
        private readonly List<IZone> mItems = new List<IZone>();
        public void AddData(string Title, IRegion Owner, IZone Parent, IZoneDataView Data)
        {
            mItems.Add(new Zone(Title, Owner, Parent, Data));
        }
        public void AddData(IRegion Owner, IZone Parent, IZoneDataView Data)
        {
            AddData(null, Owner, Parent, Data);
        }
        public void AddChildren(string Title, IRegion Owner, IZone Parent, ZoneListDelegate ZoneList)
        {
            mItems.Add(new Zone(Title, Owner, Parent, ZoneList));
        }
        public void AddChildren(IRegion Owner, IZone Parent, ZoneListDelegate ZoneList)
        {
            AddChildren(null, Owner, Parent, ZoneList);
        }
        public IZone[] ToArray()
        {
            return mItems.ToArray();
        }
    }
}
