namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// CompressionAndTension (3) equals CompressionOnly | TensionOnly (1 | 2), the same as in
    /// IsmFixityDirection, although the enum carries no Flags attribute.
    /// </summary>
    public enum IsmCurveMemberAxialBehavior
    {
        /// <summary>
        /// Axial behavior not specified
        /// </summary>
        Unset = 0,

        /// <summary>
        /// Member has only compression capabilities, no tension
        /// </summary>
        CompressionOnly = 1,

        /// <summary>
        /// Member has only tension capabilities, no compression
        /// </summary>
        TensionOnly = 2,

        /// <summary>
        /// Member has both compression and tension capabilities
        /// </summary>
        CompressionAndTension = 3
    }
}
