namespace General.DesktopControls.VisualizationToolbar
{
    /// <summary>
    /// The group of check items that a group button (RootItem) opens.
    /// </summary>
    public class CheckItemGroup
    {
    }
}
