/*
 * Declares the inputs of a welded beam-to-support connection whose beam flanges are welded and
 * whose support carries flange stiffeners. The inputs are grouped into a load set, general code
 * options, partial and buckling factors, and the beam, support, stiffener and weld geometry. Loads
 * has only a getter, while every other member can be both read and set, so callers can change
 * design inputs but cannot swap the load object. The General and Factors members match those of
 * the other three connection interfaces here in both name and type.
 */
using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// Adds only properties to IConnection, so an implementation must meet the IConnection contract
    /// as well as provide every member below.
    /// </summary>
    public interface IFlangesWeldedBCF: ConnectionDesignFramework.Framework.IConnection
    {
        /// <summary>
        /// The load type differs across the four interfaces; here it is LoadsStiffenerM, and
        /// callers can only read it.
        /// </summary>
        LoadsStiffenerM Loads { get; }

        #region General page
        /// <summary>
        /// The description and bolt-grade options are plain strings, so the interface itself
        /// enforces no format on them.
        /// </summary>
        string NationalAnnexDescription { get; set; }
        string AllowedBoltGrades { get; set; }
        TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }
        double BoltPreloadReductionFactor { get; set; }
        #endregion

        #region Factors page
        /// <summary>
        /// Buckling curve limits are held as a single string rather than as numeric values.
        /// </summary>
        string BucklingCurveLimits { get; set; }
        double AlphaCCFactor { get; set; }
        /// <summary>
        /// Each partial safety factor is a plain double, with no range or unit attached at this
        /// level.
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
        /// <summary>
        /// Each ModificationFactor type sits next to the double it goes with: one pair for fastener
        /// tension and one for fastener shear.
        /// </summary>
        ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }
        double FastenersPartialSafetyFactorsGammaMsTension { get; set; }
        ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }
        double FastenersPartialSafetyFactorsGammaMsShear { get; set; }

        /// <summary>
        /// The lateral torsional buckling inputs come as x1/x2 pairs for LambdaLT and AlphaLT,
        /// followed by a modification factor with its type and a beta factor.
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

        #region Top/Bottom flange stiffeners
        /// <summary>
        /// The opposite-connection and left-beam members are declared only in the two BCF
        /// interfaces, not in the BCW ones.
        /// </summary>
        bool HasOppositeConnection { get; set; }
        bool CenteredBeamMembers { get; set; }
        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }
        double SlopeAngle { get; set; }
        /// <summary>
        /// Unlike the angles, which are plain doubles, the eccentricity is a Quantity.
        /// </summary>
        Quantity ConnEccHrz { get; set; }
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        string LeftBeamSection { get; set; }
        string LeftBeamMaterial { get; set; }
        double LeftBeamSkewAngle { get; set; }
        double LeftBeamSlopeAngle { get; set; }
        MomentConnectorTypes LeftBeamConnectorType { get; set; }
        string SupportSection { get; set; }
        string SupportPlateMaterial { get; set; }
        bool IsColumnEnd { get; set; }
        BuiltUpIFlangePosition ColumnFlangePosition { get; set; }
        /// <summary>
        /// Each weld is described by three members: a WeldTypeDraw, a weld string and a Quantity
        /// size. The same three recur for the stiffener welds and the web stiffener welds.
        /// </summary>
        WeldTypeDraw BeamFlangeWeldType { get; set; }
        string FlangeWeld { get; set; }
        Quantity BeamFlangeWeldSize { get; set; }
        TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }
        bool IsFullDepth { get; set; }
        bool IsSloped { get; set; }
        bool IsCapPlate { get; set; }
        /// <summary>
        /// Ls, Bs, CcLength, CcWidth and Ts are Quantity values rather than bare doubles.
        /// </summary>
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
        /// The web stiffener type, the Morris stiffener location and the doubler location can all
        /// be set independently of one another. Nothing in the interface ties one choice to the
        /// others.
        /// </summary>
        WebStiffenerType WebPanelZoneStiffenersType { get; set; }
        StiffenerLocation MorrisStiffenerLocation { get; set; }
        WebDoublerLocation DoublerLocation { get; set; }
        Quantity WebStiffenerWidth { get; set; }
        Quantity WebStiffenerTp { get; set; }
        Quantity WebStiffenerCcLength { get; set; }
        Quantity WebStiffenerCcWidth { get; set; }
        /// <summary>
        /// The flush flag and the extension length are declared as separate members.
        /// </summary>
        bool DoublersFlush { get; set; }
        Quantity DoublersExtensionLength { get; set; }
        Quantity MorrisStiffenerHorizontalLength { get; set; }
        string WebStiffenerMaterial { get; set; }
        WeldTypeDraw WebStiffenerWeldType { get; set; }
        string WebStiffenerWeld { get; set; }
        Quantity WebStiffenerWeldSize { get; set; }

        #endregion
    }
}
