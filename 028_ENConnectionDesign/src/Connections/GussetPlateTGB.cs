namespace ENConnectionDesign.Connections
{
    using SteelConnectionElements;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Joint;
    using ConnectionDesignFramework.Model;
    using ConnectionDesignFramework.Registry;

    #region GussetPlateTGB

    // ************************************************************
    /// <summary>
    /// Bentley.EN.GussetPlateTGB
    /// </summary>
    // ************************************************************
    [Connection("Bentley.EN.GussetPlateTGB", "TGB", "GPlateTGB_EN.html", "{5B55C88A-F52E-4EFC-B9B7-B85BBED203F8}"),
    ENConnection("Gusset", "ChordBranches", "Gusset"),
    Model(typeof(IModelJointChordBranches), typeof(IModelJointDesign)),
    Design(typeof(TrussGussetBranchesJoint), typeof(DesignParametersEN))]
    public partial class GussetPlateTGB : SteelConnection, IGussetPlateTGB, IConnection
    {
        // ************************************************************
        protected override int GetDataCount()
        {
            // The count is a fixed constant, independent of the joint's actual members or plates,
            // so any change to the stored data layout for this connection type must be matched
            // here by hand.
            return 536;
        }
    }
    #endregion
}
