namespace SteelFrameConnectionElements.Definitions.Connectors
{
    public enum TStiffenerType
    {
        stPlates,
        stChannel
    }
}
