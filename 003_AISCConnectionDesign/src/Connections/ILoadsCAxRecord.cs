using General.Core;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Row shape for ILoadsCAx: forces are Qdouble, moments QdoubleMoment.
    /// </summary>
    public interface ILoadsCAxRecord
    {
        string Description { get; set; }

        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity Axial { get; set; }

        int LoadType { get; set; }
    }
}
