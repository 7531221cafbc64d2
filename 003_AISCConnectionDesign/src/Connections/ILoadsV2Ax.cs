using General.Core;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// ILoads
    /// </summary>
    public interface ILoadsV2Ax
    {
        /// <summary>Gets the description.</summary>
        /// <value>The description.</value>
        IStringColumn Description { get; }

        /// <summary>Gets the axial force.</summary>
        /// <value>The axial force.</value>
        IQuantityColumn Axial { get; }

        /// <summary>Gets the shear force.</summary>
        /// <value>The shear force.</value>
        IQuantityColumn V2 { get; }

        /// <summary>Gets the load type.</summary>
        /// <value>The load type.</value>
        IIntColumn LoadType { get; }
    }
}
