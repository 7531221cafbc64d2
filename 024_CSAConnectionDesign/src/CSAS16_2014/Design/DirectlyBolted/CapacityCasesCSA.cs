/*
 * Names the integer capacity IDs of the directly bolted brace design's checks, one enum member per
 * check. They cover bolt group shear and bearing, block shear, tension, welds, hollow-section
 * local checks and the cover plate's checks.
 */
namespace CSAConnectionDesign.CSAS16_2014.Design.DirectlyBolted
{
    /// <summary>
    /// Capacity IDs of the directly bolted brace design's checks, numbered on from the part's highest capacity number.
    /// </summary>
    internal enum CapacityCasesCSA
    {
        /// <summary>
        /// The values run without gaps from 328 to 350, one per check, so each case maps to exactly
        /// one number. Changing a value changes the ID that check is reported under.
        /// </summary>
        BoltGroupToShear = 328,
        BoltBearingAtConnectedBracing = 329,
        BoltBearingAtGusset = 330,
        BlockShearRuptureAtTabPlate = 331,
        BlockShearRuptureAtGusset = 332,
        TensionYieldingTabPlate = 333,
        TensionRuptureTabPlate = 334,
        SlottedPlateTotalWeldsOfConnectionToBracing = 335,
        LocalYieldingOnHollowSectionAtBoltedConnection = 336,
        LocalCripplingOnHollowSectionCompressionAtBoltedConnection = 337,
        ShearYieldingOfBracingMemberAtSlottedConnection = 338,
        ShearRuptureOfBracingMemberAtSlottedConnection = 339,
        WeldShearRuptureOfTheTabToCapPlateConnection = 340,
        ShearRuptureOfCapPlateToBracingMemberWeld = 341,
        ShearRuptureOfCapPlateYielding = 342,
        ShearRuptureOfCapPlateRupture = 343,
        BraceCleatCompressionCapacity = 344,
        WeldShearRuptureTieRodConnection = 345,
        BoltBearingAtCoverPlate = 346,
        BlockShearRuptureAtCoverPlate = 347,
        TensionYieldingOfCoverPlate = 348,
        TensionRuptureOfCoverPlate = 349,
        CoverPlateEccentricCompressionCapacity = 350
    }
}
