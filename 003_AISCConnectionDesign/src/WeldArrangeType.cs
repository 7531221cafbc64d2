namespace AISCConnectionDesign
{
    /// <summary>
    /// Modes of weld arrangement on bolted connections.
    /// </summary>
    public enum WeldArrangeType
    {
        /// <summary>
        /// Weld arrangement modes; values are implicit, so their order matters to anything that
        /// stores them as integers.
        /// </summary>
        waCWeld,
        waComplete,
        waSidesOnly
    }
}
