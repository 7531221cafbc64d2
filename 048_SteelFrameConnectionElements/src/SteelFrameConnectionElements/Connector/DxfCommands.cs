namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Base command ids of the fillet-weld brace connector drawing; the drawing adds its Location to
    /// each. The values are the ones the directly welded fillet drawer
    /// (DirectlyWeldedFilletConnectorDrawerDXF) gives the same leader and length dimensions: the toe
    /// and heel dimensions share one id.
    /// </summary>
    public enum DxfCommands
    {
        Leader = 21,
        DimensionLead2P1InXy = 230,
        DimensionLead2P2InXy = 230
    }

    /// <summary>
    /// Dxf variable codes of the fillet-weld brace connector drawing, as the gusset connections'
    /// ObtainEditionVariableData reads them at a brace location: 260 weld size, 261 electrode,
    /// 262 toe length, 263 heel length.
    /// </summary>
    public enum DxfDimensionDrawingOptions
    {
        CenterPosition = 260,
        OnRightAlignment = 261,
        TextOnTheLeftPosition = 262,
        TextAbovePosition = 263
    }
}
