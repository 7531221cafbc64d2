/*
 * Declares the settings of a flexible end-plate beam connection to a column flange. It covers bolt
 * and design flags, beam and support sections, end plate thickness, material and welds, the bolt
 * layout, and hole settings. Values with units are Quantity, angles are double, the row count is
 * an int, and hole type and slot direction come as enum pairs for the support plate and for the
 * end plate. Loads is get-only, so its LoadsV2AxMmaxMLT rows are copied into the target's existing
 * table.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace JalsaLia.Connections
{
    /// <summary>
    /// Data of a FlexibleEndPlateBCF connection that CopyDataTo carries from one connection to another.
    /// </summary>
    public interface IFlexibleEndPlateBCF : IConnection
    {
        LoadsV2AxMmaxMLT Loads { get; }
        string Bolt { get; set; }
        bool IsCorrosionExposed { get; set; }
        bool ConsiderStructuralIntegrity { get; set; }
        bool HasCLTRestraint { get; set; }
        bool HoleDef { get; set; }
        bool ShearedEdges { get; set; }
        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }
        double SkewAngle { get; set; }
        double SlopeAngle { get; set; }
        Quantity ConnEccHrz { get; set; }
        Quantity MemberLength1 { get; set; }
        Quantity Dc1 { get; set; }
        Quantity Ct { get; set; }
        Quantity Dc2 { get; set; }
        Quantity Cb { get; set; }
        string SupportSection { get; set; }
        string SupportPlateMaterial { get; set; }
        bool ColumnEnd { get; set; }
        Quantity tp { get; set; }
        string EndPlateMaterial { get; set; }
        ConnectionPosition PosC { get; set; }
        Quantity DistTopEdge { get; set; }
        string EndPlateWeldsWeld { get; set; }
        Quantity EndPlateWeldsWeldSize { get; set; }
        /// <summary>
        /// Nrow is a plain int count, unlike the unit-carrying Quantity spacing and distance values
        /// after it.
        /// </summary>
        int Nrow { get; set; }
        Quantity SpaH { get; set; }
        Quantity SpaV { get; set; }
        Quantity Lev { get; set; }
        Quantity Leh { get; set; }
        /// <summary>
        /// Hole type and slot direction are set per plate, so the support plate and the end plate
        /// can differ; copy both pairs.
        /// </summary>
        HoleTypes SupportPlateBoltHT { get; set; }
        SlotDirection SupportPlateBoltVertSlot { get; set; }
        HoleTypes EndPlateBoltHT { get; set; }
        SlotDirection EndPlateBoltVertSlot { get; set; }
    }
}
