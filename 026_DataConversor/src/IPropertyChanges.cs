using System;

namespace DataConversor
{
    /// <summary>
    /// Collection of IPropertyChanged. Index starting in 0.
    /// Example: 
    /// IPropertyChanges propertyChanges
    /// Get the last change: propertyChanges[propertyChanges.Count - 1]
    /// Get the first change: propertyChanges[0]
    /// Get the second change: propertyChanges[1]
    /// Get the third change: propertyChanges[2]
    /// </summary>
    public interface IPropertyChanges
    {
        /// <summary>
        /// Valid indexes run from 0 to Count - 1, so the latest change is at Count - 1.
        /// </summary>
        IPropertyChange this[int Index] { get; }
        int Count { get; }
    }
}
