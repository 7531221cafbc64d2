using ConnectionDesignFramework.Framework;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Input contract for the gusset plate connection of braces to a column base plate; CopyDataTo fills a target through it.
    /// </summary>
    public interface IGPlateBP : IConnection
    {
        LoadsCAxCV2CV3CM2CM3BrAx1BrAx2 Loads { get; }
        heBPAnchorGeometry AnchorCoordinates { get; }
    }
}
