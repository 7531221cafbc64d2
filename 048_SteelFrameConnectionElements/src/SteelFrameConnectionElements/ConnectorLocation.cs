namespace SteelFrameConnectionElements
{
    /// <summary>
    /// Location codes of a joint's connector: offset its dxf command ids and pick its location
    /// descriptor. The main side is code 0, the LocationDescriptors default; BOTTOMFLANGE2/3 are the
    /// top and bottom plates of a connector pair at a column splice, as FlangePlateCSJoint gives them.
    /// </summary>
    public static class ConnectorLocation
    {
        public const int MainSide = 0;
        public const int BOTTOMFLANGE2 = SteelFrameConnectionElements.Connector.TConnectorDXF.ConnectorLocation.TopConnector;
        public const int BOTTOMFLANGE3 = SteelFrameConnectionElements.Connector.TConnectorDXF.ConnectorLocation.BottomConnector;
    }
}
