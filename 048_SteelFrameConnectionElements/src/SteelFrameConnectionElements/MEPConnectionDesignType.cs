namespace SteelFrameConnectionElements
{
    public enum MEPConnectionDesignType
    {
        AISC_DG4,
        AISC_DG16,
        BS,
        AS,
        NZS,
        CSA
    }
}
