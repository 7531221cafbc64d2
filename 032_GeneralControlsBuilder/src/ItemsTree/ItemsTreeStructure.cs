/*
 * Holds a tree of ITreeItem nodes, read and written through a property linker, plus flags for
 * selection, drag and drop, editing and checking. Lookup and removal by ID walk the tree
 * recursively, going into a node's Items only when it is non-null. None of the setters raise
 * notifications, so callers call NotifyChange after changing the tree or flags.
 */
using General.ControlsBuilder.ItemsTree;
using General.Core;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;


namespace General.ControlsBuilder.ItemsTree
{
    public class ItemsTreeStructure : INotifyPropertyChanged
    {
        /// <summary>
        /// Items has no backing field of its own; each get and set is forwarded to this linker's
        /// Value.
        /// </summary>
        IPropertyLinker<ObservableCollection<ITreeItem>> m_items;

        public ObservableCollection<ITreeItem> Items { get => m_items.Value; set => m_items.Value = value; }

        public SelectionMode SelectionMode { get; set; }

        public bool IsDragAndDropEneabled { get; set; }

        public bool IsEditable { get; set; }

        public bool IsItemChecked { get; set; }

        /// <summary>
        /// Depth-first and pre-order: a node is checked before its children, so with duplicate IDs
        /// the first one met wins. Returns null when absent.
        /// </summary>
        private ITreeItem FindItem(ObservableCollection<ITreeItem> items, int id)
        {
            foreach (var item in items)
            {
                if (item.ID == id)
                    return item;
                if (item.Items != null)
                {
                    var finded = FindItem(item.Items, id);

                    if (finded != null)
                        return finded;
                }
            }
            return null;
        }

        public ITreeItem FindItem(int id) => FindItem(m_items.Value, id);

        /// <summary>
        /// Removes only the first match in a collection and returns at once, since changing the
        /// collection and going on with the foreach would make its enumerator throw. A matched node
        /// goes with its whole subtree. When a level has no match, every child subtree is searched,
        /// so duplicates in separate branches can each be removed.
        /// </summary>
        void RemoveItem(ObservableCollection<ITreeItem> items, int id)
        {
            foreach (var item in items)
            {
                if (item.ID == id)
                {
                    items.Remove(item);
                    return;
                }
                if (item.Items != null)
                {
                    RemoveItem(item.Items, id);
                }
            }
        }

        void RemoveItem(int removeItem) => RemoveItem(m_items.Value, removeItem);

        /// <summary>
        /// IDs that are not found are skipped silently.
        /// </summary>
        public void RemoveItems(int[] removeItems)
        {
            // Each ID starts a new search from the root, so three IDs mean up to three walks of
            // the tree.
            foreach (var item in removeItems)
            {
                RemoveItem(item);
            }
        }

        /// <summary>
        /// The linker is not read here; later lookups and removals throw if its Value is null.
        /// </summary>
        public ItemsTreeStructure(IPropertyLinker<ObservableCollection<ITreeItem>> items)
            => m_items = items;


        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// An empty property name tells INotifyPropertyChanged listeners that all properties may
        /// have changed.
        /// </summary>
        public void NotifyChange() => NotifyPropertyChanged(string.Empty);
    }
}
