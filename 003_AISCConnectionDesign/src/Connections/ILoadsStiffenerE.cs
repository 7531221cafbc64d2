using General.Core;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Table of loads for column stiffeners at an end plate connection: right beam axial, V2 and M33, left beam axial and M3, column axial and V2, with a description and a load type per load.
    /// </summary>
    public interface ILoadsStiffenerE
    {
        IStringColumn Description { get; }

        IQuantityColumn Axial { get; }

        IQuantityColumn V2 { get; }

        IQuantityColumn M33 { get; }

        IQuantityColumn LeftBeamAxial { get; }

        IQuantityColumn LeftBeamM3 { get; }

        IQuantityColumn ColAxial { get; }

        IQuantityColumn ColV2 { get; }

        IIntColumn LoadType { get; }
    }
}
