/*
 * Overrides the base connection's data-count hook so GPlateCBB reports one fixed count.
 */
using ConnectionDesignFramework.Framework;
using SteelConnectionElements;

namespace ENConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnection, IGPlateCBB, IConnection
    {
        protected override int GetDataCount()
        {
            // A literal, so the result never depends on instance state.
            return 482;
        }

    }
}
