/*
 * Constructs a GPlateCBB by handing the ID and database to the base class, keeping the database in
 * its own field, setting defaults, then creating its loads.
 */
using ConnectionDesignFramework.Database;
using SteelConnectionElements;
using System;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Registry;

namespace ASConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnection, IGPlateCBB
    {
        #region Constructor
        public GPlateCBB(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();

            // Loads is assigned after AssignDefaultVariablesValue runs, so this new LoadsCBB
            // replaces any Loads value that call may have set.
            Loads = new LoadsCBB("Loads");
         
        }
        #endregion
    }
}
