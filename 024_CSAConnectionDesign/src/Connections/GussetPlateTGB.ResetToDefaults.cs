/*
 * Overrides the base connection's reset so that resetting this partial class runs its own
 * default-value assignment.
 */
using Bentley.GeometryNET;
using ConnectionDesignFramework.Framework;
using SteelConnectionElements;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;

namespace CSAConnectionDesign.Connections
{
    public partial class GussetPlateTGB : SteelConnection, IGussetPlateTGB, IConnection
    {
        public override void ResetToDefaults()
        {
            // The base reset is not called, so this one call is the whole reset.
            AssignDefaultVariablesValue();
        }
    }
}
