using ConnectionDesignFramework.Framework;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// Truss gusset plate connection of a chord and its branches.
    /// </summary>
    public interface IGussetPlateTGB : IConnection
    {
    }
}
