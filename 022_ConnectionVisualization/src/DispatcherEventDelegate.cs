namespace ConnectionVisualization
{
    /// <summary>
    /// Called by DispatcherEvents once the wait of a debounced event is over.
    /// </summary>
    public delegate void DispatcherEventDelegate(object sender);
}
