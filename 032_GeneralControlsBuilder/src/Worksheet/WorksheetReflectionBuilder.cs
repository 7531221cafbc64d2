using General.Core;
using General.ControlsBuilder.Annotations;
using System;
using System.Collections.Generic;
using System.Collections;
using Bentley.Structural.Units;
#nullable enable
namespace General.ControlsBuilder.Worksheet
{
    /// <summary>
    /// Class with the parsing logic to obtain a <see cref="WorksheetStructure"/> from a <see cref="Type"/> with
    /// the annotated members.
    /// </summary>
    internal class WorksheetReflectionBuilder
    {
        private readonly List<ColumnData> m_columns = new List<ColumnData>();
        private string? m_sourceName;
        private HeadingGroupData[]? m_headings;
        private CommentsConfiguration? m_commentConfiguration;

        /// <summary>
        /// Maps a property type to the column kind; the checks run in order, so enums become lists
        /// before any other test, and anything unmatched falls back to String.
        /// </summary>
        private ColumnDataType GetDataType(Type PropertyType)
        {
            if (PropertyType.IsEnum)
            {
                return ColumnDataType.List;
            }
            // IsAssignableFrom(typeof(bool)) is true for bool and object, so an object-typed
            // property becomes a Bool column here, before the Int and Double checks are reached.
            if (PropertyType.IsAssignableFrom(typeof(Boolean)))
            {
                return ColumnDataType.Bool;
            }
            // A bool? or int? property is not assignable from the plain value type in this
            // direction, so nullable primitives skip these branches and end up as String.
            if (PropertyType.IsAssignableFrom(typeof(int)))
            {
                return ColumnDataType.Int;
            }
            if (PropertyType.IsAssignableFrom(typeof(double)))
            {
                return ColumnDataType.Double;
            }
            if (PropertyType.IsAssignableFrom(typeof(Quantity)))
            {
                return ColumnDataType.Quantity;
            }
            return ColumnDataType.String;
        }


        /// <summary>
        /// Assigns the common column values
        /// </summary>
        /// <param name="sourceColumn">The <see cref="ColumnData"/> to receive the properties to. The basic instance will
        /// be one from the multiple exiting column types</param>
        /// <param name="property">The data of the property that the type of the parameter <see cref="ColumnData"/></param>
        /// <param name="columnAttribute">the column attribute that is specified over the property that the type of the
        /// parameter <see cref="ColumnData"/></param>
        private void AssignBasicColumnData(ColumnData sourceColumn,
            PropertyData property,
            ColumnAttribute columnAttribute)
        {
            // The property name is the default title; a non-empty attribute title replaces it.
            sourceColumn.PropertyName = property.Name;
            sourceColumn.Title = property.Name;
            if (!string.IsNullOrEmpty(columnAttribute.Title))
            {
                sourceColumn.Title = columnAttribute.Title;
            }
            sourceColumn.CellJustification = columnAttribute.CellJustification;
            sourceColumn.AutoAdjustWidth = columnAttribute.AutoWidth;
            sourceColumn.Width = columnAttribute.Width;
            sourceColumn.Help = columnAttribute.Help;
            // A column is read-only when either the property has no usable setter or the attribute
            // asks for it.
            sourceColumn.Readonly = property.IsReadOnly || columnAttribute.Readonly;
            // Only Nullable<T> counts as nullable here; reference types such as string are never
            // flagged.
            sourceColumn.IsNullable = property.PropertyType.IsGenericType &&
                property.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>);
            sourceColumn.DefaultValue = columnAttribute.DefaultValue;
        }

        /// <summary>
        /// Creates a list column from a method that represents a collection.
        /// </summary>
        /// <param name="indexedAttributeItem">The indexed item with the method linked to a collection</param>
        /// <returns>The created list column element</returns>
        /// <exception cref="NullReferenceException"></exception>
        private ListColumnData CreateComboColumn(IndexedAttributesItem indexedAttributeItem)
        {
            var result = new ListColumnData();
            // Only the first property and first method of the indexed item are used; any further
            // members are ignored.
            var info = indexedAttributeItem.Properties[0];
            // The null-forgiving operator assumes the indexed property always carries a
            // ColumnAttribute; without one, AssignBasicColumnData fails on a null attribute.
            var columnAttribute = info.Reader.Attribute<ColumnAttribute>()!;
            result.LinkedData = new DynamicPropertyLinker<System.Object?>(info.Data.Getter, info.Data.Setter);

            AssignBasicColumnData(result, info.Data, columnAttribute);
            if (indexedAttributeItem.HasValuesList())
            {
                // The values-list method is invoked once, now, so the choices are fixed when the
                // structure is built rather than refreshed later.
                object? rawData = indexedAttributeItem.Methods[0].Data.Invoker.Get<object>();
                // A null result stops the build; a non-null result that is not IEnumerable still
                // leaves ValueList null through the "as" cast.
                if (rawData == null) throw new NullReferenceException();
                result.ValueList = rawData as IEnumerable;
            }
            return result;
        }


        /// <summary>
        /// Creates a worksheet Quantity column infered from the properties of the input indexed item.
        /// </summary>
        /// <param name="propertyInfo">The property information item that derived from reading the annotations on the
        /// class</param>
        private QuantityColumnData CreateQuantityColumn(PropertyDataInfo propertyInfo)
        {
            var result = new QuantityColumnData();
            var columnAttribute = propertyInfo.Reader.Attribute<ColumnAttribute>()!;

            result.LinkedData = new DynamicPropertyLinker<Quantity>(propertyInfo.Data.Getter,
                propertyInfo.Data.Setter);

            AssignBasicColumnData(result, propertyInfo.Data, columnAttribute);

            // A property reaching this method is expected to have both a ColumnAttribute and a
            // QuantitySpecificationsAttribute; otherwise the null-forgiving reads fail.
            var quantityOptions = propertyInfo.Reader.Attribute<QuantitySpecificationsAttribute>()!;
            result.QuantityData = new QuantityData(quantityOptions.ExampleValue, quantityOptions.ShowUnits);
            return result;

        }

        /// <summary>
        /// This method creates a column dedicated to show the Id of the item.
        /// </summary>
        /// <param name="propertyInfo">The property information item that derived from reading the annotations on the
        /// class</param>
        private IdColumnData CreateIdColumnData(PropertyDataInfo propertyInfo)
        {
            var idAttribute = propertyInfo.Reader.Attribute<ColumnIdAttribute>()!;
            string title = propertyInfo.Data.Name;
            if (!string.IsNullOrEmpty(idAttribute.Title))
            {
                title = idAttribute.Title;

            }
            var result = new IdColumnData();
            result.LinkedData = new DynamicPropertyLinker<object?>(propertyInfo.Data.Getter, propertyInfo.Data.Setter);
            result.PropertyName = propertyInfo.Data.Name;
            result.Title = title;
            result.AutoAdjustWidth = idAttribute.AutoWidth;
            result.Width = idAttribute.Width;
            result.CellJustification = idAttribute.CellJustification;
            // Default justification on an Id column is centred; other column kinds keep
            // Default.
            if (result.CellJustification == ColumnCellJustification.Default)
            {
                result.CellJustification = ColumnCellJustification.Center;
            }
            return result;
        }

        /// <summary>
        /// With the column information, creates the column configuration item according to its type. This method
        /// will add the just created column element to the local collection.
        /// </summary>
        /// <param name="indexedAttributeItem">The indexed item that contains information about the linked members</param>
        /// <exception cref="InvalidOperationException">Internal enumeration <see cref="ColumnDataType"/> has an ID type which is
        /// not currently implemented since it required a specific cell editor</exception>
        private void CreateColumns(IndexedAttributesItem indexedAttributeItem)
        {
            if (indexedAttributeItem.HasSingleProperty())
            {
                var propertyInfo = indexedAttributeItem.Properties[0];
                // The order of these checks sets priority: an Id attribute wins over quantity
                // specifications, and both win over a plain ColumnAttribute.
                if (propertyInfo.Reader.HasAttribute<ColumnIdAttribute>())
                {
                    m_columns.Add(CreateIdColumnData(propertyInfo));
                    return;
                }
                if (propertyInfo.Reader.HasAttribute<QuantitySpecificationsAttribute>())
                {
                    m_columns.Add(CreateQuantityColumn(propertyInfo));
                    return;
                }
                // A single property with none of the three attributes adds no column.
                if (propertyInfo.Reader.HasAttribute<ColumnAttribute>())
                {
                    var columnType = GetDataType(propertyInfo.Data.PropertyType);
                    ColumnData newColumn;
                    switch (columnType)
                    {
                        case ColumnDataType.Bool:
                            newColumn = new BoolColumnData
                            {
                                LinkedData = new DynamicPropertyLinker<bool>(propertyInfo.Data.Getter,
                                    propertyInfo.Data.Setter)
                            };
                            break;
                        case ColumnDataType.Int:
                            newColumn = new IntColumnData
                            {
                                LinkedData = new DynamicPropertyLinker<int>(propertyInfo.Data.Getter,
                                    propertyInfo.Data.Setter)
                            };
                            break;
                        case ColumnDataType.Double:
                            newColumn = new DoubleColumnData
                            {
                                LinkedData = new DynamicPropertyLinker<double>(propertyInfo.Data.Getter,
                                    propertyInfo.Data.Setter)
                            };
                            break;
                        case ColumnDataType.String:
                            newColumn = new StringColumnData
                            {
                                LinkedData = new DynamicPropertyLinker<string?>(propertyInfo.Data.Getter,
                                    propertyInfo.Data.Setter)
                            };
                            break;
                        // Enum columns list every declared value, with ToString() as the displayed
                        // text; enum values that share a number produce duplicate entries.
                        case ColumnDataType.List:
                            {
                                var result = new ListColumnData();
                                var enumValues = Enum.GetValues(propertyInfo.Data.PropertyType);
                                IList<IDisplayedKeyValuePair> tempEnumerable = new List<IDisplayedKeyValuePair>(enumValues.Length);
                                foreach (var value in enumValues)
                                {
                                    tempEnumerable.Add(new DisplayedKeyValuePair<object>(value, value.ToString()));
                                }
                                result.ValueList = tempEnumerable;

                                result.LinkedData = new DynamicPropertyLinker<object?>(propertyInfo.Data.Getter,
                                    propertyInfo.Data.Setter);
                                newColumn = result;
                                break;

                            }

                        // GetDataType never returns Id or Quantity, yet a Quantity-typed property
                        // without QuantitySpecificationsAttribute still reaches this case and
                        // throws.
                        case ColumnDataType.Id:
                        default:
                            throw new InvalidOperationException("The expected column type is not valid");
                    }
                    AssignBasicColumnData(newColumn, propertyInfo.Data,
                        propertyInfo.Reader.Attribute<ColumnAttribute>()!);
                    m_columns.Add(newColumn);
                }
            }
            else
            {
                // With several members, a column is created only when a values-list method is
                // present; otherwise the item is dropped silently.
                if (indexedAttributeItem.HasValuesList())
                {
                    //it is comboBox item (restricted list)
                    m_columns.Add(CreateComboColumn(indexedAttributeItem));
                }
            }
        }

        /// <summary>
        /// Calls a specialized heading groups builder from annotations on the specified class.
        /// </summary>
        /// <param name="itemClass"></param>
        private void CreateHeadingGroups(Type itemClass)
        {
            
            var headingsGroupBuilder = new HeadingsGroupBuilder();
            // Heading groups are built against the final column count, so this must run only after
            // every column has been added.
            m_headings = headingsGroupBuilder.Build(itemClass, m_columns.Count, out m_sourceName);
        }

        /// <summary>
        /// Arrays report their element type; other collections use their first generic argument, so
        /// for example a Dictionary&lt;int, X&gt; yields int.
        /// </summary>
        private Type GetItemTypeFrom(IEnumerable collection)
        {
            var type = collection.GetType().GetElementType();
            if (null != type) return type;
            var genericArguments = collection.GetType().GenericTypeArguments;
            if (genericArguments != null && genericArguments.Length > 0)
            {
                return genericArguments[0];
            }
            // A non-generic collection such as ArrayList has no element type and ends up here.
            throw new ArgumentException("The IEnumerable type does not have a valid generic argument");
        }

        /// <summary>
        /// Converts a collection to a worksheet structure. The parser take as a source the type of the collection,
        /// in order to know the type the collection must be a generic collection, and empty collection is also valid.
        /// </summary>
        /// <param name="baseCollection">no empty IEnumerable that has to be a generic collection</param>
        public void Build(IEnumerable baseCollection)
        {
            Build(GetItemTypeFrom(baseCollection));
        }

        /// <summary>
        /// Reusing one builder for a second type appends to the existing columns; a new builder is
        /// needed per type.
        /// </summary>
        public void Build(Type itemClass)
        {
            var reader = new AttributeReflectionReader(itemClass);

            reader.ReadAttributesProperties(
                propertyInfo =>
                {
                    // If several properties carry CommentsAttribute, the last one visited wins.
                    if (propertyInfo.Reader.HasAttribute<CommentsAttribute>())
                    {
                        m_commentConfiguration = new CommentsConfiguration(propertyInfo.Data.Name,
                        new DynamicPropertyLinker<ICommentInfo?>(propertyInfo.Data.Getter, propertyInfo.Data.Setter));
                    }
                });

            reader.ReadIndexedAttributes(CreateColumns,
                SearchingAttributeFlags.Public | SearchingAttributeFlags.Instance | SearchingAttributeFlags.Static);
            // A type with no worksheet columns is rejected before any heading groups are built.
            if (m_columns.Count == 0)
            {
                throw new Exception(string.Format("Type {0} does not have any columns configured for a worksheet",
                    itemClass.FullName));
            }
            CreateHeadingGroups(itemClass);

        }

        /// <summary>
        /// returns the effective name of the collection. This is not the name as the <see cref="Type.FullName"/>
        /// is returned. Might be null if the annotation <see cref="SourceAttribute"/> was not specified.
        /// </summary>
        public string? SourceName
        {
            get
            {
                return m_sourceName;
            }
        }

        /// <summary>
        /// returns the configured groups to configure the headings. Might be null if the annotation configuration
        /// was not specified
        /// </summary>
        public HeadingGroupData[]? HeadingGroups
        {
            get
            {
                return m_headings;
            }
        }

        /// <summary>
        /// Collection of columns configurations that are defined by this class
        /// </summary>
        public IReadOnlyCollection<ColumnData> Columns
        {
            get
            {
                return m_columns;
            }
        }

        /// <summary>
        /// Retuns the cosigured comments configuration that must be collected as a worksheet structure has collected
        /// this instance. As the value might change from collection to collection the worksheet structure must be
        /// collected after each data set change.
        /// </summary>
        public CommentsConfiguration? CommentConfiguration
        {
            get
            {
                return m_commentConfiguration;
            }
        }

    }
}
