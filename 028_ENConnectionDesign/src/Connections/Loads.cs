/*
 * Declares an internal side marker and three column-based tables. Their members match the row
 * interfaces in Loads_Schemas name for name.
 */
using Bentley.Structural.Units;
using General.Core;
using SteelFrameConnectionElements.Definitions;

namespace ENConnectionDesign.Connections
{
    internal enum Side
    {
        None,
        Left,
        Right
    };

    /// <summary>
    /// Column-wise counterpart of IWeldGroupLoadRecord: one IStringColumn and six IQuantityColumn
    /// members.
    /// </summary>
    public interface IWeldGroupLoad
    {
        IStringColumn Description { get; }

        IQuantityColumn Fx { get; }
        IQuantityColumn Fy { get; }
        IQuantityColumn Fz { get; }

        IQuantityColumn Mx { get; }
        IQuantityColumn My { get; }
        IQuantityColumn Mz { get; }
    }

    public interface IheBPAnchorGeometry // REV-4.4
    {
        IQuantityColumn XCoord { get; }
        IQuantityColumn YCoord { get; }
    }

    public interface IheBoltsCoordinates // REV-4.4
    {
        IQuantityColumn XCoord { get; }
        IQuantityColumn YCoord { get; }
    }
}
