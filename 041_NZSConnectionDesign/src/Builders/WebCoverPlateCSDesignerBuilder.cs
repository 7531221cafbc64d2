/*
 * Collects the geometry, bolts, welds, materials and limits of a column splice with web cover
 * plates from the joint object, and packs them into the input records that a WebCoverPlateCSDesign
 * needs. The constructor only stores references. CreateDesigner then calls each private Create
 * helper once, in the order of the design's constructor arguments, so every record holds the
 * joint's values at that moment. Top and bottom sides are built by parallel helpers that differ
 * only in which joint properties they read. After optimization the design writes its chosen plate
 * thickness, bolt counts, weld sizes and width back into the same joint, so builder and design
 * share the joint as mutable state.
 */
using System.Linq;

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
using NZSConnectionDesign.NZS3404_1997.Design.WebCoverPlate;
using NZSConnectionDesign.NZS3404_1997.DesignCode;

namespace NZSConnectionDesign.Builders
{
  /// <summary>
  /// Handler class to build the CSDesigner object.
  /// </summary>
  internal class WebCoverPlateCSDesignerBuilder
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
    private readonly ConnectionDesignFramework.Joint.CSShearPlateJoint m_joint;

    /// <summary>
    /// Framework designer, handed on unchanged to the design object.
    /// </summary>
    private readonly ConnectionDesigner m_designer;
    private readonly DesignParametersNZS m_designParameters;

    /// <summary>
    /// Optimizer, passed through unchanged to WebCoverPlateCSDesign.
    /// </summary>
    private readonly SteelFrameConnectionOptimizer m_optimizer;

    /// <summary>
    /// Loads on the spliced member, passed through unchanged to the design object.
    /// </summary>
    private readonly MemberDesignLoadsShearConnectionsNZS m_designLoads;

    /// <summary>
    /// Gets the section info for top column section.
    /// </summary>
    SectionIInfo GetTopColumnSectionInfo()
    {
      return new SectionIInfo(m_joint.TopColumnSection, m_joint.TopColumnFlangePosition);
    }

    /// <summary>
    /// Gets the section info for bottom column section.
    /// </summary>
    SectionIInfo GetBottomColumnSectionInfo()
    {
      return new SectionIInfo(m_joint.BottomColumnSection, m_joint.BottomColumnFlangePosition);
    }

    /// <summary>
    /// Gets the vertical distance from the right vertical edge of the top plate to its first vertical bolt line.
    /// </summary>
    double GetTopPlateRightVerticalEdgeDistance()
    {
      // Subtracting the span of the bolt rows ((Nrow - 1) spacings) and the left edge distance
      // from the plate length leaves the far edge distance. For example, 300 - (3 - 1) * 75 - 40 =
      // 110. With one row the spacing term drops out, and the result goes negative if the bolts
      // plus the left edge exceed the plate length.
      return m_joint.PlateLongitudinalDimension - (m_joint.TopColumnPlateNrow - 1) * m_joint.TopColumnPlateSpaV - m_joint.TopColumnPlateLeV;
    }

    /// <summary>
    /// Gets the vertical distance from the right vertical edge of the bottom plate to its first vertical bolt line.
    /// </summary>
    double GetBottomPlateRightVerticalEdgeDistance()
    {
      // Same formula applied to the bottom plate's rows, spacing and left edge distance, using the
      // one PlateLongitudinalDimension shared with the top plate.
      return m_joint.PlateLongitudinalDimension - (m_joint.BottomColumnPlateNrow - 1) * m_joint.BottomColumnPlateSpaV - m_joint.BottomColumnPlateLeV;
    }

    /// <summary>
    /// Initializes the object that stores the top bolts input data.
    /// </summary>
    private BoltGroupDesignInfo CreateBoltsTopDesignInfo()
    {
      // Bolt size, grade, slip class and pretension come from the top bolt definition, while the
      // spacings and longitudinal edge distance come from the top plate layout.
      return new BoltGroupDesignInfo(
          m_joint.TopColumnBolts.Diameter, m_joint.TopColumnBolts.Area, m_joint.TopColumnBolts.PitchOfThread, m_joint.TopColumnPlateSpaV, m_joint.TopColumnPlateSpaH, m_joint.TopLongDistToEdge, m_joint.TopColumnBolts.Grade, m_joint.TopColumnBolts.SlipClass, m_joint.TopColumnBolts.MinimumPretension);
    }

    /// <summary>
    /// Initializes the object that stores the top plate data.
    /// </summary>
    private WebPlateDesignInfo CreateWebPlateTopDesignInfo()
    {
      // Bolted and welded plates use different WebPlateDesignInfo constructors. The bolted form
      // takes left, right and horizontal edge distances, hole type and slot, with a zero in the
      // sixth position. The welded form takes the computed right edge distance, plate length, user
      // width, weld Fexx and weld setback. Any connection type other than Bolted goes to the
      // welded form.
      if (m_joint.TopColumnConnectionType == ConnectionTypes.Bolted)
        return new WebPlateDesignInfo(m_joint.PlateMaterial, m_joint.TopColumnPlateLeV, GetTopPlateRightVerticalEdgeDistance(), m_joint.TopColumnPlateLeH, m_joint.TopLongDistToEdge, 0,
          m_joint.TopPlateHoleType, m_joint.TopPlateVertSlot, ConnectionPosition.TopLocated, m_joint.DoublePlate, m_joint.ShearSplicePlateType);
      else
        return new WebPlateDesignInfo(m_joint.PlateMaterial, GetTopPlateRightVerticalEdgeDistance(), m_joint.TopLongDistToEdge, m_joint.TopPlateLength, m_joint.UserWidth, m_joint.TopColumnWelds.Fexx, m_joint.WeldSetback, ConnectionPosition.TopLocated, m_joint.DoublePlate, m_joint.ShearSplicePlateType);
    }

    /// <summary>
    /// Initializes the object that stores the top member data.
    /// </summary>
    private MemberDesignInfo CreateMemberTopDesignInfo()
    {
      MemberDesignInfo info = new MemberDesignInfo();
      if (m_joint.TopColumnSection.Shape == SectionShapes.I)
      {
        // SectionIInfo supplies separate top and bottom flange widths, thicknesses and k
        // distances, which fill the matching slots of the dimension record.
        SectionIInfo sectionInfo = new SectionIInfo(m_joint.TopColumnSection, m_joint.TopColumnFlangePosition);
        SectionDimensionsInfo dimensionsInfo = new SectionDimensionsInfo(
          sectionInfo.d, sectionInfo.bfTop, sectionInfo.bfBot, sectionInfo.tfTop, sectionInfo.tfBot,
          sectionInfo.kTop, sectionInfo.kBot, sectionInfo.k1, sectionInfo.tw, sectionInfo.T);
        SectionPropertiesInfo propertiesInfo = new SectionPropertiesInfo(SectionShapes.I,
          sectionInfo.Area, sectionInfo.Ixx, sectionInfo.SxxTop, sectionInfo.SxxBot, sectionInfo.SyyTop, sectionInfo.SyyBot, sectionInfo.Zxx, sectionInfo.Zyy);
        info = new MemberDesignInfo(m_joint.TopColumnMaterial, dimensionsInfo, propertiesInfo,
          m_joint.TopColumnHoleType, m_joint.TopColumnVertSlot, m_joint.Setback);
      }
      else if (m_joint.TopColumnSection.Shape == SectionShapes.HSS_RECT)
      {
        // A rectangular hollow section is treated as symmetric, so the same bf, tf and k fill both
        // top and bottom slots, and tw fills both the k1 and tw slots. T is taken as d - 2k; for
        // example, d = 200 and k = 15 give T = 170.
        SectionDimensionsInfo dimensionsInfo = new SectionDimensionsInfo(
          m_joint.TopColumnSection.d, m_joint.TopColumnSection.bf, m_joint.TopColumnSection.bf, m_joint.TopColumnSection.tf, m_joint.TopColumnSection.tf,
          m_joint.TopColumnSection.k, m_joint.TopColumnSection.k, m_joint.TopColumnSection.tw, m_joint.TopColumnSection.tw, m_joint.TopColumnSection.d - 2 * m_joint.TopColumnSection.k);
        // For the same symmetry, Sxx and Syy are each repeated for the top and bottom section
        // moduli.
        SectionPropertiesInfo propertiesInfo = new SectionPropertiesInfo(SectionShapes.HSS_RECT,
          m_joint.TopColumnSection.Area, m_joint.TopColumnSection.Ixx, m_joint.TopColumnSection.Sxx, m_joint.TopColumnSection.Sxx, m_joint.TopColumnSection.Syy, m_joint.TopColumnSection.Syy, m_joint.TopColumnSection.Zxx, m_joint.TopColumnSection.Zyy);
        info = new MemberDesignInfo(m_joint.TopColumnMaterial, dimensionsInfo, propertiesInfo,
          m_joint.TopColumnHoleType, m_joint.TopColumnVertSlot, m_joint.Setback);
      }

      return info;
    }

    /// <summary>
    /// Initializes the object that stores the bottom bolts input data.
    /// </summary>
    private BoltGroupDesignInfo CreateBoltsBottomDesignInfo()
    {
      // Mirrors CreateBoltsTopDesignInfo, using the bottom bolt definition and the bottom plate's
      // spacings and edge distance.
      return new BoltGroupDesignInfo(
          m_joint.BottomColumnBolts.Diameter, m_joint.BottomColumnBolts.Area, m_joint.BottomColumnBolts.PitchOfThread, m_joint.BottomColumnPlateSpaV, m_joint.BottomColumnPlateSpaH, m_joint.BottomLongDistToEdge, m_joint.BottomColumnBolts.Grade, m_joint.BottomColumnBolts.SlipClass, m_joint.BottomColumnBolts.MinimumPretension);
    }

    /// <summary>
    /// Inits the bottom plate design
    /// </summary>
    private WebPlateDesignInfo CreateWebPlateBottomDesignInfo()
    {
      // ConnectionPosition.TopLocated is passed here as well, the same as for the top plate.
      if (m_joint.BottomColumnConnectionType == ConnectionTypes.Bolted)
        return new WebPlateDesignInfo(m_joint.PlateMaterial, m_joint.BottomColumnPlateLeV, GetBottomPlateRightVerticalEdgeDistance(), m_joint.BottomColumnPlateLeH, m_joint.BottomLongDistToEdge, 0,
          m_joint.BottomPlateHoleType, m_joint.BottomPlateVertSlot, ConnectionPosition.TopLocated, m_joint.DoublePlate, m_joint.ShearSplicePlateType);
      else
        return new WebPlateDesignInfo(m_joint.PlateMaterial, GetBottomPlateRightVerticalEdgeDistance(), m_joint.BottomLongDistToEdge, m_joint.BottomPlateLength, m_joint.UserWidth, m_joint.BottomColumnWelds.Fexx, m_joint.WeldSetback, ConnectionPosition.TopLocated, m_joint.DoublePlate, m_joint.ShearSplicePlateType);
    }

    /// <summary>
    /// Inits the bottom member desing parameters.
    /// </summary>
    private MemberDesignInfo CreateMemberBottomDesignInfo()
    {
      // Same shape dispatch as CreateMemberTopDesignInfo, reading the bottom column's section,
      // material, hole type and slot. The setback is the one shared with the top.
      MemberDesignInfo info = new MemberDesignInfo();
      if (m_joint.BottomColumnSection.Shape == SectionShapes.I)
      {
        SectionIInfo sectionInfo = new SectionIInfo(m_joint.BottomColumnSection, m_joint.BottomColumnFlangePosition);
        SectionDimensionsInfo dimensionsInfo = new SectionDimensionsInfo(
          sectionInfo.d, sectionInfo.bfTop, sectionInfo.bfBot, sectionInfo.tfTop, sectionInfo.tfBot,
          sectionInfo.kTop, sectionInfo.kBot, sectionInfo.k1, sectionInfo.tw, sectionInfo.T);
        SectionPropertiesInfo propertiesInfo = new SectionPropertiesInfo(SectionShapes.I,
          sectionInfo.Area, sectionInfo.Ixx, sectionInfo.SxxTop, sectionInfo.SxxBot, sectionInfo.SyyTop, sectionInfo.SyyBot, sectionInfo.Zxx, sectionInfo.Zyy);
        info = new MemberDesignInfo(m_joint.BottomColumnMaterial, dimensionsInfo, propertiesInfo,
          m_joint.BottomColumnHoleType, m_joint.BottomColumnVertSlot, m_joint.Setback);
      }
      else if (m_joint.BottomColumnSection.Shape == SectionShapes.HSS_RECT)
      {
        // Hollow section again treated as symmetric, with T = d - 2k.
        SectionDimensionsInfo dimensionsInfo = new SectionDimensionsInfo(
          m_joint.BottomColumnSection.d, m_joint.BottomColumnSection.bf, m_joint.BottomColumnSection.bf, m_joint.BottomColumnSection.tf, m_joint.BottomColumnSection.tf,
          m_joint.BottomColumnSection.k, m_joint.BottomColumnSection.k, m_joint.BottomColumnSection.tw, m_joint.BottomColumnSection.tw, m_joint.BottomColumnSection.d - 2 * m_joint.BottomColumnSection.k);
        SectionPropertiesInfo propertiesInfo = new SectionPropertiesInfo(SectionShapes.HSS_RECT,
          m_joint.BottomColumnSection.Area, m_joint.BottomColumnSection.Ixx, m_joint.BottomColumnSection.Sxx, m_joint.BottomColumnSection.Sxx, m_joint.BottomColumnSection.Syy, m_joint.BottomColumnSection.Syy, m_joint.BottomColumnSection.Zxx, m_joint.BottomColumnSection.Zyy);
        info = new MemberDesignInfo(m_joint.BottomColumnMaterial, dimensionsInfo, propertiesInfo,
          m_joint.BottomColumnHoleType, m_joint.BottomColumnVertSlot, m_joint.Setback);
      }

      return info;
    }

    /// <summary>
    /// Sets up the design parameters
    /// </summary>
    private WebCoverPlateOptimizableDesignInfo CreateOptimizableParameters()
    {
      // Collects the values the optimizer may vary: one plate thickness for both plates, bolt
      // columns and rows per side, a weld size per side, and UserWidth supplied for both the top
      // and bottom width slots.
      return new WebCoverPlateOptimizableDesignInfo(m_joint.PlateThickness,
        m_joint.TopColumnPlateNcol, m_joint.TopColumnPlateNrow,
        m_joint.BottomColumnPlateNcol, m_joint.BottomColumnPlateNrow,
        m_joint.TopColumnWeldSize,
        m_joint.BottomColumnWeldSize,
        m_joint.UserWidth, m_joint.UserWidth);
    }

    /// <summary>
    /// Initializes the object that stores the geometric limit properties.
    /// </summary>
    RGeometricLimits CreateGeometricLimits()
    {
      // GetLimits returns the extents above and below and a maximum plate height, first for the
      // top column and then for the bottom column. RGeometricLimits receives them in the same
      // order.
      m_joint.GetLimits(out double topAbove, out double topBelow, out double topPlHeightMax, out double bottomAbove, out double bottomBelow, out double bottomPlHeightMax);
      return new RGeometricLimits(
        topAbove, topBelow, topPlHeightMax,
        bottomAbove, bottomBelow, bottomPlHeightMax);
    }

    /// <summary>
    /// Initializes the object that stores the creation of the builder object.
    /// </summary>
    public WebCoverPlateCSDesignerBuilder(ConnectionDesignFramework.Joint.CSShearPlateJoint joint, MemberDesignLoadsShearConnectionsNZS designLoads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeNZS designCode, DesignParametersNZS designParameters, int location)
    {
      // Only stores references. Nothing is read from the joint until CreateDesigner, so changes
      // made to the joint in between are picked up.
      this.m_joint = joint;
      this.m_designLoads = designLoads;
      this.m_designer = designer;
      this.m_optimizer = optimizer;
      this.m_designCode = designCode;
      this.m_designParameters = designParameters;
      this.m_location = location;
    }

    /// <summary>
    /// Creates the designer object. Initializes the object that stores the data of the calculations to be performed.
    /// </summary>
    /// <returns>The design object.</returns>
    public WebCoverPlateCSDesign CreateDesigner()
    {
      // Each Create helper runs once here and captures the joint's current values. The two
      // trailing arguments are the joint's connector fit checks for the top and bottom columns.
      WebCoverPlateCSDesign webCoverPlateCSDesign = new WebCoverPlateCSDesign(m_designLoads, m_designer, m_optimizer, m_designCode,
        CreateBoltsTopDesignInfo(),
        CreateWebPlateTopDesignInfo(),
        CreateMemberTopDesignInfo(),
        CreateBoltsBottomDesignInfo(),
        CreateWebPlateBottomDesignInfo(),
        CreateMemberBottomDesignInfo(),
        CreateOptimizableParameters(),
        m_designParameters, CreateGeometricLimits(),
        m_joint.CheckConnectorFitInTopColumn, m_joint.CheckConnectorFitInBottomColumn);
      // Registers a handler that copies the design's chosen values back into the joint. After it
      // runs, the joint holds the optimized configuration, and any later CreateDesigner call
      // builds from those values.
      webCoverPlateCSDesign.AfterOptimization += () =>
                                                   {
                                                     m_joint.PlateThickness = webCoverPlateCSDesign.PlateThickness;
                                                     m_joint.TopColumnPlateNcol = webCoverPlateCSDesign.TopBoltsColumns;
                                                     m_joint.TopColumnPlateNrow = webCoverPlateCSDesign.TopBoltsRows;
                                                     m_joint.TopColumnWeldSize = webCoverPlateCSDesign.TopWeldSize;

                                                     m_joint.PlateThickness = webCoverPlateCSDesign.PlateThickness;
                                                     m_joint.BottomColumnPlateNcol = webCoverPlateCSDesign.BottomBoltsColumns;
                                                     m_joint.BottomColumnPlateNrow = webCoverPlateCSDesign.BottomBoltsRows;
                                                     m_joint.BottomColumnWeldSize = webCoverPlateCSDesign.BottomWeldSize;
                                                     // UserWidth, which fed both width slots of the
                                                     // optimizable parameters, takes the design's
                                                     // BottomWeldedLength.
                                                     m_joint.UserWidth = webCoverPlateCSDesign.BottomWeldedLength;
                                                   };
      return webCoverPlateCSDesign;
    }

  }
}
