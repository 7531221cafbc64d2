using General.Core;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Table of beam end loads: axial force and moment M33, with a description and a load type per load.
    /// </summary>
    public interface ILoadsM3Ax
    {
        IStringColumn Description { get; }

        IQuantityColumn Axial { get; }

        IQuantityColumn M33 { get; }

        IIntColumn LoadType { get; }
    }
}
