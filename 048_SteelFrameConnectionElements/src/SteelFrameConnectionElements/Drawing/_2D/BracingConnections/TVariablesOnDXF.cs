namespace SteelFrameConnectionElements.Drawing._2D.BracingConnections
{
    /// <summary>
    /// Dxf variable codes of the claw-angle and splice-plate brace drawing. They are the codes the
    /// connector drawings pass for the same values (TClawAngleConnectorDXF: 200 bolt
    /// spacing, 203 LeV, 204 LeH, 205 bolts, 206 hole type; TSplicePlateConnectorDXF and
    /// TDirectlyBoltedConnectorDXF: 230 to 235) and that the gusset connections'
    /// ObtainEditionVariableData reads at a brace location (207 claw angle section, 208 its material).
    /// </summary>
    public enum TVariablesOnDXF
    {
        VDXF_SpaH = 200,
        VDXF_LeV = 203,
        VDXF_LeH = 204,
        VDXF_RemarkDescription = 205,
        VDXF_HoleType = 206,
        VDXF_SectionDescription = 207,
        VDXF_SectionMatereial = 208,
        VDXF_SetbackConnectorHoleHorizontal = 230,
        VDXF_SetbackConnectorHoleVertical = 231,
        VDXF_SetbackConnectorHoleToHorizontalEdge = 232,
        VDXF_SetbackConnectorHoleToVerticalEdge = 233,
        VDXF_RemarkSimetricSplice = 234,
        VDXF_ConnectorSimetricType = 235
    }
}
