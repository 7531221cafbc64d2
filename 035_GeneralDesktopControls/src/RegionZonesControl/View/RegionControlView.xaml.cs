/*
 * Shows one region as a list of zone views and relays focus movement and selection between those
 * zones. On Loaded it collects the child ZoneControlView instances and forwards their
 * SelectedChanged with itself as sender. When a zone reports focus leaving its last field, focus
 * goes to the next active zone. If there is none, the region raises MoveDownZone so its container
 * can pick another region. Upward movement raises MoveUpZone only from the first zone. The public
 * navigation and selection methods rely on Loaded having built the zone list.
 */
using General.DesktopControls.PropertyEditor;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace General.DesktopControls.RegionZonesControl.View
{
    public partial class RegionControlView : UserControl
    {
        public static readonly DependencyProperty RegionProperty =
            DependencyProperty.Register("Region", typeof(IRegion), typeof(RegionControlView));
        
        public IRegion Region
        {
            get { return (IRegion)GetValue(RegionProperty); }
            set { SetValue(RegionProperty, value); }
        }


        /// <summary>
        /// Regions start expanded, and the collection only navigates into expanded ones.
        /// </summary>
        public static readonly DependencyProperty IsExpandedProperty =
            DependencyProperty.Register("IsExpanded", typeof(bool), typeof(RegionControlView), new PropertyMetadata(true));

        public bool IsExpanded
        {
            get { return (bool)GetValue(IsExpandedProperty); }
            set { SetValue(IsExpandedProperty, value); }
        }

        #region MoveZones

        public event EventHandler<RoutedEventArgs> MoveDownZone;

        public event EventHandler<RoutedEventArgs> MoveUpZone;

        public event EventHandler<PropertyEditorSelectedEventArgs> SelectedChanged;

        #endregion

        /// <summary>
        /// Returns true at the first zone that accepts the ID and expands the region so the
        /// selected field is visible. The zone list must already exist, which is why the collection
        /// defers this call until after loading.
        /// </summary>
        public bool SelectedPropertyID(int ID)
        {
            foreach (var zone in mZoneViewList)
            {
                if (zone.SelectedPropertyID(ID))
                {
                    IsExpanded = true;
                    return true;
                }
            }
            return false;
        }

        public RegionControlView()
        {
            InitializeComponent();
        }

        #region MoveBetweenZones

        /// <summary>
        /// Zone views in visual tree order, filled on Loaded. Index order defines navigation
        /// between zones.
        /// </summary>
        private IList<ZoneControlView> mZoneViewList;

        private int IndexOfZone(ZoneControlView Zone)
        {
            if (Zone == null)
            {
                return -1;
            }
            return mZoneViewList.IndexOf(Zone);
        }

        /// <summary>
        /// The zone's event args are passed on unchanged, with this region as sender.
        /// </summary>
        private void OnMoveDownZone(MoveAfterLastFieldEventArgs e)
        {
            if (MoveDownZone != null)
            {
                MoveDownZone(this, e);
            }
        }

        private void OnMoveUpZone(MoveAfterLastFieldEventArgs e)
        {
            if (MoveUpZone != null)
            {
                MoveUpZone(this, e);
            }
        }

        private void zoneView_SelectedChanged(object sender, PropertyEditorSelectedEventArgs e)
        {
            if (SelectedChanged != null)
            {
                SelectedChanged(this, e);
            }
        }

        /// <summary>
        /// Inactive zones are skipped. With zones [Z0, Z1 inactive, Z2], leaving Z0 enters Z2's
        /// first field. Leaving Z2 raises MoveDownZone.
        /// </summary>
        private void ZoneControlView_MoveDownAfterLastField(object sender, MoveAfterLastFieldEventArgs e)
        {
            int CurrentZoneIndex = IndexOfZone(sender as ZoneControlView);
            if (CurrentZoneIndex == -1)
            {
                return;
            }
            for (int i = CurrentZoneIndex + 1; i < mZoneViewList.Count; i++)
            {
                //If we have another visible zone
                if (mZoneViewList[i].IsZoneActive())
                {
                    mZoneViewList[i].MoveToFirstField();
                    return;
                }
            }
            OnMoveDownZone(e);
        }
        /// <summary>
        /// Going up does not check IsZoneActive: it enters the immediately preceding zone's last
        /// field. Only the first zone hands off to the container.
        /// </summary>
        private void ZoneControlView_MoveUpAfterFirstField(object sender, MoveAfterLastFieldEventArgs e)
        {
            int CurrentZoneIndex = IndexOfZone(sender as ZoneControlView);
            if (CurrentZoneIndex == -1)
            {
                return;
            }
            if (CurrentZoneIndex == 0)
            {
                OnMoveUpZone(e);
                return;
            }
            mZoneViewList[CurrentZoneIndex - 1].MoveToLastField();
        }

        /// <summary>
        /// Subscribes to each zone's SelectedChanged so that selections bubble up through this
        /// region.
        /// </summary>
        private void ZoneCollection_Loaded_1(object sender, RoutedEventArgs e)
        {
            mZoneViewList = new List<ZoneControlView>();
            foreach (ZoneControlView zoneView in ZoneCollection.ChildrenOfType<ZoneControlView>())
            {
                zoneView.SelectedChanged += zoneView_SelectedChanged;
                mZoneViewList.Add(zoneView);
            }
        }

        /// <summary>
        /// Does nothing when the region has no zones, so the caller's search simply ends.
        /// </summary>
        public void MoveToFirstField()
        {
            // Moves to first zones
            if (mZoneViewList.Count > 0)
            {
                mZoneViewList[0].MoveToFirstField();
            }
        }

        public void MoveToLastField()
        {
            // Moves to last zones
            if (mZoneViewList.Count > 0)
            {
                mZoneViewList[mZoneViewList.Count-1].MoveToLastField();
            }
        }

        private void ZoneControlView_MoveUpAfterFirstField_1(object sender, MoveAfterLastFieldEventArgs e)
        {

        }
        #endregion MoveBetweenZones
    }
}
