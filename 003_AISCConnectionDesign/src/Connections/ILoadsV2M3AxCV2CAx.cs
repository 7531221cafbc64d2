using General.Core;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// ILoads
    /// </summary>
    public interface ILoadsV2M3AxCV2CAx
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

        /// <summary>Gets the moment m33.</summary>
        /// <value>The moment m33.</value>
        IQuantityColumn M33 { get; }

        /// <summary>Gets the column's axial force.</summary>
        /// <value>The column's axial force.</value>
        IQuantityColumn ColAxial { get; }

        /// <summary>Gets the column's shear force.</summary>
        /// <value>The column's shear force.</value>
        IQuantityColumn ColV2 { get; }

        /// <summary>Gets the load type.</summary>
        /// <value>The load type.</value>
        IIntColumn LoadType { get; }
    }
}
