using General.Core;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// ILoads
    /// </summary>
    public interface ILoadsV2AxCAxCM2
    {
        /// <summary>Gets the description.</summary>
        /// <value>The description.</value>
        IStringColumn Description { get; }

        /// <summary>Gets the axial force on the beam.</summary>
        /// <value>The axial force.</value>
        IQuantityColumn Axial { get; }

        /// <summary>Gets the V2 force on the beam.</summary>
        /// <value>The v2 force.</value>
        IQuantityColumn V2 { get; }

        /// <summary>Gets the axial force on the column.</summary>
        /// <value>The axial force.</value>
        IQuantityColumn ColAxial { get; }

        /// <summary>Gets the flexure force on the column.</summary>
        /// <value>The flexure force.</value>
        IQuantityColumn ColM22 { get; }

        /// <summary>Gets the load type.</summary>
        /// <value>The load type.</value>
        IIntColumn LoadType { get; }
    }
}
