/*
 * Overrides the inherited ResetToDefaults so that resetting this connection simply runs
 * AssignDefaultVariablesValue and nothing else.
 */
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;

namespace AISCConnectionDesign.Connections
{
    public partial class GussetPlateTGB : SteelConnection, IGussetPlateTGB, ConnectionDesignFramework.Framework.IConnection
    {
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

    }
}
