namespace General.GraphicsCore
{
    /// <summary>
    /// How GraphicsCore paints the scene: see GraphicsCore.AssignDisplayMode.
    /// </summary>
    public enum DisplayModes
    {
        Wireframe,
        HideLine,
        HideLineFill,
        Phong,
        Smooth
    }
}
