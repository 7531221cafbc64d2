namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// A reference to a commonly known cross-section and the fixed parameters that describe its geometry.
    /// </summary>
    public interface IIsmTableSection : IIsmFixedParametricSection
    {
        /// <summary>
        /// Whether this is a proxy Section by convention, or an actual Table Section.
        /// </summary>
        bool IsProxySection
        { get; }

        /// <summary>
        /// The values of this table were based upon the international standard of organization named here.
        /// </summary>
        string StandardsOrganization
        { get; }

        /// <summary>
        /// The revision of the source standard for this table.
        /// </summary>
        string Revision
        { get; }

        /// <summary>
        /// The publisher of the source table for this section.
        /// </summary>
        string Manufacturer
        { get; }

        /// <summary>
        /// The name of the section.
        /// </summary>
        string SectionName
        { get; }
    }
}
