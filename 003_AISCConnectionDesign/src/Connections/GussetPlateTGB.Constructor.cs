/*
 * Builds the connection by passing the ID and database to the base class, storing the database
 * locally, setting default values, then attaching a new LoadsTGB.
 */
using System;

using AISCSpecifications;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;


namespace AISCConnectionDesign.Connections
{
    public partial class GussetPlateTGB : SteelConnection, IGussetPlateTGB
    {
        public GussetPlateTGB(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            // The database is kept in this class's own field as well as passed to the base.
            mDatabase = Database;

            AssignDefaultVariablesValue();

            // Set the Loads instance
            this.Loads = new LoadsTGB("Loads");
        }
    }
}
