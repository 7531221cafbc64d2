using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Framework;


namespace NZSConnectionDesign.Connections
{
    /// <summary>
    /// Class to represent Gusset Plate-Truss-Beam connection in NZS
    /// </summary>
    public partial class GussetPlateTGB : SteelConnection, IGussetPlateTGB, IConnection
    {
        /// <summary>
        /// Fixed count of design data items this connection holds. It is the same for every
        /// instance and does not depend on the number of branches or on the loading.
        /// </summary>
        protected override int GetDataCount() { return 549; }
    }
}
