using System;
using ConnectionDesignFramework.Database;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// Class GussetPlateTGB
    /// CSA Truss-Gusset-Branch Connections
    /// </summary>
    public partial class GussetPlateTGB : SteelConnectionElements.SteelConnection, IGussetPlateTGB

    {
        /// <summary>
        /// Constructor.  Important:  Is only called when a new instance of the connection
        /// is created either through retrieval from database or accessed through
        /// the "Request Connection" API.
        /// </summary>
        /// <param name="ID">unique ID for the connection</param>
        /// <param name="Database">database that will be used to persist the connection.</param>
        public GussetPlateTGB(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            // Keeps the database the connection persists to, stored before the default values are
            // assigned.
            mDatabase = Database;
            // Runs on every construction, including retrieval from the database, so any stored
            // values must be applied after this call.
            AssignDefaultVariablesValue();
            // Starts with a fresh load set named "Loads", replacing any set made by the base
            // constructor.
            this.Loads = new LoadsTGB("Loads");
        }
    }
}
