/*
 * Declares four attributes that attach text to an equation class. Each one stores the single
 * string given to its constructor in a property that only that constructor sets, so the value is
 * fixed once the attribute exists.
 */
using System;

namespace ConnectionDesignFramework.Design
{
    /// <summary>
    /// Descriptive attributes of an equation class: its category, display name, description and the
    /// resource that documents it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class CategoryAttribute : Attribute
    {
        public CategoryAttribute(string Category) { this.Category = Category; }
        public string Category { get; private set; }
    }

    /// <summary>
    /// Like the other three attributes, AttributeUsage restricts this one to classes. Because
    /// AllowMultiple keeps its default of false, a class can carry at most one of each.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class DisplayNameAttribute : Attribute
    {
        public DisplayNameAttribute(string DisplayName) { this.DisplayName = DisplayName; }
        public string DisplayName { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class DescriptionAttribute : Attribute
    {
        public DescriptionAttribute(string Description) { this.Description = Description; }
        public string Description { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ResourceReferenceAttribute : Attribute
    {
        public ResourceReferenceAttribute(string Reference) { this.Reference = Reference; }
        public string Reference { get; private set; }
    }
}
