namespace General.ControlsBuilder.RibbonToolbar
{
    /// <summary>
    /// This enum sets behaviour Space Gap.
    /// </summary>
    public enum GapType
    {
        /// <summary>
        /// Space Gap is used for set margin between some panels,
        /// Usefull when is needed to join some many panels into one.
        /// </summary>
        Panel,

        /// <summary>
        /// Space Gap Works like a vertical separator.
        /// </summary>
        Separator,
    }
}
