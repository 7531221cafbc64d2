namespace ConnectionVisualization
{
    /// <summary>
    /// Unit system in which a connection is exported to DXF.
    /// </summary>
    public enum UnitSystemDxf
    {
        Metric,
        Imperial
    }
}
