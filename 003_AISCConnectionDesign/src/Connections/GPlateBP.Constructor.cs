/*
 * Builds a GPlateBP connection by passing the ID and database to the base constructor, then
 * keeping the database, assigning default variable values, and creating new loads and
 * anchor-geometry objects.
 */
using System;

using SteelConnectionElements;
using ConnectionDesignFramework;

using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Framework;
namespace AISCConnectionDesign.Connections
{
    public partial class GPlateBP : SteelConnection, IGPlateBP, IConnection
    {

        public GPlateBP(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            // Each instance gets its own new loads object, labelled "Loads".
            this.Loads = new LoadsCAxCV2CV3CM2CM3BrAx1BrAx2("Loads");
            AnchorCoordinates = new heBPAnchorGeometry("AnchorCoordinates");

        }
    }
}
