namespace SteelFrameConnectionElements
{
    /// <summary>
    /// Location code of a joint's connector: offsets its dxf command ids and picks its location
    /// descriptor. The main side is code 0, the LocationDescriptors default.
    /// </summary>
    public enum ConnectorLocation
    {
        MainSide = 0
    }
}
