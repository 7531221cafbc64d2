using AASHTOConnectionDesign;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// The Guid and dispatch IDs must stay fixed for COM clients.
    /// </summary>
    [Guid("31592E2A-5FC5-40DF-9D0D-D87ECE2F55F2")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IModelJointDesign
    {
        /// <summary>
        /// Read and write, so a COM client can choose the design code before it supplies the beam.
        /// </summary>
        [DispId(1)]
        AASHTODesignCode DesignCode
        {
            get;
            set;
        }

        [DispId(2)]
        IBeamAASHTO Beam
        {
            get;
            set;
        }
    }
}
