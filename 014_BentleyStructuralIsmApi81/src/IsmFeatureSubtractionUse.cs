namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// The way the shape is usually thought of, such as bolt hole or opening.
    /// </summary>
    public enum IsmFeatureSubtractionUse
    {
        /// <summary>
        /// Not specified, unknown, or not recognized.
        /// </summary>
        Unset = 0,

        /// <summary>
        /// A bolt hole, typically cylindrical.
        /// </summary>
        BoltHole = 100,

        /// <summary>
        /// A coping, usually at a location where one member connects to another or to a wall in which one or both have notable thickness.
        /// </summary>
        Coping = 200,

        /// <summary>
        /// A cut at the end of a member.
        /// </summary>
        EndCut = 300,

        /// <summary>
        /// An opening.
        /// </summary>
        Opening = 400,

        /// <summary>
        /// A recess that may represent a non-specific need for clearance.
        /// </summary>
        Recess = 500,

        /// <summary>
        /// A region removed from a structural member.
        /// </summary>
        ReducedSection = 700,

        /// <summary>
        /// Catch all.
        /// </summary>
        Other = 1000
    }
}
