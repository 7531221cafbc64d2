using General.Core;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Row shape for ILoadsHCBB: forces are Qdouble, moments QdoubleMoment.
    /// </summary>
    public interface ILoadsHCBBRecord
    {
        string Description { get; set; }

        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity Brace1Axial { get; set; }

        int LoadType { get; set; }
    }
}
