/*
 * Base joint design model for COM clients, exposing its national annex parameters through one
 * get-only property.
 */
namespace ConnectionDesignFramework.Model
{
    using System.Runtime.InteropServices;
    using ENConnectionDesign;

    [Guid("6BE7B8E9-627A-4D1F-B129-76807D3EB3AD")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IModelJointDesign
    {
        [DispId(1)]
        INationalAnnexParameters NationalAnnexParameters { get; }
    }
}
