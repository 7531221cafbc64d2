/*
 * Presents bolt group load cases column by column, with one column for each member of
 * IBoltGroupLoadRecord: a string column for the description and quantity columns for all numeric
 * values.
 */
using ConnectionDesignFramework;
using General.Core;

namespace AISCConnectionDesign.Connections
{
    public interface IBoltGroupLoad
    {
        IStringColumn Description { get; }

        IQuantityColumn EccentricityX { get; }

        IQuantityColumn EccentricityZ { get; }

        IQuantityColumn Shear { get; }

        IQuantityColumn Angle { get; }

        IQuantityColumn Axial { get; }
    }
}
