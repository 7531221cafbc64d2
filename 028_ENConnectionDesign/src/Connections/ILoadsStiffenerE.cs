/*
 * Declares a table and row contract for seven quantities under a text label. The set equals
 * ILoadsStiffenerE's sibling ILoadsStiffenerM plus one V2 force. The LeftBeam and Col groups have
 * two members each.
 */
using General.Core;

namespace ENConnectionDesign.Connections
{
    public interface ILoadsStiffenerE
    {
        IStringColumn Description { get; }
        IQuantityColumn Axial { get; }
        IQuantityColumn V2 { get; }
        IQuantityColumn M33 { get; }
        /// <summary>
        /// The name ends in M3, not the M33 used for the unprefixed moment, so anything matching
        /// members by name must use it exactly as written.
        /// </summary>
        IQuantityColumn LeftBeamAxial { get; }
        IQuantityColumn LeftBeamM3 { get; }
        IQuantityColumn ColAxial { get; }
        IQuantityColumn ColV2 { get; }
    }

    public interface ILoadsStiffenerERecord
    {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity Axial { get; set; }

        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity V2 { get; set; }

        [QuantitySpecifications(DataType.Moment)]
        Bentley.Structural.Units.Quantity M33 { get; set; }

        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity LeftBeamAxial { get; set; }

        [QuantitySpecifications(DataType.Moment)]
        Bentley.Structural.Units.Quantity LeftBeamM3 { get; set; }

        /// <summary>
        /// The Col group holds two forces and no moment, while the LeftBeam group holds one force
        /// and one moment.
        /// </summary>
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity ColAxial { get; set; }

        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity ColV2 { get; set; }
    }
}
