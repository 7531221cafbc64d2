namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Command ids and dxf variable names of the end plate and rib stiffener drawings: the bolt
    /// group spacings and gauges, the distances to the beam flanges and the weld sizes. Each
    /// drawing adds its connector location to them. The values are the enum's own order.
    /// </summary>
    public enum TDrawingVariables
    {
        MinSpaHBoltGroup,
        SpaERear,
        MinPfBoltGroup,
        PfBoltGroup1,
        PfBoltGroup2,
        PfBoltGroup3,
        PfBoltGroup4,
        PfBoltGroup5,
        PfBoltGroup6,
        MinSpaVBoltGroup,
        SpaVBoltGroup2,
        SpaVBoltGroup3,
        SpaVBoltGroup4,
        SpaVBoltGroup5,
        SpaVBoltGroup6,
        SpaHBoltGroup1,
        SpaHBoltGroup2,
        SpaHBoltGroup3,
        SpaHBoltGroup4,
        SpaHBoltGroup5,
        SpaHBoltGroup6,
        BeamTensionWeldDw,
        BeamWebWeldD,
        BeamCompressionWeldDw,
        HaunchFlangeWeldD,
        HaunchToBeamFlangeWeldD,
        GroupBoltsDistance,
        CmpWeldDims
    }
}
