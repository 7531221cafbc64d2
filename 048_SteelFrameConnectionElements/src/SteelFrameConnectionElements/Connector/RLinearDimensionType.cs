namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Dxf variable names of the stiffener plate dimensions. 70 is the variable the transverse
    /// stiffener drawings (TTransverseStiffenerDrawerDXF, TStiffenerKneeDXF) pass for the plate.
    /// </summary>
    public static class RLinearDimensionType
    {
        public const int StiffenerWT = 70;
    }
}
