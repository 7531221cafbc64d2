using System;
using System.Windows.Media;

namespace General.DesktopControls.PropertyEditor
{
    /// <summary>
    /// Marks a view-model property as a field of the property editor. The label is the static
    /// string member named LabelResourceKey on LabelTypeResource (a strings resource class).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class PropertyAttribute : Attribute
    {
        public PropertyAttribute(int id, string labelResourceKey, Type labelTypeResource, int orderIndex = 0)
        {
            Id = id;
            LabelResourceKey = labelResourceKey;
            LabelTypeResource = labelTypeResource;
            OrderIndex = orderIndex;
        }

        public PropertyAttribute(int id, Type labelTypeResource, string labelResourceKey)
            : this(id, labelResourceKey, labelTypeResource)
        {
        }

        public int Id { get; private set; }

        public string LabelResourceKey { get; private set; }

        public Type LabelTypeResource { get; private set; }

        public int OrderIndex { get; set; }

        public string Html { get; set; }

        public bool IsLeading { get; set; }
    }

    /// <summary>
    /// Marks the bool property that tells whether the field with the same id is shown.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class PropertyVisibleAttribute : Attribute
    {
        public PropertyVisibleAttribute(int index)
        {
            Index = index;
        }

        public int Index { get; private set; }
    }

    /// <summary>
    /// Marks the property that gives the dropdown choices (items with Key and Value) of the field
    /// with the same id.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class PropertyValuesAttribute : Attribute
    {
        public PropertyValuesAttribute(int index)
        {
            Index = index;
        }

        public int Index { get; private set; }
    }

    /// <summary>
    /// Marks the method that lists the catalogue of the field with the same id. Called with null
    /// it gives the regions, with { region } that region's tables and with { region, table } the
    /// table's items.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class PropertyArticleItemsValuesAttribute : Attribute
    {
        public PropertyArticleItemsValuesAttribute(int id, string labelResourceKey, Type labelTypeResource)
        {
            Id = id;
            LabelResourceKey = labelResourceKey;
            LabelTypeResource = labelTypeResource;
        }

        public int Id { get; private set; }

        public string LabelResourceKey { get; private set; }

        public Type LabelTypeResource { get; private set; }
    }

    /// <summary>
    /// Groups the fields whose order index lies in OrderStartIndex..OrderEndIndex (both inclusive)
    /// under one title.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class PropertyGroupAttribute : Attribute
    {
        public PropertyGroupAttribute(string title, Type resourceType, int orderStartIndex, int orderEndIndex, object tag = null)
        {
            Title = title;
            ResourceType = resourceType;
            OrderStartIndex = orderStartIndex;
            OrderEndIndex = orderEndIndex;
        }

        public string Title { get; private set; }

        public Type ResourceType { get; private set; }

        public int OrderStartIndex { get; private set; }

        public int OrderEndIndex { get; private set; }
    }

    /// <summary>
    /// Edits the marked array property in a worksheet popup with the given title.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class PropertyWorksheetAttribute : Attribute
    {
        public PropertyWorksheetAttribute(string titleResourceKey, Type titleTypeResource)
        {
            TitleResourceKey = titleResourceKey;
            TitleTypeResource = titleTypeResource;
        }

        public string TitleResourceKey { get; private set; }

        public Type TitleTypeResource { get; private set; }
    }

    /// <summary>
    /// One catalogue entry: its name and its picture (null when it has none).
    /// </summary>
    public class NameImagePair
    {
        public NameImagePair(string Name, ImageSource Image)
        {
            this.Name = Name;
            this.Image = Image;
        }

        public string Name { get; private set; }

        public ImageSource Image { get; private set; }
    }
}
