/*
 * Overrides the protected data-count method so this connection always reports a fixed count of
 * 939.
 */
using ConnectionDesignFramework.Framework;
using SteelConnectionElements;

namespace ISConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnection, IGPlateCBB, IConnection
    {
        protected override int GetDataCount()
        {
            return 939;
        }
    }
}
