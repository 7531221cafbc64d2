/*
 * Sets up a GPlateCBB connection: the base constructor runs first, then this class keeps the
 * database, applies default variable values and attaches a new load set.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using ConnectionDesignFramework.Joint;

namespace ISConnectionDesign.Connections {
  public partial class GPlateCBB : SteelConnection, IGPlateCBB,IConnection
  {
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="ID">Unique identifier of the connection</param>
    /// <param name="Database">Connection database</param>
    public GPlateCBB(Guid ID, IConnectionDatabase Database) : base(ID, Database)
    {
      this.mDatabase = Database;
      AssignDefaultVariablesValue();
      // Runs after the defaults, so it replaces any Loads value set earlier during construction
      // with a new LoadsCBB for this connection.
      this.Loads = new LoadsCBB("Loads");
    }
  }
}
