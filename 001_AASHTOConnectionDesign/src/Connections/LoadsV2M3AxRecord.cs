/*
 * Holds the input for one load case of a splice: its description, integer load-type and composite
 * codes, alpha factors, eta, minimum and maximum factors per load group, and shear and moment
 * effects per group as unit-carrying Quantity values. The groups are DC1, DC2, DW, FSW, positive
 * LL and negative LL. Each group has V2, M22Top, M22Bottom and M33 terms, and every group except
 * FSW also has M11. The constructor seeds each Quantity with a zero of the matching data type,
 * Force for V2 and Moment for the M terms, so a new record starts as a complete no-load case.
 */
using System;
using General.Core;
using General.DataRepository;
using Bentley.Structural.Units;

namespace AASHTOConnectionDesign.Connections
{
    /// <summary>
    /// The [Serializable] attribute lets records be written with runtime serialization together
    /// with their auto-property backing fields.
    /// </summary>
    [Serializable]
    public class LoadsV2M3AxRecord : ILoadsV2M3AxRecord
    {
        #region Miembros de ILoadsV2M3AxRecord

        public string Description { get; set; }
        /// <summary>
        /// The four alpha factors are plain doubles with no units, split by top/bottom and by
        /// positive/negative.
        /// </summary>
        public double AlphaFactorTopPos { get; set; }
        public double AlphaFactorBotPos { get; set; }
        public double AlphaFactorTopNeg { get; set; }
        public double AlphaFactorBotNeg { get; set; }
        public Quantity V2DC1 { get; set; }
        public Quantity M22TopDC1 { get; set; }
        public Quantity M22BottomDC1 { get; set; }
        public Quantity M33DC1 { get; set; }
        public Quantity M11DC1 { get; set; }
        public Quantity V2DC2 { get; set; }
        public Quantity M22TopDC2 { get; set; }
        public Quantity M22BottomDC2 { get; set; }
        public Quantity M33DC2 { get; set; }
        public Quantity M11DC2 { get; set; }
        public Quantity V2DW { get; set; }
        public Quantity M22TopDW { get; set; }
        public Quantity M22BottomDW { get; set; }
        public Quantity M33DW { get; set; }
        public Quantity M11DW { get; set; }
        public Quantity V2FSW { get; set; }
        public Quantity M22TopFSW { get; set; }
        public Quantity M22BottomFSW { get; set; }
        public Quantity M33FSW { get; set; }
        public Quantity V2LLPositive { get; set; }
        public Quantity M22TopLLPositive { get; set; }
        public Quantity M22BottomLLPositive { get; set; }
        public Quantity M33LLPositive { get; set; }
        public Quantity M11LLPositive { get; set; }
        public Quantity V2LLNegative { get; set; }
        public Quantity M22TopLLNegative { get; set; }
        public Quantity M22BottomLLNegative { get; set; }
        public Quantity M33LLNegative { get; set; }
        public Quantity M11LLNegative { get; set; }
        /// <summary>
        /// Eta and the min/max factors are unitless doubles and stay 0 because the constructor does
        /// not set them; Description stays null until it is assigned.
        /// </summary>
        public double Eta { get; set; }
        public double DC1Min { get; set; }
        public double DC1Max { get; set; }
        public double DC2Min { get; set; }
        public double DC2Max { get; set; }
        public double DWMin { get; set; }
        public double DWMax { get; set; }
        public double FSWMin { get; set; }
        public double FSWMax { get; set; }
        public double LLMin { get; set; }
        public double LLMax { get; set; }
        /// <summary>
        /// LoadType and Composite are stored as plain ints rather than enums, so any integer is
        /// accepted here.
        /// </summary>
        public int LoadType { get; set; }
        public int Composite { get; set; }

        #endregion

        public LoadsV2M3AxRecord()
        {
            // Each zero is tagged with its data type, so later unit handling treats V2 as a force
            // and the M terms as moments.
            V2DC1 = 0d.FromDataType(DataType.Force);
            M22TopDC1 = 0d.FromDataType(DataType.Moment);
            M22BottomDC1 = 0d.FromDataType(DataType.Moment);
            M33DC1 = 0d.FromDataType(DataType.Moment);
            M11DC1 = 0d.FromDataType(DataType.Moment);

            V2DC2 = 0d.FromDataType(DataType.Force);
            M22TopDC2 = 0d.FromDataType(DataType.Moment);
            M22BottomDC2 = 0d.FromDataType(DataType.Moment);
            M33DC2 = 0d.FromDataType(DataType.Moment);
            M11DC2 = 0d.FromDataType(DataType.Moment);

            V2DW = 0d.FromDataType(DataType.Force);
            M22TopDW = 0d.FromDataType(DataType.Moment);
            M22BottomDW = 0d.FromDataType(DataType.Moment);
            M33DW = 0d.FromDataType(DataType.Moment);
            M11DW = 0d.FromDataType(DataType.Moment);

            // FSW has no M11 property, so this block sets four quantities instead of five.
            V2FSW = 0d.FromDataType(DataType.Force);
            M22TopFSW = 0d.FromDataType(DataType.Moment);
            M22BottomFSW = 0d.FromDataType(DataType.Moment);
            M33FSW = 0d.FromDataType(DataType.Moment);

            V2LLPositive = 0d.FromDataType(DataType.Force);
            M22TopLLPositive = 0d.FromDataType(DataType.Moment);
            M22BottomLLPositive = 0d.FromDataType(DataType.Moment);
            M33LLPositive = 0d.FromDataType(DataType.Moment);
            M11LLPositive = 0d.FromDataType(DataType.Moment);

            V2LLNegative = 0d.FromDataType(DataType.Force);
            M22TopLLNegative = 0d.FromDataType(DataType.Moment);
            M22BottomLLNegative = 0d.FromDataType(DataType.Moment);
            M33LLNegative = 0d.FromDataType(DataType.Moment);
            M11LLNegative = 0d.FromDataType(DataType.Moment);
        }
    }
}
