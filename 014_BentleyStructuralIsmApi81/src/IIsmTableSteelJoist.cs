namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// A reference to a commonly known shape of steel joist and the fixed parameters that describe its geometry.
    /// </summary> 
    public interface IIsmTableSteelJoist : IIsmParametricSteelJoist
    {
        /// <summary>
        /// Is the name only (no source).
        /// </summary> 
        bool IsProxyJoist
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
        /// The joist name.
        /// </summary> 
        string JoistName
        { get; }

        /// <summary>
        /// The MassPerLength.
        /// </summary> 
        double? MassPerLength
        { get; }
    }
}
