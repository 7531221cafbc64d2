using General.Core;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Row shape for ILoadsCV2: forces are Qdouble, moments QdoubleMoment.
    /// </summary>
    public interface ILoadsCV2Record
    {
        string Description { get; set; }

        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity V2 { get; set; }

        int LoadType { get; set; }
    }
}
