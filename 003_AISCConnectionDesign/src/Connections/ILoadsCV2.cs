using General.Core;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Table of column splice loads: shear V2, with a description and a load type per load.
    /// </summary>
    public interface ILoadsCV2
    {
        IStringColumn Description { get; }

        IQuantityColumn V2 { get; }

        IIntColumn LoadType { get; }
    }
}
