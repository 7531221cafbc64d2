/*
 * Declares the full set of inputs for one kind of bolted end plate connection as an interface that
 * extends IConnection. Code written against it can read and change a connection's settings without
 * knowing the implementing class. Comments group the members into editor tabs, running from
 * general settings through the beam, left beam, column, end plate, bolts and welds to the
 * stiffener and doubler groups. Every member is a settable property except Loads. Sizes are
 * Quantity values, the angles are plain doubles, counts are int, choices are enums, and sections,
 * materials, bolts and welds are named by string.
 */
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.Connections
{
    public interface IBoltedEndPlateBCF : IConnection
    {
        /// <summary>
        /// Read-only through this interface: callers get the loads object and work on it, but
        /// cannot assign a different one through this contract.
        /// </summary>
        LoadsStiffenerE Loads { get; }
        // General tab
        ElementEdgeType EdgeType { get; set; }
        bool IsCorrosionExposed { get; set; }
        bool ThreadsIncludedInShearPlane { get; set; }
        WeldingCategory WeldCategory { get; set; }
        bool SeismicProvisions { get; set; }
        // Beam tab
        MemberCategory CategoryOfMembers { get; set; }
        Quantity CalculatedTotalLoadOnBeam { get; set; }
        bool HasOppositeConnection { get; set; }
        bool CenteredBeamMembers { get; set; }
        MemberSectionType BeamType { get; set; }
        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }
        /// <summary>
        /// Angles are plain double with no unit attached, unlike the Quantity members, so the
        /// interface itself does not say which angle unit is meant.
        /// </summary>
        double SkewAngle { get; set; }
        double SlopeAngle { get; set; }
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        string HaunchSection { get; set; }
        Quantity HaunchInitialDepth { get; set; }
        Quantity HaunchFinalDepth { get; set; }
        Quantity HaunchLength { get; set; }
        // Left beam tab
        MemberSectionType LeftBeamType { get; set; }
        string LeftBeamSection { get; set; }
        string LeftBeamMaterial { get; set; }
        double LeftBeamSkewAngle { get; set; }
        double LeftBeamSlopeAngle { get; set; }
        MomentConnectorTypes LeftBeamConnectorType { get; set; }
        string LeftHaunchSection { get; set; }
        Quantity LeftHaunchInitialDepth { get; set; }
        Quantity LeftHaunchFinalDepth { get; set; }
        Quantity LeftHaunchLength { get; set; }
        // Column tab
        string SupportSection { get; set; }
        string SupportMaterial { get; set; }
        /// <summary>
        /// ColumnEnd and ColumnEndDistance are separate properties, and nothing in this interface
        /// ties the distance to the flag.
        /// </summary>
        bool ColumnEnd { get; set; }
        Quantity ColumnEndDistance { get; set; }
        BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        // End plate tab
        string EndplateMaterial { get; set; }
        PlateComponentType PlateComponentType { get; set; }
        Quantity Tp { get; set; }
        // Bolts tab
        string Bolt { get; set; }
        bool IncludeStitchBolts { get; set; }
        /// <summary>
        /// Counts such as BoltColumns and the bolt row counts below are int, so this contract does
        /// not restrict them to positive values.
        /// </summary>
        int BoltColumns { get; set; }
        Quantity SpaH2 { get; set; }
        Quantity SpaH { get; set; }
        Quantity LeV { get; set; }
        Quantity LeH { get; set; }
        HoleTypes EndPlateBoltsBoltHT { get; set; }
        SlotDirection EndPlateBoltsBoltVertSlot { get; set; }
        /// <summary>
        /// Top bolts come as two groups, outer and inner, each with its own count and distance from
        /// the beam flange; only the inner group has a vertical spacing member.
        /// </summary>
        int OuterTopBoltsNro { get; set; }
        Quantity OuterTopBoltBeamFlangeDistance { get; set; }
        int InnerTopBoltsNro { get; set; }
        Quantity InnerTopBoltBeamFlangeDistance { get; set; }
        Quantity InnerTopBoltSpaV { get; set; }
        // Welds tab
        WeldTypeDraw BeamTopFlangeWeldType { get; set; }
        string BeamTopFlangeWeld { get; set; }
        Quantity BeamTopFlangeWeldSize { get; set; }
        /// <summary>
        /// The bottom bolt members mirror the top ones (outer and inner count, flange distance,
        /// inner vertical spacing), even though they are declared under the welds group comment.
        /// </summary>
        int OuterBottomBoltsNro { get; set; }
        Quantity OuterBottomBoltBeamFlangeDistance { get; set; }
        int InnerBottomBoltsNro { get; set; }
        Quantity InnerBottomBoltBeamFlangeDistance { get; set; }
        Quantity InnerBottomBoltSpaV { get; set; }
        WeldTypeDraw BeamBottomFlangeWeldType { get; set; }
        string BeamBottomFlangeWeld { get; set; }
        Quantity BeamBottomFlangeWeldSize { get; set; }
        WeldTypeDraw HaunchFlangeWeldType { get; set; }
        string HaunchFlangeWeld { get; set; }
        Quantity HaunchFlangeWeldSize { get; set; }
        string WebShearWeld { get; set; }
        Quantity WebShearWeldSize { get; set; }
        // Column flange bolt tab
        HoleTypes ColumnPlateBoltsBoltHT { get; set; }
        SlotDirection ColumnPlateBoltsBoltVertSlot { get; set; }
        // Beam stiffeners tab
        bool HasBeamStiffeners { get; set; }
        Quantity ThicknessOfStiffener { get; set; }
        WeldTypeDraw BeamStiffenerWeldType { get; set; }
        string BeamStiffenerWeld { get; set; }
        Quantity BeamStiffenerWeldSize { get; set; }
        // End plate stiffeners (continuity)
        string BeamStiffenerMaterial { get; set; }
        PlateComponentType BeamStiffenerPlateType { get; set; }
        // Column flange doubler tab (continuity plates)
        ColumnFlangeDoublerLocation ColumnFlangeDoublerLocation { get; set; }
        Quantity ColumnFlangeDoublerThickness { get; set; }
        string ColumnFlangeDoublerMaterial { get; set; }
        PlateComponentType ColumnFlangeDoublerPlateType { get; set; }
        // Transverse Stiffeners tab
        TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }
        bool IsFullDepth { get; set; }
        bool IsSloped { get; set; }
        bool IsCapPlate { get; set; }
        /// <summary>
        /// Ls, Bs, CcLength, CcWidth and Ts hold the transverse stiffener sizes as Quantity values;
        /// the web stiffener group below repeats the CcLength and CcWidth pair under its own names.
        /// </summary>
        Quantity Ls { get; set; }
        Quantity Bs { get; set; }
        Quantity CcLength { get; set; }
        Quantity CcWidth { get; set; }
        Quantity Ts { get; set; }
        string StiffenersMaterial { get; set; }
        PlateComponentType StiffenersPlateType { get; set; }
        WeldTypeDraw StiffenerWeldType { get; set; }
        string StiffenersWeld { get; set; }
        Quantity StiffenersWeldSize { get; set; }
        // Panel zone web stiffeners tab
        WebStiffenerType WebPanelZoneStiffenersType { get; set; }
        WebDoublerLocation DoublerLocation { get; set; }
        Quantity WebStiffenerWidth { get; set; }
        Quantity WebStiffenerTp { get; set; }
        Quantity WebStiffenerCcLength { get; set; }
        Quantity WebStiffenerCcWidth { get; set; }
        /// <summary>
        /// DoublersFlush and DoublersExtensionLength are independent properties here, and any link
        /// between the flag and the length is left to the implementation.
        /// </summary>
        bool DoublersFlush { get; set; }
        Quantity DoublersExtensionLength { get; set; }
        string WebStiffenerMaterial { get; set; }
        PlateComponentType WebStiffenerPlateType { get; set; }
        WeldTypeDraw WebStiffenerWeldType { get; set; }
        string WebStiffenerWeld { get; set; }
        Quantity WebStiffenerWeldSize { get; set; }
        WeldTypeDraw WebStiffenerWebWeldType { get; set; }
        string WebStiffenerWebWeld { get; set; }
        Quantity WebStiffenerWebWeldSize { get; set; }
        bool WebShearStiffenerWeldedFullLength { get; set; }
        Quantity WebStiffenerWeldLength { get; set; }
    }
}
