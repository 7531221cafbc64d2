/*
 * Top-level COM entry point; its one get-only property returns the factory that creates joint
 * design models.
 */
namespace ENConnectionDesign
{
    using System.Runtime.InteropServices;
    using ConnectionDesignFramework.Model;

    [Guid("E4DEDAD1-E61A-415B-8F55-06A641CB21FE")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IENConnectionDesign
    {    
        [DispId(1)]
        IModelJointFactory ModelJointFactory { get; } 
    }
}
