using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;

using SteelConnectionElements;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Defines the Gusset Plate for Column Beam Braces.
    /// </summary>
    public partial class GPlateCBB : SteelConnection, IGPlateCBB, IConnection
    {
        /// <summary>
        /// Overrides the base count of data items this connection holds, fixed at 982. Any data
        /// item added to or removed from this connection type must be matched by a change to this
        /// number.
        /// </summary>
        protected override int GetDataCount()
        {
            return 982;
        }
    }
}
