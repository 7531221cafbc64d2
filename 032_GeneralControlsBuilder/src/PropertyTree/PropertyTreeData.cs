/*
 * Defines the data items that make up the rows of a property tree. The base item carries the
 * property caption, id, hint, help file, justification, a read-only flag and linker, visibility,
 * enabled and undefined state, and a mouse-down handler. Each subclass adds linkers typed for one
 * kind of value (bool, list, double, int, quantity, string). The group subclass instead holds an
 * array of child items. The items hold no logic; their state and values are carried through
 * IPropertyLinker<T> objects supplied by the caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Bentley.Structural.Units;
using General.Core;

namespace General.ControlsBuilder.PropertyTree
{
    public class PropertyBaseItem : Notifier
    {
        private readonly String m_property;

        public PropertyBaseItem(string property)
        {
            m_property = property;
        }

        public String Property
        {
            get { return this.m_property; }
        }

        public IPropertyLinker<bool> IsReadOnlyLinker
        {
            get;
            set;
        }

        /// <summary>
        /// IsReadOnly is a plain flag kept separately from IsReadOnlyLinker. This class does not
        /// combine the two.
        /// </summary>
        public bool IsReadOnly
        {
            get;
            set;
        }

        public IPropertyLinker<bool> IsVisible
        { get; set; }

        public IPropertyLinker<bool> IsEnabled
        { get; set; }

        public IPropertyLinker<Boolean> IsUndefined
        { get; set; }

        public Int32 Id { get; set; }

        public String Hint
        { get; set; }

        public String HelpFile
        { get; set; }

        public TextJustification PropertyJustification
        { get; set; }

        public Boolean InvalidateItems
        { get; set; }

        /// <summary>
        /// A public delegate field rather than an event. Assigning it replaces any handler already
        /// set, and outside code can invoke it directly.
        /// </summary>
        public System.Windows.Input.MouseButtonEventHandler MouseDown;
    }

    public class PropertyBoolDataItem : PropertyBaseItem
    {
        public PropertyBoolDataItem(String property)
            : base(property)
        {
        }

        public IPropertyLinker<Boolean> LinkedValue
        { get; set; }
    }

    public class PropertyListDataItem : PropertyBaseItem
    {
        public PropertyListDataItem(String property)
            : base(property)
        {
        }

        /// <summary>
        /// The selected value and the item collection come from two separate linkers. ListItemType
        /// and IsEditable are stored only.
        /// </summary>
        public IPropertyLinker<Object> LinkedSelectedItemValue
        { get; set; }

        public IPropertyLinker<IEnumerable> LinkedItemsValue
        { get; set; }

        public ListItemType ListItemType
        { get; set; }

        public Boolean IsEditable
        { get; set; }

    }

    public class PropertyDoubleDataItem : PropertyBaseItem
    {
        public PropertyDoubleDataItem(String property)
            : base(property)
        {
        }

        public IPropertyLinker<Double> LinkedText
        { get; set; }
    }

    /// <summary>
    /// Carries only the base item's data, with no value linker.
    /// </summary>
    public class PropertyEmptyDataItem : PropertyBaseItem
    {
        public PropertyEmptyDataItem(String property)
            : base(property)
        {
        }
    }

    public class PropertyGroupItem : PropertyBaseItem
    {
        private readonly PropertyBaseItem[] m_items;

        /// <summary>
        /// Stores the given array by reference, so changes to the caller's array show through
        /// Items. A null array is stored as is.
        /// </summary>
        public PropertyGroupItem(String caption, PropertyBaseItem[] items)
            : base(caption)
        {
            this.m_items = items;
        }

        public PropertyBaseItem[] Items
        { get { return this.m_items; } }
    }

    public class PropertyIntDataItem : PropertyBaseItem
    {
        public PropertyIntDataItem(String property)
            : base(property)
        {
        }

        public IPropertyLinker<Int32> LinkedText
        { get; set; }
    }
    public class PropertyQuantityDataItem : PropertyBaseItem
    {
        private readonly Quantity m_exampleValue;

        /// <summary>
        /// The Quantity passed in is stored and returned unchanged by ExampleValue.
        /// </summary>
        public PropertyQuantityDataItem(String property, Quantity exampleValue)
            : base(property)
        {
            this.m_exampleValue = exampleValue;
        }

        public IPropertyLinker<Quantity> LinkedText
        { get; set; }

        public Quantity ExampleValue
        { get { return m_exampleValue; } }
    }

    public class PropertyStringDataItem : PropertyBaseItem
    {
        public PropertyStringDataItem(String property)
            : base(property)
        {
        }

        public IPropertyLinker<String> LinkedText
        { get; set; }

        public Boolean IsMultiline
        { get; set; }
    }
}
