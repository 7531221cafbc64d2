/*
 * Declares one load row with an Axial force and M33 moment plus a column axial force and ColV2,
 * each a Quantity whose attribute gives its data type, along with a description and an untagged
 * integer load type.
 */
using General.Core;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Row shape for ILoadsM3AxCV2CAx: forces are Qdouble, moments QdoubleMoment.
    /// </summary>
    public interface ILoadsM3AxCV2CAxRecord
    {
        string Description { get; set; }

        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity Axial { get; set; }

        [QuantitySpecifications(DataType.QdoubleMoment)]
        Bentley.Structural.Units.Quantity M33 { get; set; }

        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity ColAxial { get; set; }

        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity ColV2 { get; set; }

        int LoadType { get; set; }
    }
}
