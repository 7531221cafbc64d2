/*
 * Overrides the inherited reset so this gusset plate connection's reset does exactly one thing:
 * call AssignDefaultVariablesValue.
 */
using Bentley.GeometryNET;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;

namespace ENConnectionDesign.Connections
{
    public partial class GussetPlateTGB : SteelConnection, IGussetPlateTGB, IConnection
    {
        public override void ResetToDefaults()
        {
            // Calls through the base type also land here, since this method overrides it.
            AssignDefaultVariablesValue();
        }
    }
}
