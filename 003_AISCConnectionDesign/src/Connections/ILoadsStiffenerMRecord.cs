/*
 * Declares one load row like ILoadsStiffenerERecord but without V2: an Axial force and M33, a left
 * beam axial force and LeftBeamM3, and a column axial force and ColV2, each tagged with its
 * Qdouble or QdoubleMoment data type.
 */
using General.Core;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Row shape for ILoadsStiffenerM: forces are Qdouble, moments QdoubleMoment.
    /// </summary>
    public interface ILoadsStiffenerMRecord
    {
        string Description { get; set; }

        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity Axial { get; set; }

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

        int LoadType { get; set; }
    }
}
