using SteelConnectionElements;
using ConnectionDesignFramework.Registry;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// Corner Gusset Plate.
    /// </summary>
    [Connection("Bentley.AS.GPlateCBB", "GP", "GPlateCBB_AS.html", "{4872626A-EEF6-4436-9CA7-8E474F9792F8}")]
    [ASConnection("Gusset", "ColumnBeamBraces", "Gusset")]
    [Model(typeof(ConnectionDesignFramework.Model.IModelJointColumnBeamBrace), typeof(ConnectionDesignFramework.Model.IModelJointDesignAS))]
    [Design(typeof(ConnectionDesignFramework.Joint.GussetBeamBracesJointDXF), typeof(ConnectionDesignFramework.Joint.DesignParametersAS))]

    public partial class GPlateCBB :   SteelConnectionElements.SteelConnection, IGPlateCBB, ConnectionDesignFramework.Framework.IConnection
    {
        /// <summary>
        /// Overrides the base SteelConnection count of stored data values for this connection; the
        /// value must stay in step with however many values the connection's data holds, so adding
        /// or removing one means changing it.
        /// </summary>
        protected override int GetDataCount()
        {
            return 970;
        }
    }
}
