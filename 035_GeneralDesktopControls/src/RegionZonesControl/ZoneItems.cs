/*
 * Holds the choices of one zone level for binding: a fixed array of zones plus a selected zone
 * that starts as the first item. It derives from BaseViewModel and raises a change notification
 * for SelectedItem, so a bound combo follows selection changes.
 */
namespace General.DesktopControls.RegionZonesControl
{
    using General.Core;
    using System.Collections;
    public class ZoneItems : BaseViewModel, IEnumerable
    {
        private IZone mSelectedItem;
        /// <summary>
        /// Defaults to an empty array so Count and enumeration work when no zones are given.
        /// </summary>
        private readonly IZone[] mItems = new IZone[0];
        public ZoneItems(IZone[] Zones)
        {
            // For a null or empty array the items stay empty and no item is selected.
            if (Zones != null && Zones.Length > 0)
            {
                mItems = Zones;
                mSelectedItem = Zones[0];
            }
        }

        public IEnumerator GetEnumerator()
        {
            return mItems.GetEnumerator();
        }

        public IZone[] Items
        {
            get
            {
                return mItems;
            }
        }
        public int Count
        {
            get
            {
                return mItems.Length;
            }
        }

        /// <summary>
        /// Changes the selection silently; a bound combo follows only once
        /// NotifySelectedItemHasChanged is called.
        /// </summary>
        public void SelectItem(IZone Item)
        {
            mSelectedItem = Item;
        }

        public void NotifySelectedItemHasChanged()
        {
            OnPropertyChanged("SelectedItem");
        }
        public IZone SelectedItem
        {
            get
            {
                return mSelectedItem;
            }
            set
            {
                mSelectedItem = value;
                NotifySelectedItemHasChanged();
            }
        }
    }
}
