using ConnectionDesignFramework.Framework;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Input contract for the chevron gusset plate connection of braces to a beam; CopyDataTo fills a target through it.
    /// </summary>
    public interface IGPlateCVR : IConnection
    {
        LoadsCVR Loads { get; }
    }
}
