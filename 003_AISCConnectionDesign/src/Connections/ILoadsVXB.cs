using General.Core;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// ILoads
    /// </summary>
    public interface ILoadsVXB
    {
        /// <summary>Gets the description.</summary>
        /// <value>The description.</value>
        IStringColumn Description { get; }

        /// <summary>Gets the Brace 1 axial force.</summary>
        /// <value>The axial force.</value>
        IQuantityColumn Brace1Axial { get; }

        /// <summary>Gets the Brace 2 axial force.</summary>
        /// <value>The axial force.</value>
        IQuantityColumn Brace2Axial { get; }

        /// <summary>Gets the Brace 3 axial force.</summary>
        /// <value>The axial force.</value>
        IQuantityColumn Brace3Axial { get; }

        /// <summary>Gets the Brace 4 axial force.</summary>
        /// <value>The axial force.</value>
        IQuantityColumn Brace4Axial { get; }

        /// <summary>Gets the load type.</summary>
        /// <value>The load type.</value>
        IIntColumn LoadType { get; }
    }
}
