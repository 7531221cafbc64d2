using General.Core;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// ILoads
    /// </summary>
    public interface ILoadsV2M3M2Ax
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

        /// <summary>Gets the moment m22.</summary>
        /// <value>The moment m22.</value>
        IQuantityColumn M22 { get; }

        /// <summary>Gets the moment m33.</summary>
        /// <value>The moment m33.</value>
        IQuantityColumn M33 { get; }

        /// <summary>Gets the load type.</summary>
        /// <value>The load type.</value>
        IIntColumn LoadType { get; }
    }
}
