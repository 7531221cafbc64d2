namespace ConnectionVisualization
{
    /// <summary>
    /// A rendered DXF diagram: its layers split into active and inactive, the drawing to update, and
    /// the variable whose text lies under a point.
    /// </summary>
    public interface IDxfRender
    {
        DxfDrawing.IDxfLayer[] Layers { get; }

        DxfDrawing.IDxfLayer[] ActiveLayers { get; }

        DxfDrawing.IDxfLayer[] InactiveLayers { get; }

        DxfDrawing.IUpdaterDrawing UpdaterDrawing { get; }

        int VariableID(System.Windows.Point point, System.Windows.Point panning, double zoom);
    }
}
