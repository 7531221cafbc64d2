/*
 * Declares the inputs of a fully welded beam-to-support connection that joins through extension
 * plates. It provides a read-only load set, general options, partial and buckling factors, and
 * beam, support, plate and weld geometry. All members except Loads can be both read and set. The
 * General and Factors members match the other three interfaces here in both name and type. The
 * plate and weld members repeat those of IFlangesWeldedBCW and add a vertical stiffener weld.
 */
using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// Adds only properties to IConnection, so an implementation must meet both contracts.
    /// </summary>
    public interface IFullyWeldedBCW: ConnectionDesignFramework.Framework.IConnection
    {
        /// <summary>
        /// The load set here is LoadsV2M3Ax and can only be read.
        /// </summary>
        LoadsV2M3Ax Loads { get; }

        #region General page
        /// <summary>
        /// These strings carry no format that the interface enforces.
        /// </summary>
        string NationalAnnexDescription { get; set; }
        string AllowedBoltGrades { get; set; }
        TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }
        double BoltPreloadReductionFactor { get; set; }
        #endregion

        #region Factors page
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
        /// Each ModificationFactor type sits next to the fastener partial factor it goes with.
        /// </summary>
        ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }
        double FastenersPartialSafetyFactorsGammaMsTension { get; set; }
        ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }
        double FastenersPartialSafetyFactorsGammaMsShear { get; set; }
        /// <summary>
        /// The lateral torsional buckling inputs pair x1/x2 values for LambdaLT and AlphaLT.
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

        #region Top/Bottom flange welds
        /// <summary>
        /// Like IFlangesWeldedBCW, this group has a Setback and a SupportFlangePosition but no
        /// stiffener layout members.
        /// </summary>
        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }
        double SlopeAngle { get; set; }
        Quantity ConnEccHrz { get; set; }
        Quantity Setback { get; set; }
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        string SupportSection { get; set; }
        string SupportPlateMaterial { get; set; }
        bool IsColumnEnd { get; set; }
        BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        //Connecting Plates
        Quantity ExtensionPlateTp { get; set; }
        /// <summary>
        /// These welds have a weld string and a Quantity size, with no WeldTypeDraw member.
        /// </summary>
        string ExtensionPlateMaterial { get; set; }
        string ExtensionPlateWeldsWeld { get; set; }
        Quantity ExtensionPlateWeldsWeldSize { get; set; }
        string WeldColumnWeb { get; set; }
        Quantity WeldColumnWebSize { get; set; }
        /// <summary>
        /// The bottom welds repeat the top weld members with a Bottom prefix, so each side can be
        /// given its own weld and size.
        /// </summary>
        string BottomExtensionPlateWeldsWeld { get; set; }
        Quantity BottomExtensionPlateWeldsWeldSize { get; set; }
        string BottomWeldColumnWeb { get; set; }
        Quantity BottomWeldColumnWebSize { get; set; }
        /// <summary>
        /// The vertical stiffener weld string and size are the members this interface adds beyond
        /// IFlangesWeldedBCW.
        /// </summary>
        string StiffenerVerticalWeld { get; set; }
        Quantity StiffenerVerticalWeldSize { get; set; }

        #endregion
    }
}
