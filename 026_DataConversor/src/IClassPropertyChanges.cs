namespace DataConversor
{
    /// <summary>
    /// Get changes on properties of a Class. In each Property you can get the previous and new value.
    /// </summary>
    public interface IClassPropertyChanges
    {
        /// <summary>
        /// Indexed by property name; each entry holds that property's value history.
        /// </summary>
        IPropertyChanges this[string PropertyName] { get; }
    }
}
