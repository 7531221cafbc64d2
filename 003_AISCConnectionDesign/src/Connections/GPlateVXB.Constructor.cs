/*
 * Builds a GPlateVXB connection by storing its database, applying default variable values, then
 * attaching a new LoadsVXB named "Loads".
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using System;
using SteelConnectionElements;

namespace AISCConnectionDesign.Connections
{
    public partial class GPlateVXB : SteelConnection, IGPlateVXB, IConnection
    {
        public GPlateVXB(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;
            // Runs after mDatabase is assigned, so the defaults are applied with the database
            // already stored on this instance.
            AssignDefaultVariablesValue();
            this.Loads = new LoadsVXB("Loads");
        }
    }
}
