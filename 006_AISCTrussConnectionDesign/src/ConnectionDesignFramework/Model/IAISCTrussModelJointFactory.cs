namespace ConnectionDesignFramework.Model
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The package for the connection data.
    /// </summary>
    [ComVisible(true)]
    [Guid("5F9541CE-5114-4369-8208-B1E145D3C5D2")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IAISCTrussModelJointFactory
    {
        /// <summary>
        /// Creates a design
        /// </summary>
        /// <returns>An IModelJointDesignTubularChordBranchesAISC</returns>
        [DispId(1)]
        IModelJointDesignTubularChordBranchesAISC CreateModelJointDesignChordBranchesAISC();
    }
}
