/*
 * Declares a table and row contract for six quantities under a label: Axial and M33, a LeftBeam
 * axial force and moment, and Col axial and V2 forces. It is ILoadsStiffenerE without the V2
 * column.
 */
using General.Core;

namespace ENConnectionDesign.Connections
{
    public interface ILoadsStiffenerM
    {
        IStringColumn Description { get; }
        IQuantityColumn Axial { get; }
        IQuantityColumn M33 { get; }
        IQuantityColumn LeftBeamAxial { get; }
        IQuantityColumn LeftBeamM3 { get; }
        IQuantityColumn ColAxial { get; }
        IQuantityColumn ColV2 { get; }
    }

    /// <summary>
    /// Reading down, the row's tags run force, moment, force, moment, force, force.
    /// </summary>
    public interface ILoadsStiffenerMRecord
    {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity Axial { get; set; }

        [QuantitySpecifications(DataType.Moment)]
        Bentley.Structural.Units.Quantity M33 { get; set; }

        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity LeftBeamAxial { get; set; }

        [QuantitySpecifications(DataType.Moment)]
        Bentley.Structural.Units.Quantity LeftBeamM3 { get; set; }

        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity ColAxial { get; set; }

        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity ColV2 { get; set; }
    }
}
