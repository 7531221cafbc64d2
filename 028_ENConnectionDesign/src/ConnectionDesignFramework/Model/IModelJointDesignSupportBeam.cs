/*
 * Joint design that adds a design beam to the national annex parameters it inherits.
 */
namespace ConnectionDesignFramework.Model
{
    using System.Runtime.InteropServices;

    [Guid("B9B18E60-E40F-49FA-A952-1C667957716D")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IModelJointDesignSupportBeam : IModelJointDesign
    {
        [DispId(1)]
        IDesignBeam Beam { get; }
    }
}
