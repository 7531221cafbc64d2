/*
 * Builds a GPlateCBB connection: the ID and database go to the SteelConnection base and are also
 * kept in mDatabase, default variable values are applied, and then a new LoadsCBB named "Loads" is
 * attached.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using System;
namespace CSAConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnection, IGPlateCBB, IConnection
    {
        public GPlateCBB(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();

            Loads = new LoadsCBB("Loads");
        }
    }
}
