using General.Core;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Table of chevron gusset loads: beam axial, V2 and M33 and four brace axial forces, with a description and a load type per load.
    /// </summary>
    public interface ILoadsCVR
    {
        IStringColumn Description { get; }

        IQuantityColumn Axial { get; }

        IQuantityColumn V2 { get; }

        IQuantityColumn M33 { get; }

        IQuantityColumn Brace1Axial { get; }

        IQuantityColumn Brace2Axial { get; }

        IQuantityColumn Brace3Axial { get; }

        IQuantityColumn Brace4Axial { get; }

        IIntColumn LoadType { get; }
    }
}
