namespace SteelFrameConnectionElements
{
    public enum MomentConnectorTypes
    {
        Default,
        FlangePlate,
        MomentEndPlate,
        DirectlyWelded,
        PrConnector,
        MaxForce,
        Weak,
        Strong,
        MidHeight,
        Bottom,
        SidePlate,
        ExtendedShearTab,
        None,
        SlipCritical,
        Snug,
        Welded,
        Wuf_w,
        Case6,
    }
}
