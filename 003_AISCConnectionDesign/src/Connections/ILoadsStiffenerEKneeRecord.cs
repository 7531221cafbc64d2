/*
 * Declares one load row with Axial, V2 and M33, a left beam axial force and LeftBeamM3, and column
 * ColAxial, ColV2 and ColM33. Forces are tagged Qdouble and moments QdoubleMoment. It is the
 * ILoadsStiffenerERecord field set plus ColM33, and it has no brace forces; Description and the
 * integer LoadType carry no tag.
 */
using General.Core;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Row shape for ILoadsStiffenerEKnee: forces are Qdouble, moments QdoubleMoment.
    /// </summary>
    public interface ILoadsStiffenerEKneeRecord
    {
        string Description { get; set; }

        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity Axial { get; set; }

        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity V2 { get; set; }

        [QuantitySpecifications(DataType.QdoubleMoment)]
        Bentley.Structural.Units.Quantity M33 { get; set; }

        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity LeftBeamAxial { get; set; }

        [QuantitySpecifications(DataType.QdoubleMoment)]
        Bentley.Structural.Units.Quantity LeftBeamM3 { get; set; }

        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity ColAxial { get; set; }

        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity ColV2 { get; set; }

        [QuantitySpecifications(DataType.QdoubleMoment)]
        Bentley.Structural.Units.Quantity ColM33 { get; set; }

        int LoadType { get; set; }
    }
}
