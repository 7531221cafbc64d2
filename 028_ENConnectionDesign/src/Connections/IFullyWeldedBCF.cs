/*
 * Declares the inputs of a fully welded beam-to-support connection with flange stiffeners, where
 * both the beam flanges and the beam web are welded. It provides a read-only load set, general
 * options, partial and buckling factors, and beam, support, stiffener, web stiffener and weld
 * geometry. All members except Loads can be both read and set. The General and Factors members
 * match the other three interfaces here in both name and type. The stiffener members match those
 * of IFlangesWeldedBCF, with beam web weld inputs added.
 */
using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// Adds only properties to IConnection, so an implementation must meet both contracts.
    /// </summary>
    public interface IFullyWeldedBCF: ConnectionDesignFramework.Framework.IConnection
    {
        /// <summary>
        /// The load set here is LoadsStiffenerE, which differs from the load types of the other
        /// three interfaces, and it can only be read.
        /// </summary>
        LoadsStiffenerE Loads { get; }

        #region General page
        /// <summary>
        /// The description and grade options are plain strings with no format that the interface
        /// enforces.
        /// </summary>
        string NationalAnnexDescription { get; set; }
        string AllowedBoltGrades { get; set; }
        TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }
        double BoltPreloadReductionFactor { get; set; }
        #endregion

        #region Factors page
        /// <summary>
        /// Buckling curve limits are held as a string rather than as numbers.
        /// </summary>
        string BucklingCurveLimits { get; set; }
        double AlphaCCFactor { get; set; }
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
        /// The ModificationFactor types are declared next to the fastener partial factors they go
        /// with.
        /// </summary>
        ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }
        double FastenersPartialSafetyFactorsGammaMsTension { get; set; }
        ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }
        double FastenersPartialSafetyFactorsGammaMsShear { get; set; }
        /// <summary>
        /// The lateral torsional buckling inputs pair x1/x2 values for LambdaLT and AlphaLT, then
        /// give a modification factor with its type and a beta factor.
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
        /// The opposite-connection and left-beam members are declared only in the BCF interfaces.
        /// </summary>
        bool HasOppositeConnection { get; set; }
        bool CenteredBeamMembers { get; set; }
        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }
        double SlopeAngle { get; set; }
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
        /// Each weld uses three members: a WeldTypeDraw, a weld string and a Quantity size.
        /// </summary>
        WeldTypeDraw BeamFlangeWeldType { get; set; }
        string FlangeWeld { get; set; }
        Quantity BeamFlangeWeldSize { get; set; }
        /// <summary>
        /// These beam web weld members are the ones this interface adds beyond the flanges-welded
        /// BCF interface.
        /// </summary>
        WeldTypeDraw BeamWebWeldType { get; set; }
        string WebShearWeld { get; set; }
        Quantity BeamWebWeldSize { get; set; }
        TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }
        bool IsFullDepth { get; set; }
        bool IsSloped { get; set; }
        bool IsCapPlate { get; set; }
        /// <summary>
        /// Ls, Bs, CcLength, CcWidth and Ts are Quantity values.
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
        /// The web stiffener type and the Morris and doubler locations can each be set
        /// independently. Nothing in the interface requires them to agree.
        /// </summary>
        WebStiffenerType WebPanelZoneStiffenersType { get; set; }
        StiffenerLocation MorrisStiffenerLocation { get; set; }
        WebDoublerLocation DoublerLocation { get; set; }
        Quantity WebStiffenerWidth { get; set; }
        Quantity WebStiffenerTp { get; set; }
        Quantity WebStiffenerCcLength { get; set; }
        Quantity WebStiffenerCcWidth { get; set; }
        /// <summary>
        /// The flush flag and the extension length are separate members.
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
