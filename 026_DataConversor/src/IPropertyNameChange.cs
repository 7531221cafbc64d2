namespace DataConversor
{
    /// <summary>
    /// Get changes on name in a IPropertNameChanges list. Get the previous and new name.
    /// </summary>
    public interface IPropertyNameChange
    {
        string NewName { get; }
        /// <summary>
        /// Name before the rename; NewName holds the replacement.
        /// </summary>
        string OldName { get; }
    }
}
