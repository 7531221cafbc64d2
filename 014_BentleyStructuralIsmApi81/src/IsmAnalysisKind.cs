namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// Describes the model's analysis setting.
    /// </summary>
    public enum IsmAnalysisKind
    {
        /// <summary>
        /// Unset is 0, so a field left at its default value reads as unset.
        /// </summary>
        Unset = 0,
        Static = 200
    }
}
