/*
 * Declares one load row that holds only the four brace axial forces, each a Quantity tagged
 * Qdouble, plus a description and an integer load type; it has no beam or column loads and no
 * moments.
 */
using General.Core;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Row shape for ILoadsHXB: forces are Qdouble, moments QdoubleMoment.
    /// </summary>
    public interface ILoadsHXBRecord
    {
        string Description { get; set; }

        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity Brace1Axial { get; set; }

        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity Brace2Axial { get; set; }

        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity Brace3Axial { get; set; }

        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity Brace4Axial { get; set; }

        int LoadType { get; set; }
    }
}
