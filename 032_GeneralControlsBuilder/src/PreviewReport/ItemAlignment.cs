namespace General.ControlsBuilder.PreviewReport
{
    /// <summary>
    /// Types of Alignment for a Report Object
    /// </summary>
    public enum ItemAlignment
    {
        /// <summary>
        /// Values are fixed for storage.
        /// </summary>
        Left = 0,
        Center = 1,
        Right=2,
    }
}
