namespace General.ControlsBuilder.PreviewReport
{
    /// <summary>
    /// Identifies the alignment of the column in the Table
    /// </summary>
    public enum ColAlignment
    {
        /// <summary>
        /// Left Alignment of the Column
        /// </summary>
        LeftAlign,
        /// <summary>
        /// Center Alignment of the Column
        /// </summary>
        CenterAlign,
        /// <summary>
        /// Right Alignment of the Column
        /// </summary>
        RightAlign
    }
}
