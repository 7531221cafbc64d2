/*
 * Builds a GPlateCBB connection: hands the ID and database to the base class, keeps the database,
 * applies default variable values, then attaches a fresh loads object.
 */
using System;
using Bentley.GeometryNET;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Framework;
using General.Data;
using SteelConnectionElements;

namespace NZSConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnection, IGPlateCBB, IConnection
    {
        public GPlateCBB(Guid ID, IConnectionDatabase Database) : base(ID, Database) 
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            // Runs after the defaults, so this LoadsCBB replaces any Loads value that
            // AssignDefaultVariablesValue may have set.
            Loads = new LoadsCBB("Loads");
        }
    }
}
