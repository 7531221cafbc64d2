/*
 * Declares the inputs of one end plate connection as read-write properties; Loads alone is
 * get-only. A first block repeats, as flat scalars and strings, the settings held by
 * INationalAnnexParameters and its child interfaces. The rest covers the beam, optional haunch and
 * mini haunch, end plate, welds and bolt layout. Lengths and weld sizes are Quantity values,
 * counts are integers and angles are plain doubles.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;

namespace ENConnectionDesign.Connections
{
    public interface IBEPBeamSplice : IConnection
    {
        /// <summary>
        /// Get-only, so the load object cannot be replaced through this interface.
        /// </summary>
        LoadsV2M3Ax Loads { get; }
        bool ShearPlanePassesThroughBoltThreads { get; set; }
        bool IsCorrosionExposed { get; set; }
        bool AssumePryingForces { get; set; }
        PryingMethod PryingActionMethod { get; set; }
        string NationalAnnexDescription { get; set; }
        /// <summary>
        /// A string, whereas INationalAnnexParameters holds a BoltGrade array with a string
        /// companion; BucklingCurveLimits below is likewise a string rather than a double array.
        /// </summary>
        string AllowedBoltGrades { get; set; }
        /// <summary>
        /// Typed like INationalAnnexParameters.EffectiveResistancesOfBoltRows, though named
        /// differently.
        /// </summary>
        TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }
        double BoltPreloadReductionFactor { get; set; }        
        string BucklingCurveLimits { get; set; }
        double AlphaCCFactor { get; set; }        
        #region National Annex partial safety factors members
        /// <summary>
        /// Fourteen factors that match IPartialSafetyFactors one for one by suffix.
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
        /// Selector and value pairs for tension and shear, matching IFastenersGammaFactors.
        /// </summary>
        ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }
        double FastenersPartialSafetyFactorsGammaMsTension { get; set; }
        ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }
        double FastenersPartialSafetyFactorsGammaMsShear { get; set; }
        #endregion

        #region national annex Lateral Torsional Buckling parameters members
        /// <summary>
        /// These x1 and x2 pairs correspond to the lambda_LT and alpha_LT ILinearEquation objects
        /// of ILateralTorsionBuckling.
        /// </summary>
        double LateralTorsionBucklingLambdaLT_x1 { get; set; }
        double LateralTorsionBucklingLambdaLT_x2 { get; set; }

        ModificationFactor LateralTorsionBucklingAlphaLTFactorType { get; set; }
        double LateralTorsionBucklingAlphaLT_x1 { get; set; }
        double LateralTorsionBucklingAlphaLT_x2 { get; set; }

        /// <summary>
        /// Selector, value and beta match the remaining members of ILateralTorsionBuckling.
        /// </summary>
        ModificationFactor LateralTorsionBucklingModificationFactorType { get; set; }
        double LateralTorsionBucklingModificationFactor { get; set; }
        double LateralTorsionBucklingBetaFactor { get; set; }
        #endregion

        double SlopeAngle { get; set; }
        /// <summary>
        /// SteelFrameConnectionElements types are written in full because this file imports only
        /// the units and framework namespaces.
        /// </summary>
        SteelFrameConnectionElements.MemberSectionType BeamType { get; set; }
        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }
        /// <summary>
        /// Flag for the mini haunch; the three members after it give its section, initial depth and
        /// length.
        /// </summary>
        bool IncludeMiniHaunch { get; set; }
        string MiniHaunchSection { get; set; }
        Quantity MiniHaunchInitialDepth { get; set; }
        Quantity MiniHaunchLength { get; set; }
        string HaunchSection { get; set; }
        Quantity HaunchInitialDepth { get; set; }
        Quantity HaunchFinalDepth { get; set; }
        Quantity HaunchLength { get; set; }
        SteelFrameConnectionElements.ExtendedPlateConfiguration BEPlateType { get; set; }
        Quantity Tp { get; set; }
        string EndplateMaterial { get; set; }
        Quantity FlushExtensionDistance { get; set; }
        Quantity BottomFlushExtensionDistance { get; set; }
        /// <summary>
        /// Each weld is a string plus a Quantity size; flange and haunch flange welds also take a
        /// WeldTypeDraw.
        /// </summary>
        SteelFrameConnectionElements.WeldTypeDraw BeamTopFlangeWeldType { get; set; }
        string BeamTopFlangeWeld { get; set; }
        Quantity BeamTopFlangeWeldSize { get; set; }
        SteelFrameConnectionElements.WeldTypeDraw BeamBottomFlangeWeldType { get; set; }
        string BeamBottomFlangeWeld { get; set; }
        Quantity BeamBottomFlangeWeldSize { get; set; }
        string WebShearWeld { get; set; }
        Quantity WebShearWeldSize { get; set; }
        SteelFrameConnectionElements.WeldTypeDraw HaunchFlangeWeldType { get; set; }
        string HaunchFlangeWeld { get; set; }
        Quantity HaunchFlangeWeldSize { get; set; }
        string HaunchToBeamWeld { get; set; }
        Quantity HaunchToBeamWeldSize { get; set; }
        string Bolt { get; set; }
        int BoltColumns { get; set; }
        Quantity SpaH2 { get; set; }
        /// <summary>
        /// Hole type and slot direction for the end plate bolts; IBEPlateBCF adds a second such
        /// pair for column plate bolts.
        /// </summary>
        SteelFrameConnectionElements.HoleTypes EndPlateBoltsBoltHT { get; set; }
        SteelFrameConnectionElements.SlotDirection EndPlateBoltsBoltVertSlot { get; set; }
        Quantity SpaH { get; set; }
        Quantity Lev { get; set; }
        Quantity Leh { get; set; }
        Quantity OuterTopBoltBeamFlangeDistance { get; set; }
        /// <summary>
        /// Each inner bolt group pairs an integer row value with a flange distance and a SpaV
        /// length; outer positions take only a distance.
        /// </summary>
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
    }
}
