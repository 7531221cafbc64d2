/*
 * Declares one load row: a Description, three forces ColAxial, ColV2 and ColV3 tagged
 * DataType.Qdouble, two moments ColM22 and ColM33 tagged DataType.QdoubleMoment, and an integer
 * LoadType.
 */
using General.Core;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Row shape for ILoadsAxV2V3M2M3: forces are Qdouble, moments QdoubleMoment.
    /// </summary>
    public interface ILoadsAxV2V3M2M3Record
    {
        string Description { get; set; }

        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity ColAxial { get; set; }

        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity ColV2 { get; set; }

        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity ColV3 { get; set; }

        [QuantitySpecifications(DataType.QdoubleMoment)]
        Bentley.Structural.Units.Quantity ColM22 { get; set; }

        [QuantitySpecifications(DataType.QdoubleMoment)]
        Bentley.Structural.Units.Quantity ColM33 { get; set; }

        /// <summary>
        /// LoadType is a plain int with no QuantitySpecifications tag, so unlike the other numeric
        /// members it holds no unit.
        /// </summary>
        int LoadType { get; set; }
    }
}
