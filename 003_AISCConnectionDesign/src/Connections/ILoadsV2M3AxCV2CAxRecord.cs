using General.Core;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// ILoads
    /// </summary>
    public interface ILoadsV2M3AxCV2CAxRecord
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

        /// <summary>Gets the moment m33.</summary>
        /// <value>The moment m33.</value>
        [QuantitySpecifications(DataType.QdoubleMoment)]
        Bentley.Structural.Units.Quantity M33 { get; set; }

        /// <summary>Gets the axial force in the column.</summary>
        /// <value>The axial force in the column.</value>
        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity ColAxial { get; set; }

        /// <summary>Gets the shear force in the column.</summary>
        /// <value>The shear force in the column.</value>
        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity ColV2 { get; set; }

        /// <summary>Gets the load type.</summary>
        /// <value>The load type.</value>
        int LoadType { get; set; }
    }
}
