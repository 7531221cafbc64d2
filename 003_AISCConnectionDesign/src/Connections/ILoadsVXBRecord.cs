using General.Core;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// ILoads
    /// </summary>
    public interface ILoadsVXBRecord
    {
        /// <summary>Gets the description.</summary>
        /// <value>The description.</value>
        string Description { get; set; }

        /// <summary>Gets the Brace 1 axial force.</summary>
        /// <value>The axial force.</value>
        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity Brace1Axial { get; set; }

        /// <summary>Gets the Brace 2 axial force.</summary>
        /// <value>The axial force.</value>
        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity Brace2Axial { get; set; }

        /// <summary>Gets the Brace 3 axial force.</summary>
        /// <value>The axial force.</value>
        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity Brace3Axial { get; set; }

        /// <summary>Gets the Brace 4 axial force.</summary>
        /// <value>The axial force.</value>
        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity Brace4Axial { get; set; }

        /// <summary>Gets the load type.</summary>
        /// <value>The load type.</value>
        int LoadType { get; set; }
    }
}
