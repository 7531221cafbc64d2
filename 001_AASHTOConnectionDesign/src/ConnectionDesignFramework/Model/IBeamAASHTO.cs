/*
 * COM-visible beam contract whose single read-only member hands clients the AASHTO force arrays.
 */
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Model
{
    [Guid("62D5EC13-0802-4C21-A3E7-B79F2B5541AD")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IBeamAASHTO
    {
        [DispId(1)]
        IForcesAASHTO Forces { get; }
    }

}
