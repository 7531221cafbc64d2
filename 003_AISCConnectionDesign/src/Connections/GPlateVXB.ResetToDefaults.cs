/*
 * Overrides the connection reset so that it only calls AssignDefaultVariablesValue on this same
 * instance.
 */
using SteelConnectionElements;
using ConnectionDesignFramework.Framework;

namespace AISCConnectionDesign.Connections
{
    public partial class GPlateVXB : SteelConnection, IGPlateVXB, IConnection
    {
        public override void ResetToDefaults()
        {
            this.AssignDefaultVariablesValue();
        }
    }
}
