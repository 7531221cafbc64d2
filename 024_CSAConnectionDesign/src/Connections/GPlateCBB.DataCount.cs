/*
 * Gives the GPlateCBB connection a fixed data count by overriding GetDataCount.
 */
using ConnectionDesignFramework.Framework;
using SteelConnectionElements;

namespace CSAConnectionDesign.Connections
{
    /// <summary>Class <c>GPlateCBB</c>General Purpose Plate</summary>	
    public partial class GPlateCBB : SteelConnection, IGPlateCBB, IConnection
    {
        protected override int GetDataCount()
        {
            // Returns the same constant on every call.
            return 944;
        }
    }
}
