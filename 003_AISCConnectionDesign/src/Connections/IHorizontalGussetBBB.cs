using ConnectionDesignFramework.Framework;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Input contract for the horizontal gusset plate connection of beams and braces; CopyDataTo fills a target through it.
    /// </summary>
    public interface IHorizontalGussetBBB : IConnection
    {
        LoadsHCBB Loads { get; }
    }
}
