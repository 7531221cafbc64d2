namespace DataConversor
{
    /// <summary>
    /// Get changes on Connection. In each Class you can get named property changes
    /// </summary>
    public interface IConnectionPropertyNameChanges
    {
        /// <summary>
        /// Indexed by class name, giving that class's property renames.
        /// </summary>
        IPropertyNameChanges this[string ClassName] { get; }
    }
}
