/*
 * Registers a gusset plate connection for chord-and-branch truss joints, binding its identifier,
 * help page, model interfaces, design joint and CSA parameter types through attributes; this part
 * of the class only gives the SteelConnection base a fixed data count.
 */
using SteelConnectionElements;
using ConnectionDesignFramework.Joint;

using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;

using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Design;

using CSAConnectionDesign.Design;




namespace CSAConnectionDesign.Connections
{
    [Connection("Bentley.CSA.GussetPlateTGB", "TGB", "GPlateTGB_CSA.html",
                "{A642BEB5-8BCC-403E-8452-9454388DEEEA}")]
    [ModelAttribute(typeof(IModelJointChordBranches), typeof(IModelJointDesignCSA))]
    [DesignAttribute(typeof(TrussGussetBranchesJoint), typeof(DesignParametersCSA))]
    [CSAConnection("Gusset", "ChordBranches", "Gusset")]
    public partial class GussetPlateTGB : SteelConnection, IGussetPlateTGB
    {
        /// <summary>
        /// Returns a constant, so the count never varies with the joint or its inputs.
        /// </summary>
        protected override int GetDataCount()
        {
            return 521;
        }
    }
}
