/*
 * Declares a weld group connection and a pair of interfaces for a load table. IWeldGroupLoad
 * exposes each load component as a column, and IWeldGroupLoadRecord has a same-named member for
 * each of those columns, tagged with its data type. Quantity is written fully qualified here
 * because this file has no using for Bentley.Structural.Units.
 */
using ConnectionDesignFramework.Framework;
using AISCSpecifications;
using SteelFrameConnectionElements;
using General.Core;

namespace AISCConnectionDesign.Connections
{
    public interface IWeldGroup : IConnection
    {
        /// <summary>
        /// Get-only and typed WeldGroupLoad, so callers cannot replace the load object through this
        /// interface.
        /// </summary>
        WeldGroupLoad Loads { get; }
        AISCDesignCode DesignCode { get; set; }
        /// <summary>
        /// The analysis method reuses the BoltGroupAnalysisMethod type for a weld group.
        /// </summary>
        BoltGroupAnalysisMethod AnalysisMethod { get; set; }
        string Weld { get; set; }
        /// <summary>
        /// An int with no unit, while the three fillet group sizes below are Quantity values that
        /// carry units.
        /// </summary>
        int WeldD { get; set; }
        FilletWeldGroupType WeldGroupType { get; set; }
        bool ShearResistedForAlignedElementsOnly { get; set; }
        Bentley.Structural.Units.Quantity FilletGroupWeldSizeD { get; set; }
        Bentley.Structural.Units.Quantity FilletGroupWeldSizeB { get; set; }
        Bentley.Structural.Units.Quantity FilletGroupWeldSizeA { get; set; }
    }

    public interface IWeldGroupLoad
    {
        IStringColumn Description { get; }
        IQuantityColumn Pux { get; }
        IQuantityColumn Puy { get; }
        IQuantityColumn Puz { get; }
        IQuantityColumn Mux { get; }
        IQuantityColumn Muy { get; }
        IQuantityColumn Muz { get; }
    }

    public interface IWeldGroupLoadRecord
    {
        string Description { get; set; }
        /// <summary>
        /// Pux, Puy and Puz are tagged DataType.Load, while Mux, Muy and Muz below are tagged
        /// DataType.LoadMoment.
        /// </summary>
        [QuantitySpecifications(DataType.Load)]
        Bentley.Structural.Units.Quantity Pux { get; set; }
        [QuantitySpecifications(DataType.Load)]
        Bentley.Structural.Units.Quantity Puy { get; set; }
        [QuantitySpecifications(DataType.Load)]
        Bentley.Structural.Units.Quantity Puz { get; set; }
        [QuantitySpecifications(DataType.LoadMoment)]
        Bentley.Structural.Units.Quantity Mux { get; set; }
        [QuantitySpecifications(DataType.LoadMoment)]
        Bentley.Structural.Units.Quantity Muy { get; set; }
        [QuantitySpecifications(DataType.LoadMoment)]
        Bentley.Structural.Units.Quantity Muz { get; set; }
    }
}
