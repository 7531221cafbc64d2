using General.Core;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Table of column base loads with braces: column axial, V2, V3, M22 and M33 and two brace axial forces, with a description and a load type per load.
    /// </summary>
    public interface ILoadsCAxCV2CV3CM2CM3BrAx1BrAx2
    {
        IStringColumn Description { get; }

        IQuantityColumn ColAxial { get; }

        IQuantityColumn ColV2 { get; }

        IQuantityColumn ColV3 { get; }

        IQuantityColumn ColM22 { get; }

        IQuantityColumn ColM33 { get; }

        IQuantityColumn Brace1Axial { get; }

        IQuantityColumn Brace2Axial { get; }

        IIntColumn LoadType { get; }
    }
}
