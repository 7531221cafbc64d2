/*
 * Overrides the base reset so that a reset restores this connection's variables to their default
 * values.
 */
using ConnectionDesignFramework.Framework;
using SteelConnectionElements;

namespace AISCConnectionDesign.Connections
{
    public partial class GPlateCVR : SteelConnection, IGPlateCVR, IConnection
    {
        public override void ResetToDefaults()
        {
            // The base implementation is not called, so only this routine's assignments happen.
            AssignDefaultVariablesValue();
        }
    }
}
