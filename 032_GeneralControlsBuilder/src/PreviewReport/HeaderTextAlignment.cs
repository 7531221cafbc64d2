namespace General.ControlsBuilder.PreviewReport
{
    /// <summary>
    /// Identifies the alignment of the Report Header
    /// </summary>
    public enum HeaderTextAlignment
    {
        /// <summary>
        /// Placement of the report header text.
        /// </summary>
        Left,
        Center,
        Right
    }
}
