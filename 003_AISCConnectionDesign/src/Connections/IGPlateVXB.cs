using ConnectionDesignFramework.Framework;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Input contract for the vertical X-bracing gusset plate connection; CopyDataTo fills a target through it.
    /// </summary>
    public interface IGPlateVXB : IConnection
    {
        LoadsVXB Loads { get; }
    }
}
