/*
 * Declares the inputs of an end plate connection between a beam and a support section as
 * read-write properties; only Loads is get-only. It repeats every member name of IBEPBeamSplice
 * without inheriting from it, so a change to one interface does not reach the other, and its Loads
 * uses a different type. On top of those it adds a second beam under the Left prefix, the support,
 * hole settings for column plate bolts, and transverse, rib and web panel zone stiffeners. The
 * using directives sit inside the namespace, so SteelFrameConnectionElements types appear
 * unqualified.
 */
namespace ENConnectionDesign.Connections
{
    using Bentley.Structural.Units;
    using ConnectionDesignFramework.Framework;
    using SteelFrameConnectionElements;

    public interface IBEPlateBCF : IConnection
    {
        /// <summary>
        /// LoadsStiffenerE here, where IBEPBeamSplice uses LoadsV2M3Ax.
        /// </summary>
        LoadsStiffenerE Loads { get; }
        bool ShearPlanePassesThroughBoltThreads { get; set; }
        bool IsCorrosionExposed { get; set; }
        bool AssumePryingForces { get; set; }
        PryingMethod PryingActionMethod { get; set; }
        string NationalAnnexDescription { get; set; }
        string AllowedBoltGrades { get; set; }
        TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }
        double BoltPreloadReductionFactor { get; set; }        
        string BucklingCurveLimits { get; set; }
        double AlphaCCFactor { get; set; }
        #region National Annex partial safety factors members
        /// <summary>
        /// Fourteen factors matching IPartialSafetyFactors by suffix, in the same order as
        /// IBEPBeamSplice.
        /// </summary>
        double PartialSafetyFactorsGammaM0 { get; set; }
        double PartialSafetyFactorsGammaM1 { get; set; }
        double PartialSafetyFactorsGammaM2 { get; set; }
        double PartialSafetyFactorsGammaM3 { get; set; }
        double PartialSafetyFactorsGammaM3Ser { get; set; }
        double PartialSafetyFactorsGammaM4 { get; set; }
        double PartialSafetyFactorsGammaM5 { get; set; }
        double PartialSafetyFactorsGammaM6Ser { get; set; }
        double PartialSafetyFactorsGammaM7 { get; set; }
        double PartialSafetyFactorsGammaM2Section { get; set; }
        double PartialSafetyFactorsGammaMc { get; set; }
        double PartialSafetyFactorsGammaMu { get; set; }
        double PartialSafetyFactorsGammaMsre { get; set; }
        double PartialSafetyFactorsGammaMp { get; set; }
        #endregion
        #region National Annex fasteners partial safety factors members
        /// <summary>
        /// Tension and shear selector and value pairs, as in IFastenersGammaFactors.
        /// </summary>
        ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }
        double FastenersPartialSafetyFactorsGammaMsTension { get; set; }
        ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }
        double FastenersPartialSafetyFactorsGammaMsShear { get; set; }
        #endregion
        #region national annex Lateral Torsional Buckling parameters members
        /// <summary>
        /// Coefficient pairs and selectors mirroring ILateralTorsionBuckling; lambda and alpha each
        /// split into x1 and x2.
        /// </summary>
        double LateralTorsionBucklingLambdaLT_x1 { get; set; }
        double LateralTorsionBucklingLambdaLT_x2 { get; set; }

        ModificationFactor LateralTorsionBucklingAlphaLTFactorType { get; set; }
        double LateralTorsionBucklingAlphaLT_x1 { get; set; }
        double LateralTorsionBucklingAlphaLT_x2 { get; set; }

        ModificationFactor LateralTorsionBucklingModificationFactorType { get; set; }
        double LateralTorsionBucklingModificationFactor { get; set; }
        double LateralTorsionBucklingBetaFactor { get; set; }
        #endregion
        /// <summary>
        /// HasOppositeConnection and CenteredBeamMembers are independent booleans; nothing in this
        /// interface links them to the Left beam members.
        /// </summary>
        bool HasOppositeConnection { get; set; }
        bool CenteredBeamMembers { get; set; }
        MemberSectionType BeamType { get; set; }
        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }
        /// <summary>
        /// Skew and slope are unitless doubles, as are LeftBeamSkewAngle and LeftBeamSlopeAngle.
        /// </summary>
        double SkewAngle { get; set; }
        double SlopeAngle { get; set; }
        bool IncludeMiniHaunch { get; set; }
        /// <summary>
        /// BuiltUpIFlangePosition also types ColumnFlangePosition, so beam and column flange
        /// positions share one set of values.
        /// </summary>
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        string MiniHaunchSection { get; set; }
        Quantity MiniHaunchInitialDepth { get; set; }
        Quantity MiniHaunchLength { get; set; }
        string HaunchSection { get; set; }
        Quantity HaunchInitialDepth { get; set; }
        Quantity HaunchFinalDepth { get; set; }
        Quantity HaunchLength { get; set; }
        /// <summary>
        /// The Left beam repeats the main beam's type, section, material, angles and haunch
        /// members, adds LeftBeamConnectorType, and has no flange position member.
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
        /// <summary>
        /// Support is a section and material string pair; ColumnEnd is a flag and
        /// ColumnFlangePosition uses the beam's flange enum.
        /// </summary>
        string SupportSection { get; set; }
        string SupportMaterial { get; set; }
        bool ColumnEnd { get; set; }
        BuiltUpIFlangePosition ColumnFlangePosition { get; set; }
        /// <summary>
        /// End plate: configuration, material and Tp, then flush extension distances at top and
        /// bottom.
        /// </summary>
        ExtendedPlateConfiguration BEPlateType { get; set; }
        string EndplateMaterial { get; set; }
        Quantity Tp { get; set; }
        Quantity FlushExtensionDistance { get; set; }
        Quantity BottomFlushExtensionDistance { get; set; }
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
        string Bolt { get; set; }
        int BoltColumns { get; set; }
        Quantity SpaH2 { get; set; }        
        Quantity SpaH { get; set; }
        Quantity Lev { get; set; }
        Quantity Leh { get; set; }
        /// <summary>
        /// Column plate bolts take their own hole type and slot direction, separate from the end
        /// plate pair after them.
        /// </summary>
        HoleTypes ColumnPlateBoltsBoltHT { get; set; }
        SlotDirection ColumnPlateBoltsBoltVertSlot { get; set; }
        HoleTypes EndPlateBoltsBoltHT { get; set; }
        SlotDirection EndPlateBoltsBoltVertSlot { get; set; }
        /// <summary>
        /// Same bolt row layout as IBEPBeamSplice: integer inner row values, each with a flange
        /// distance and a SpaV length.
        /// </summary>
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
        /// Transverse stiffeners: a location enum, three shape flags, Ls, Bs, CcLength, CcWidth and
        /// Ts sizes, then material and weld.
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
        /// <summary>
        /// Rib stiffeners: material, five location flags, a full depth flag, sizes, corner clips
        /// and weld.
        /// </summary>
        string RibMaterial { get; set; }
        /// <summary>
        /// Five separate booleans, so any combination of the five positions can be set at once.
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
        /// Web panel zone: a WebStiffenerType, separate location enums for stiffeners and doublers,
        /// width, Tp and Cc sizes, a doubler flush flag and extension length, a horizontal
        /// stiffener length, plus material and weld.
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
