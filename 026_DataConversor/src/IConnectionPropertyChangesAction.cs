namespace DataConversor
{
    /// <summary>
    /// Get changes on properties of a Class in a Connection. In each Property you can set the new value with a method to receive a Data and value change.
    /// </summary>
    public interface IConnectionPropertyChangesAction
    {
        /// <summary>
        /// Indexed by class name, giving the actions that apply new values for that class.
        /// </summary>
        IClassPropertiesChangesAction this[string ClassName] { get; }
    }
}
