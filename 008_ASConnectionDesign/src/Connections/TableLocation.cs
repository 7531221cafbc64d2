namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// The places a connection's variables are edited from; the framework passes the location as
    /// an int to ObtainEditionVariableData, 0 being the connection's own input table.
    /// </summary>
    public enum TableLocation
    {
        InputComponent = 0,
    }
}
