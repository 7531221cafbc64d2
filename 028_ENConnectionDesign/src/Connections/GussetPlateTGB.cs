/*
 * Part of the GussetPlateTGB connection type, which builds on SteelConnection and implements
 * IGussetPlateTGB and IConnection; this part only overrides GetDataCount.
 */
namespace ENConnectionDesign.Connections
{
    using SteelConnectionElements;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Joint;
    using ConnectionDesignFramework.Model;
    using ConnectionDesignFramework.Registry;

    #region GussetPlateTGB

    // ************************************************************
    /// <summary>
    /// Bentley.EN.GussetPlateTGB
    /// </summary>
    // ************************************************************
    public partial class GussetPlateTGB : SteelConnection, IGussetPlateTGB, IConnection
    {
        // ************************************************************
        protected override int GetDataCount()
        {
            // The count is a fixed constant that reads no instance state, so every GussetPlateTGB
            // reports the same value.
            return 536;
        }
    }
    #endregion
}
