using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// The Guid and dispatch IDs form the COM contract; changing them breaks clients that are
    /// already compiled against it.
    /// </summary>
    [Guid("0234843A-5936-4985-A2CC-D5022AC92109")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IAASHTOModelJointFactory
    {
        /// <summary>
        /// The joint design's beam holds one entry per load condition in each force array, as the
        /// other codes' support-beam factories size theirs.
        /// </summary>
        [DispId(1)]
        IModelJointDesignSupportBeam CreateModelJointDesignSupportBeamMomentAASHTO(int loadConditionsCount);
    }
}
