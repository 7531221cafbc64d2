/*
 * Gives the gusset plate TGB connection a reset that restores its variables by calling
 * AssignDefaultVariablesValue.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;

namespace NZSConnectionDesign.Connections
{
    /// <summary>
    /// Gusset Plate TGB Connection class
    /// </summary>
    public partial class GussetPlateTGB : SteelConnection, IGussetPlateTGB, IConnection
    {
        /// <summary>
        /// Overrides the SteelConnection reset, so a reset called through the base type also runs
        /// this default assignment.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }
    }
}
