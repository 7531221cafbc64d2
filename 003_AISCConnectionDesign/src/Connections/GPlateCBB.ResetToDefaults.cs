/*
 * Overrides the inherited ResetToDefaults so that resetting a GPlateCBB only calls
 * AssignDefaultVariablesValue.
 */
namespace AISCConnectionDesign.Connections
{
    using SteelConnectionElements;
    using ConnectionDesignFramework.Registry;
    using ConnectionDesignFramework.Model;
    using ConnectionDesignFramework.Joint;
    using ConnectionDesignFramework.Framework;

    public partial class GPlateCBB : SteelConnection, IGPlateCBB, IConnection
    {

        public override void ResetToDefaults()
        { 
            // The base ResetToDefaults is not called, so any reset logic in the base class is
            // skipped.
            AssignDefaultVariablesValue();
        }
    }
}
