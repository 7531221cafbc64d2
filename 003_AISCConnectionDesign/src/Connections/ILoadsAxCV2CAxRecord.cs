/*
 * Declares one load row: a Description, three force quantities Axial, ColAxial and ColV2, each
 * tagged DataType.Qdouble, and an integer LoadType that carries no unit tag.
 */
using General.Core;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Row shape for ILoadsAxCV2CAx: forces are Qdouble, moments QdoubleMoment.
    /// </summary>
    public interface ILoadsAxCV2CAxRecord
    {
        string Description { get; set; }

        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity Axial { get; set; }

        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity ColAxial { get; set; }

        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity ColV2 { get; set; }

        int LoadType { get; set; }
    }
}
