namespace CSAConnectionDesign.CSAS16_2014.Design.SplicePlate
{
    /// <summary>
    /// Warning IDs of the splice plate design, numbered on from the last ConnectionWarnings code.
    /// </summary>
    internal enum eWarningList
    {
        SplicePlate_WebWidht_B = 54
    }
}
