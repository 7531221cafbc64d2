using Bentley.Structural.Units;
using General.ControlsBuilder.PropertyTree;
using General.ControlsBuilder.Resources;
using General.ControlsBuilder.Worksheet;
using General.Core;
using General.Data;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace General.ControlsBuilder
{
    /// <summary>
    /// Class representing the builders of types IPropertyItem.
    /// Objects built are populated with logic required by the controls.
    /// </summary>
    public static class PropertyBuilder
    {
        #region Private Methods
        /// <summary>
        /// Creates an action to set a property value.
        /// </summary>
        /// <typeparam name="T">Type of the value received as parameter of the action.</typeparam>
        /// <param name="properties">Base set of properties.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="actionResult">Action to be performed after the value is set.</param>
        /// <param name="validateFunc">Function to validate the property.</param>
        /// <returns>An object action, which sets a new value of a property.</returns>
        private static Action<T> GetSetter<T>(Func<IPropertySet> properties, string propertyName, Action<IPropertySet> actionResult, Func<string, object, string> validateFunc = null)
        {
            // The returned setter validates first, then rebuilds the whole set so that only the
            // named entry changes; the previous set is never modified.
            return (value) =>
            {
                // A null or empty message means the value passed; with no validator every value
                // passes.
                string error = validateFunc?.Invoke(propertyName, value);
                // Throwing here stops the write before a new set is built, so actionResult is
                // never called with a rejected value.
                if (string.IsNullOrEmpty(error) == false)
                    throw new EditorValidationException(error);

                // Entries are copied in the order the previous set enumerates them, keeping the
                // key order stable for consumers that index by position.
                var newProperties = new PropertyList();
                var prevProperties = properties();
                foreach (var property in prevProperties)
                {
                    // If no key matches, the new set equals the old one and the value is silently
                    // dropped.
                    if (property.Key.Equals(propertyName))
                        newProperties.Add(property.Key, value);
                    else
                        newProperties.Add(property.Key, property.Value);
                }

                // The identifier of the previous set is carried over so the new set is recognised
                // as the same object.
                actionResult(PropertySet.New(newProperties, prevProperties.Identifier));
            };
        }

        /// <summary>
        /// Converts edited grid rows back into a list of property sets and writes it through the
        /// ordinary setter.
        /// </summary>
        private static Action<IEnumerable> GetTableSetter(Func<IPropertySet> properties, string propertyName, ColumnConfiguration[] columns, Action<IPropertySet> actionResult)
        {
            // The identifier is read once, when the setter is built, from the first row; the table
            // must hold at least one row at that moment or indexing throws.
            object identifier = properties().Get<IReadOnlyList<IPropertySet>>(propertyName)[0].Identifier;

            // Every rebuilt row receives that same identifier, whatever rows were added or removed
            // in the grid.
            return (data) =>
            {
                List<IPropertySet> rows = new List<IPropertySet>();

                foreach (IRowData row in data)
                {
                    var newProperties = new PropertyList();

                    // Row cells are matched to columns by position, so the cell order of each row
                    // must follow the column order.
                    for (int i = 0; i < columns.Length; i++)
                        newProperties.Add(columns[i].Title, row[i]);

                    rows.Add(PropertySet.New(newProperties, identifier));
                }

                // No validator is passed, so table writes are never checked against validateFunc.
                PropertyBuilder
                    .GetSetter<IReadOnlyList<IPropertySet>>(properties, propertyName, actionResult)
                    .Invoke(rows.ToArray());
            };
        }

        /// <summary>
        /// Wraps each row set for the worksheet; a new collection is created on every call, so
        /// edits to an earlier result are not seen here.
        /// </summary>
        private static IEnumerable PropertyToEnumerable(Func<IPropertySet> properties, string propertyName)
        {
            var rows = new ObservableCollection<PropertyRowData>();
            var props = properties().Get<IReadOnlyList<IPropertySet>>(propertyName);

            foreach (var property in props)
            {
                rows.Add(new PropertyRowData(property));
            }

            return rows;
        }

        #region Creation of PropertyItem
        /// <summary>
        /// Creates a <see cref="PropertyItem"/> associated with a <see cref="Quantity"/>.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="getter">The getter.</param>
        /// <param name="setter">The setter.</param>
        /// <param name="IsVisibleFunc">The is visible function.</param>
        /// <returns></returns>
        private static PropertyBaseItem CreatePropertyValue(string key,
                                                            string propertyName,
                                                            Func<Quantity> getter,
                                                            Action<Quantity> setter,
                                                            Func<string, PropertyDisplayType> IsVisibleFunc)
        {
            // This overload reads the getter once at creation to give the item its initial
            // quantity, unlike the other overloads.
            return new PropertyQuantityDataItem(propertyName, getter())
            {
                LinkedText = new EventPropertyLinker<Quantity>(getter, setter),
                IsReadOnly = setter == null,
                IsEnabled = new EventPropertyLinker<bool>(() => IsVisibleFunc(key) != PropertyDisplayType.Disabled),
                IsVisible = new EventPropertyLinker<bool>(() => IsVisibleFunc(key) != PropertyDisplayType.Hidden),
            };
        }

        /// <summary>
        /// Creates a <see cref="PropertyItem"/> associated with a <see cref="Int32"/>.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="getter">The getter.</param>
        /// <param name="setter">The setter.</param>
        /// <param name="IsVisibleFunc">The is visible function.</param>
        /// <returns></returns>
        private static PropertyBaseItem CreatePropertyValue(string key,
                                                            string propertyName,
                                                            Func<int> getter,
                                                            Action<int> setter,
                                                            Func<string, PropertyDisplayType> IsVisibleFunc)
        {
            return new PropertyIntDataItem(propertyName)
            {
                LinkedText = new EventPropertyLinker<int>(getter, setter),
                IsReadOnly = setter == null,
                IsEnabled = new EventPropertyLinker<bool>(() => IsVisibleFunc(key) != PropertyDisplayType.Disabled),
                IsVisible = new EventPropertyLinker<bool>(() => IsVisibleFunc(key) != PropertyDisplayType.Hidden),
            };
        }

        /// <summary>
        /// Creates a <see cref="PropertyItem"/> associated with a <see cref="Double"/>.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="getter">The getter.</param>
        /// <param name="setter">The setter.</param>
        /// <param name="IsVisibleFunc">The is visible function.</param>
        /// <returns></returns>
        private static PropertyBaseItem CreatePropertyValue(string key,
                                                            string propertyName,
                                                            Func<double> getter,
                                                            Action<double> setter,
                                                            Func<string, PropertyDisplayType> IsVisibleFunc)
        {
            return new PropertyDoubleDataItem(propertyName)
            {
                LinkedText = new EventPropertyLinker<double>(getter, setter),
                IsReadOnly = setter == null,
                IsEnabled = new EventPropertyLinker<bool>(() => IsVisibleFunc(key) != PropertyDisplayType.Disabled),
                IsVisible = new EventPropertyLinker<bool>(() => IsVisibleFunc(key) != PropertyDisplayType.Hidden),
            };
        }

        /// <summary>
        /// Creates a <see cref="PropertyItem"/> associated with a <see cref="String"/>.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="getter">The getter.</param>
        /// <param name="setter">The setter.</param>
        /// <param name="IsVisibleFunc">The is visible function.</param>
        /// <returns></returns>
        private static PropertyBaseItem CreatePropertyValue(string key,
                                                            string propertyName,
                                                            Func<string> getter,
                                                            Action<string> setter,
                                                            Func<string, PropertyDisplayType> IsVisibleFunc)
        {
            return new PropertyStringDataItem(propertyName)
            {
                LinkedText = new EventPropertyLinker<string>(getter, setter),
                IsReadOnly = setter == null,
                IsEnabled = new EventPropertyLinker<bool>(() => IsVisibleFunc(key) != PropertyDisplayType.Disabled),
                IsVisible = new EventPropertyLinker<bool>(() => IsVisibleFunc(key) != PropertyDisplayType.Hidden),
            };
        }

        /// <summary>
        /// Creates a <see cref="PropertyItem"/> associated with a <see cref="Boolean"/>.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="getter">The getter.</param>
        /// <param name="setter">The setter.</param>
        /// <param name="IsVisibleFunc">The is visible function.</param>
        /// <returns></returns>
        private static PropertyBaseItem CreatePropertyValue(string key,
                                                            string propertyName,
                                                            Func<bool> getter,
                                                            Action<bool> setter,
                                                            Func<string, PropertyDisplayType> IsVisibleFunc)
        {
            return new PropertyBoolDataItem(propertyName)
            {
                LinkedValue = new EventPropertyLinker<bool>(getter, setter),
                IsReadOnly = setter == null,
                IsEnabled = new EventPropertyLinker<bool>(() => IsVisibleFunc(key) != PropertyDisplayType.Disabled),
                IsVisible = new EventPropertyLinker<bool>(() => IsVisibleFunc(key) != PropertyDisplayType.Hidden),
            };
        }

        /// <summary>
        /// Creates a <see cref="PropertyItem"/> representing its combobox.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="getter">The getter.</param>
        /// <param name="setter">The setter.</param>
        /// <param name="items">The items.</param>
        /// <param name="IsVisibleFunc">The is visible function.</param>
        /// <param name="IsEditableCombo">The function that determines if combo is editable.</param>
        /// <returns></returns>
        private static PropertyBaseItem CreatePropertyValue(string key,
                                              string propertyName,
                                              Func<object> getter,
                                              Action<object> setter,
                                              IEnumerable items,
                                              Func<string, PropertyDisplayType> IsVisibleFunc,
                                              Func<string, bool> IsEditableCombo)
        {
            // The item list is captured once; the linker always returns the same collection.
            var propertyItems = new Func<IEnumerable>(() => items);

            return new PropertyListDataItem(propertyName)
            {
                LinkedItemsValue = new EventPropertyLinker<IEnumerable>(propertyItems),
                LinkedSelectedItemValue = new EventPropertyLinker<object>(getter, setter),
                ListItemType = ListItemType.Text,
                InvalidateItems = true,
                IsEditable = IsEditableCombo(key),
                IsEnabled = new EventPropertyLinker<bool>(() => IsVisibleFunc(key) != PropertyDisplayType.Disabled && setter != null),
                IsVisible = new EventPropertyLinker<bool>(() => IsVisibleFunc(key) != PropertyDisplayType.Hidden),
            };
        }
        #endregion Creation of PropertyItem

        #region Creation of Property (Creates an item with a specific type, used on custom builder).
        /// <summary>
        /// Creates a <see cref="PropertyItem"/> associated with a <see cref="Quantity"/>.
        /// </summary>
        /// <param name="propertyFunc">Function that returns the properties.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="propertyLabel">Label of the property (usually is the text showed on the control).</param>
        /// <param name="dataType">Type of the data.</param>
        /// <param name="actionResult">Action to set the property value.</param>
        /// <param name="IsVisibleFunc">The is visible function.</param>
        /// <param name="validateFunc">Function to validate the property.</param>
        /// <returns></returns>
        private static PropertyBaseItem CreateQuantityProperty(Func<IPropertySet> propertyFunc,
                                                               string propertyName,
                                                               string propertyLabel,
                                                               DataType? dataType,
                                                               Action<IPropertySet> actionResult,
                                                               Func<string, PropertyDisplayType> IsVisibleFunc,
                                                               Func<string, object, string> validateFunc)
        {
            // The set at creation time supplies the unit sample used when the live set later lacks
            // the entry.
            var oldProp = propertyFunc();
            return CreatePropertyValue(propertyName,
                                       propertyLabel,
                                       () =>
                                       {
                                           // If the live set is null or no longer holds a quantity
                                           // under this name, a zero in the original unit is shown
                                           // instead of failing.
                                           var prop = propertyFunc();
                                           if (prop == null || prop.TryGet(propertyName, out Quantity quantity) == false)
                                               quantity = Quantity.FromSample(0.0, oldProp.Get<Quantity>(propertyName));

                                           // Without a data type the stored quantity is returned
                                           // unchanged; otherwise its raw double is re-wrapped in
                                           // that data type's unit, e.g. 2.5 becomes 2.5 of that
                                           // type.
                                           if (dataType.HasValue == false)
                                               return quantity;

                                           return quantity.ToDouble().FromDataType(dataType.Value);
                                       },
                                       actionResult == null ? null : GetSetter<Quantity>(propertyFunc, propertyName, actionResult, validateFunc),
                                       IsVisibleFunc);
        }

        /// <summary>
        /// Creates a <see cref="PropertyItem"/> associated with a <see cref="Double"/>.
        /// </summary>
        /// <param name="propertyFunc">Function that returns the properties.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="propertyLabel">Label of the property (usually is the text showed on the control).</param>
        /// <param name="actionResult">Action to set the property value.</param>
        /// <param name="IsVisibleFunc">The is visible function.</param>
        /// <param name="validateFunc">Function to validate the property.</param>
        /// <returns></returns>
        private static PropertyBaseItem CreateDoubleProperty(Func<IPropertySet> propertyFunc,
                                                             string propertyName,
                                                             string propertyLabel,
                                                             Action<IPropertySet> actionResult,
                                                             Func<string, PropertyDisplayType> IsVisibleFunc,
                                                             Func<string, object, string> validateFunc)
        {
            return CreatePropertyValue(propertyName,
                                       propertyLabel,
                                       () =>
                                       {
                                           // Get throws or converts according to IPropertySet; the
                                           // entry was found as a double when this item was
                                           // chosen.
                                           return propertyFunc().Get<double>(propertyName);
                                       },
                                       actionResult == null ? null : GetSetter<double>(propertyFunc, propertyName, actionResult, validateFunc),
                                       IsVisibleFunc);
        }

        /// <summary>
        /// Creates a <see cref="PropertyItem"/> associated with a <see cref="String"/>.
        /// </summary>
        /// <param name="propertyFunc">Function that returns the properties.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="propertyLabel">Label of the property (usually is the text showed on the control).</param>
        /// <param name="actionResult">Action to set the property value.</param>
        /// <param name="IsVisibleFunc">The is visible function.</param>
        /// <returns></returns>
        private static PropertyBaseItem CreateStringProperty(Func<IPropertySet> propertyFunc,
                                                             string propertyName,
                                                             string propertyLabel,
                                                             Action<IPropertySet> actionResult,
                                                             Func<string, PropertyDisplayType> IsVisibleFunc)
        {
            return CreatePropertyValue(propertyName,
                                       propertyLabel,
                                       () =>
                                       {
                                           return propertyFunc().Get<string>(propertyName);
                                       },
                                       actionResult == null ? null : GetSetter<string>(propertyFunc, propertyName, actionResult),
                                       IsVisibleFunc);
        }

        /// <summary>
        /// Creates a <see cref="PropertyItem"/> associated with a <see cref="Boolean"/>.
        /// </summary>
        /// <param name="propertyFunc">Function that returns the properties.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="propertyLabel">Label of the property (usually is the text showed on the control).</param>
        /// <param name="actionResult">Action to set the property value.</param>
        /// <param name="IsVisibleFunc">The is visible function.</param>
        /// <returns></returns>
        private static PropertyBaseItem CreateBooleanProperty(Func<IPropertySet> propertyFunc,
                                                              string propertyName,
                                                              string propertyLabel,
                                                              Action<IPropertySet> actionResult,
                                                              Func<string, PropertyDisplayType> IsVisibleFunc)
        {
            return CreatePropertyValue(propertyName,
                                       propertyLabel,
                                       () =>
                                       {
                                           return propertyFunc().Get<bool>(propertyName);
                                       },
                                       actionResult == null ? null : GetSetter<bool>(propertyFunc, propertyName, actionResult),
                                       IsVisibleFunc);
        }

        /// <summary>
        /// Creates a <see cref="PropertyItem"/> associated with a <see cref="Int32"/>.
        /// </summary>
        /// <param name="propertyFunc">Function that returns the properties.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// /// <param name="propertyLabel">Label of the property (usually is the text showed on the control).</param>
        /// <param name="actionResult">Action to set the property value.</param>
        /// <param name="IsVisibleFunc">The is visible function.</param>
        /// <param name="validateFunc">Function to validate the property.</param>
        /// <returns></returns>
        private static PropertyBaseItem CreateIntegerProperty(Func<IPropertySet> propertyFunc,
                                                              string propertyName,
                                                              string propertyLabel,
                                                              Action<IPropertySet> actionResult,
                                                              Func<string, PropertyDisplayType> IsVisibleFunc,
                                                              Func<string, object, string> validateFunc)
        {
            return CreatePropertyValue(propertyName,
                                       propertyLabel,
                                       () =>
                                       {
                                           return propertyFunc().Get<int>(propertyName);
                                       },
                                       actionResult == null ? null : GetSetter<int>(propertyFunc, propertyName, actionResult, validateFunc),
                                       IsVisibleFunc);
        }

        /// <summary>
        /// Creates a <see cref="PropertyItem"/> representing its combobox.
        /// </summary>
        /// <param name="propertyFunc">Function that returns the properties.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="propertyLabel">Label of the property (usually is the text showed on the control).</param>
        /// <param name="actionResult">Action to set the property value.</param>
        /// <param name="items">The items.</param>
        /// <param name="IsVisibleFunc">The is visible function.</param>
        /// <param name="isEditableCombo">The function that determines if combo is editable.</param>
        /// <returns></returns>
        private static PropertyBaseItem CreateComboBoxProperty(Func<IPropertySet> propertyFunc,
                                                               string propertyName,
                                                               string propertyLabel,
                                                               Action<IPropertySet> actionResult,
                                                               IEnumerable items,
                                                               Func<string, PropertyDisplayType> IsVisibleFunc,
                                                               Func<string, bool> isEditableCombo)
        {
            return CreatePropertyValue(propertyName,
                                       propertyLabel,
                                       () =>
                                       {
                                           // The untyped Get is used so the combo works for int,
                                           // double, string or any other stored value.
                                           return propertyFunc().Get(propertyName);
                                       },
                                       actionResult == null ? null : GetSetter<object>(propertyFunc, propertyName, actionResult),
                                       items, IsVisibleFunc, isEditableCombo);
        }

        /// <summary>
        /// Creates a <see cref="PropertyItem"/> representing its table.
        /// </summary>
        /// <param name="properties">Function that returns the properties.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="propertyLabel">Label of the property (usually is the text showed on the control).</param>
        /// <param name="actionResult">Action to set the property value.</param>
        /// <param name="IsVisibleFunc">The is visible function.</param>
        /// <returns></returns>
        private static PropertyBaseItem CreateTableProperty(Func<IPropertySet> properties,
                                                            string propertyName,
                                                            string propertyLabel,
                                                            Action<IPropertySet> actionResult,
                                                            Func<string, PropertyDisplayType> IsVisibleFunc)
        {
            // The first row defines the columns; an empty table yields no item, and callers must
            // accept a null result.
            IReadOnlyList<IPropertySet> table = properties().Get<IReadOnlyList<IPropertySet>>(propertyName);
            if (table.Count == 0)
                return null;

            bool isReadOnly = actionResult == null;
            List<ColumnConfiguration> columns = new List<ColumnConfiguration>(table[0].Count);
            PropertyList opennedWorksheetRow = new PropertyList(table[0].Count);

            foreach (var property in table[0])
            {
                // Only Quantity and string cells get columns; entries of other types are skipped,
                // so later rows must hold the same types in the same order.
                if (property.Value.GetType() == typeof(Quantity))
                {
                    Quantity value = (Quantity)property.Value;

                    // The column keeps the sample unit of the first row, and new cells start at
                    // zero in that unit.
                    columns.Add(new QuantityColumnConfiguration(property.Key, value, 80, default(string), ColumnCellJustification.Default, isReadOnly, Quantity.FromSample(0.0, value).ToPersistenceString()));
                    // This template row is what new rows copy, zero for quantities and empty for
                    // text.
                    opennedWorksheetRow.Add(property.Key, Quantity.FromSample(0.0, value));
                }
                else if (property.Value.GetType() == typeof(string))
                {
                    columns.Add(new ColumnConfiguration(property.Key, Worksheet.ColumnDataType.String, 80, default(string), ColumnCellJustification.Default, isReadOnly, default(object)));
                    opennedWorksheetRow.Add(property.Key, string.Empty);
                }
            }

            ColumnConfiguration[] columnsArray = columns.ToArray();
            WorksheetStructureConstructor constructor = new WorksheetStructureConstructor();
            WorksheetStructure data = constructor.CreateFromElements(propertyName, columnsArray, null, PropertyToEnumerable(properties, propertyName));

            // The grid reads a fresh list on each access and writes through the table setter when
            // editing is allowed.
            data.Linker = new EventPropertyLinker<IEnumerable>(() => PropertyToEnumerable(properties, propertyName),
                                                               actionResult == null ? null : GetTableSetter(properties, propertyName, columnsArray, actionResult));
            return new PropertyWorksheetDataItem(propertyLabel, data)
            {
                NewItemHandler = new FunctionEventLinker(() => new PropertyRowData(PropertySet.New(opennedWorksheetRow, table[0].Identifier))),
                ValidationHandler = new FunctionEventLinker<object, ValidationResultInfo>((rows) => ((rows is ICollection) && ((ICollection)rows).Count == 0) ? new ValidationResultInfo(false, LanguageStrings.ERROR_TABLE_ONE_REGISTRY) : new ValidationResultInfo(true, null)),
                AllowAddingRows = true,
                AllowDeletingRows = true,
                IsReadOnly = isReadOnly,
                IsVisible = new EventPropertyLinker<bool>(() => IsVisibleFunc(propertyName) != PropertyDisplayType.Hidden),
            };
        }
        #endregion Creation of Property
        #endregion Private methods

        #region Internal class
        /// <summary>
        /// A row snapshot as an array of key/value pairs, addressed by column index.
        /// </summary>
        [Serializable]
        private class PropertyRowData : IRowData
        {
            private KeyValuePair<string, object>[] m_propertySet;

            public PropertyRowData(IPropertySet properties)
            {
                m_propertySet = new KeyValuePair<string, object>[properties.Count];

                int i = 0;
                foreach (var property in properties)
                {
                    // The order of entries from the set decides which column index each value
                    // gets.
                    m_propertySet[i] = property;
                    ++i;
                }
            }

            public object this[int index]
            {
                get
                {
                    return m_propertySet[index].Value;
                }
                set
                {
                    // The key is kept and only the value is replaced, since KeyValuePair is
                    // immutable.
                    m_propertySet[index] = new KeyValuePair<string, object>(m_propertySet[index].Key, value);
                }
            }
        }
        #endregion Internal class

        #region Public Methods
        /// <summary>
        /// Creates a <see cref="PropertyItem"/> based on the data type created by the constructor.
        /// </summary>
        /// <param name="properties">Function that returns the properties.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="propertyLabel">Function that returns the property label (usually is the text showed on the control), receiving as parameter the property name.</param>
        /// <param name="dataType">Function that returns the data type, receiving as parameter the property name.</param>
        /// <param name="comboItems">Function that returns the combobox items, receiving as parameter the property name.</param>
        /// <param name="isComboFunc">Function that returns one Boolean indicating whether the property should be created as a combobox or not, receiving as parameter the property name.</param>
        /// <param name="isVisibleFunc">Function that returns the visibility of the property, receiving as parameter the property name.</param>
        /// <param name="isEditableCombo">Function to indicate if combobox is editable, receiving as parameter the property name.</param>
        /// <param name="validateFunc">Function to validate the property value, receiving as parameters the property name and its value.</param>
        /// <param name="actionResult">Action to set the property value.</param>
        /// <returns></returns>
        public static PropertyBaseItem CreatePropertyItem(Func<IPropertySet> properties, string propertyName, Func<string,string> propertyLabel, Func<string, DataType?> dataType, Func<string, IEnumerable> comboItems, Func<string, bool> isComboFunc, Func<string, PropertyDisplayType> isVisibleFunc, Func<string, bool> isEditableCombo, Func<string, object, string> validateFunc, Action<IPropertySet> actionResult = null)
        {
            // The set is read once here only to pick the item kind; the items themselves re-read
            // through properties.
            var externalProperties = properties();
            // Without a visibility function, items are normal when writable and disabled when
            // read-only.
            if (isVisibleFunc == null)
                isVisibleFunc = new Func<string, PropertyDisplayType>((name) => actionResult != null ? PropertyDisplayType.Normal : PropertyDisplayType.Disabled);

            PropertyBaseItem result = null;

            // The checks run in this order, so a value that TryGet accepts under several types
            // takes the first matching kind: bool, then int, quantity, double, string, table.
            if (externalProperties.TryGet(propertyName, out bool boolValue))
            {
                result = CreateBooleanProperty(properties, propertyName, propertyLabel(propertyName), actionResult, isVisibleFunc);
            }
            else if (externalProperties.TryGet(propertyName, out int intValue))
            {
                if (isComboFunc(propertyName))
                    result = CreateComboBoxProperty(properties, propertyName, propertyLabel(propertyName), actionResult, comboItems(propertyName), isVisibleFunc, isEditableCombo);
                else
                    result = CreateIntegerProperty(properties, propertyName, propertyLabel(propertyName), actionResult, isVisibleFunc, validateFunc);

            }
            else if (externalProperties.TryGet(propertyName, out Quantity quantityValue))
            {
                result = CreateQuantityProperty(properties, propertyName, propertyLabel(propertyName), dataType(propertyName), actionResult, isVisibleFunc, validateFunc);
            }
            else if (externalProperties.TryGet(propertyName, out double doubleValue))
            {
                if (isComboFunc(propertyName))
                    result = CreateComboBoxProperty(properties, propertyName, propertyLabel(propertyName), actionResult, comboItems(propertyName), isVisibleFunc, isEditableCombo);
                else
                    result = CreateDoubleProperty(properties, propertyName, propertyLabel(propertyName), actionResult, isVisibleFunc, validateFunc);
            }
            else if (externalProperties.TryGet(propertyName, out string stringValue))
            {
                if (isComboFunc(propertyName))
                    result = CreateComboBoxProperty(properties, propertyName, propertyLabel(propertyName), actionResult, comboItems(propertyName), isVisibleFunc, isEditableCombo);
                else
                    result = CreateStringProperty(properties, propertyName, propertyLabel(propertyName), actionResult, isVisibleFunc);
            }
            else if (externalProperties.TryGet(propertyName, out IReadOnlyList<IPropertySet> tableValue))
            {
                    result = CreateTableProperty(properties, propertyName, propertyLabel(propertyName), actionResult, isVisibleFunc);
            }
            else
            {
                // Any other value type falls back to a combo box built from comboItems.
                result = CreateComboBoxProperty(properties, propertyName, propertyLabel(propertyName), actionResult, comboItems(propertyName), isVisibleFunc, isEditableCombo);
            }

            // result is null when a table has no rows, so the justification is set only on an item.
            if (result != null)
                result.PropertyJustification = TextJustification.Right;
            return result;
        }
        #endregion Public Methods
    }

    /// <summary>
    /// Stores the data needed to retrieve a specific resource of type W.
    /// </summary>
    public struct IconDescriptor
    {
        /// <summary>
        /// Constructs an icon resource using its resource uri ID.
        /// </summary>
        /// <inheritdoc/>
        public IconDescriptor(string resourceUriID, string iconName)
            : this(resourceUriID, iconName, IconSize.Large)
        { }
        /// <summary>
        /// Constructs an icon resource using its resource uri ID.
        /// </summary>
        /// <param name="resourceUriID">Resource URI</param>
        /// <param name="iconName">Icon name</param>
        /// <param name="iconSize">Icon size</param>
        public IconDescriptor(string resourceUriID, string iconName, IconSize iconSize)
            : this()
        {
            // The chained this() call initialises every auto-property before the constructor
            // assigns them.
            ResourceUriID = resourceUriID;
            IconName = iconName;
            IconSize = iconSize;
        }

        /// <summary>
        /// The resource URI
        /// </summary>
        public string ResourceUriID { get; private set; }
        /// <summary>
        /// Icon name
        /// </summary>
        public string IconName { get; private set; }
        /// <summary>
        /// Icon size
        /// </summary>
        public IconSize IconSize { get; private set; }
        /// <summary>
        /// True when this object is a valid icon descriptor
        /// </summary>
        public bool IsValid { get { return !string.IsNullOrWhiteSpace(IconName); } }
    }

    /// <summary>
    /// Stores the data needed to retrieve a specific resource of type W.
    /// </summary>
    public struct RibbonIconDescriptor
    {
        /// <summary>
        /// Ribbon icon descriptor
        /// </summary>
        /// <param name="AssemblyName">Assembly name</param>
        /// <param name="ResourceName">Resource name</param>
        /// <param name="iconName">Icon name</param>
        public RibbonIconDescriptor(string AssemblyName, string ResourceName, string iconName) : this(AssemblyName, ResourceName, iconName, IconSize.Large) { }
        /// <summary>
        /// Ribbon icon descriptor
        /// </summary>
        /// <param name="AssemblyName">Assembly name</param>
        /// <param name="ResourceName">Resource name</param>
        /// <param name="iconName">Icon name</param>
        /// <param name="iconSize">Icon size</param>
        public RibbonIconDescriptor(string AssemblyName, string ResourceName, string iconName, IconSize iconSize)
            : this()
        {
            this.AssemblyName = AssemblyName;
            this.ResourceName = ResourceName;
            IconName = iconName;
            IconSize = iconSize;
        }

        /// <summary>
        /// Assembly name
        /// </summary>
        public string AssemblyName { get; private set; }
        /// <summary>
        /// Resource name
        /// </summary>
        public string ResourceName { get; private set; }
        /// <summary>
        /// Icon name
        /// </summary>
        public string IconName { get; private set; }
        /// <summary>
        /// Icon size
        /// </summary>
        public IconSize IconSize { get; private set; }
        /// <summary>
        /// True when this object is a valid icon descriptor
        /// </summary>
        public bool IsValid { get { return !string.IsNullOrWhiteSpace(IconName); } }
    }

    /// <summary>
    /// Stores the result of a value validation.
    /// </summary>
    public struct ValidationResultInfo
    {
        /// <summary>
        /// True when value is valid
        /// </summary>
        public bool IsValid { get; private set; }
        /// <summary>
        /// Error message
        /// </summary>
        public string MsgError { get; private set; }

        /// <summary>
        /// Constructs a validation result.
        /// </summary>
        /// <param name="isValid">True when value is valid</param>
        /// <param name="msgError">Error message</param>
        public ValidationResultInfo(bool isValid, string msgError)
            : this()
        {
            IsValid = isValid;
            MsgError = msgError;
        }
    }
}
