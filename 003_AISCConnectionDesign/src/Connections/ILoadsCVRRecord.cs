/*
 * Declares one load row with Axial, V2 and M33 plus axial forces for up to four braces, each a
 * Quantity tagged with its data type. Unlike ILoadsCBBRecord, it has no left beam or column
 * fields. Description and the integer LoadType carry no tag.
 */
using General.Core;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Row shape for ILoadsCVR: forces are Qdouble, moments QdoubleMoment.
    /// </summary>
    public interface ILoadsCVRRecord
    {
        string Description { get; set; }

        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity Axial { get; set; }

        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity V2 { get; set; }

        [QuantitySpecifications(DataType.QdoubleMoment)]
        Bentley.Structural.Units.Quantity M33 { get; set; }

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
