using System.Runtime.InteropServices;

namespace AISCConnectionDesign
{
    /// <summary>
    /// Moment frame types for various systems and configurations
    /// </summary>
    [Guid("9EB69C1A-4EFD-44BC-994E-9A540531BE7A")]
    [ComVisible(true)]
    public enum MomentFrameType
    {
        /// <summary>
        /// None comes first, so it is the default and means that no moment frame system is
        /// selected.
        /// </summary>
        None,
        OMF,
        IMF,
        SMF,
        NotRequired,
        MMF,
    }
}
