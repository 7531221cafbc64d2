namespace CSAConnectionDesign.CSAS16_2014.Design.BearingPad
{
    /// <summary>
    /// Warning IDs of the bearing pad design, numbered on from the last ConnectionWarnings code.
    /// </summary>
    internal static class CSASectionCheckID
    {
        public const int FacilitateTightening = 55;
    }
}
