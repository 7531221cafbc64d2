namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// The kind of forces to which a node is fixed.
    /// </summary>
    public enum IsmFixityDirection
    {
        /// <summary>
        /// Fixity direction not specified.
        /// </summary>
        Unset = 0,

        /// <summary>
        /// The Node is fixed in compression only.
        /// </summary>
        CompressionOnly = 1,

        /// <summary>
        /// The Node is fixed in tension only.
        /// </summary>
        TensionOnly = 2,

        /// <summary>
        /// The Node is fixed in compression and tension.
        /// </summary>
        CompressionAndTension = 3
    }
}
