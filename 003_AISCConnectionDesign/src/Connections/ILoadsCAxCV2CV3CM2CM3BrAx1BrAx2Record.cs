/*
 * Declares one load row with the same column members as ILoadsAxV2V3M2M3Record plus two brace
 * axial forces, Brace1Axial and Brace2Axial. The brace forces are tagged DataType.Qdouble like the
 * column forces, while ColM22 and ColM33 use DataType.QdoubleMoment.
 */
using General.Core;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Row shape for ILoadsCAxCV2CV3CM2CM3BrAx1BrAx2: forces are Qdouble, moments QdoubleMoment.
    /// </summary>
    public interface ILoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record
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

        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity Brace1Axial { get; set; }

        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity Brace2Axial { get; set; }

        /// <summary>
        /// LoadType stays an untagged int and comes last, as in the other load rows.
        /// </summary>
        int LoadType { get; set; }
    }
}
