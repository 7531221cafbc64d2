/*
 * Overrides the SteelConnection reset hook so that resetting a GPlateCBB connection reapplies its
 * default variable values.
 */
using Bentley.GeometryNET;

using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Joint;

using SteelConnectionElements;

namespace ASConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnection, IGPlateCBB, IConnection
    {
        public override void ResetToDefaults()
        {
            // The reset does nothing but this call, so a default is restored only if
            // AssignDefaultVariablesValue sets it.
            AssignDefaultVariablesValue();
        }
    }
}
