namespace NZSConnectionDesign.Connections
{ 

    using ConnectionDesignFramework.Database;
    using SteelConnectionElements;
    using System;

    /// <summary>
    /// Gusset Plate - TGB connections class.
    /// This class implements the gusset plate connection for TGB joint.
    /// </summary>
    public partial class GussetPlateTGB : SteelConnection, IGussetPlateTGB
    {
        /// <summary>
        /// Standard constructor, the connection gets a unique object identifier within the connection. This ID is important later in the design.
        /// </summary>
        /// <param name="ID">Unique object identifier within the connection.</param>
        /// <param name="Database">interface IConnectionDatabase to be able to fetch common data needed for connection regardless of material or code.</param>
        public GussetPlateTGB(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            // The database is kept in this class as well as passed to the base, so it is set
            // before the default values are assigned, which may read from it.
            mDatabase = Database;
            AssignDefaultVariablesValue();
            // Loads start as an empty set named "Loads" after the defaults are set.
            Loads = new LoadsTGB("Loads");
        }
    }
}
