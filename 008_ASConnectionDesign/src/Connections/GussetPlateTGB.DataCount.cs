using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using ASConnectionDesign;


namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// The GussetPlateTGB class that models the behaviors of Truss Gusset Branches Connection element.
    /// </summary>
    public partial class GussetPlateTGB : SteelConnection, IGussetPlateTGB, IConnection
    {
        /// <summary>
        /// The minimum number of values for a connection and can be changed by different part type elements.
        /// </summary>
        /// <returns>Value with int type.</returns>
        protected override int GetDataCount()
            => 556;
    }
}
