/*
 * Declares the settable inputs for a flange cover plate connection that names a top column section
 * and a bottom column section, each with its own material and flange position. Loads comes from a
 * get-only LoadsSerCM3M2Ax object, alongside one extra axial Quantity that can be assigned
 * directly. The top and bottom flange plate bolt groups are described by mirrored member sets.
 * Every member other than Loads is read-write, with no call order or cross-check imposed by the
 * interface.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;

namespace ENConnectionDesign.Connections
{
    public interface IFlangeCoverPlateCS : IConnection
    {
        #region Loads
        LoadsSerCM3M2Ax Loads { get; }
        /// <summary>
        /// Sits in the Loads region but, unlike Loads, has a setter, so this value is assigned
        /// directly rather than through the loads object.
        /// </summary>
        Quantity FactoredAxialDueToPermanentLoads { get; set; }
        #endregion

        #region Analysis
        bool ShearPlanePassesThroughBoltThreads { get; set; }
        bool IsCorrosionExposed { get; set; }
        bool ConsiderSlipResistance { get; set; }
        SlipResistanceLimitState SlipLimitState { get; set; }
        bool ConsiderStructuralIntegrity { get; set; }
        /// <summary>
        /// A read-write Quantity kept in the Analysis region rather than alongside the loads.
        /// </summary>
        Quantity VerticalPermanentAndVariableLoadReaction { get; set; }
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
        Quantity Setback { get; set; }

        string TopColumnSection { get; set; }
        string TopColumnPlateMaterial { get; set; }
        BuiltUpIFlangePosition TopColumnFlangePosition { get; set; }

        string BotColumnSection { get; set; }
        string BotColumnPlateMaterial { get; set; }
        BuiltUpIFlangePosition BottomColumnFlangePosition { get; set; }

        bool HasDoublePlate { get; set; }
        #region FlangeToFlange
        string TopFPlateMaterial { get; set; }
        /// <summary>
        /// Tp and B carry no Top or Bot prefix, so one value of each is declared for the whole
        /// group, while plate length is split into TopFPlateL and BotFPlateL.
        /// </summary>
        Quantity Tp { get; set; }
        /// <summary>
        /// TopFPlateBoltsBolt is the only bolt name string in the group; the bottom bolt members
        /// have no string counterpart.
        /// </summary>
        string TopFPlateBoltsBolt { get; set; }
        /// <summary>
        /// The top column hole type and slot direction sit here, ahead of the top plate bolt
        /// pattern; the bottom column pair appears at the end of the region.
        /// </summary>
        HoleTypes TopColumnPlateBoltsBoltHT { get; set; }
        SlotDirection TopColumnPlateBoltsBoltVertSlot { get; set; }
        Quantity TopFPlateL { get; set; }
        Quantity BotFPlateL { get; set; }
        Quantity B { get; set; }
        ConnectionTypes TopFPlateBoltsBolted { get; set; }
        int TopFPlateBoltsNrow { get; set; }
        Quantity TopFPlateBoltsSpaH { get; set; }
        Quantity TopFPlateBoltsSpaV { get; set; }
        Quantity TopFPlateLev { get; set; }
        Quantity TopFPlateLeh { get; set; }
        Quantity Topef { get; set; }
        /// <summary>
        /// TopFPlateBoltsBoltHT and its slot direction form a second top pair, distinct from the
        /// TopColumn pair above.
        /// </summary>
        HoleTypes TopFPlateBoltsBoltHT { get; set; }
        SlotDirection TopFPlateBoltsBoltVertSlot { get; set; }
        /// <summary>
        /// The bottom bolt group mirrors the top one: a ConnectionTypes value, an int row count,
        /// two spacings, and Lev, Leh and Botef Quantities.
        /// </summary>
        ConnectionTypes BotFPlateBoltsBolted { get; set; }
        int BotFPlateBoltsNrow { get; set; }
        Quantity BotFPlateBoltsSpaH { get; set; }
        Quantity BotFPlateBoltsSpaV { get; set; }
        Quantity BotFPlateLev { get; set; }
        Quantity BotFPlateLeh { get; set; }
        Quantity Botef { get; set; }
        HoleTypes BotColumnPlateBoltsBoltHT { get; set; }
        SlotDirection BotColumnPlateBoltsBoltVertSlot { get; set; }
        #endregion
        #endregion
    }

}
