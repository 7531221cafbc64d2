namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Connector locations of the helper drawings of the seated connectors. The seat angle pass
    /// takes 4, the location the stiffened seated drawing gives its stiffener pass, so its command
    /// ids differ from the main connector's.
    /// </summary>
    public enum ELocations
    {
        HelperSeatAngle = 4
    }
}
