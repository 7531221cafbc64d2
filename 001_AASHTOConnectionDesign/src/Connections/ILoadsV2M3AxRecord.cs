/*
 * Defines the load input for a splice in two forms: a single row of values, and a set of columns
 * with one column per row member. A row holds shear and moments for six load groups: DC1, DC2, DW,
 * FSW, and positive and negative LL. It also holds four alpha factors, an eta factor, a min and
 * max factor for each of five groups, an int load type and an int composite value. Force and
 * moment members are tagged with their unit kind, while the factors are plain doubles with no
 * unit.
 */
using Bentley.Structural.Units;
using General.Core;


namespace AASHTOConnectionDesign.Connections
{
    /// <summary>
    /// One load row, where each group follows the same order: a V2 force, then M22 moments at top
    /// and bottom, then M33 and M11.
    /// </summary>
    public interface ILoadsV2M3AxRecord
    {

        string Description { get; set; }

        /// <summary>
        /// Four alpha factors, split by top or bottom and by positive or negative, stored as
        /// unitless doubles.
        /// </summary>
        double AlphaFactorTopPos { get; set; }

        double AlphaFactorBotPos { get; set; }

        double AlphaFactorTopNeg { get; set; }

        double AlphaFactorBotNeg { get; set; }

        /// <summary>
        /// In the DC1 group, the QuantitySpecifications tag marks V2 as a force and the four M
        /// members as moments, and the same tagging repeats in every group below.
        /// </summary>
        [QuantitySpecifications(DataType.Force)]
        Quantity V2DC1 { get; set; }

        [QuantitySpecifications(DataType.Moment)]
        Quantity M22TopDC1 { get; set; }

        [QuantitySpecifications(DataType.Moment)]
        Quantity M22BottomDC1 { get; set; }

        [QuantitySpecifications(DataType.Moment)]
        Quantity M33DC1 { get; set; }

        [QuantitySpecifications(DataType.Moment)]
        Quantity M11DC1 { get; set; }

        [QuantitySpecifications(DataType.Force)]
        Quantity V2DC2 { get; set; }

        [QuantitySpecifications(DataType.Moment)]
        Quantity M22TopDC2 { get; set; }

        [QuantitySpecifications(DataType.Moment)]
        Quantity M22BottomDC2 { get; set; }

        [QuantitySpecifications(DataType.Moment)]
        Quantity M33DC2 { get; set; }

        [QuantitySpecifications(DataType.Moment)]
        Quantity M11DC2 { get; set; }

        [QuantitySpecifications(DataType.Force)]
        Quantity V2DW { get; set; }

        [QuantitySpecifications(DataType.Moment)]
        Quantity M22TopDW { get; set; }

        [QuantitySpecifications(DataType.Moment)]
        Quantity M22BottomDW { get; set; }

        [QuantitySpecifications(DataType.Moment)]
        Quantity M33DW { get; set; }

        [QuantitySpecifications(DataType.Moment)]
        Quantity M11DW { get; set; }

        /// <summary>
        /// The FSW group has four members and no M11 moment, unlike the other five groups.
        /// </summary>
        [QuantitySpecifications(DataType.Force)]
        Quantity V2FSW { get; set; }

        [QuantitySpecifications(DataType.Moment)]
        Quantity M22TopFSW { get; set; }

        [QuantitySpecifications(DataType.Moment)]
        Quantity M22BottomFSW { get; set; }

        [QuantitySpecifications(DataType.Moment)]
        Quantity M33FSW { get; set; }

        /// <summary>
        /// Live load is held as two separate groups, positive and negative, and each has all five
        /// members.
        /// </summary>
        [QuantitySpecifications(DataType.Force)]
        Quantity V2LLPositive { get; set; }

        [QuantitySpecifications(DataType.Moment)]
        Quantity M22TopLLPositive { get; set; }

        [QuantitySpecifications(DataType.Moment)]
        Quantity M22BottomLLPositive { get; set; }

        [QuantitySpecifications(DataType.Moment)]
        Quantity M33LLPositive { get; set; }

        [QuantitySpecifications(DataType.Moment)]
        Quantity M11LLPositive { get; set; }

        [QuantitySpecifications(DataType.Force)]
        Quantity V2LLNegative { get; set; }

        [QuantitySpecifications(DataType.Moment)]
        Quantity M22TopLLNegative { get; set; }

        [QuantitySpecifications(DataType.Moment)]
        Quantity M22BottomLLNegative { get; set; }

        [QuantitySpecifications(DataType.Moment)]
        Quantity M33LLNegative { get; set; }

        [QuantitySpecifications(DataType.Moment)]
        Quantity M11LLNegative { get; set; }

        /// <summary>
        /// Eta is a single unitless double for the whole row.
        /// </summary>
        double Eta { get; set; }

        /// <summary>
        /// Min and max factors come in pairs for DC1, DC2, DW, FSW and LL, with one LL pair rather
        /// than one for each sign.
        /// </summary>
        double DC1Min { get; set; }

        double DC1Max { get; set; }

        double DC2Min { get; set; }

        double DC2Max { get; set; }

        double DWMin { get; set; }

        double DWMax { get; set; }

        double FSWMin { get; set; }

        double FSWMax { get; set; }

        double LLMin { get; set; }

        double LLMax { get; set; }

        /// <summary>
        /// Load type and composite are stored as ints, and this interface sets no limit on their
        /// range.
        /// </summary>
        int LoadType { get; set; }

        int Composite { get; set; }
    }

    /// <summary>
    /// Column form of the row: each record member has a column of the same name, mapping string to
    /// IStringColumn, double to IDoubleColumn, Quantity to IQuantityColumn and int to IIntColumn,
    /// and every property is get-only.
    /// </summary>
    public interface ILoadsV2M3Ax
    {
        IStringColumn Description { get; }

        IDoubleColumn AlphaFactorTopPos { get; }

        IDoubleColumn AlphaFactorBotPos { get; }

        IDoubleColumn AlphaFactorTopNeg { get; }

        IDoubleColumn AlphaFactorBotNeg { get; }

        /// <summary>
        /// Unit tags appear only on the record members, and the columns carry no
        /// QuantitySpecifications attribute.
        /// </summary>
        IQuantityColumn V2DC1 { get; }

        IQuantityColumn M22TopDC1 { get; }

        IQuantityColumn M22BottomDC1 { get; }

        IQuantityColumn M33DC1 { get; }

        IQuantityColumn M11DC1 { get; }

        IQuantityColumn V2DC2 { get; }

        IQuantityColumn M22TopDC2 { get; }

        IQuantityColumn M22BottomDC2 { get; }

        IQuantityColumn M33DC2 { get; }

        IQuantityColumn M11DC2 { get; }

        IQuantityColumn V2DW { get; }

        IQuantityColumn M22TopDW { get; }

        IQuantityColumn M22BottomDW { get; }

        IQuantityColumn M33DW { get; }

        IQuantityColumn M11DW { get; }

        IQuantityColumn V2FSW { get; }

        IQuantityColumn M22TopFSW { get; }

        IQuantityColumn M22BottomFSW { get; }

        IQuantityColumn M33FSW { get; }

        IQuantityColumn V2LLPositive { get; }

        IQuantityColumn M22TopLLPositive { get; }

        IQuantityColumn M22BottomLLPositive { get; }

        IQuantityColumn M33LLPositive { get; }

        IQuantityColumn M11LLPositive { get; }

        IQuantityColumn V2LLNegative { get; }

        IQuantityColumn M22TopLLNegative { get; }

        IQuantityColumn M22BottomLLNegative { get; }

        IQuantityColumn M33LLNegative { get; }

        IQuantityColumn M11LLNegative { get; }

        /// <summary>
        /// The factor columns follow the same order as in the record, so the two interfaces can be
        /// read side by side.
        /// </summary>
        IDoubleColumn Eta { get; }

        IDoubleColumn DC1Min { get; }

        IDoubleColumn DC1Max { get; }

        IDoubleColumn DC2Min { get; }

        IDoubleColumn DC2Max { get; }

        IDoubleColumn DWMin { get; }

        IDoubleColumn DWMax { get; }

        IDoubleColumn FSWMin { get; }

        IDoubleColumn FSWMax { get; }

        IDoubleColumn LLMin { get; }

        IDoubleColumn LLMax { get; }

        /// <summary>
        /// The two int columns end the set and match LoadType and Composite in the record.
        /// </summary>
        IIntColumn LoadType { get; }

        IIntColumn Composite { get; }
    }
}
