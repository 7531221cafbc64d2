using JalsaLia.BS5950_00.Design;

namespace JalsaLia.LanguageStrings
{
    /// <summary>
    /// Warning codes of the part's designs and their report text. A code whose use has a comment
    /// giving its message reads that text; the others read their own name (the fin plate and moment
    /// end plate warnings) or number, as placeholders: no file gives their text.
    /// </summary>
    public static class ConnectionWarnings
    {
        public static string Message(int Index)
        {
            switch (Index)
            {
                case 3:
                    return "Beam does not fit in supporting member";
                case 13:
                    return "Weld to column flanges length must be at least 4 times the minimum weld length";
                case 14:
                    return "Connection has no structural integrity resitance";
                case 15:
                    return "Connector is too wide to fit into the joint!";
                case 17:
                    return "The connection cannot resist any moment";
                case 18:
                    return "Connector cannot be fitted inside the join beam!";
                case 21:
                    return "Members are not compatible!";
                case (int)WarningNotes.EdgeDistanceIsNotEnoughToFitThePlate:
                case (int)WarningNotes.BoltGradeShouldBe8To8:
                case (int)WarningNotes.HolesShouldBeStandards:
                    return ((WarningNotes)Index).ToString();
                case (int)Notes.AdequateMethodToTieDeepJoistBeams:
                    return ((Notes)Index).ToString();
                case (int)WarningMessage.BrittleFailureNotMitigated:
                case (int)WarningMessage.BoltRowsIntervalTooSmall:
                case (int)WarningMessage.PlateWidthIsBeyondBeamFlanges:
                case (int)WarningMessage.HaunchBoltsRowsNotAllowed:
                    return ((WarningMessage)Index).ToString();
                default:
                    return Index.ToString();
            }
        }
    }
}
