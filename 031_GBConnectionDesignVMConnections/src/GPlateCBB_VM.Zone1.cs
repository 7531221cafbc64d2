using ConnectionDesignFramework.Database;
using GBConnectionDesign.Connections;

namespace GBConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM
    {
        private partial class GPlateCBB_VM_Zone1
        {
            // The connection and database its constructor stores, as every other zone holds them.
            private readonly IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;
        }
    }
}
