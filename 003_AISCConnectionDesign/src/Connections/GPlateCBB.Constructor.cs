using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelConnectionElements;
using System;


namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The GPlateCBB gusset connection class
    /// </summary>
    public partial class GPlateCBB : SteelConnection, IGPlateCBB, IConnection
    {
        #region Constructors

        /// <summary>
        /// This is the function to create connection object. This object will be created from connectionData which save in database.
        /// </summary>
        /// <param name="ID">Connection ID</param>
        /// <param name="Database">Database Object</param>
        public GPlateCBB(System.Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            // The database is kept on this object as well as being passed to the base constructor.
            mDatabase = Database;

            AssignDefaultVariablesValue();
            // The load set is created after the defaults are assigned, so anything set in
            // AssignDefaultVariablesValue is replaced here by a fresh LoadsCBB named "Loads".
            Loads = new LoadsCBB("Loads");
        }
        #endregion
    }
}
