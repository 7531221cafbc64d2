/*
 * Beam data exposed through COM: read-only design forces and a settable HasCLTRestraint flag,
 * returned by IModelJointDesignSupportBeam.Beam.
 */
namespace ConnectionDesignFramework.Model
{
    using System.Runtime.InteropServices;

    [Guid("C9C36076-9147-44E2-9C5D-A78071019975")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IDesignBeam
    {
        [DispId(1)]
        IDesignForces Forces { get; }

        [DispId(2)]
        bool HasCLTRestraint { get; set; }
    }
}
