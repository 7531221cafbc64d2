/*
 * Creates joint design models for COM clients: a plain IModelJointDesign, or a support-beam
 * variant that takes a load conditions count.
 */
namespace ConnectionDesignFramework.Model
{
    using System.Runtime.InteropServices;

    [Guid("E97985E0-8CF2-4519-9010-B50BA86E03E9")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IModelJointFactory
    {
        [DispId(1)]
        IModelJointDesignSupportBeam CreateModelJointDesignSupportBeam(int LoadConditionsCount);

        [DispId(2)]
        IModelJointDesign CreateModelJointDesign();
    }
}
