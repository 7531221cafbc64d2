namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// Locations that ObtainEditionVariableData is asked about: the connection's own dialog
    /// variables are location 0, as the part's other connections test it.
    /// </summary>
    internal enum EditionLocations
    {
        Connection = 0
    }
}
