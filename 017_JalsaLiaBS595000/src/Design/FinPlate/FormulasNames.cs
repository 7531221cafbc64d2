using JalsaLia.LanguageStrings;

namespace JalsaLia.BS5950_00.Design.FinPlate
{
    /// <summary>
    /// Capacity names the fin plate design reports (ReportCapacity's Name). Each is the index of the
    /// same check in CapacityDescriptors, as the flexible end plate's IFCs and the cleat angle design
    /// take them: the plate is the connector, the tying checks are the axial ones.
    /// </summary>
    public enum FormulasNames
    {
        BoltsBearingCapacity = CapacityDescriptors.ConnectorBoltBearing,
        PlatePlainShearCapacity = CapacityDescriptors.ConnectorPlainShear,
        PlateBlockShearCapacity = CapacityDescriptors.ConnectorBlockShear,
        PlateShearAndBendingInteractionMoment = CapacityDescriptors.ConnectorShearBendingInteraction,
        PlateLateralTorsionalBucklingResistance = CapacityDescriptors.ConnectorLateralTorsionalBuckling,
        BeamPlainShearCapacity = CapacityDescriptors.BeamWebPlainShear,
        BeamBlockShearCapacity = CapacityDescriptors.BeamBlockShear,
        BeamShearAndBendingInteractionAtSecondLineOfBolts = CapacityDescriptors.BeamShearBendingInteractionAt_2nd_LineBolts,
        BeamWebShearAndBendingInteraction = CapacityDescriptors.BeamWebShearBendingInteraction,
        BeamShearAndBendingInteractionAtTheNotch = CapacityDescriptors.BeamShearBendingInteractionAtNotch,
        BeamLateralTorsionalBucklingResistance = CapacityDescriptors.BeamLateralTorsionalBuckling,
        SupportWebLocalShearCapacity = CapacityDescriptors.SupportLocalShearOneSide,
        SupportWebPunchingShearCapacity = CapacityDescriptors.SupportPunchingShear,
        SupportWebLocalShearCapacityBothSides = CapacityDescriptors.SupportLocalShearBothSides,
        PlateTensionCapacity = CapacityDescriptors.ConnectorTension,
        PlateBearingCapacity = CapacityDescriptors.ConnectorAxialBearing,
        BeamWebNetTensionCapacity = CapacityDescriptors.BeamWebTension,
        BeamWebBearingCapacity = CapacityDescriptors.BeamAxialBearing,
        RolledColumnWebTyingCapacity = CapacityDescriptors.RolledColumnWebTying,
        RHSColumnWallTyingCapacity = CapacityDescriptors.RectangularColumnTying,
        CHSColumnWallTyingCapacity = CapacityDescriptors.CircularColumnTying
    }
}
