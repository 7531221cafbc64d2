namespace DataConversor
{
    /// <summary>
    /// Get changes on properties of a Class in a Connection. In each Property you can get the previous and new value.
    /// </summary>
    public interface IConnectionPropertyChanges
    {
        /// <summary>
        /// Indexed by class name, giving that class's property changes within a connection.
        /// </summary>
        IClassPropertyChanges this[string ClassName] { get; }
    }
}
