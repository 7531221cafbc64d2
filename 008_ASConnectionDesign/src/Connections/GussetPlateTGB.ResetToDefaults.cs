/*
 * Resets this partial GussetPlateTGB connection by rerunning its default-variable assignment.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;


namespace ASConnectionDesign.Connections
{
    public partial class GussetPlateTGB : SteelConnectionElements.SteelConnection, IGussetPlateTGB, IConnection
    {
        #region IConnection Members
        /// <summary>
        /// Overrides the SteelConnection reset without calling the base version, so only what
        /// AssignDefaultVariablesValue sets is restored.
        /// </summary>
        public override void ResetToDefaults()
        {
            // assign default variables
            AssignDefaultVariablesValue();
        }
        #endregion
    }
}
