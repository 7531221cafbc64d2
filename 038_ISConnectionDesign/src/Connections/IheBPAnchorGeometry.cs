/*
 * Gives two views of anchor positions: a record with X and Y coordinates tagged as length
 * quantities, and a set of read-only quantity columns holding the same coordinates.
 */
using Bentley.Structural.Units;
using General.Core;

namespace ISConnectionDesign.Connections
{
    public interface IheBPAnchorGeometryRecord
    {
        [QuantitySpecifications(DataType.Length)]
        Quantity XCoord { get; set; }
        [QuantitySpecifications(DataType.Length)]
        Quantity YCoord { get; set; }
    }

    public interface IheBPAnchorGeometry
    {
        IQuantityColumn XCoord { get; }
        IQuantityColumn YCoord { get; }
    }
}
