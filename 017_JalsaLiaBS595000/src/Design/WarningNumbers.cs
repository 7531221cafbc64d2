namespace JalsaLia.BS5950_00.Design
{
    /// <summary>
    /// Warning numbers of the fin plate and moment end plate designs. The part's warnings share one
    /// numbering (0 to 22 stand in the other designs: 3, 13, 14, 15, 17, 18, 21, 22...), so these take
    /// the next free numbers after it.
    /// </summary>
    public enum WarningNotes
    {
        EdgeDistanceIsNotEnoughToFitThePlate = 23,
        BoltGradeShouldBe8To8 = 24,
        HolesShouldBeStandards = 25
    }

    public enum Notes
    {
        AdequateMethodToTieDeepJoistBeams = 26
    }

    public enum WarningMessage
    {
        BrittleFailureNotMitigated = 27,
        BoltRowsIntervalTooSmall = 28,
        PlateWidthIsBeyondBeamFlanges = 29,
        HaunchBoltsRowsNotAllowed = 30
    }
}
