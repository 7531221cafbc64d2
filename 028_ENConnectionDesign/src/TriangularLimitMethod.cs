namespace ENConnectionDesign
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Enumeration class for triangular limit method
    /// </summary>
    [Guid("A5418DD9-4CDC-4106-8001-3A8BDCF472A0")]
    [ComVisible(true)]
    public enum TriangularLimitMethod
    {
        /// <summary>
        /// COM-visible with fixed ordinals; Standard is zero and the default.
        /// </summary>
        Standard,
        UK,
        France
    }
}
