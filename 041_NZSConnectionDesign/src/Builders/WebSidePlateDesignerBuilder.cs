/*
 * Turns a single plate joint between a beam and its support into the inputs of a
 * WebSidePlateDesign: plate, bolt group, beam, cope, supporting member, optimizable parameters and
 * geometric limits. CreateDesigner builds these records in one pass from the joint's current
 * values. It adds the girder fit check only for beam to column flange joints, attaches a separate
 * coped beam design, and registers a handler that copies the optimized plate thickness, bolt
 * counts and weld size back into the joint. The bolt group's first distance depends on the support
 * type and on whether the beam end lies inside the support.
 */
using System;

using ConnectionDesignFramework;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Database;

using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.Design;
using NZSConnectionDesign.NZS3404_1997.Design.WebSidePlate;
using NZSConnectionDesign.NZS3404_1997.DesignCode;

namespace NZSConnectionDesign.Builders
{
  /// <summary>
  /// Handler class to build the CSDesigner object.
  /// </summary>
  internal class WebSidePlateDesignerBuilder
  {
    /// <summary>
    /// Location of the check being performed.
    /// </summary>
    int m_location;
    /// <summary>
    /// Reference to the general design code adopted.
    /// </summary>
    private readonly DesignCodeNZS m_designCode;

    /// <summary>
    /// Reference to the shear plate connection object.
    /// </summary>
    private readonly SinglePlateJoint m_joint;

    /// <summary>
    /// Framework designer, shared by the side plate design and the coped beam design.
    /// </summary>
    private readonly ConnectionDesigner m_designer;

    private readonly DesignParametersNZS m_designParameters;

    /// <summary>
    /// Optimizer, passed only to the side plate design; the coped beam design does not receive it.
    /// </summary>
    private readonly SteelFrameConnectionOptimizer m_optimizer;

    /// <summary>
    /// Support and beam loads, shared by the side plate design and the coped beam design.
    /// </summary>
    private readonly SupportBeamDesignLoadsShearConnectionsNZS m_designLoads;

    /// <summary>
    /// Initializes the object that stores the single plate data.
    /// </summary>
    private WebSidePlateDesignInfo CreatePlateDesignInfo()
    {
      // Material, edge distances, distances to the top edge and to the girder top, weld Fexx, hole
      // type, slot, connection position and component type come straight from the joint. The last
      // argument is always false here.
      return new WebSidePlateDesignInfo(m_joint.Material, m_joint.SinglePlateLeV, m_joint.SinglePlateLeH, m_joint.DistTopEdge, m_joint.DistTopGirder,
        m_joint.SinglePlateWeld.Fexx, m_joint.SinglePlateHoleType, m_joint.SinglePlateVertSlot, m_joint.PosOfConnection, m_joint.SinglePlateComponentType, false);
    }

    /// <summary>
    /// Initializes the object that stores the beam data.
    /// </summary>
    private BeamDesignInfo CreateBeamDesignInfo()
    {
      BeamDesignInfo info = new BeamDesignInfo();
      if (m_joint.BeamSection.Shape == SectionShapes.I)
      {
        SectionIInfo sectionInfo = new SectionIInfo(m_joint.BeamSection, m_joint.BeamFlangePosition);
        SectionDimensionsInfo dimensionsInfo = new SectionDimensionsInfo(
          sectionInfo.d, sectionInfo.bfTop, sectionInfo.bfBot, sectionInfo.tfTop, sectionInfo.tfBot,
          sectionInfo.kTop, sectionInfo.kBot, sectionInfo.k1, sectionInfo.tw, sectionInfo.T);
        SectionPropertiesInfo propertiesInfo = new SectionPropertiesInfo(SectionShapes.I,
          sectionInfo.Area, sectionInfo.Ixx, sectionInfo.SxxTop, sectionInfo.SxxBot, sectionInfo.SyyTop, sectionInfo.SyyBot, sectionInfo.Zxx, sectionInfo.Zyy);
        // Both shape branches pass the same skew and slope angles, beam edge distances, three
        // zeros, girder distance, setback, hole type, slot and centering flag. Only the section
        // records differ.
        info = new BeamDesignInfo(m_joint.BeamMaterial, dimensionsInfo, propertiesInfo,
          m_joint.SkewAngle, m_joint.SlopeAngle,
          m_joint.BeamLeH, m_joint.BeamLeV, 0, 0, 0,
          m_joint.DistTopGirder,
          m_joint.Setback,
          m_joint.BeamHoleType, m_joint.BeamVertSlot, m_joint.CenteredMembers);
      }
      else if (m_joint.BeamSection.Shape == SectionShapes.HSS_RECT)
      {
        // Hollow beam treated as symmetric: bf, tf and k repeat for top and bottom, tw fills k1
        // and tw, and T = d - 2k.
        SectionDimensionsInfo dimensionsInfo = new SectionDimensionsInfo(
          m_joint.BeamSection.d, m_joint.BeamSection.bf, m_joint.BeamSection.bf, m_joint.BeamSection.tf, m_joint.BeamSection.tf,
          m_joint.BeamSection.k, m_joint.BeamSection.k, m_joint.BeamSection.tw, m_joint.BeamSection.tw, m_joint.BeamSection.d - 2 * m_joint.BeamSection.k);
        SectionPropertiesInfo propertiesInfo = new SectionPropertiesInfo(SectionShapes.HSS_RECT,
          m_joint.BeamSection.Area, m_joint.BeamSection.Ixx, m_joint.BeamSection.Sxx, m_joint.BeamSection.Sxx, m_joint.BeamSection.Syy, m_joint.BeamSection.Syy, m_joint.BeamSection.Zxx, m_joint.BeamSection.Zyy);
        info = new BeamDesignInfo(m_joint.BeamMaterial, dimensionsInfo, propertiesInfo,
          m_joint.SkewAngle, m_joint.SlopeAngle,
          m_joint.BeamLeH, m_joint.BeamLeV, 0, 0, 0,
          m_joint.DistTopGirder,
          m_joint.Setback,
          m_joint.BeamHoleType, m_joint.BeamVertSlot, m_joint.CenteredMembers);
      }

      return info;
    }

    private CopeInfo CreateCopeDesignInfo()
    {
      // Top and bottom cope depths and lengths, read straight from the joint. The side plate
      // design and the coped beam info each get their own instance.
      return new CopeInfo(m_joint.TopCopeDepth, m_joint.TopCopeLength, m_joint.BottomCopeDepth, m_joint.BottomCopeLength);
    }

    private SupportingMemberDesignInfo CreateSupportingMemberDesignInfo()
    {
      return new SupportingMemberDesignInfo(m_joint.SupportSection, m_joint.SupportMaterial, m_joint.SupportFlangePosition);
    }

    private BoltGroupDesignInfo CreateBoltDesignInfo()
    {
      // The first argument comes from GetSupportFaceToFirstLineOfBoltsDistance. That method throws
      // for an unrecognised support type, so building the bolt group, and therefore
      // CreateDesigner, fails for such joints.
      return new BoltGroupDesignInfo(GetSupportFaceToFirstLineOfBoltsDistance(),
        m_joint.BoltsPlate.Diameter, m_joint.BoltsPlate.Area, m_joint.BoltsPlate.PitchOfThread, m_joint.SinglePlateSpaV, m_joint.SinglePlateSpaH,
          m_joint.BoltsPlate.Grade, m_joint.BoltsPlate.MinimumPretension);
    }

    /// <summary>
    /// Gets the design geometric limits.
    /// </summary>
    RGeometricLimits CreateGeometricLimits()
    {
      // GetLimits yields two sets of three limits, the second set named for the position under the
      // column's top flange. They are passed to RGeometricLimits in the order received.
      m_joint.GetLimits(out double above, out double below, out double maxThickness, out double underTopFlangeColumnAbove, out double underTopFlangeColumnBelow,
        out double underTopFlangeColumnMaxThickness);
      return new RGeometricLimits(
        above, below, maxThickness, underTopFlangeColumnAbove, underTopFlangeColumnBelow, underTopFlangeColumnMaxThickness);
    }

    /// <summary>
    /// Initializes the object that stores the creation of the builder object.
    /// </summary>
    public WebSidePlateDesignerBuilder(SinglePlateJoint joint, SupportBeamDesignLoadsShearConnectionsNZS designLoads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeNZS designCode,
      DesignParametersNZS designParameters, int location)
    {
      // Only stores references. m_location is later handed to both the side plate design and the
      // coped beam design.
      this.m_joint = joint;
      this.m_designLoads = designLoads;
      this.m_designer = designer;
      this.m_optimizer = optimizer;
      this.m_designCode = designCode;
      this.m_designParameters = designParameters;
      this.m_location = location;
    }

    private WebSidePlateOptimizableDesignInfo CreateOptimizableParameters()
    {
      // Values the optimizer may vary: plate thickness, bolt columns, bolt rows and weld size.
      return new WebSidePlateOptimizableDesignInfo(m_joint.SinglePlateTp, m_joint.SinglePlateNcol, m_joint.SinglePlateNrow, m_joint.SinglePlateWeldSize);
    }

    private CopedBeamDesignInfo CreateCopedBeamInfo()
    {
      // Same shape dispatch as CreateBeamDesignInfo. Any other shape returns the empty record.
      CopedBeamDesignInfo info = new CopedBeamDesignInfo();
      if (m_joint.BeamSection.Shape == SectionShapes.I)
      {
        SectionIInfo sectionInfo = new SectionIInfo(m_joint.BeamSection, m_joint.BeamFlangePosition);
        info = new CopedBeamDesignInfo(m_joint.BeamMaterial, CreateCopeDesignInfo(), new SectionDimensionsInfo(sectionInfo.d, sectionInfo.bfTop, sectionInfo.bfBot, sectionInfo.tfTop, sectionInfo.tfBot, sectionInfo.kTop, sectionInfo.kBot, sectionInfo.k1, sectionInfo.tw, sectionInfo.T), new SectionPropertiesInfo(sectionInfo.Shape, sectionInfo.Area, sectionInfo.Ixx, sectionInfo.SxxTop, sectionInfo.SxxBot, sectionInfo.SyyTop, sectionInfo.SyyBot, sectionInfo.Zxx, sectionInfo.Zyy), m_joint.SlopeAngle);
      }
      else if (m_joint.BeamSection.Shape == SectionShapes.HSS_RECT)
      {
        info = new CopedBeamDesignInfo(m_joint.BeamMaterial, CreateCopeDesignInfo(), new SectionDimensionsInfo(m_joint.BeamSection.d, m_joint.BeamSection.bf, m_joint.BeamSection.bf, m_joint.BeamSection.tf, m_joint.BeamSection.tf,
         m_joint.BeamSection.k, m_joint.BeamSection.k, m_joint.BeamSection.tw, m_joint.BeamSection.tw, m_joint.BeamSection.d - 2 * m_joint.BeamSection.k), new SectionPropertiesInfo(SectionShapes.HSS_RECT,
         m_joint.BeamSection.Area, m_joint.BeamSection.Ixx, m_joint.BeamSection.Sxx, m_joint.BeamSection.Sxx, m_joint.BeamSection.Syy, m_joint.BeamSection.Syy, m_joint.BeamSection.Zxx, m_joint.BeamSection.Zyy), m_joint.SlopeAngle);
      }
      return info;
    }

    private CopedBeamDesign CreateCopedBeamDesign()
    {
      // The coped beam check gets the support type, support depth and location from the joint, but
      // no optimizer.
      return new CopedBeamDesign(m_designLoads, m_designer, m_designCode, CreateCopedBeamInfo(), m_joint.SupportPositionType, m_joint.SupportSection.Depth, m_location);
    }

    /// <summary>
    /// For column flange or web supports with the beam end outside the support, half the flange
    /// width minus half the web thickness is added to the bolt line to weld line distance. For
    /// example, bfTop = 300, tw = 10 and a distance of 60 give 150 - 5 + 60 = 205. Inside the
    /// support, and for girders, the distance is used as is.
    /// </summary>
    private double GetSupportFaceToFirstLineOfBoltsDistance()
    {
      switch (m_joint.SupportPositionType)
      {
        case JointType.BeamToColumnFlange:
        case JointType.BeamToColumnWeb:
          if (m_joint.IsBeamEndInsideSupport)
            return m_joint.DistanceBoltLineWeldLine;
          else
            return m_joint.SupportSection.bfTop / 2 - m_joint.SupportSection.tw / 2 + m_joint.DistanceBoltLineWeldLine;
        case JointType.BeamToGirder:
          return m_joint.DistanceBoltLineWeldLine;
        default:
          // Any joint type other than the three handled above throws here.
          throw new ArgumentException();
      }
    }

    /// <summary>
    /// Creates the designer object. Initializes the object that stores the data of the calculations to be performed.
    /// </summary>
    /// <returns>The design object.</returns>
    public IDesign CreateDesigner()
    {
      NZSConnectionDesign.NZS3404_1997.Design.WebSidePlate.WebSidePlateDesign webSidePlateDesign = new WebSidePlateDesign(m_designLoads, m_designer, m_optimizer, m_designCode,
        CreatePlateDesignInfo(),
        CreateBoltDesignInfo(),
        CreateBeamDesignInfo(),
        CreateCopeDesignInfo(),
        CreateSupportingMemberDesignInfo(),
        CreateOptimizableParameters(), CreateGeometricLimits(), m_joint.SupportPositionType,
        m_joint.CheckMembersCompatibility, m_joint.CheckConnectorFitInBeam, m_location);

      // Only beam to column flange joints receive the girder fit check; for other support types
      // FitInGirderCheck is not set here.
      if (m_joint.SupportPositionType == JointType.BeamToColumnFlange)
        webSidePlateDesign.FitInGirderCheck = m_joint.CheckConnectorFitInGirder;

      // The coped beam design is built from the same loads, designer, code and location and is
      // attached before the optimization handler.
      webSidePlateDesign.CopedBeamDesign = CreateCopedBeamDesign();
      // Copies the optimized plate thickness, bolt columns, bolt rows and weld size back into the
      // joint, so its properties show the chosen configuration and a later build starts from it.
      webSidePlateDesign.AfterOptimization += () =>
                                                 {
                                                   m_joint.SinglePlateTp = webSidePlateDesign.PlateThickness;
                                                   m_joint.SinglePlateNcol = webSidePlateDesign.BoltsColumns;
                                                   m_joint.SinglePlateNrow = webSidePlateDesign.BoltsRows;
                                                   m_joint.SinglePlateWeldSize = webSidePlateDesign.WeldSize;
                                                 };
      return webSidePlateDesign;
    }
  }
}
