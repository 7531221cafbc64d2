/*
 * Turns a view-model object into field descriptions by reflection. One pass maps ids to the names
 * of visibility and value-list properties and to catalogue methods. A second pass builds a
 * PropertyData for each [Property] member, picks its editor kind and links the helpers that share
 * its id, and the result is sorted by order index. Display texts come from static string members
 * of resource types through ResourceText, and groups are read separately from class attributes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Bentley.Structural.Units;
using General.Core;

namespace General.DesktopControls.PropertyEditor
{
    /// <summary>
    /// What the editor needs to know of one field: read from the [Property] attribute and from the
    /// members that carry the same id ([PropertyVisible], [PropertyValues],
    /// [PropertyArticleItemsValues]).
    /// </summary>
    class PropertyData
    {
        public string PropertyName { get; set; }
        public string DisplayName { get; set; }
        public int ID { get; set; }
        public int OrderIndex { get; set; }
        public string Html { get; set; }
        public bool IsLeading { get; set; }
        /// <summary>
        /// True when the property has no public setter, so a private setter also makes the field
        /// read-only.
        /// </summary>
        public bool ReadOnly { get; set; }
        public bool IsNullable { get; set; }
        /// <summary>
        /// Name of the [PropertyVisible] property that shares this field's id, or null when there
        /// is none.
        /// </summary>
        public string VisibilityName { get; set; }
        public string ReadOnlyName { get; set; }
        public string PropertyDifferentValuesName { get; set; }
        public DataTamplateType PropertyDataType { get; set; }
        public EFieldType DataValueType { get; set; }
        public QuantityData QuantityData { get; set; }
        /// <summary>
        /// Set only for enum fields, from the enum type or the enum under a nullable.
        /// </summary>
        public Array EnumValues { get; set; }
        /// <summary>
        /// Name of the view-model property that supplies the combo values, set for fields with a
        /// [PropertyValues] helper.
        /// </summary>
        public string ItemListProperty { get; set; }
        public WorksheetData WorksheetData { get; set; }
        public ArticleRegionData ArticleCombo { get; set; }
    }

    /// <summary>
    /// Title and router of a worksheet field's popup.
    /// </summary>
    class WorksheetData
    {
        public string WorksheetTitle { get; set; }
        public WorksheetRouter WorksheetRouter { get; set; }
    }

    static class ResourceText
    {
        /// <summary>
        /// The static string member named Key on ResourceType, or null when there is none.
        /// </summary>
        public static string Read(Type ResourceType, string Key)
        {
            if (ResourceType == null || string.IsNullOrEmpty(Key))
                return null;
            // Both public and non-public static properties are searched; a value that is not a
            // string yields null through the as cast.
            PropertyInfo property = ResourceType.GetProperty(Key, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            return property == null ? null : property.GetValue(null, null) as string;
        }
    }

    /// <summary>
    /// Reads the fields of a view-model, ordered by their order index.
    /// </summary>
    class PropertiesBuilder
    {
        public PropertyData[] PropertiesData { get; private set; }

        public void Build(object Item)
        {
            Type type = Item.GetType();
            PropertyInfo[] properties = type.GetProperties(BindingFlags.Instance | BindingFlags.Public);

            // Both maps are keyed by id; when two helpers share an id the one reflected later
            // wins, and reflection does not guarantee member order.
            var visibleNames = new Dictionary<int, string>();
            var valuesNames = new Dictionary<int, string>();
            foreach (PropertyInfo property in properties)
            {
                var visible = property.GetCustomAttribute<PropertyVisibleAttribute>();
                if (visible != null)
                    visibleNames[visible.Index] = property.Name;
                var values = property.GetCustomAttribute<PropertyValuesAttribute>();
                if (values != null)
                    valuesNames[values.Index] = property.Name;
            }

            var articleMethods = new Dictionary<int, MethodInfo>();
            foreach (MethodInfo method in type.GetMethods(BindingFlags.Instance | BindingFlags.Public))
            {
                var article = method.GetCustomAttribute<PropertyArticleItemsValuesAttribute>();
                if (article != null)
                    articleMethods[article.Id] = method;
            }

            var list = new List<PropertyData>();
            foreach (PropertyInfo property in properties)
            {
                var attribute = property.GetCustomAttribute<PropertyAttribute>();
                // Public properties without [Property] never become fields, though they may still
                // serve as helpers above.
                if (attribute == null)
                    continue;

                var data = new PropertyData
                {
                    PropertyName = property.Name,
                    DisplayName = ResourceText.Read(attribute.LabelTypeResource, attribute.LabelResourceKey),
                    ID = attribute.Id,
                    OrderIndex = attribute.OrderIndex,
                    Html = attribute.Html,
                    IsLeading = attribute.IsLeading,
                    ReadOnly = property.GetSetMethod() == null,
                };

                string visibleName;
                if (visibleNames.TryGetValue(attribute.Id, out visibleName))
                    data.VisibilityName = visibleName;

                // A Nullable such as int? is unwrapped to int and marked nullable, so the checks
                // below see the underlying type.
                Type propertyType = Nullable.GetUnderlyingType(property.PropertyType);
                data.IsNullable = propertyType != null;
                if (propertyType == null)
                    propertyType = property.PropertyType;

                var worksheet = property.GetCustomAttribute<PropertyWorksheetAttribute>();
                MethodInfo articleMethod;
                string valuesName;
                // The first matching rule decides the editor: worksheet, catalogue method, value
                // list, enum, bool, Quantity, then text box. A bool with a [PropertyValues] helper
                // of the same id therefore becomes a combo, not a check box.
                if (worksheet != null)
                {
                    data.PropertyDataType = DataTamplateType.Worksheet;
                    data.WorksheetData = new WorksheetData { WorksheetTitle = ResourceText.Read(worksheet.TitleTypeResource, worksheet.TitleResourceKey) };
                }
                else if (articleMethods.TryGetValue(attribute.Id, out articleMethod))
                {
                    data.PropertyDataType = DataTamplateType.Article;
                    // The catalogue method is called right away, so the whole catalogue is read
                    // during Build.
                    data.ArticleCombo = BuildArticles(Item, articleMethod);
                }
                else if (valuesNames.TryGetValue(attribute.Id, out valuesName))
                {
                    data.PropertyDataType = DataTamplateType.Combo;
                    data.ItemListProperty = valuesName;
                }
                else if (propertyType.IsEnum)
                {
                    data.PropertyDataType = DataTamplateType.Combo;
                    // Combo fields keep DataValueType at its default, since it is set only for
                    // check box, quantity and text box fields.
                    data.EnumValues = Enum.GetValues(propertyType);
                }
                else if (propertyType == typeof(bool))
                {
                    data.PropertyDataType = DataTamplateType.CheckBox;
                    data.DataValueType = EFieldType.Bool;
                }
                else if (propertyType == typeof(Quantity))
                {
                    data.PropertyDataType = DataTamplateType.Quantity;
                    data.DataValueType = EFieldType.Quantity;
                    var specifications = property.GetCustomAttribute<QuantitySpecificationsAttribute>();
                    // Without [QuantitySpecifications], QuantityData stays null.
                    if (specifications != null)
                        data.QuantityData = new QuantityData(specifications.ExampleValue);
                }
                else
                {
                    data.PropertyDataType = DataTamplateType.TextBox;
                    // Types without a mapping, such as long or decimal, still get a text box with
                    // EFieldType.None.
                    data.DataValueType = FieldType(propertyType);
                }

                list.Add(data);
            }

            // OrderBy is a stable sort, so fields with equal order indexes keep the order in which
            // reflection returned them.
            PropertiesData = list.OrderBy(p => p.OrderIndex).ToArray();
        }

        private static EFieldType FieldType(Type PropertyType)
        {
            // Matches exact types only; nullable types arrive here already unwrapped, so int? maps
            // to Int.
            if (PropertyType == typeof(int))
                return EFieldType.Int;
            if (PropertyType == typeof(uint))
                return EFieldType.Uint;
            if (PropertyType == typeof(double))
                return EFieldType.Double;
            if (PropertyType == typeof(string))
                return EFieldType.String;
            return EFieldType.None;
        }

        /// <summary>
        /// Regions, their tables and the tables' items, each level asked of the catalogue method
        /// with the names chosen above it.
        /// </summary>
        private static ArticleRegionData BuildArticles(object Item, MethodInfo Method)
        {
            var attribute = Method.GetCustomAttribute<PropertyArticleItemsValuesAttribute>();
            var data = new ArticleRegionData(ResourceText.Read(attribute.LabelTypeResource, attribute.LabelResourceKey));
            // The method takes the criteria array as its one argument, and its result is cast to
            // NameImagePair[], so any other return type throws InvalidCastException.
            Func<string[], NameImagePair[]> list = Criteria => (NameImagePair[])Method.Invoke(Item, new object[] { Criteria });

            // Null asks for regions, one name asks for that region's tables, and two names ask for
            // a table's items. Two regions of three tables each therefore cost 1 + 2 + 6 = 9
            // calls. Only item names are kept, not their images.
            foreach (NameImagePair region in list(null))
            {
                var articleRegion = new ArticleRegion(region.Name, region.Image);
                foreach (NameImagePair table in list(new[] { region.Name }))
                {
                    var articleTable = new ArticleTable(table.Name, table.Image);
                    foreach (NameImagePair item in list(new[] { region.Name, table.Name }))
                        articleTable.AddItem(item.Name);
                    articleRegion.AddTable(articleTable);
                }
                data.AddRegion(articleRegion);
            }
            return data;
        }
    }

    /// <summary>
    /// Reads a view-model class's [PropertyGroup] attributes, with each title looked up in its
    /// strings resource.
    /// </summary>
    class GroupsBuilder
    {
        public PropertyGroupData[] Build(Type ItemType)
        {
            // Each attribute's Title is a resource key read through ResourceText, so a missing key
            // gives a null title; the groups are returned unsorted.
            return ItemType.GetCustomAttributes<PropertyGroupAttribute>()
                           .Select(g => new PropertyGroupData(ResourceText.Read(g.ResourceType, g.Title), g.OrderStartIndex, g.OrderEndIndex))
                           .ToArray();
        }
    }
}
