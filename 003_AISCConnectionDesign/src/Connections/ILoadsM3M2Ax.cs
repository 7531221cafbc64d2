using General.Core;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Table of beam end loads: axial force, M22 and M33, with a description and a load type per load.
    /// </summary>
    public interface ILoadsM3M2Ax
    {
        IStringColumn Description { get; }

        IQuantityColumn Axial { get; }

        IQuantityColumn M22 { get; }

        IQuantityColumn M33 { get; }

        IIntColumn LoadType { get; }
    }
}
