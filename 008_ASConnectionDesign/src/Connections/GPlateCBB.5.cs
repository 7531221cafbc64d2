using Bentley.GeometryNET;

using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Joint;

using SteelConnectionElements;

namespace ASConnectionDesign.Connections
{
    [Connection("Bentley.AS.GPlateCBB", "GP", "GPlateCBB_AS.html", "{4872626A-EEF6-4436-9CA7-8E474F9792F8}")]
    [ASConnection("Gusset", "ColumnBeamBraces", "Gusset")]
    [Model(typeof(IModelJointColumnBeamBrace), typeof(IModelJointDesignAS))] 
    [Design(typeof(GussetBeamBracesJointDXF), typeof(DesignParametersAS))]
    public partial class GPlateCBB : SteelConnection, IGPlateCBB, IConnection
    {
        /// <summary>
        /// Reset restores the connection's settings to their defaults by delegating to
        /// AssignDefaultVariablesValue, so any default values are kept in that one place.
        /// </summary>
        public override void ResetToDefaults()
        {
            // Every setting it assigns is overwritten, including values the user entered.
            AssignDefaultVariablesValue();
        }
    }
}
