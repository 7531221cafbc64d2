/*
 * Declares a cap plate connection's inputs as get/set members, with Loads read-only. The inputs
 * are edge and exposure options, weld category, beam and column sections and materials, plate
 * thicknesses, bolt layout and holes, the column weld and stiffeners. Any two implementers can
 * exchange settings member by member in any order.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using SteelFrameConnectionElements;
using System.Collections.Generic;
using System;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// The members the connection's copy path reads from and writes to its target.
    /// </summary>
    public interface ICapPlateCC : IConnection
    {
        ElementEdgeType EdgeType { get; set; }
        bool IsCorrosionExposed { get; set; }
        bool ThreadsIncludedInShearPlane { get; set; }
        WeldingCategory WeldCategory { get; set; }
        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }
        bool BuiltUp { get; set; }
        string ColumnSection { get; set; }
        string ColumnPlateMaterial { get; set; }
        SupportOrientation SupportOrientation { get; set; }
        Quantity Tp { get; set; }
        Quantity BeamPlateTp { get; set; }
        string CapPlateMaterial { get; set; }
        string Bolt { get; set; }
        Quantity Lev { get; set; }
        Quantity Leh { get; set; }
        Quantity Pf { get; set; }
        Quantity SpaV { get; set; }
        /// <summary>
        /// Hole type and slot direction are declared separately for the cap plate bolts and the
        /// beam plate bolts, so the two plies can use different holes.
        /// </summary>
        HoleTypes CapPlateBoltsBoltHT { get; set; }
        SlotDirection CapPlateBoltsBoltVertSlot { get; set; }
        HoleTypes BeamPlateBoltsBoltHT { get; set; }
        SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }
        string ColumnWeld { get; set; }
        Quantity ColumnWeldSize { get; set; }
        /// <summary>
        /// Ns takes a CapPlateStiffeners value, while Cc, Ts, bs and Fy are Quantity values. The
        /// interface links none of them.
        /// </summary>
        CapPlateStiffeners Ns { get; set; }
        Quantity Cc { get; set; }
        Quantity Ts { get; set; }
        Quantity bs { get; set; }
        Quantity Fy { get; set; }
        LoadsCM3CV2CAx Loads { get; }
    }
}
