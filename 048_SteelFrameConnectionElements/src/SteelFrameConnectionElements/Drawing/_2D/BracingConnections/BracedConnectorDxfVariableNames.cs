namespace SteelFrameConnectionElements.Drawing._2D.BracingConnections
{
    /// <summary>
    /// Dxf variable codes of the bolted tie-rod brace drawing. Its twin, the bolted hollow-section
    /// drawing (BoltedHollowSectionConnectorDrawerDXF), passes the same dimensions and texts with
    /// these numbers: 230 horizontal and 231 vertical bolt spacing, 233 edge distance to the first
    /// bolt, 234 the bolt count and 235 the hole-type note.
    /// </summary>
    public enum BracedConnectorDxfVariableNames
    {
        BoltsHorizontalSpacingBrace = 230,
        BoltsVerticalSpacingBrace = 231,
        BoltLengthOnGussetBrace = 233,
        BoltsAmountBrace = 234,
        ConnectedLengthBrace = 235
    }

    /// <summary>
    /// Dxf variable codes of the slot welds in the tie-rod brace drawing, as the bolted
    /// hollow-section drawing gives them: 260 weld size, 261 electrode, 263 the length of the lower
    /// weld.
    /// </summary>
    public enum RXDimensionVariableId
    {
        SlottedWeldSize = 260,
        SlottedWeldElectrode = 261,
        SlottedWeldLength = 263
    }

    /// <summary>
    /// Weld symbol codes of TDxfWelded; 5 is the fillet with both marks and the reference tail, the
    /// one the brace slot welds use.
    /// </summary>
    public enum EAWSSymbols
    {
        Fillet_2 = 5
    }
}
