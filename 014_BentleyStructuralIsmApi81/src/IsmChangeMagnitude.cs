namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// The magnitude of the changes a program made to a structural model.
    /// </summary>
    public enum IsmChangeMagnitude
    {
        /// <summary>
        /// Unset is 0, so a field left at its default value means no magnitude was given.
        /// </summary>
        Unset = 0,
        Major = 10,
        Minor = 20
    }
}
