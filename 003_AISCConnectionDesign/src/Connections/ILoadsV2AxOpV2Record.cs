using General.Core;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// ILoads
    /// </summary>
    public interface ILoadsV2AxOpV2Record
    {
        /// <summary>Gets the description.</summary>
        /// <value>The description.</value>
        string Description { get; set; }

        /// <summary>Gets the axial force.</summary>
        /// <value>The axial force.</value>
        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity Axial { get; set; }

        /// <summary>Gets the shear force.</summary>
        /// <value>The shear force.</value>
        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity V2 { get; set; }

        /// <summary>Gets the left beam shear force.</summary>
        /// <value>The left beam shear force.</value>
        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity LeftBeamV2 { get; set; }

        /// <summary>Gets the load type.</summary>
        /// <value>The load type.</value>
        int LoadType { get; set; }
    }
}
