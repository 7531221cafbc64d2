/*
 * Declares the inputs of a bolt group connection as an IConnection, in loads, general, geometry
 * and optimization regions. Loads and BoltsCoordinates are get-only objects held by the
 * implementer, and all other members are settable. Two plates are described by parallel member
 * sets suffixed 1 and 2, each with a material name, a Quantity thickness, a hole type and a slot
 * direction.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using General.Core;

namespace AISCConnectionDesign.Connections
{
    public interface IBoltGroup : IConnection
    {
        #region Loads

        BoltGroupLoad Loads { get; }

        #endregion Loads

        #region General

        AISCDesignCode DesignCode { get; set; }

        bool IsCorrosionExposed { get; set; }

        BoltGroupAnalysisMethod AnalysisMethod { get; set; }

        /// <summary>
        /// A plain double with no unit attached.
        /// </summary>
        double PryingFactor { get; set; }

        bool HoleDef { get; set; }

        bool ShearedEdges { get; set; }

        string Bolt { get; set; }

        #endregion General

        #region Geometry

        ArrangementType ArrangementType { get; set; }

        heBoltsCoordinates BoltsCoordinates { get; }

        int Ncol { get; set; }

        int Nrow { get; set; }

        Quantity Spah { get; set; }

        Quantity Spav { get; set; }

        Quantity LeH { get; set; }

        Quantity Lev { get; set; }

        bool Staggered { get; set; }

        ShearPlanes ShearPlanes { get; set; }

        string PlateMaterial1 { get; set; }

        Quantity PlateThickness1 { get; set; }

        HoleTypes HoleType1 { get; set; }

        SlotDirection VertSlot1 { get; set; }

        string PlateMaterial2 { get; set; }

        Quantity PlateThickness2 { get; set; }

        HoleTypes HoleType2 { get; set; }

        SlotDirection VertSlot2 { get; set; }

        #endregion Geometry

        #region Optimization

        bool OptimizeBolt { get; set; }

        /// <summary>
        /// Column and row limits are plain ints, and the interface declares no relation between
        /// each minimum and maximum.
        /// </summary>
        int MinCols { get; set; }

        int MaxCols { get; set; }

        int MinRows { get; set; }

        int MaxRows { get; set; }

        #endregion Optimization
    }
}
