/*
 * Code-behind for lists whose markup wires these two handlers. The handlers turn list events into
 * callbacks that carry ItemListDefinition values (ID and ItemType) instead of the bind objects. On
 * every selection change, the whole selection is rebuilt across all collections, not just the list
 * that fired.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using General.ControlsBuilder.SelectableItemList;

namespace General.DesktopControls.SelectableItemList
{
    /// <summary>
    /// Titled lists of selectable items. A change of selection calls SelectionChanged with every
    /// selected item of all the lists; a double click calls DoubleClicked with the item clicked.
    /// </summary>
    public partial class SelectableItemListControl : UserControl
    {
        public static readonly DependencyProperty CollectionListProperty = DependencyProperty.Register
            ("CollectionList",
              typeof(List<SelectableItemCollectionBind>),
              typeof(SelectableItemListControl));

        public List<SelectableItemCollectionBind> CollectionList
        {
            get { return (List<SelectableItemCollectionBind>)GetValue(CollectionListProperty); }
            set { SetValue(CollectionListProperty, value); }
        }

        /// <summary>
        /// These are plain delegate properties, not events, so assigning one replaces any earlier
        /// handler.
        /// </summary>
        public EventHandler<SelectedItemsEventArgs> SelectionChanged { get; set; }

        public EventHandler<DoubleClickItemEventArgs> DoubleClicked { get; set; }

        public SelectableItemListControl()
        {
            InitializeComponent();
        }

        private static ItemListDefinition Definition(SelectableItemBind item)
        {
            return new ItemListDefinition(item.ID, item.ItemType);
        }

        private void ListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Without a handler or a list, nothing is computed.
            if (SelectionChanged == null || CollectionList == null)
                return;
            // Reads IsSelected on every item of every collection, in collection order. Two items
            // chosen in the first list and one in the second give three definitions, first-list
            // items first.
            var selected = CollectionList.SelectMany(c => c.SelectableItemList).Where(i => i.IsSelected).Select(Definition).ToArray();
            SelectionChanged(this, new SelectedItemsEventArgs(selected));
        }

        private void ListBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // This is the list's current selection, which the first click of the double click set.
            // Anything that is not a SelectableItemBind gives null and no callback.
            var item = ((ListBox)sender).SelectedItem as SelectableItemBind;
            if (DoubleClicked == null || item == null)
                return;
            DoubleClicked(this, new DoubleClickItemEventArgs(Definition(item)));
        }
    }
}
