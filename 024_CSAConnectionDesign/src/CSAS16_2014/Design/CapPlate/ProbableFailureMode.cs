namespace CSAConnectionDesign.CSAS16_2014.Design.CapPlate
{
    /// <summary>
    /// Capacity IDs of the cap plate design's failure modes, numbered on from the part's highest capacity number.
    /// </summary>
    internal enum ProbableFailureMode
    {
        PlateTension = 311,
        BoltTension = 312,
        WeldStrength = 313,
        ConnectedMemberTensionYielding = 314,
        ConnectedMemberTensionRupture = 315,
        BoltsFlexuralStrength = 316,
        CapPlateFlexuralStrength = 317,
        CapPlateShearYielding = 318,
        CapPlateShearRupture = 319,
        BoltsShear = 320,
        CapPlateBoltBearing = 321,
        BeamFlexuralStrength = 322,
        BeamBendingPryingAction = 323,
        CapPlateBendingPryingAction = 324,
        PlateConnectionWeldStrength = 325,
        SupportWebShearWeldStrength = 326,
        SupportWebWeldStrength = 327
    }
}
