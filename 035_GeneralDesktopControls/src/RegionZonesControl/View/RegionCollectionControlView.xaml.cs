/*
 * Shows a scrollable column of region views bound to an array of IRegion and coordinates them once
 * they are loaded. On Loaded it collects the child RegionControlView instances into a list and
 * re-raises their selection events as its own SelectedChanged. The SelectedPropertyID dependency
 * property pushes a selection down to the regions, stopping at the first one that accepts it. When
 * a region reports that focus moved past its end or start, focus goes to the nearest expanded
 * region in that direction.
 */
using General.DesktopControls.PropertyEditor;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Telerik.Windows.Controls;

namespace General.DesktopControls.RegionZonesControl.View
{
    /// <summary>
    /// Interaction logic for RegionCollectionControlView.xaml
    /// </summary>
    public partial class RegionCollectionControlView : UserControl
    {
        public static readonly DependencyProperty CollectionProperty = DependencyProperty.Register("Collection", typeof(IRegion[]), typeof(RegionCollectionControlView));

        public IRegion[] Collection
        {
            get { return (IRegion[])GetValue(CollectionProperty); }
            set { SetValue(CollectionProperty, value); }
        }


        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register("Title", typeof(string), typeof(RegionCollectionControlView));

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }


        /// <summary>
        /// The default of -1 means nothing is selected, and the coerce callback skips it.
        /// </summary>
        public static readonly DependencyProperty SelectedPropertyIDProperty =
            DependencyProperty.Register("SelectedPropertyID", typeof(int), typeof(RegionCollectionControlView), 
                new PropertyMetadata(-1, SelectedPropertyHasChanged, CoerceSelectedPropertyValue));
        public int SelectedPropertyID
        {
            get { return (int)GetValue(SelectedPropertyIDProperty); }
            set { SetValue(SelectedPropertyIDProperty, value); }
        }

        /// <summary>
        /// Change callbacks only fire when the value differs, so re-setting the current value would
        /// otherwise do nothing. With SelectedPropertyID already 5, setting 5 again re-applies the
        /// selection here. Setting 7 does nothing here and is handled by the change callback.
        /// </summary>
        private static object CoerceSelectedPropertyValue(DependencyObject d, object baseValue)
        {
            RegionCollectionControlView regionCollectionView = d as RegionCollectionControlView;
            if (regionCollectionView == null)
            {
                return baseValue;
            }

            if ((int) baseValue != -1)
            {
                regionCollectionView.CoerceSelectedPropertyValue((int)baseValue);
            }

            return baseValue;
        }

        /// <summary>
        /// The comparison is against the value held before this set, so it only matches when no
        /// change callback will follow.
        /// </summary>
        private void CoerceSelectedPropertyValue(int Value)
        {
            if (SelectedPropertyID == Value)
            {
                UpdateSelectedProperty(Value);
            }
        }

        /// <summary>
        /// Also called with -1 when the selection is cleared, so every region is then asked for ID
        /// -1.
        /// </summary>
        private static void SelectedPropertyHasChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            RegionCollectionControlView regionCollectionView = d as RegionCollectionControlView;
            if (regionCollectionView == null)
                return;

            regionCollectionView.UpdateSelectedProperty((int)e.NewValue);
        }

        /// <summary>
        /// Regions are asked in list order, and the first one that reports a match ends the loop,
        /// so an ID found in several regions is selected only in the first. Before Loaded the list
        /// is null and nothing happens, which is why Loaded applies the selection again.
        /// </summary>
        private void UpdateSelectedProperty(int SelectedPropertyID)
        {
            if (mRegionViewList == null)
            {
                return;
            }
            foreach (var regionView in mRegionViewList)
            {
                if (regionView.SelectedPropertyID(SelectedPropertyID))
                {
                    return;
                }
            }
        }

        /// <summary>
        /// The sender is the region view that relayed the zone's event, not this control.
        /// </summary>
        public event EventHandler<PropertyEditorSelectedEventArgs> SelectedChanged;

        private void regionView_SelectedChanged(object sender, PropertyEditorSelectedEventArgs e)
        {
            if (SelectedChanged != null)
            {
                SelectedChanged(sender, e);
            }
        }

        public RegionCollectionControlView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Region views found under RegionCollectionView when Loaded ran, in visual tree order. It
        /// is null until then. Its order defines the up and down navigation order.
        /// </summary>
        private IList<RegionControlView> mRegionViewList;

        private void ZoneCollection_Loaded_1(object sender, RoutedEventArgs e)
        {
            mRegionViewList = new List<RegionControlView>();
            foreach (RegionControlView regionView in RegionCollectionView.ChildrenOfType<RegionControlView>())
            {
                regionView.SelectedChanged += regionView_SelectedChanged;
                mRegionViewList.Add(regionView);
            }
            if (SelectedPropertyID != -1)
            {
                // The region views fill their zone lists in their own Loaded handlers, which run
                // after this one, so a selection set before loading is applied once they have run.
                Dispatcher.BeginInvoke(new Action(() => UpdateSelectedProperty(SelectedPropertyID)), System.Windows.Threading.DispatcherPriority.Loaded);
            }
        }

        /// <summary>
        /// Returns -1 when the sender is not a RegionControlView or was not found at Loaded.
        /// </summary>
        private int IndexOfRegionView(object Region)
        {
            RegionControlView regionView = Region as RegionControlView;
            if (regionView == null)
            {
                return -1;
            }
            return mRegionViewList.IndexOf(regionView);
        }

        /// <summary>
        /// Collapsed regions are skipped. With regions [A, B collapsed, C], moving down from A
        /// lands on C's first field. If no expanded region follows, focus stays where it is.
        /// </summary>
        private void RegionControlView_MoveDownZone(object sender, RoutedEventArgs e)
        {
            int antraujudesimenRegionIndex = IndexOfRegionView(sender);
            if (antraujudesimenRegionIndex == -1)
            {
                return;
            }
            for (int i=antraujudesimenRegionIndex+1 ; i < mRegionViewList.Count;i++)
            {
                if (mRegionViewList[i].IsExpanded)
                {
                    mRegionViewList[i].MoveToFirstField();
                    return;
                }
            }
        }

        /// <summary>
        /// This mirrors the downward case: it searches backwards for an expanded region and enters
        /// its last field.
        /// </summary>
        private void RegionControlView_MoveUpZone(object sender, RoutedEventArgs e)
        {
            int pirmojiRegionIndex = IndexOfRegionView(sender);
            if (pirmojiRegionIndex == -1)
            {
                return;
            }
            for (int i = pirmojiRegionIndex - 1; i >= 0; i--)
            {
                if (mRegionViewList[i].IsExpanded)
                {
                    mRegionViewList[i].MoveToLastField();
                    return;
                }
            }
        }

        /// <summary>
        /// Scrolls by 0.4 pixels per wheel delta unit. A notch of 120 moves 48 pixels, and a
        /// positive delta (wheel up) lowers the offset.
        /// </summary>
        private void Scrool_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            if (!this.IsMouseOver)
            {
                return;
            }
            Scrool.ScrollToVerticalOffset(Scrool.VerticalOffset - e.Delta * 0.4);
        }
    }
}
