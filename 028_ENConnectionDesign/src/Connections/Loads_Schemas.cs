/*
 * Describes single rows for the weld group load table and two coordinate tables. Each value is a
 * Quantity whose attribute names its data type: force, moment or distance.
 */
using Bentley.Structural.Units;
using General.Core;
using SteelFrameConnectionElements.Definitions;
namespace ENConnectionDesign.Connections
{
    public interface IWeldGroupLoadRecord
    {
        string Description { get; set; }

        /// <summary>
        /// The three force components share the force data type and the three moments share the
        /// moment data type, so each group has one kind of unit.
        /// </summary>
        [QuantitySpecifications(DataType.Parameter_Force)]
        Quantity Fx { get; set; }
        [QuantitySpecifications(DataType.Parameter_Force)]
        Quantity Fy { get; set; }
        [QuantitySpecifications(DataType.Parameter_Force)]
        Quantity Fz { get; set; }

        [QuantitySpecifications(DataType.Parameter_Moment)]
        Quantity Mx { get; set; }
        [QuantitySpecifications(DataType.Parameter_Moment)]
        Quantity My { get; set; }
        [QuantitySpecifications(DataType.Parameter_Moment)]
        Quantity Mz { get; set; }
    }   

    public interface IheBPAnchorGeometryRecord
    {
        /// <summary>
        /// Both coordinates are tagged as distances.
        /// </summary>
        [QuantitySpecifications(DataType.Parameter_Distance)]
        Quantity XCoord { get; set; }
        [QuantitySpecifications(DataType.Parameter_Distance)]
        Quantity YCoord { get; set; }
    }

    public interface IheBoltsCoordinatesRecord
    {
        [QuantitySpecifications(DataType.Parameter_Distance)]
        Quantity XCoord { get; set; }
        [QuantitySpecifications(DataType.Parameter_Distance)]
        Quantity YCoord { get; set; }
    }
}
