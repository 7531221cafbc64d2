namespace General.ControlsBuilder.ControlArray
{
    /// <summary>
    /// Generic type defining orientation.
    /// Current orientation to the secional grid, is the secondary.
    /// </summary>
    public enum OrientationType
    {
        /// <summary>
        /// Horizontal or vertical layout.
        /// </summary>
        Horizontal,
        Vertical
    }
}
