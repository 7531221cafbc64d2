using General.Core;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Table of column base loads: column axial, V2, V3, M22 and M33, with a description and a load type per load.
    /// </summary>
    public interface ILoadsAxV2V3M2M3
    {
        IStringColumn Description { get; }

        IQuantityColumn ColAxial { get; }

        IQuantityColumn ColV2 { get; }

        IQuantityColumn ColV3 { get; }

        IQuantityColumn ColM22 { get; }

        IQuantityColumn ColM33 { get; }

        IIntColumn LoadType { get; }
    }
}
