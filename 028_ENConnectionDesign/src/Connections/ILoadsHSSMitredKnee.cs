/*
 * Declares a table and row contract with two matching groups of three loads: the unprefixed Axial,
 * V2 and M33, and the Col-prefixed ColAxial, ColV2 and ColM33. Each group holds two forces
 * followed by one moment, and the row's names match the table's columns one to one.
 */
using General.Core;

namespace ENConnectionDesign.Connections
{
    public interface ILoadsHSSMitredKnee
    {
        IStringColumn Description { get; }
        IQuantityColumn Axial { get; }
        IQuantityColumn V2 { get; }
        IQuantityColumn M33 { get; }
        IQuantityColumn ColAxial { get; }
        IQuantityColumn ColV2 { get; }
        IQuantityColumn ColM33 { get; }
    }

    public interface ILoadsHSSMitredKneeRecord
    {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity Axial { get; set; }

        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity V2 { get; set; }

        [QuantitySpecifications(DataType.Moment)]
        Bentley.Structural.Units.Quantity M33 { get; set; }

        /// <summary>
        /// The Col group starts here, and its tags repeat the first group's force, force, moment
        /// order.
        /// </summary>
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity ColAxial { get; set; }

        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity ColV2 { get; set; }

        [QuantitySpecifications(DataType.Moment)]
        Bentley.Structural.Units.Quantity ColM33 { get; set; }
    }
}
