/*
 * Builds a connection bound to a database, then fills in default values and a new "Loads" set.
 */
using ConnectionDesignFramework.Database;
using SteelConnectionElements;
using System;

namespace ASConnectionDesign.Connections
{
    public partial class GussetPlateTGB : SteelConnection, IGussetPlateTGB
    {
        public GussetPlateTGB(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            this.mDatabase = Database;
            this.AssignDefaultVariablesValue();
            // Assigned after the defaults, so the connection ends up holding this new load set.
            this.Loads = new LoadsTGB("Loads");
        }
    }
}
