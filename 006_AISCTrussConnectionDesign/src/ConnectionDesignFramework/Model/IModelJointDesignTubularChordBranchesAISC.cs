namespace ConnectionDesignFramework.Model
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The interface for the AISC design of a tubular chord branches joint; the design code comes
    /// from <see cref="IModelJointTrussDesignAISC"/>.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IModelJointDesignTubularChordBranchesAISC : IModelJointTrussDesignAISC
    {
    }
}
