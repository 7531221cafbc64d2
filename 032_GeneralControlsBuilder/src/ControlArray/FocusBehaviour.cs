namespace General.ControlsBuilder.ControlArray
{
    /// <summary>
    /// represent a combination of the natural behaviour of a control. Focusable and TabStop by default Button is in this case.
    /// </summary>
    public enum FocusBehaviour
    {
        /// <summary>
        /// Focusable and a tab stop, as a Button is by default.
        /// </summary>
        FosusableAndTabStop,

        /// <summary>
        /// Focusable Method is Set to True, TabStop to False, like for a Label.
        /// </summary>
        FocusableOnly,

        /// <summary>
        /// Focusable is False but TabStop is True, like a PropertyTree.
        /// </summary>
        TabStopOnly,

        /// <summary>
        /// Focusable and TabStop are set to False.
        /// </summary>
        Nothing,
    }
}
