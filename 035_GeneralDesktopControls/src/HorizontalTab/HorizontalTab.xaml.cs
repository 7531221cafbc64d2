/*
 * Tab strip built on a ListBox named libMainTabList. Assigning TabList pushes the array into the
 * ListBox's ItemsSource through a change callback. Pressing an item selects it and runs its
 * HorizontalTabItem's Action. SelectedTabItem is registered without metadata, so setting it runs
 * no code in this class.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace General.DesktopControls.HorizontalTab
{
    public partial class HorizontalTab
    {
        #region Properties

        public static readonly DependencyProperty SelectedTabItemProperty =
            DependencyProperty.Register("SelectedTabItem", typeof(HorizontalTabItem), typeof(HorizontalTab));

        public HorizontalTabItem SelectedTabItem
        {
            get { return (HorizontalTabItem)GetValue(SelectedTabItemProperty); }
            set
            {
                SetValue(SelectedTabItemProperty, value);
            }
        }

        private static void SelectedTabHasChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (!(d is HorizontalTab view))
                return;

            view.UpdateSelectedTabIndex((int)e.NewValue);
        }

        private void UpdateSelectedTabIndex(int Index)
        {
            libMainTabList.SelectedIndex = Index;
        }

        /// <summary>
        /// FrameworkPropertyMetadata wires in TabCollectionHasChanged, so each new array reassigns
        /// ItemsSource and the ListBox rebuilds its items.
        /// </summary>
        public static readonly DependencyProperty TabListProperty =
            DependencyProperty.Register("TabList",
                typeof(HorizontalTabItem[]), typeof(HorizontalTab),
                new FrameworkPropertyMetadata(TabCollectionHasChanged));

        public HorizontalTabItem[] TabList
        {
            get { return (HorizontalTabItem[])GetValue(TabListProperty); }
            set
            {
                SetValue(TabListProperty, value);
            }
        }

        private static void TabCollectionHasChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (!(d is HorizontalTab view))
                return;

            view.UpdateCollection(e.NewValue as HorizontalTabItem[]);
        }

        private void UpdateCollection(HorizontalTabItem[] TabCollection)
        {
            // A null value, or one that is not a HorizontalTabItem array, empties the ListBox.
            libMainTabList.ItemsSource = TabCollection;
        }
        #endregion

        #region Constructor
        public HorizontalTab()
        {
            InitializeComponent();
        }
        #endregion

        #region Event Listener(s)

        /// ListBox item preview mouse down event
        private void ItemOnPreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // The handler assumes its sender is a ListBoxItem whose Content is a
            // HorizontalTabItem; anything else throws.
            var item = (ListBoxItem)sender;
            // Selecting during the preview phase marks the tab selected before its action runs.
            // The event is not marked handled, so the ListBox still receives the press, and a tab
            // with a null Action throws when invoked.
            item.IsSelected = true;
            (item.Content as HorizontalTabItem).Action();
        }
        #endregion
    }
}
