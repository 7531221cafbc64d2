using System;

namespace DataConversor
{
    /// <summary>
    /// Collection of IPropertyNameChanged. Index starting in 0.
    /// Example: 
    /// IPropertyNameChanges propertyNameChanges
    /// Get the last name changed: propertyNameChanges[propertyNameChanges.Count - 1]
    /// Get the first name changed: propertyNameChanges[0]
    /// Get the second name changed: propertyNameChanges[1]
    /// Get the third name changed: propertyNameChanges[2]
    /// </summary>
    public interface IPropertyNameChanges
    {
        int Count { get; }
        /// <summary>
        /// Valid indexes run from 0 to Count - 1; with Count zero, there is no entry to read.
        /// </summary>
        IPropertyNameChange this[int Index] { get; }
    }
}
