using SteelConnectionElements;
using ConnectionDesignFramework.Framework;

namespace ENConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnection, IGPlateCBB, IConnection
    {
        /// <summary>
        /// Resets the custom parameters to default values
        /// </summary>
        public override void ResetToDefaults()
        {
            // Defaults come entirely from AssignDefaultVariablesValue, so any reset rule belongs
            // there.
            AssignDefaultVariablesValue();
        }
    }
}
