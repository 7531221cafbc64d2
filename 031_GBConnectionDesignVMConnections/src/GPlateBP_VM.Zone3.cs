/*
 * Reports whether any of a fixed set of GPlateBP database keys is active, by asking the connection
 * about each key in turn. The connection given to the constructor is the only state it reads.
 */
using GBConnectionDesign.Connections;
using ConnectionDesignFrameworkVM;

namespace GBConnectionDesignVM.Connections
{
    public partial class GPlateBP_VM
    {
        private partial class GPlateBP_VM_Zone3 : RegionZoneViewModel
        {
            /// <summary>
            /// The connection every property of this zone reads and writes through.
            /// </summary>
            private readonly IGPlateBP mConnection;

            public GPlateBP_VM_Zone3(IGPlateBP Connection)
            {
                mConnection = Connection;
            }

            public override bool IsAnyDataActive()
            {
                // The key array is built anew on each call. Its order only changes how many
                // IsActive calls run before a hit: if only URBRACE_OSL is active, one call is
                // made.
                int[] URBrace_Keys =
                {
                    GPlateBP_DBKeys.URBRACE_OSL,
                    GPlateBP_DBKeys.URBRACE_LSOG,
                    GPlateBP_DBKeys.URBRACE_INVERT,
                    GPlateBP_DBKeys.URBRACE_DV,
                    GPlateBP_DBKeys.URBRACE_LENGTH,
                    GPlateBP_DBKeys.URBRACE_WPX,
                    GPlateBP_DBKeys.URBRACE_WPY,
                    GPlateBP_DBKeys.URBRACE_GUSSETPLATE_LE,
                    GPlateBP_DBKeys.URBRACE_GUSSETPLATE_LES,
                    GPlateBP_DBKeys.URBRACE_GUSSETPLATE_LEI,
                };

                foreach (int Key in URBrace_Keys)
                {
                    if (mConnection.IsActive(Key))
                        return true;
                }
                return false;
            }
        }
    }
}
