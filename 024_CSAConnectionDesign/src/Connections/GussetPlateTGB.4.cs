using Bentley.GeometryNET;
using ConnectionDesignFramework.Framework;
using SteelConnectionElements;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;

namespace CSAConnectionDesign.Connections
{
    [ConnectionAttribute("Bentley.CSA.GussetPlateTGB", "TGB", "GPlateTGB_CSA.html", "{A642BEB5-8BCC-403E-8452-9454388DEEEA}")]
    [CSAConnection("Gusset", "ChordBranches", "Gusset")]
    [ModelAttribute(typeof(IModelJointChordBranches), typeof(IModelJointDesignCSA))]
    [DesignAttribute(typeof(TrussGussetBranchesJoint), typeof(DesignParametersCSA))]
    public partial class GussetPlateTGB : SteelConnection, IGussetPlateTGB, IConnection
    {
        /// <summary>
        /// Resets this connection's design inputs to the values AssignDefaultVariablesValue sets,
        /// overriding the SteelConnection version.
        /// </summary>
        public override void ResetToDefaults()
        {
            // Nothing beyond that call runs here, so any state it does not assign keeps its
            // current value.
            AssignDefaultVariablesValue();
        }
    }
}
