namespace SteelFrameConnectionElements
{
    public enum MEPConnectionDesignType
    {
        AISC_DG4,
        AISC_DG16,
        BS,
        AS,
        NZS,
        CSA,
        Unstiffened_MEP,
        Stiffened_MEP,
        Web_Gusset_MEP,
        NotApply,
        BeamSplice,
    }
}
