/*
 * Repeats the ILoadsV2AxMmaxMLT member set and adds one more force, LeftBeamV2, as a separate
 * interface pair rather than through inheritance. The row places LeftBeamV2 after mLT, matching
 * the table's order.
 */
using General.Core;

namespace ENConnectionDesign.Connections
{
    public interface ILoadsV2AxOpV2MmaxMLT
    {
        IStringColumn Description { get; }
        IQuantityColumn Axial { get; }
        IQuantityColumn V2 { get; }
        IQuantityColumn Mmax { get; }
        IDoubleColumn mLT { get; }
        IQuantityColumn LeftBeamV2 { get; }
    }

    public interface ILoadsV2AxOpV2MmaxMLTRecord
    {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity Axial { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity V2 { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Bentley.Structural.Units.Quantity Mmax { get; set; }
        /// <summary>
        /// mLT stays an untagged double, as it is in ILoadsV2AxMmaxMLTRecord.
        /// </summary>
        double mLT { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity LeftBeamV2 { get; set; }
    }
}
