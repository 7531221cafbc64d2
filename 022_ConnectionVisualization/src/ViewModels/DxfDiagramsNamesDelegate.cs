namespace ConnectionVisualization.ViewModels
{
    /// <summary>
    /// Gives the names of the connection's DXF diagrams for the toolbar's detailing combo.
    /// </summary>
    internal delegate string[] DxfDiagramsNamesDelegate();
}
