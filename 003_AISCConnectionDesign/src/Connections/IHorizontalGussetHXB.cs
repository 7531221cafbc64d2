/*
 * Declares the settable inputs of a four-brace horizontal gusset connection: design options,
 * per-brace section, material, skew, setback and orientation flags, one gusset plate, a bolt group
 * per brace, and a read-only LoadsHXB set. Lengths are Quantity values so they carry units, while
 * sections, materials and bolts are strings and skew angles are plain doubles.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Input contract for the horizontal gusset plate connection of X braces; CopyDataTo fills a target through it.
    /// </summary>
    public interface IHorizontalGussetHXB : IConnection
    {
        AISCDesignCode DesignCode { get; set; }
        bool IsCorrosionExposed { get; set; }
        bool HoleDeformation { get; set; }
        bool ShearedEdges { get; set; }
        /// <summary>
        /// The four braces, front right, rear right, rear left and front left, repeat the same
        /// seven properties in the same order, so adding a property to one brace's set leaves the
        /// other three without it unless they are changed too.
        /// </summary>
        string FrontRightBraceSection { get; set; }
        string FrontRightBraceMaterial { get; set; }
        /// <summary>
        /// The skew angle is a plain double, so unlike the Quantity setback it carries no unit of
        /// its own.
        /// </summary>
        double FrontRightBraceSkewAngle { get; set; }
        Quantity FrontRightBraceSetback { get; set; }
        bool FrontRightBraceLongLegOnGusset { get; set; }
        bool FrontRightBraceTopConnected { get; set; }
        bool FrontRightBraceBraceInvert { get; set; }
        string RearRightBraceSection { get; set; }
        string RearRightBraceMaterial { get; set; }
        double RearRightBraceSkewAngle { get; set; }
        Quantity RearRightBraceSetback { get; set; }
        bool RearRightBraceLongLegOnGusset { get; set; }
        bool RearRightBraceTopConnected { get; set; }
        bool RearRightBraceBraceInvert { get; set; }
        string RearLeftBraceSection { get; set; }
        string RearLeftBraceMaterial { get; set; }
        double RearLeftBraceSkewAngle { get; set; }
        Quantity RearLeftBraceSetback { get; set; }
        bool RearLeftBraceLongLegOnGusset { get; set; }
        bool RearLeftBraceTopConnected { get; set; }
        bool RearLeftBraceBraceInvert { get; set; }
        string FrontLeftBraceSection { get; set; }
        string FrontLeftBraceMaterial { get; set; }
        double FrontLeftBraceSkewAngle { get; set; }
        Quantity FrontLeftBraceSetback { get; set; }
        bool FrontLeftBraceLongLegOnGusset { get; set; }
        bool FrontLeftBraceTopConnected { get; set; }
        bool FrontLeftBraceBraceInvert { get; set; }
        bool OneContinuousBrace1_3 { get; set; }
        bool OneContinuousBrace2_4 { get; set; }
        /// <summary>
        /// One set of plate properties, L1, L2, Thickness and Material, serves the whole
        /// connection; no brace has a plate size of its own.
        /// </summary>
        Quantity BraceGussetPlateL1 { get; set; }
        Quantity BraceGussetPlateL2 { get; set; }
        Quantity Thickness { get; set; }
        string Material { get; set; }
        /// <summary>
        /// Each brace then has eleven bolt properties in a fixed order: a bolt string, hole type
        /// and slot direction on the gusset and on the brace, integer Ncols and Nrows, and Quantity
        /// values SpaV, SpaH, LeV and LeH.
        /// </summary>
        string FrontRightBraceBolts { get; set; }
        HoleTypes FrontRightBraceGussetHoleType { get; set; }
        SlotDirection FrontRightBraceGussetSlotDirection { get; set; }
        HoleTypes FrontRightBraceHoleType { get; set; }
        SlotDirection FrontRightBraceSlotDirection { get; set; }
        int FrontRightBraceNcols { get; set; }
        int FrontRightBraceNrows { get; set; }
        Quantity FrontRightBraceSpaV { get; set; }
        Quantity FrontRightBraceSpaH { get; set; }
        Quantity FrontRightBraceLeV { get; set; }
        Quantity FrontRightBraceLeH { get; set; }
        string RearRightBraceBolts { get; set; }
        HoleTypes RearRightBraceGussetHoleType { get; set; }
        SlotDirection RearRightBraceGussetSlotDirection { get; set; }
        HoleTypes RearRightBraceHoleType { get; set; }
        SlotDirection RearRightBraceSlotDirection { get; set; }
        int RearRightBraceNcols { get; set; }
        int RearRightBraceNrows { get; set; }
        Quantity RearRightBraceSpaV { get; set; }
        Quantity RearRightBraceSpaH { get; set; }
        Quantity RearRightBraceLeV { get; set; }
        Quantity RearRightBraceLeH { get; set; }
        string RearLeftBraceBolts { get; set; }
        HoleTypes RearLeftBraceGussetHoleType { get; set; }
        SlotDirection RearLeftBraceGussetSlotDirection { get; set; }
        HoleTypes RearLeftBraceHoleType { get; set; }
        SlotDirection RearLeftBraceSlotDirection { get; set; }
        int RearLeftBraceNcols { get; set; }
        int RearLeftBraceNrows { get; set; }
        Quantity RearLeftBraceSpaV { get; set; }
        Quantity RearLeftBraceSpaH { get; set; }
        Quantity RearLeftBraceLeV { get; set; }
        Quantity RearLeftBraceLeH { get; set; }
        string FrontLeftBraceBolts { get; set; }
        HoleTypes FrontLeftBraceGussetHoleType { get; set; }
        SlotDirection FrontLeftBraceGussetSlotDirection { get; set; }
        HoleTypes FrontLeftBraceHoleType { get; set; }
        SlotDirection FrontLeftBraceSlotDirection { get; set; }
        int FrontLeftBraceNcols { get; set; }
        int FrontLeftBraceNrows { get; set; }
        Quantity FrontLeftBraceSpaV { get; set; }
        Quantity FrontLeftBraceSpaH { get; set; }
        Quantity FrontLeftBraceLeV { get; set; }
        Quantity FrontLeftBraceLeH { get; set; }
        /// <summary>
        /// Loads has only a getter, so code using this interface can read the LoadsHXB set but not
        /// replace it.
        /// </summary>
        LoadsHXB Loads { get; }
    }
}
