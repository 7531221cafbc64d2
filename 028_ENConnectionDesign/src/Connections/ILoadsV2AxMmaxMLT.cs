/*
 * Declares a row and table contract for an Axial force, a V2 force, an Mmax moment and a plain
 * double mLT; here the row interface comes before the table.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using General.Core;

namespace ENConnectionDesign.Connections
{
    public interface ILoadsV2AxMmaxMLTRecord
    {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity Axial { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity V2 { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Bentley.Structural.Units.Quantity Mmax { get; set; }
        /// <summary>
        /// mLT is a bare double on the row and an IDoubleColumn on the table, so it gets no force
        /// or moment tag.
        /// </summary>
        double mLT { get; set; }
    }

    public interface ILoadsV2AxMmaxMLT
    {
        IStringColumn Description { get; }
        IQuantityColumn Axial { get; }
        IQuantityColumn V2 { get; }
        IQuantityColumn Mmax { get; }
        IDoubleColumn mLT { get; }
    }
}
