/*
 * Supplies this connection class's data count by overriding a method of its SteelConnection base
 * class.
 */
using SteelConnectionElements;
using ConnectionDesignFramework.Registry;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// Corner Gusset Plate.
    /// </summary>

    public partial class GPlateCBB :   SteelConnectionElements.SteelConnection, IGPlateCBB, ConnectionDesignFramework.Framework.IConnection
    {
        /// <summary>
        /// The count is a fixed constant, so it never depends on the connection's state or inputs.
        /// </summary>
        protected override int GetDataCount()
        {
            return 970;
        }
    }
}
