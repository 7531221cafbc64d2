/*
 * Holds the numbers under which the directly bolted brace's checks report their capacities: bolt
 * group, bearing, tear-out, block shear and tension against the brace and the gusset, eccentric
 * compression of the assemblies, the tee connector checks, and the same kinds of check against a
 * cover plate.
 */
namespace ASConnectionDesign.AS4100_1998.Design.DirectlyBolted
{
    /// <summary>
    /// The capacity names of the directly bolted brace's checks, passed to ReportCapacity as
    /// numbers; they follow the web cover plate's capacity names (CalcLangConnectionDesignAs, up to 398).
    /// </summary>
    internal static class EStringsDirectlyBoltedDesign
    {
        /// <summary>
        /// Values run from 399 to 428 in declaration order, each used once in this class, so a new
        /// check needs a number not yet taken.
        /// </summary>
        public const int BoltsGroupShearStrength = 399;

        public const int BoltBearingAgainstBrace = 400;

        public const int BoltBearingAgainstGusset = 401;

        public const int TabPlateToBraceWeldDesignStrength = 402;

        public const int BoltTearOutAgainstBrace = 403;

        public const int BoltTearOutAgainstGusset = 404;

        public const int BlockShearRuptureStrengthAgainstBrace = 405;

        public const int BlockShearRuptureStrengthAgainstGusset = 406;

        public const int TensileYieldingLimitStageAgainstBrace = 407;

        public const int TensileYieldingLimitStateAgainstGusset = 408;

        public const int TensileFractureLimitStageAgainstBrace = 409;

        public const int TensileRuptureLimitStateAgainstGusset = 410;

        public const int AxialTensionWithShearLagCapacity = 411;

        public const int HollowBraceSectionCapacityLocally = 412;

        public const int BraceTabAndGussetPlateAssemblyCapacityUnderEccentricCompression = 413;

        public const int SimplePlateForkedAssemblyCapacityUnderEccentricCompression = 414;

        /// <summary>
        /// The tee connector checks take 415 to 421, placed between the brace and gusset checks and
        /// the cover plate checks.
        /// </summary>
        public const int teeConnectorWeldBetweenTabPlateToCapPlate = 415;

        public const int teeConnectorCapPlatePunchingShear = 416;

        public const int teeConnectorCapPlatePlasticHingeFormationAndTubeWalls = 417;

        public const int teeConnectorCapPlatePlasticHingeFormation = 418;

        public const int teeConnectorBetweenCapPlateAndBrace = 419;

        public const int teeConnectorHSSBraceWallYielding = 420;

        public const int teeConnectorHSSBraceWallLocalCrippling = 421;

        public const int TabPlateToTieRodWeldDesignStrength = 422;

        /// <summary>
        /// From 423 to 428, the bearing, tear-out, block shear, tension and compression checks are
        /// repeated against the cover plate.
        /// </summary>
        public const int BoltBearingAgainstCoverPlate = 423;

        public const int BoltTearOutAgainstCoverPlate = 424;

        public const int BlockShearRuptureStrengthAgainstCoverPlate = 425;

        public const int TensileYieldingLimitStageAgainstCoverPlate = 426;

        public const int TensileRuptureLimitStateAgainstCoverPlate = 427;

        public const int CoverPlateCapacityUnderCompression = 428;
    }
}
