using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// The joint design a support-beam moment connection takes under the AASHTO code: the design
    /// code edition and the beam of IModelJointDesign.
    /// </summary>
    [Guid("6A1F2C3E-8B4D-4E7A-9C15-3D2B7E0F4A61")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IModelJointDesignSupportBeam : IModelJointDesign
    {
    }
}
