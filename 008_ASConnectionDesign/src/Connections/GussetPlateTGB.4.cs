using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;

using ElementAS = ASConnectionDesign.ElementAS;
using CmnLib = SteelFrameConnectionElements.Common;

namespace ASConnectionDesign.Connections
{
    [Connection(
        "Bentley.AS.GussetPlateTGB",
        "TGB",
        "GPlateTGB_AS.html",
        "{D740F300-FA2E-498F-A6B2-6463C8E92DF0}")]


    [ElementAS.ASConnection("Gusset", "ChordBranches", "Gusset")]
    [ModelAttribute(typeof(IModelJointChordBranches), typeof(IModelJointDesignAS))]
    [ConnectionDesignFramework.Registry.Design(typeof(TrussGussetBranchesJoint), typeof(DesignParametersAS))]
    public partial class GussetPlateTGB : SteelConnectionElements.SteelConnection, IGussetPlateTGB, IConnection
    {
        #region IConnection Members
        /// <summary>
        /// Restores this connection's settings to their defaults through
        /// AssignDefaultVariablesValue. Nothing else is reset here, so any state that the framework
        /// expects to be cleared must be assigned inside that method.
        /// </summary>
        public override void ResetToDefaults()
        {
            // assign default variables
            AssignDefaultVariablesValue();
        }
        #endregion
    }
}
