/*
 * Copies member data from a beam-to-column-web model joint into the connection and decides whether
 * the connection may be applied to that joint. AssignModelData takes section, material, setback
 * and flange position from the beam, and section, material, flange position and top-end flag from
 * the column. A null beam or column leaves those fields at their current values, such as the
 * defaults. CanAssignModelJoint gathers every incompatibility code instead of stopping at the
 * first one.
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
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.Units;
#endregion

namespace ASConnectionDesign.Connections;

public partial class FlangePlateBCW : SteelConnectionElements.SteelConnection
{
    #region Assigns model data

    public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
    {
        // The ModelAttribute on the class declares this joint type; any other type makes joint
        // null here.
        var joint = ModelJoint as IModelJointBeamColumnWeb;
        HasOppositeConnection = joint.HasOppositeConnection;
        if (joint.Beam != null)
            BeamSection = joint.Beam.Section;
        if (joint.Beam != null)
            BeamPlateMaterial = joint.Beam.Material;
        // The current Setback is passed as the sample for converting the model's setback value.
        if (joint.Beam != null)
            Setback = Quantity.FromSample(joint.Beam.SetBack, Setback);
        if (joint.Beam != null)
            BeamFlangePosition = joint.Beam.FlangePosition;
        if (joint.Column != null)
            SupportSection = joint.Column.Section;
        if (joint.Column != null)
            SupportPlateMaterial = joint.Column.Material;
        if (joint.Column != null)
            SupportFlangePosition = joint.Column.FlangePosition;
        if (joint.Column != null)
            ColumnEnd = joint.Column.IsTop;
    }
    #endregion


    #region Checks model comparibility
    /// <summary>
    /// Determines wether the connection can be assigned to the operative model
    /// </summary>
    /// <param name="Errors">Incompatibilities</param>
    /// <returns>True if the connection can be applied to the member and location</returns>
    public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
    {
        var modelJoint = ModelJoint as IModelJointBeamColumnWeb;
        var designParameters = ModelJoint.DesignParameters;
        var errors = new List<int>();
        // Each failed test adds its own code, so a non-prismatic joint whose beam has angles
        // yields [13, 15].
        if (!modelJoint.AreMembersPrismatic)
            errors.Add(13);
        if (!modelJoint.IsFixed)
            errors.Add(14);
        if (modelJoint.Beam != null && modelJoint.Beam.HasAngles)
            errors.Add(15);
        Errors = errors.ToArray();
        // Errors is set in every case and is empty on success.
        return errors.Count == 0;
    }
    #endregion
}
