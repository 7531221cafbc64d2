namespace DataConversor
{
    /// <summary>
    /// Get changes on PropertName. Get the previous and new PropertName value.
    /// </summary>
    public interface IPropertyChange
    {
        /// <summary>
        /// Value before the change; typed object so any property type fits.
        /// </summary>
        object OldValue { get; }

        object NewValue { get; }
    }
}
