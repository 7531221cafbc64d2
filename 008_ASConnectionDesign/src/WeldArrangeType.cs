namespace ASConnectionDesign
{
    /// <summary>
    /// Weld arrange types.
    /// </summary>
    public enum WeldArrangeType
    {
        /// <summary>
        /// C weld - part welded around the corners only, not along the ends.
        /// </summary>
        waCWeld = 0,

        /// <summary>
        /// Complete - welds go all the way around including the ends.
        /// </summary>
        waComplete = 1,

        /// <summary>
        /// Only welded on the sides.
        /// </summary>
        waSidesOnly = 2
    }
}
