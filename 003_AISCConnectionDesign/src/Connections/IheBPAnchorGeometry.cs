/*
 * Declares a two-column coordinate table: IheBPAnchorGeometry exposes XCoord and YCoord as
 * columns, and its record interface holds one XCoord and YCoord pair, each tagged
 * DataType.Distance.
 */
using General.Core;

namespace AISCConnectionDesign.Connections
{
    public interface IheBPAnchorGeometry
    {
        IQuantityColumn XCoord { get; }
        
        IQuantityColumn YCoord { get; }
    }
    
    public interface IheBPAnchorGeometryRecord
    {               
        [QuantitySpecifications(DataType.Distance)]
        Bentley.Structural.Units.Quantity XCoord { get; set; }
        
        [QuantitySpecifications(DataType.Distance)]
        Bentley.Structural.Units.Quantity YCoord { get; set; }
    }
}
