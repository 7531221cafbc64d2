/*
 * Data model for a selectable item list control. SelectableItemListStructure holds titled groups
 * of SelectableItem, an icon resource dictionary URI, and a selection-changed handler and a
 * double-click handler, all given at construction. The event argument types carry
 * ItemListDefinition values, pairing an ID with a type string, to identify the affected items.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
#nullable disable
namespace General.ControlsBuilder.SelectableItemList
{

    public struct ItemListDefinition
    {
        /// <summary>
        /// Chains to this() so every field is zeroed before the auto-property setters run, as
        /// struct constructors need.
        /// </summary>
        public ItemListDefinition(int ID, string type) : this()
        {
            this.ID = ID;
            Type = type;
        }

        public int ID { get; private set; }
        public string Type { get; private set; }
    }

    /// <summary>
    /// The members here are plain auto-properties; none of them raises a notification itself.
    /// </summary>
    public class SelectableItem : Notifier
    {
        public string MainDescription { get; set; }
        public string SecondaryDescription { get; set; }
        /// <summary>
        /// False unless a caller sets it.
        /// </summary>
        public bool HasCustomMark { get; set; } = false;

        public string IconName { get; set; }
        public IPropertyLinker<bool> LinkedIsSelected { get; set; }
        public string ItemType { get; set; }

        public int ID { get; set; }

        public Brush BackgroundColor { get; set; }
    }

    public class SelectableItemsList
    {
        private readonly string m_title;
        private readonly List<SelectableItem> m_list;

        /// <summary>
        /// The list is kept by reference, not copied, so later changes to it show through List.
        /// </summary>
        public SelectableItemsList(string title,
            List<SelectableItem> list)
        {
            m_title = title;
            m_list = list;
        }

        public string Title { get { return m_title; } }

        public List<SelectableItem> List { get { return m_list; } }

    }

    public class SelectableItemListStructure
    {
        private List<SelectableItemsList> m_collection;
        /// <summary>
        /// Handlers and the URI are stored as given, with no null checks.
        /// </summary>
        public SelectableItemListStructure(string iconResourceDictionaryUri, EventHandler<SelectedItemsEventArgs>
         selectionChanged,
         EventHandler<DoubleClickItemEventArgs> doubleClicked)
        {
            m_collection = new List<SelectableItemsList>();
            IconResourceDictionaryUri = iconResourceDictionaryUri;
            SelectionChanged = selectionChanged;
            DoubleClicked = doubleClicked;
        }

        public void AddCollectionItem(SelectableItemsList item)
        {
            // Appends, so groups keep the order in which they were added.
            m_collection.Add(item);
        }

        public List<SelectableItemsList> Collection { get { return m_collection; } }

        public EventHandler<SelectedItemsEventArgs> SelectionChanged { get; private set; }

        public EventHandler<DoubleClickItemEventArgs> DoubleClicked { get; private set; }

        public string IconResourceDictionaryUri { get; private set; }
    }

    public class DoubleClickItemEventArgs : EventArgs
    {
        private readonly ItemListDefinition m_item;
        public DoubleClickItemEventArgs(ItemListDefinition item)
        {
            m_item = item;
        }

        public ItemListDefinition Item { get { return m_item; } }
    }

    public class SelectedItemsEventArgs : EventArgs
    {
        private readonly ItemListDefinition[] m_items;
        /// <summary>
        /// The array is stored as passed; changes made to it by the caller are visible through
        /// Items.
        /// </summary>
        public SelectedItemsEventArgs(ItemListDefinition[] items)
        {
            m_items = items;
        }

        public ItemListDefinition[] Items { get { return m_items; } }
    }
}
