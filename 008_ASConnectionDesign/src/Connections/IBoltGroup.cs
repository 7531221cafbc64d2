/*
 * Exposes a bolt group's analysis options, bolt, arrangement, two plate plies and optimisation
 * limits as settable members, while its loads and bolt coordinates can only be read. Code written
 * against it can copy a configuration between any two implementers member by member. The interface
 * puts no order on those calls.
 */
using Bentley.Structural.Units;
using Bentley.Structural;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using MathExtensions;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using System.Collections.Generic;
using System.Linq;
using System;

using heBoltsCoordinates = CSAConnectionDesign.Connections.heBoltsCoordinates;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// The members the connection's copy path reads from and writes to its target.
    /// </summary>
    public interface IBoltGroup : IConnection
    {
        BoltGroupAnalysisMethod AnalysisMethod { get; set; }
        ElementEdgeType EdgeType { get; set; }
        bool IsCorrosionExposed { get; set; }
        bool ThreadsIncludedInShearPlane { get; set; }
        bool CheckRecommendedLimits { get; set; }
        double PryingFactor { get; set; }
        bool ConsiderSlipResistance { get; set; }
        double FrictionCoefficient { get; set; }
        string Bolt { get; set; }
        ArrangementType ArrangementType { get; set; }
        /// <summary>
        /// Ncol and Nrow are ints with no declared range. MinCols, MaxCols, MinRows and MaxRows
        /// below are separate setters, and the interface relates them neither to these counts nor
        /// to each other.
        /// </summary>
        int Ncol { get; set; }
        int Nrow { get; set; }
        Quantity Spah { get; set; }
        Quantity Spav { get; set; }
        Quantity LeH { get; set; }
        Quantity Lev { get; set; }
        bool Staggered { get; set; }
        ShearPlanes ShearPlanes { get; set; }
        /// <summary>
        /// Plate settings come in two numbered sets, 1 and 2. Each set has its own material,
        /// thickness, hole type, slot direction and plate type, so the two plies can differ.
        /// </summary>
        string PlateMaterial1 { get; set; }
        Quantity PlateThickness1 { get; set; }
        HoleTypes HoleType1 { get; set; }
        SlotDirection VertSlot1 { get; set; }
        PlateComponentType PlateType1 { get; set; }
        string PlateMaterial2 { get; set; }
        Quantity PlateThickness2 { get; set; }
        HoleTypes HoleType2 { get; set; }
        SlotDirection VertSlot2 { get; set; }
        PlateComponentType PlateType2 { get; set; }
        bool OptimizeBolt { get; set; }
        int MinCols { get; set; }
        int MaxCols { get; set; }
        int MinRows { get; set; }
        int MaxRows { get; set; }
        /// <summary>
        /// Loads and BoltsCoordinates have no setter, so a copy through this interface cannot
        /// replace them. BoltsCoordinates takes its type from the heBoltsCoordinates alias above.
        /// </summary>
        BoltGroupLoad Loads { get; }
        heBoltsCoordinates BoltsCoordinates { get; }
    }
}
