/*
 * Declares the inputs for checking a bolt group on its own, extending IConnection with a read-only
 * BoltGroupLoad object, analysis and resistance options, the bolt, its arrangement, shear planes,
 * two connected plates, and row and column optimization limits. Plate1 and Plate2 each carry the
 * same five members, so code handling one plate mirrors the other.
 */
using System;
using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;

namespace NZSConnectionDesign.Connections
{
    public interface IBoltGroup : IConnection
    {
        #region Loads
        BoltGroupLoad Loads { get; }
        #endregion

        #region Options
        BoltGroupAnalysisMethod AnalysisMethod { get; set; }

        ElementEdgeType EdgeType { get; set; }

        Boolean IsCorrosionExposed { get; set; }

        Boolean ThreadsIncludedInShearPlane { get; set; }

        Boolean CheckRecommendedLimits { get; set; }

        /// <summary>
        /// PryingFactor and FrictionCoefficient are plain Double values with no unit attached.
        /// </summary>
        Double PryingFactor { get; set; }

        Boolean ConsiderSlipResistance { get; set; }

        Double FrictionCoefficient { get; set; }
        #endregion
        
        #region Bolt Properties
        string Bolt { get; set; }
        #endregion

        #region Bolt Arrangement
        ArrangementType ArrangementType { get; set; }
        
        /// <summary>
        /// Getter only, while the grid members below (counts, spacings, edge distances and stagger)
        /// are settable; ArrangementType sits beside both.
        /// </summary>
        heBoltsCoordinates BoltsCoordinates { get; }
        
        int Ncol { get; set; }
        
        int Nrow { get; set; }
        
        Quantity Spah { get; set; }
        
        Quantity Spav { get; set; }
        
        Quantity LeH { get; set; }
        
        Quantity Lev { get; set; }
        
        Boolean Staggered { get; set; }
        #endregion

        #region Shear Planes
        ShearPlanes ShearPlanes { get; set; }
        #endregion

        #region Plate1
        string PlateMaterial1 { get; set; }
        
        Quantity PlateThickness1 { get; set; }
        
        HoleTypes HoleType1 { get; set; }
        
        SlotDirection VertSlot1 { get; set; }
        
        PlateComponentType PlateType1 { get; set; }
        #endregion

        #region Plate2
        string PlateMaterial2 { get; set; }
        
        Quantity PlateThickness2 { get; set; }
        
        HoleTypes HoleType2 { get; set; }
        
        SlotDirection VertSlot2 { get; set; }
        
        PlateComponentType PlateType2 { get; set; }
        #endregion

        #region Optimize Bolt Group
        /// <summary>
        /// Limits come as minimum and maximum pairs for columns and rows, and the interface itself
        /// holds no check between them.
        /// </summary>
        Boolean OptimizeBolt { get; set; }
        
        int MinCols { get; set; }
        
        int MaxCols { get; set; }
        
        int MinRows { get; set; }
        
        int MaxRows { get; set; }
        #endregion
    }
}
