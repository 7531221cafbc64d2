namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// DXF variable name of a fillet weld leader: FI_SB_EU is the end plate weld at the beam side,
    /// variable 11, as EndPlateConnectorDXF draws the same leader.
    /// </summary>
    public enum FiletWeldLocation { FI_SB_EU = 11 }

    /// <summary>
    /// Weld symbol of a fillet weld leader: LE45grados is symbol 3, the one EndPlateConnectorDXF
    /// draws at the beam side.
    /// </summary>
    public enum WeldAngle { LE45grados = 3 }
}
