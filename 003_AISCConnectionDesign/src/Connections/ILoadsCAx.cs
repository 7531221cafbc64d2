using General.Core;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Table of column splice loads: axial force, with a description and a load type per load.
    /// </summary>
    public interface ILoadsCAx
    {
        IStringColumn Description { get; }

        IQuantityColumn Axial { get; }

        IIntColumn LoadType { get; }
    }
}
