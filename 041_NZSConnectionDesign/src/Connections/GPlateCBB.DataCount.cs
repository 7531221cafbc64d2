
/*
 * Overrides the steel connection base hook so GPlateCBB reports a fixed data count.
 */
using Bentley.GeometryNET;


using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Registry;

using SteelConnectionElements;

using Bentley.Structural.Units;

namespace NZSConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnection, IGPlateCBB
    {
        protected override int GetDataCount()
        {
            // Constant, independent of any instance state.
            return 969;
        }
    }
}
