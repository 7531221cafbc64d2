using General.Core;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Table of knee end plate loads: beam axial, V2 and M33, left beam axial, column axial, V2 and M33, with a description and a load type per load.
    /// </summary>
    public interface ILoadsStiffenerEKnee
    {
        IStringColumn Description { get; }

        IQuantityColumn Axial { get; }

        IQuantityColumn V2 { get; }

        IQuantityColumn M33 { get; }

        IQuantityColumn LeftBeamAxial { get; }

        IQuantityColumn LeftBeamM3 { get; }

        IQuantityColumn ColAxial { get; }

        IQuantityColumn ColV2 { get; }

        IQuantityColumn ColM33 { get; }

        IIntColumn LoadType { get; }
    }
}
