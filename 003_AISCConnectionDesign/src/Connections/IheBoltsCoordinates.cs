/*
 * Declares a coordinate table shaped like IheBPAnchorGeometry: XCoord and YCoord columns, plus a
 * record interface holding one XCoord and YCoord pair, each tagged DataType.Distance.
 */
using General.Core;

namespace AISCConnectionDesign.Connections
{
    public interface IheBoltsCoordinates
    {        
        IQuantityColumn XCoord { get; }
        
        IQuantityColumn YCoord { get; }
    }
    
    public interface IheBoltsCoordinatesRecord
    {               
        [QuantitySpecifications(DataType.Distance)]
        Bentley.Structural.Units.Quantity XCoord { get; set; }
        
        [QuantitySpecifications(DataType.Distance)]
        Bentley.Structural.Units.Quantity YCoord { get; set; }
    }
}
