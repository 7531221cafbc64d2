/*
 * Models one node of a zone tree, built either around a data view, whose change events it
 * re-raises with itself as sender, or around a child list filled by a delegate. IsActive comes
 * from the data view or the children, and is true when the zone has neither. SelectChild walks up
 * the parent links, expanding the owner region and setting each level's selected child, so a
 * nested zone becomes the visible choice.
 */
namespace General.DesktopControls.RegionZonesControl
{
    internal class Zone : IZone
    {
        private readonly string mTitle;
        private readonly IZoneDataView mData;
        private readonly IRegion mOwner;
        /// <summary>
        /// Only Zone parents are kept; a parent of another IZone type is stored as null, which ends
        /// the upward walk in SelectChild.
        /// </summary>
        private readonly Zone mParent;
        private readonly ZoneItems mChildren;
        /// <summary>
        /// Callback the view assigns to move focus before a selection; ExecuteBeforeSelectedItem
        /// runs it only when it is set.
        /// </summary>
        private System.Action mBeforeSelectedItem;

        public event System.EventHandler DataValueChanged;
        private void mData_DataValueChanged(object Sender, System.EventArgs e)
        {
            if (DataValueChanged != null)
            {
                DataValueChanged(this, e);
            }
        }

        private void ExecuteBeforeSelectedItem()
        {
            if (mBeforeSelectedItem != null)
            {
                mBeforeSelectedItem();
            }
        }
        System.Action IZone.BeforeSelectedItem
        {
            get
            {
                return mBeforeSelectedItem;
            }
            set
            {
                mBeforeSelectedItem = value;
            }
        }

        private bool HasChildren()
        {
            return mChildren != null && mChildren.Count > 0;
        }

        /// <summary>
        /// Selects ChildZone in this level, then recurses with this zone as the child of its
        /// parent, up to the root. For root &gt; A &gt; B, A.SelectChild(B) sets A's selected item
        /// to B, then root's to A.
        /// </summary>
        private void SelectChild(IZone ChildZone)
        {
            if (HasChildren())
            {
                Owner.Expanded = true;
                mChildren.SelectedItem = ChildZone;
            }
            if (mParent != null)
            {
                mParent.SelectChild(this);
            }
        }
        public Zone(string Title, IRegion Owner, IZone Parent, IZoneDataView Data)
        {
            mTitle = Title;
            mOwner = Owner;
            mParent = Parent as Zone;
            mData = Data;
            // A null data view leaves the zone without data, so IsActive falls back to the
            // children or to true.
            if (Data != null)
            {
                mData.DataValueChanged += mData_DataValueChanged;
            }
        }
        /// <summary>
        /// Passes this zone to the delegate as parent so each child it adds links back up; the
        /// children array is fixed once the delegate returns, and a null delegate leaves Children
        /// null.
        /// </summary>
        public Zone(string Title, IRegion Owner, IZone ParentZone, ZoneListDelegate ChildZoneList)
        {
            mTitle = Title;
            mOwner = Owner;
            mParent = ParentZone as Zone;
            if (ChildZoneList != null)
            {
                ZoneList zones = new ZoneList();
                ChildZoneList(zones, Owner, this);
                mChildren = new ZoneItems(zones.ToArray());
            }
        }
        public string Title
        {
            get
            {
                return mTitle;
            }
        }
        /// <summary>
        /// Data takes priority over children. A branch with children [inactive, active] is active,
        /// one whose children are all inactive is not, and a zone with neither data nor children
        /// counts as active.
        /// </summary>
        public bool IsActive
        {
            get
            {
                if (mData != null)
                {
                    return mData.IsAnyDataActive();
                }
                else if (HasChildren())
                {
                    foreach (IZone child in mChildren)
                    {
                        if (child.IsActive)
                        {
                            return true;
                        }
                    }
                    return false;
                }
                return true;
            }
        }
        public IZoneDataView Data
        {
            get
            {
                return mData;
            }
        }
        public IRegion Owner
        {
            get
            {
                return mOwner;
            }
        }
        public IZone ParentZone
        {
            get
            {
                return mParent;
            }
        }
        public ZoneItems Children
        {
            get
            {
                return mChildren;
            }
        }
        /// <summary>
        /// Untitled zones, added through the overloads without a title, fall back to the type name.
        /// </summary>
        public override string ToString()
        {
            if (!string.IsNullOrEmpty(mTitle))
            {
                return mTitle;
            }
            return base.ToString();
        }
    }
}
