namespace NZSConnectionDesign.NZS3404_1997.Design.SplicePlates
{
    /// <summary>
    /// Capacity IDs of the splice plate checks, numbered after the highest ID the gusset plate's
    /// capacity table maps (968).
    /// </summary>
    internal enum EquationsIndex
    {
        NewBoltGroupShearCapacity = 969,
        NewConnectionSlipResistanceCapacity,
        NewBearingCapacityBracePlate,
        NewBearingCapacityBrace,
        NewBearingCapacityGussetPlate,
        NewBoltTearingCapacityBracePlate,
        NewBoltTearingCapacityBrace,
        NewBoltTearingCapacityGussetPlate,
        DC1PlateTensionYieldingCheckInPlateDirection,
        DC1PlateTensionRuptureCheckInPlateDirection,
        PlateBlockShearRupture,
        BraceBlockShearRupture,
        GussetPlateBlockShearRupture,
        DC1PlateCompressionCheckInPlateDirection
    }

    /// <summary>
    /// Warning IDs of the splice plate checks: bolts outside the gusset take the ID the directly
    /// bolted and claw angle designs raise for it.
    /// </summary>
    internal enum DataMessages
    {
        WarningBoltsOutsideOfGusset = 27,
        PlateIsNotAdequateToBraceDimensions = 58
    }
}
