namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// The side of the gusset a brace stands on; None comes first, so it is the default of an
    /// unset Side.
    /// </summary>
    internal enum Side
    {
        None,
        Left,
        Right
    }
}
