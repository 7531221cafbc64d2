using General.Core;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Row shape for ILoadsAXIAL: forces are Qdouble, moments QdoubleMoment.
    /// </summary>
    public interface ILoadsAXIALRecord
    {
        string Description { get; set; }

        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity Axial { get; set; }

        int LoadType { get; set; }
    }
}
