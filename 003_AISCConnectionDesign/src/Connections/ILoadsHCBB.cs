using General.Core;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Table of horizontal gusset loads: brace axial force, with a description and a load type per load.
    /// </summary>
    public interface ILoadsHCBB
    {
        IStringColumn Description { get; }

        IQuantityColumn Brace1Axial { get; }

        IIntColumn LoadType { get; }
    }
}
