namespace SteelFrameConnectionElements
{
    public enum MomentConnectorTypes
    {
        Default,
        FlangePlate,
        MomentEndPlate,
        DirectlyWelded,
        PrConnector
    }
}
