/*
 * Builds the flange-plate connection between a beam and a column web. The constructor stores the
 * connection database before filling the defaults, because the default step reads section,
 * material, bolt and weld names from it. It then creates the moment-and-axial load set.
 */
#region "Assumes namespaces are included and CDFConnection, CDFJoint, CDFModelJoint and CDFDesignParameter are available"
using ASConnectionDesign.Connections;
using SteelFrameConnectionElements;
using ASConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Framework;
using General.DataRepository;
using General.Core;
using Bentley.GeometryNET;
using SteelFrameConnectionElements;
using System;
using Bentley.Structural.Units;
#endregion

namespace ASConnectionDesign.Connections;

[ConnectionAttribute("Bentley.AS.FlangePlateBCW", "FP", "FPlateBCW.html", "{BB2C0550-E334-40F9-9D14-4408D08C2343}")]
[ASConnection("Moment", "BeamToColumnWeb", "Flange-plate")]
[ModelAttribute(typeof(IModelJointBeamColumnWeb), typeof(IModelJointDesignSupportBeamAS))]
[DesignAttribute(typeof(FlangePlateSimpleJoint), typeof(DesignParametersAS))]
public partial class FlangePlateBCW : SteelConnectionElements.SteelConnection, IFlangePlateBCW, IConnection
{
    private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase = null;

    public FlangePlateBCW(Guid ID, ConnectionDesignFramework.Database.IConnectionDatabase Database) : base(ID, Database)
    {
        mDatabase = Database;
        // Must follow the mDatabase assignment, because the defaults read DefaultI, DefaultSteel
        // and the default bolt and weld from it.
        AssignDefaultVariablesValue();
        Loads = new LoadsM3Ax("Loads");
    }

    public override void ResetToDefaults()
    {
        // Reruns the field defaults only; this method does not recreate the Loads object made in
        // the constructor.
        AssignDefaultVariablesValue();
    }

    private void CopySpreadsheetsTo(IFlangePlateBCW Target)
    {
        // Copies only the load data; no other field is copied here.
        Loads.CopyDataTo(Target.Loads);
    }
}
