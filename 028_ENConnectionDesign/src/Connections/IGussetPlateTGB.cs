using ConnectionDesignFramework.Framework;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// Input contract of the truss gusset plate connection of a chord and its branches.
    /// </summary>
    public interface IGussetPlateTGB : IConnection
    {
    }
}
