/*
 * Declares the settable inputs for a flange cover plate connection type, extending IConnection
 * with a get-only LoadsSerM3M2Ax loads object. Its Analysis region carries bolt and slip switches
 * but none of the fin plate interfaces' Kc, CLT or Mcr members, while its NationalAnnex block
 * matches theirs member for member. The design inputs describe a single Section, top and bottom
 * flange plates, and a bolt group with hole settings for beam, top plate and bottom plate. Each
 * member is read-write and set independently.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;

namespace ENConnectionDesign.Connections
{
    public interface IFlangeCoverPlateBS : IConnection
    {
        #region Loads
        LoadsSerM3M2Ax Loads { get; }
        #endregion

        #region Analysis
        bool ShearPlanePassesThroughBoltThreads { get; set; }
        bool IsCorrosionExposed { get; set; }
        bool ConsiderStructuralIntegrity { get; set; }
        /// <summary>
        /// ConsiderSlipResistance is a bool and SlipLimitState a SlipResistanceLimitState value
        /// beside it; SlipLimitState stays settable even when the bool is false.
        /// </summary>
        bool ConsiderSlipResistance { get; set; }
        SlipResistanceLimitState SlipLimitState { get; set; }
        #endregion

        #region NationalAnnex
        string NationalAnnexDescription { get; set; }
        string AllowedBoltGrades { get; set; }
        TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }
        double BoltPreloadReductionFactor { get; set; }
        string BucklingCurveLimits { get; set; }
        double AlphaCCFactor { get; set; }
        #region PartialSafetyFactors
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
        ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }
        double FastenersPartialSafetyFactorsGammaMsTension { get; set; }
        ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }
        double FastenersPartialSafetyFactorsGammaMsShear { get; set; }
        #endregion
        #region LateralTorsionalBuckling
        double LateralTorsionBucklingLambdaLT_x1 { get; set; }
        double LateralTorsionBucklingLambdaLT_x2 { get; set; }
        ModificationFactor LateralTorsionBucklingAlphaLTFactorType { get; set; }
        double LateralTorsionBucklingAlphaLT_x1 { get; set; }
        double LateralTorsionBucklingAlphaLT_x2 { get; set; }
        ModificationFactor LateralTorsionBucklingModificationFactorType { get; set; }
        double LateralTorsionBucklingModificationFactor { get; set; }
        double LateralTorsionBucklingBetaFactor { get; set; }
        #endregion

        #endregion

        #region Design Inputs
        /// <summary>
        /// One Section member stands where the fin plate interfaces have separate beam and support
        /// sections.
        /// </summary>
        string Section { get; set; }
        string BeamPlateMaterial { get; set; }
        Quantity Setback { get; set; }
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        SectionRotationAngle Rotation { get; set; }
        bool HasDoublePlate { get; set; }
        #region FlangePlate
        /// <summary>
        /// TopFPlateMaterial is the only material member in the flange plate group, while the top
        /// and bottom plates each get their own L, B and Tp Quantities.
        /// </summary>
        string TopFPlateMaterial { get; set; }
        Quantity TopFPlateL { get; set; }
        Quantity TopFPlateB { get; set; }
        Quantity TopFPlateTp { get; set; }
        Quantity BottomFPlateL { get; set; }
        Quantity BottomFPlateB { get; set; }
        Quantity BottomFPlateTp { get; set; }
        #endregion

        #region FPlatedbeam        
        /// <summary>
        /// A single bolt group, typed by ConnectionTypes and named by a string, with an int row
        /// count and two spacings, precedes separate Lev, Leh and ef settings for the top and
        /// bottom plates.
        /// </summary>
        ConnectionTypes FPlatedBeamPlateBoltsBolted { get; set; }
        string FPlatedBeamPlateBoltsBolt { get; set; }
        int FPlatedBeamPlateBoltsNrow { get; set; }
        Quantity FPlatedBeamPlateBoltsSpah { get; set; }
        Quantity FPlatedBeamPlateBoltsSpav { get; set; }
        Quantity FPlatedTopFPlateLev { get; set; }
        Quantity FPlatedTopFPlateLeh { get; set; }
        Quantity FPlatedTopef { get; set; }
        Quantity FPlatedBottomFPlateLev { get; set; }
        Quantity FPlatedBottomFPlateLeh { get; set; }
        Quantity FPlatedBotef { get; set; }

        /// <summary>
        /// Three hole type and slot direction pairs follow: for the beam plate bolts, the top plate
        /// bolts and the bottom plate bolts.
        /// </summary>
        HoleTypes FPBeamPlateBoltsBoltHT { get; set; }
        SlotDirection FPBeamPlateBoltsBoltVertSlot { get; set; }
        HoleTypes TopFPlateBoltsBoltHT { get; set; }
        SlotDirection TopFPlateBoltsBoltVertSlot { get; set; }
        HoleTypes BottomFPlateBoltsBoltHT { get; set; }
        SlotDirection BottomFPlateBoltsBoltVertSlot { get; set; }
        /// <summary>
        /// The weld is identified only by a string; unlike the fin plate interfaces, there is no
        /// weld size member.
        /// </summary>
        string PlateWeldsWeld { get; set; }
        #endregion
        #endregion  
    }

}
