using AISCSpecifications;
using Bentley.GeometryNET;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    ///     This class is used to perform the truss connection design for truss gusset plate for AISC.
    /// </summary>
    /// <seealso cref="ConnectionDesignFramework.Framework.IConnection" />
    public partial class GussetPlateTGB : SteelConnection, IGussetPlateTGB, IConnection
    {
        #region Protected Methods

        /// <summary>
        ///     Gets the total results data count excepting any results sub collections.
        /// </summary>
        /// <returns>System.Int32.</returns>
        protected override int GetDataCount()
        {
            // This fixed count covers only the top-level result values, not any result
            // sub-collections, so it has to change whenever a top-level result value is added to
            // or removed from this connection's output.
            return 531;
        }
        #endregion
    }
}
