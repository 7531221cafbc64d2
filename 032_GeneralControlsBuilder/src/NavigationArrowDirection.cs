namespace General.ControlsBuilder
{
    /// <summary>
    /// Identifies the direction of the navigation button Arrow
    /// </summary>
    public enum NavigationArrowDirection
    {
        /// <summary>
        /// Direction of a navigation arrow.
        /// </summary>
        Up,
        Down,
        Left,
        Right,
    }
}
