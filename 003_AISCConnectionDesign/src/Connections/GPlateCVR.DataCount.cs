using System;
using SteelConnectionElements;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The connection class that represents gusset plate design and validation for the chevron brace work point in the vertical truss (CVR)
    /// </summary>
    public partial class GPlateCVR : SteelConnection, IGPlateCVR
    {
        /// <summary>
        /// Returns the GetDataCount
        /// </summary>
        /// <returns></returns>
        protected override Int32 GetDataCount()
        {
            // Fixed count of data entries this connection reports, returned unchanged on every
            // call; it must stay in step with the entries the connection actually stores.
            return 498;
        }
    }
}
