/*
 * Lists the inputs of a bolted end-plate connection as a contract over IConnection that holds only
 * properties. It has a get-only Loads object plus grouped settings for general and seismic data,
 * bolt setup, the main beam and its haunch, an optional left beam, and the column. Further groups
 * cover the end plate and its bolts, top and bottom bolt groups with flange welds, miscellaneous
 * welds, and column and beam stiffening plates. Regions nest: the web and hinge groups sit inside
 * the beam group, and the doubler and stiffener-plate groups sit inside the column web panel
 * group.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using General.Core;
using SteelFrameConnectionElements;
namespace CSAConnectionDesign.Connections
{
    public interface IBoltedEndPlateBCF : IConnection
    {
        /// <summary>
        /// No setter, so the loads object cannot be swapped through this interface.
        /// </summary>
        LoadsStiffenerE Loads { get; }

        #region "General Data"
        bool FrameStability { get; set; }
        bool SeismicProvisions { get; set; }
        /// <summary>
        /// Seismic input is a bool switch plus a MomentFrameType choice; the interface does not
        /// link them, so either can be set alone.
        /// </summary>
        MomentFrameType SeismicLoadResistingSystem { get; set; }
        #endregion

        #region "Connection Setup Group"
        bool SnugTightBolts { get; set; }
        bool ShearedEdges { get; set; }
        bool ThreadsIncludedInShearPlane { get; set; }
        bool ConsiderSlipResistanceAtBeam { get; set; }
        SurfaceClass ContactSurfaceClass { get; set; }
        /// <summary>
        /// The interface does not tie this flag to the left-beam group below: those members stay
        /// readable and settable whatever this flag holds.
        /// </summary>
        bool HasOppositeConnection { get; set; }
        bool CenteredBeamMembers { get; set; }
        #endregion
        #region "Beam Group"
        MemberSectionType BeamType { get; set; }
        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }
        /// <summary>
        /// Skew and slope are plain doubles, not Quantity, so no unit travels with them and callers
        /// and implementations must agree on the angle unit.
        /// </summary>
        double SkewAngle { get; set; }
        double SlopeAngle { get; set; }
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        #region "Web Class"
        /// <summary>
        /// The haunch is given by a section name plus an initial depth, a final depth and a length,
        /// each a Quantity.
        /// </summary>
        Quantity LengthBetweenSupports { get; set; }
        string HaunchSection { get; set; }
        Quantity HaunchInitialDepth { get; set; }
        Quantity HaunchFinalDepth { get; set; }
        Quantity HaunchLength { get; set; }
        #endregion

        #region "Plastic Hinge and Protected Zone"
        Quantity GravityPlasticHingeShear { get; set; }
        #endregion
        #endregion

        #region "Opposite Left Beam Group"
        /// <summary>
        /// Mirrors the beam group for the opposite side, adding a connector type and using
        /// LeftBeamMaterial where the main beam has a plate material.
        /// </summary>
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
        #endregion

        #region "Column And Orientation Groups"
        string SupportSection { get; set; }
        string SupportMaterial { get; set; }
        bool ColumnEnd { get; set; }
        /// <summary>
        /// ColumnEndDistance is exposed next to the ColumnEnd flag at all times; the contract does
        /// not hide it when the flag is false.
        /// </summary>
        Quantity ColumnEndDistance { get; set; }
        BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        #endregion

        #region "Endplate Group"
        string EndplateMaterial { get; set; }
        Quantity Tp { get; set; }
        #endregion

        #region "End Plate Bolts"
        string Bolt { get; set; }
        bool IncludeStitchBolts { get; set; }
        /// <summary>
        /// BoltColumns is a plain int with no bound set here.
        /// </summary>
        int BoltColumns { get; set; }
        Quantity SpaH2 { get; set; }
        Quantity SpaH { get; set; }
        Quantity LeV { get; set; }
        Quantity LeH { get; set; }
        HoleTypes EndPlateBoltsBoltHT { get; set; }
        SlotDirection EndPlateBoltsBoltVertSlot { get; set; }
        #endregion

        #region "Top Beam Groups"
        /// <summary>
        /// Each side keeps a normal and a seismic bolt configuration side by side; the interface
        /// does not choose between them, and both stay settable.
        /// </summary>
        BEPBoltConfiguration TopBoltConfiguration { get; set; }
        BEPBoltConfiguration TopBoltConfigurationSeismic { get; set; }
        Quantity TopBoltSpaV { get; set; }
        Quantity OuterTopBoltBeamFlangeDistance { get; set; }
        Quantity InnerTopBoltBeamFlangeDistance { get; set; }
        /// <summary>
        /// Each weld here is a triple of a WeldTypeDraw kind, a weld name string and a Quantity
        /// size. The same triple recurs for the haunch flange, beam stiffener, transverse stiffener
        /// and web stiffener welds.
        /// </summary>
        WeldTypeDraw BeamTopFlangeWeldType { get; set; }
        string BeamTopFlangeWeld { get; set; }
        Quantity BeamTopFlangeWeldSize { get; set; }
        #endregion

        #region "Bottom Beam Group"
        /// <summary>
        /// The bottom group repeats the top group's eight-member pattern: two configurations, a
        /// spacing, outer and inner flange distances, then weld type, weld name and weld size.
        /// </summary>
        BEPBoltConfiguration BottomBoltConfiguration { get; set; }
        BEPBoltConfiguration BottomBoltConfigurationSeismic { get; set; }
        Quantity BottomBoltSpaV { get; set; }
        Quantity OuterBottomBoltBeamFlangeDistance { get; set; }
        Quantity InnerBottomBoltBeamFlangeDistance { get; set; }
        WeldTypeDraw BeamBottomFlangeWeldType { get; set; }
        string BeamBottomFlangeWeld { get; set; }
        Quantity BeamBottomFlangeWeldSize { get; set; }
        #endregion

        #region "Misc Welds"
        WeldTypeDraw HaunchFlangeWeldType { get; set; }
        string HaunchFlangeWeld { get; set; }
        Quantity HaunchFlangeWeldSize { get; set; }
        /// <summary>
        /// The web shear weld has only a name and a size, with no WeldTypeDraw member.
        /// </summary>
        string WebShearWeld { get; set; }
        Quantity WebShearWeldSize { get; set; }
        #endregion

        #region "Column Bolts Group"
        HoleTypes ColumnPlateBoltsBoltHT { get; set; }
        SlotDirection ColumnPlateBoltsBoltVertSlot { get; set; }
        #endregion

        #region "Beam Stiffener Group"
        Quantity ThicknessOfStiffener { get; set; }
        WeldTypeDraw BeamStiffenerWeldType { get; set; }
        string BeamStiffenerWeld { get; set; }
        Quantity BeamStiffenerWeldSize { get; set; }
        string BeamStiffenerMaterial { get; set; }
        #endregion

        #region "Column Flange Doubler Group"
        ColumnFlangeDoublerLocation ColumnFlangeDoublerLocation { get; set; }
        Quantity ColumnFlangeDoublerThickness { get; set; }
        string ColumnFlangeDoublerMaterial { get; set; }
        #endregion

        #region "Transverse Stiffeners Group"
        /// <summary>
        /// Transverse stiffeners are set by a location choice, two shape flags and Quantity sizes;
        /// the flags and sizes are independent members with no cross-check here.
        /// </summary>
        TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }
        bool IsFullDepth { get; set; }
        bool IsSloped { get; set; }
        Quantity Ls { get; set; }
        Quantity Bs { get; set; }
        Quantity CcLength { get; set; }
        Quantity CcWidth { get; set; }
        Quantity Ts { get; set; }
        string StiffenersMaterial { get; set; }
        WeldTypeDraw StiffenerWeldType { get; set; }
        string StiffenersWeld { get; set; }
        Quantity StiffenersWeldSize { get; set; }
        #endregion

        #region "Column Web Panel Group"
        /// <summary>
        /// Both the doubler group and the stiffener-plate group below stay settable whichever web
        /// stiffener type is chosen.
        /// </summary>
        WebStiffenerType WebPanelZoneStiffenersType { get; set; }

        #region "Doubler Plates Group"
        WebDoublerLocation DoublerLocation { get; set; }
        bool DoublersFlush { get; set; }
        Quantity DoublersExtensionLength { get; set; }
        #endregion

        #region "Stiffener Plates Group"
        Quantity WebStiffenerWidth { get; set; }
        Quantity WebStiffenerTp { get; set; }
        Quantity WebStiffenerCcLength { get; set; }
        Quantity WebStiffenerCcWidth { get; set; }
        string WebStiffenerMaterial { get; set; }
        WeldTypeDraw WebStiffenerWeldType { get; set; }
        string WebStiffenerWeld { get; set; }
        Quantity WebStiffenerWeldSize { get; set; }
        #endregion

        #endregion
    }
}
