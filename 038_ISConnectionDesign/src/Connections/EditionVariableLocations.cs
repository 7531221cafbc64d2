namespace ISConnectionDesign.Connections
{
    /// <summary>
    /// Locations of a connection's editable variables in its sketches: the main sheet is location
    /// 0, as the other end plate connections of this part switch on it.
    /// </summary>
    internal enum EditionVariableLocations
    {
        MainSheet = 0,
    }
}
