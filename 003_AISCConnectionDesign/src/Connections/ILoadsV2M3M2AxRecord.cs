using General.Core;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// ILoads
    /// </summary>
    public interface ILoadsV2M3M2AxRecord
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

        /// <summary>Gets the moment m22.</summary>
        /// <value>The moment m22.</value>
        [QuantitySpecifications(DataType.QdoubleMoment)]
        Bentley.Structural.Units.Quantity M22 { get; set; }

        /// <summary>Gets the moment m33.</summary>
        /// <value>The moment m33.</value>
        [QuantitySpecifications(DataType.QdoubleMoment)]
        Bentley.Structural.Units.Quantity M33 { get; set; }

        /// <summary>Gets the load type.</summary>
        /// <value>The load type.</value>
        int LoadType { get; set; }
    }
}
