using General.Core;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Table of gusset loads at a column with two beams and braces: right and left beam loads, column axial and V2, four brace axial forces, with a description and a load type per load.
    /// </summary>
    public interface ILoadsCBB
    {
        IStringColumn Description { get; }

        IQuantityColumn Axial { get; }

        IQuantityColumn V2 { get; }

        IQuantityColumn M33 { get; }

        IQuantityColumn LeftBeamAxial { get; }

        IQuantityColumn LeftBeamV2 { get; }

        IQuantityColumn LeftBeamM3 { get; }

        IQuantityColumn ColAxial { get; }

        IQuantityColumn ColV2 { get; }

        IQuantityColumn Brace1Axial { get; }

        IQuantityColumn Brace2Axial { get; }

        IQuantityColumn Brace3Axial { get; }

        IQuantityColumn Brace4Axial { get; }

        IIntColumn LoadType { get; }
    }
}
