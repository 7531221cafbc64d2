using General.Core;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Table of horizontal X-brace gusset loads: the axial force of up to four braces, with a description and a load type per load.
    /// </summary>
    public interface ILoadsHXB
    {
        IStringColumn Description { get; }

        IQuantityColumn Brace1Axial { get; }

        IQuantityColumn Brace2Axial { get; }

        IQuantityColumn Brace3Axial { get; }

        IQuantityColumn Brace4Axial { get; }

        IIntColumn LoadType { get; }
    }
}
