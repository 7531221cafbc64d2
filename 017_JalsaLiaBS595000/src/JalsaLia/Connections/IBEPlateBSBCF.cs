/*
 * Declares the full set of inputs for a BEPlateBSBCF connection as one contract derived from
 * IConnection, so code can read and assign every design value without knowing the concrete
 * connection class. Members fall into groups: loads, design flags, the beam and its haunches, a
 * left beam, the support, the end plate, welds, bolt layout, transverse stiffeners, rib stiffeners
 * and web panel zone stiffeners. Lengths and sizes are Quantity values that carry their unit,
 * while skew and slope angles are plain doubles and bolt counts are ints. Sections, materials,
 * bolts and welds are named by string. The interface declares no methods and sets no order for
 * assigning its members.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace JalsaLia.Connections
{
    /// <summary>
    /// Data of a BEPlateBSBCF connection that CopyDataTo carries from one connection to another.
    /// </summary>
    public interface IBEPlateBSBCF : IConnection
    {
        /// <summary>
        /// Loads has only a getter, so the load set can be read but not reassigned through this
        /// interface.
        /// </summary>
        LoadsStiffenerE Loads { get; }
        string Bolt { get; set; }
        bool IsCorrosionExposed { get; set; }
        bool IncludeWindProvisions { get; set; }
        bool ShearedEdges { get; set; }
        bool HasOppositeConnection { get; set; }
        bool CenteredBeamMembers { get; set; }
        MemberSectionType BeamType { get; set; }
        string BeamPlateMaterial { get; set; }
        string BeamSection { get; set; }
        double SkewAngle { get; set; }
        double SlopeAngle { get; set; }
        /// <summary>
        /// The mini haunch has its own include flag, a section and two Quantity dimensions, while
        /// the haunch below has a section and three dimensions and no flag of its own here.
        /// </summary>
        bool IncludeMiniHaunch { get; set; }
        string MiniHaunchSection { get; set; }
        Quantity MiniHaunchInitialDepth { get; set; }
        Quantity MiniHaunchLength { get; set; }
        string HaunchSection { get; set; }
        Quantity HaunchInitialDepth { get; set; }
        Quantity HaunchFinalDepth { get; set; }
        Quantity HaunchLength { get; set; }
        /// <summary>
        /// The Left members repeat the beam, mini haunch and haunch group for a second beam and add
        /// LeftBeamConnectorType, a MomentConnectorTypes choice with no counterpart in the
        /// unprefixed group.
        /// </summary>
        MemberSectionType LeftBeamType { get; set; }
        string LeftBeamSection { get; set; }
        string LeftBeamMaterial { get; set; }
        double LeftBeamSkewAngle { get; set; }
        double LeftBeamSlopeAngle { get; set; }
        bool IncludeLeftMiniHaunch { get; set; }
        MomentConnectorTypes LeftBeamConnectorType { get; set; }
        string LeftMiniHaunchSection { get; set; }
        Quantity LeftMiniHaunchInitialDepth { get; set; }
        Quantity LeftMiniHaunchLength { get; set; }
        string LeftHaunchSection { get; set; }
        Quantity LeftHaunchInitialDepth { get; set; }
        Quantity LeftHaunchFinalDepth { get; set; }
        Quantity LeftHaunchLength { get; set; }
        string SupportSection { get; set; }
        string SupportMaterial { get; set; }
        bool ColumnEnd { get; set; }
        /// <summary>
        /// BEPlateTypeWind is held as a separate configuration beside BEPlateType, just as
        /// SupportNrowWind is a separate int below; which one applies is not decided by this
        /// interface.
        /// </summary>
        ExtendedPlateConfiguration BEPlateType { get; set; }
        ExtendedPlateConfiguration BEPlateTypeWind { get; set; }
        string EndplateMaterial { get; set; }
        Quantity Tp { get; set; }
        Quantity FlushExtensionDistance { get; set; }
        /// <summary>
        /// Each flange weld takes three members, a WeldTypeDraw kind, a weld name and a Quantity
        /// size, while the web shear weld and the haunch to beam weld have only a name and a size.
        /// </summary>
        WeldTypeDraw BeamTopFlangeWeldType { get; set; }
        string BeamTopFlangeWeld { get; set; }
        Quantity BeamTopFlangeWeldSize { get; set; }
        WeldTypeDraw BeamBottomFlangeWeldType { get; set; }
        string BeamBottomFlangeWeld { get; set; }
        Quantity BeamBottomFlangeWeldSize { get; set; }
        string WebShearWeld { get; set; }
        Quantity WebShearWeldSize { get; set; }
        WeldTypeDraw HaunchFlangeWeldType { get; set; }
        string HaunchFlangeWeld { get; set; }
        Quantity HaunchFlangeWeldSize { get; set; }
        string HaunchToBeamWeld { get; set; }
        Quantity HaunchToBeamWeldSize { get; set; }
        /// <summary>
        /// Bolt counts here are ints and every spacing and distance is a Quantity; the inner top,
        /// inner bottom and inner haunch groups each pair a row count with a beam flange distance
        /// and a SpaV spacing.
        /// </summary>
        int BoltColumns { get; set; }
        Quantity SpaH2 { get; set; }
        Quantity SpaH { get; set; }
        /// <summary>
        /// Hole type and slot direction are given separately for the column plate bolts and for the
        /// end plate bolts.
        /// </summary>
        HoleTypes ColumnPlateBoltsBoltHT { get; set; }
        SlotDirection ColumnPlateBoltsBoltVertSlot { get; set; }
        HoleTypes EndPlateBoltsBoltHT { get; set; }
        SlotDirection EndPlateBoltsBoltVertSlot { get; set; }
        Quantity Lev { get; set; }
        Quantity Leh { get; set; }
        int SupportNrowWind { get; set; }
        Quantity InternalBoltsSeparationV { get; set; }
        Quantity Pf { get; set; }
        Quantity DistBoltsFlangeInside { get; set; }
        Quantity OuterTopBoltBeamFlangeDistance { get; set; }
        int InnerTopBoltRow { get; set; }
        Quantity InnerTopBoltBeamFlangeDistance { get; set; }
        Quantity InnerTopBoltSpaV { get; set; }
        int InnerBottomBoltRow { get; set; }
        Quantity InnerBottomBoltBeamFlangeDistance { get; set; }
        Quantity InnerBottomBoltSpaV { get; set; }
        Quantity OuterBottomBeamFlangeDistance { get; set; }
        int InnerHaunchBoltRow { get; set; }
        Quantity InnerHaunchBoltBeamFlangeDistance { get; set; }
        Quantity InnerHaunchBoltSpaV { get; set; }
        Quantity OuterHaunchBoltBeamFlangeDistance { get; set; }
        /// <summary>
        /// The location and the three flags IsFullDepth, IsSloped and IsCapPlate are independent
        /// members, so any combination of them can be assigned here.
        /// </summary>
        TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }
        bool IsFullDepth { get; set; }
        bool IsSloped { get; set; }
        bool IsCapPlate { get; set; }
        Quantity Ls { get; set; }
        Quantity Bs { get; set; }
        Quantity CcLength { get; set; }
        Quantity CcWidth { get; set; }
        Quantity Ts { get; set; }
        string StiffenersMaterial { get; set; }
        WeldTypeDraw StiffenerWeldType { get; set; }
        string StiffenersWeld { get; set; }
        Quantity StiffenersWeldSize { get; set; }
        string RibMaterial { get; set; }
        /// <summary>
        /// The five RibStiffenerLocation flags are independent bools, while the rib length, width,
        /// corner clips, RibTp, material and weld below form a single set.
        /// </summary>
        bool RibStiffenerLocation1 { get; set; }
        bool RibStiffenerLocation2 { get; set; }
        bool RibStiffenerLocation3 { get; set; }
        bool RibStiffenerLocation4 { get; set; }
        bool RibStiffenerLocation5 { get; set; }
        bool IsRibStiffenersFullDepth { get; set; }
        Quantity RibLength { get; set; }
        Quantity RibWidth { get; set; }
        Quantity RibCornerClips { get; set; }
        Quantity RibTp { get; set; }
        WeldTypeDraw RibWeldType { get; set; }
        string RibWeld { get; set; }
        Quantity RibWeldSize { get; set; }
        /// <summary>
        /// Stiffener type, MorrisStiffenerLocation and DoublerLocation are three separate enum
        /// choices, and DoublersFlush sits beside DoublersExtensionLength, a Quantity.
        /// </summary>
        WebStiffenerType WebPanelZoneStiffenersType { get; set; }
        StiffenerLocation MorrisStiffenerLocation { get; set; }
        WebDoublerLocation DoublerLocation { get; set; }
        Quantity WebStiffenerWidth { get; set; }
        Quantity WebStiffenerTp { get; set; }
        Quantity WebStiffenerCcLength { get; set; }
        Quantity WebStiffenerCcWidth { get; set; }
        bool DoublersFlush { get; set; }
        Quantity DoublersExtensionLength { get; set; }
        Quantity MorrisStiffenerHorizontalLength { get; set; }
        string WebStiffenerMaterial { get; set; }
        WeldTypeDraw WebStiffenerWeldType { get; set; }
        string WebStiffenerWeld { get; set; }
        Quantity WebStiffenerWeldSize { get; set; }
    }
}
