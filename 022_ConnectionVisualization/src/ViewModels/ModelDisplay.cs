namespace ConnectionVisualization.ViewModels
{
    /// <summary>
    /// How the 3D model is drawn: solid, transparent or as outlines.
    /// </summary>
    internal enum ModelDisplay
    {
        Solid,
        Transparent,
        OutLine
    }
}
