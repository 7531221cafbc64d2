/*
 * Builds a GPlateCVR connection by handing the ID and database to the SteelConnection base,
 * keeping the database, setting default variable values, then creating its load set.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelConnectionElements;

namespace AISCConnectionDesign.Connections
{
    public partial class GPlateCVR : SteelConnection, IGPlateCVR, IConnection
    {
        #region constructor

        public GPlateCVR(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            // The load set is named after this property through nameof, so renaming the property
            // renames the set too.
            Loads = new LoadsCVR(nameof(Loads));
        }
        #endregion
    }
}
