using System.Runtime.InteropServices;

namespace AISCConnectionDesign
{
    /// <summary>
    /// Braced frame types for various systems and configurations
    /// </summary>
    [Guid("E426A316-6792-4AEE-9B95-4993F97BFFAC")]
    [ComVisible(true)]
    public enum BracedFrameType
    {
        /// <summary>
        /// None comes first, so it is the default value of this enum.
        /// </summary>
        None,
        OCBF,
        SCBF,
        EBF
    }
}
