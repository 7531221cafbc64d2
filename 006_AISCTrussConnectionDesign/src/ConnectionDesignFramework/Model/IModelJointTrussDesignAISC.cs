namespace ConnectionDesignFramework.Model
{
    using AISCTrussConnectionDesign;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The interface for an AISC truss joint design.
    /// </summary>
    [ComVisible(true)]
    [Guid("A893245F-3131-4A68-A2FB-382F6772AC54")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IModelJointTrussDesignAISC
    {
        /// <summary>
        /// Gets or sets the design code used to get the tables.
        /// </summary>
        [DispId(1)]
        AISCDesignCode DesignCode { get; set; }
    }
}
