/*
 * Overrides the base connection's data count for GPlateBP with a fixed value.
 */
using ConnectionDesignFramework.Framework;
using SteelConnectionElements;

namespace AISCConnectionDesign.Connections
{
    public partial class GPlateBP : SteelConnection, IGPlateBP, IConnection
    {
        protected override int GetDataCount()
        {
            // Constant, independent of any instance state or input.
            return 407;
        }
    }
}
