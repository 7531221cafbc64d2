using JalsaLia.LanguageStrings;

namespace JalsaLia.BS5950_00.Design.FlexibleEndPlate
{
    /// <summary>
    /// Capacity names the flexible end plate design reports (ReportCapacity's Name). Each is the index of
    /// the same check in CapacityDescriptors, as the cleat angle design passes them by number (70, 71, 3...).
    /// The supporting web checks take the one-side entries; with an opposite connection the same check
    /// carries both reactions.
    /// </summary>
    public enum IFCs
    {
        EndPlateStrengthCheckForBearing = CapacityDescriptors.ConnectorBearing,
        SupportingMemberWebBearingCapacity = CapacityDescriptors.SupportLocalBearingOneSide,
        EndPlateStrengthCheckForBlockShear = CapacityDescriptors.ConnectorBlockShear,
        BearingCapacityShear = CapacityDescriptors.ConnectorSupportBoltShear,
        SupportingMemberWebCapacityForShear = CapacityDescriptors.SupportLocalShearOneSide,
        EndPlatePlainShear = CapacityDescriptors.ConnectorPlainShear,
        BeamWebCapacityForShear = CapacityDescriptors.BeamWebPlainShear,
        ShearBendingInteractionC = CapacityDescriptors.BeamShearBendingInteractionAtNotch,
        LateralTorsionalBucklingResistanceDunb = CapacityDescriptors.BeamLateralTorsionalBuckling,
        ColumnWallTyingCapacity = CapacityDescriptors.RectangularColumnTying,
        ColumnWebOrFlangeTyingCapacityForBolts = CapacityDescriptors.RolledColumnWebTying,
        FilletWeldsCapacity = CapacityDescriptors.BeamWebWeldShear,
        EndPlateStrengthCheckForTensionStructuralIntegrity = CapacityDescriptors.ConnectorTension,
        BeamWebCapacityForTyingBearingAndTension = CapacityDescriptors.BeamWebTension,
        BoltsTensionCapacity = CapacityDescriptors.ConnectorBoltsTension,
        WeldTensionCapacity = CapacityDescriptors.BeamWebWeldTension
    }
}
