namespace ConnectionVisualization
{
    /// <summary>
    /// Drawing scales offered by the DXF export dialog, in the order of its scale lists.
    /// </summary>
    public enum DxfScales
    {
        Scale1_1,
        Scale1_2,
        Scale1_25,
        Scale1_50,
        Scale1_75,
        Scale1_80,
        Scale1_100,
        Custom
    }
}
