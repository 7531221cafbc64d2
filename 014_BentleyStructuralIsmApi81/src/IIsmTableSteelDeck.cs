namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// A reference to a commonly known shape of steel deck and the fixed parameters that describe its geometry.
    /// </summary> 
    public interface IIsmTableSteelDeck : IIsmParametricSteelDeck
    {
        /// <summary>
        /// Is the name only (no source).
        /// </summary> 
        bool IsProxyDeck
        { get; }

        /// <summary>
        /// The source organization.
        /// </summary> 
        string Organization
        { get; }

        /// <summary>
        /// The revision.
        /// </summary> 
        string Revision
        { get; }

        /// <summary>
        /// The profile name.
        /// </summary> 
        string ProfileName
        { get; }
    }
}
