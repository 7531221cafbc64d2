/*
 * Turns a flange-plate column splice joint into a FlangeCoverPlateCSDesign that checks a top and a
 * bottom column. CreateDesigner builds separate plate, member and column-hole info for each
 * column. It uses one bolt layout and one plate-hole layout for both sides by calling the same
 * factories twice. Welds and an interior plate are attached only when the joint requests them. The
 * interior plate is also told whether the two columns have matching web depths. An
 * AfterOptimization callback copies the optimized values back into the joint, taking bolt rows and
 * columns from the top group. The joint is read only when CreateDesigner runs.
 */
using ConnectionDesignFramework.Framework;
using CSAConnectionDesign.CSAS16_2014.Design;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.CSAS16_2014.Design.FlangeCoverPlate;
using CSAConnectionDesign.Design;
using CSAConnectionDesign.Loads;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Database;

namespace CSAConnectionDesign.Builders
{
  /// <summary>
  /// Every factory reads m_joint afresh and returns a new object, so the order of the factory calls
  /// does not change the result.
  /// </summary>
  class FlangePlateCSDesignerBuilder
  {
    private int m_location;
    private readonly DesignCodeCSA m_designCode;
    private readonly FlangePlateColumnSpliceSimpleJoint m_joint;
    private readonly ConnectionDesigner m_designer;
    private readonly DesignParametersCSA m_designParameters;
    private readonly SteelFrameConnectionOptimizer m_optimizer;
    private readonly MemberDesignLoadsMomentConnectionsCSA m_designLoads;

    private bool MembersOfSameSerialSize() {
      // Compares the clear distance between flanges, d less both flange thicknesses. For example,
      // 300 - 15 - 15 = 270 matches 310 - 20 - 20 = 270 within the tolerance of
      // IsApproximatelyEqual.
      double topdw = m_joint.TopColumnSection.d - m_joint.TopColumnSection.tfTop - m_joint.TopColumnSection.tfBot;
      double botdw = m_joint.BottomColumnSection.d - m_joint.BottomColumnSection.tfTop - m_joint.BottomColumnSection.tfBot;

      return MathExtensions.MathEx.IsApproximatelyEqual(topdw, botdw);
    }

    private PlateInfo CreateTopPlateInfo() {
      // The two plate infos differ only in length, top half length against bottom half length.
      // Width, material and type are shared.
      return new PlateInfo(m_joint.FlangePlateWidth, m_joint.TopPlateHalfLength,
                           m_joint.FlangePlateMaterial,
                           m_joint.FlangePlateType
                           );
    }

    private PlateInfo CreateBottomPlateInfo() {
      return new PlateInfo(m_joint.FlangePlateWidth, m_joint.BottomPlateHalfLength,
                           m_joint.FlangePlateMaterial,
                           m_joint.FlangePlateType
                           );
    }

    private BoltInfo CreateBoltInfo() {

      // The same spacings and minimum pretension are used for the top and the bottom bolt groups.
      return new BoltInfo(m_joint.Bolts,
                          m_joint.Bolts.PitchOfThread,
                          m_joint.FlangePlateSpaLongitudinal,
                          m_joint.FlangePlateSpaTransversal,
                          m_joint.FlangePlateSpaLongitudinalBetweenGroups,
                          m_joint.FlangePlateSpaTransversalBetweenGroups,
                          m_joint.Bolts.MinimumPretension
                          );
    }

    private FilletWeldsInfo CreateFilletsWeldsInfo() {
      // Half the setback is taken off the plate length on the welded side, e.g. 300 - 10 / 2 =
      // 295.
      double roughLengthToFilletWeld = m_joint.FlangePlateLengthOnWeldedSide - m_joint.Setback / 2.0;
      return new FilletWeldsInfo(m_joint.FlangePlateWeld, m_joint.WeldsArrangeF,
                                 roughLengthToFilletWeld, m_joint.FlangePlateWidth);
    }

    private HoleInfo CreatePlateHoleInfo() {

      return new HoleInfo(m_joint.FlangePlateLeTransversal,
                          m_joint.FlangePlateLeLongitudinal,
                          m_joint.FlangePlateVertSlot,
                          m_joint.FlangePlateHoleType
                          );
    }

    /// <summary>
    /// Shared by both columns, so each side gets the same bolt spread and longitudinal distance,
    /// and only the flange width differs.
    /// </summary>
    private HoleInfo CreateColumnHoleInfo(double flangeWidth) {
      double groupTransversalDistance;
      // FlangePlateNcol / 2 is integer division, so 5 columns count as 4. For example, Ncol 4,
      // spacing 75 and between-groups 100 give (2 - 1) * 2 * 75 + 100 = 250.
      if (m_joint.FlangePlateNcol > 2) {
        groupTransversalDistance = (m_joint.FlangePlateNcol / 2 - 1) *
                               2 * m_joint.FlangePlateSpaTransversal + m_joint.FlangePlateSpaTransversalBetweenGroups;
      }
      else {
        groupTransversalDistance = m_joint.FlangePlateSpaTransversal;
      }

      // The edge distance is the leftover width on each side for every section shape, e.g. (300 -
      // 250) / 2 = 25. A spread wider than the flange gives a negative value.
      double dLe = (flangeWidth - groupTransversalDistance) / 2.0;

      double groupLongitudinalDistance;
      // Welded on one side, the distance is taken from the bolt group to the centre less half the
      // setback, e.g. 200 - 5 = 195. Otherwise half the between-groups spacing after the setback
      // is removed, e.g. (120 - 10) / 2 = 55.
      if (m_joint.WeldedAtOneSide) {
        groupLongitudinalDistance = (m_joint.FlangePlateBoltGroupDistanceToCenter) - m_joint.Setback / 2.0;
      }
      else {
        groupLongitudinalDistance = (m_joint.FlangePlateSpaLongitudinalBetweenGroups - m_joint.Setback) / 2.0;
      }
      return new HoleInfo(dLe, groupLongitudinalDistance, m_joint.MemberVertSlot, m_joint.MemberHoleType);
    }

    private HoleInfo CreateTopColumnHoleInfo() {
      // Builds a full top column MemberInfo only to read its narrower flange width. A default
      // MemberInfo, returned for an unhandled shape, supplies whatever default width it holds.
      return CreateColumnHoleInfo(CreateTopColumnInfo().MinFlangeWidth);
    }

    private HoleInfo CreateBottomColumnHoleInfo() {
      return CreateColumnHoleInfo(CreateBottomColumnInfo().MinFlangeWidth);
    }

    /// <summary>
    /// Shapes other than SectionShapes.I and HSS_RECT fall through to a default MemberInfo. Both
    /// columns share the joint's single setback.
    /// </summary>
    private MemberInfo CreateTopColumnInfo() {
      bool endConnectionPlate = false;
      var beamInfo = new MemberInfo();


      if (m_joint.TopColumnSection.Shape == ConnectionDesignFramework.Database.SectionShapes.I) {
        // Flange values come from SectionIInfo built with the top column's own flange position.
        var I = new SectionIInfo(m_joint.TopColumnSection, m_joint.TopColumnFlangePosition);
        var sectionDimensions = new SectionDimensionsInfo(I.d, I.bfTop, I.bfBot, I.tfTop, I.tfBot, I.kTop, I.kBot, I.k1, I.tw, I.T);
        var sectionProperties = new SectionPropertiesInfo(
              ConnectionDesignFramework.Database.SectionShapes.I,
              I.Area,
              I.Ixx,
              I.SxxTop, I.SxxBot,
              I.SyyTop, I.SyyBot,
              I.Zxx, I.Zyy);
        beamInfo = new MemberInfo(m_joint.TopColumnMaterial,
                                        sectionDimensions,
                                        sectionProperties,
                                        endConnectionPlate, m_joint.Setback);
      }
      else if (m_joint.TopColumnSection.Shape == SectionShapes.HSS_RECT) {
        // HSS_RECT gets identical top and bottom values. The last argument is d - 2k, e.g. 200 - 2
        // * 10 = 180.
        var RHS = new SectionDimensionsInfo(m_joint.TopColumnSection.d, m_joint.TopColumnSection.bf, m_joint.TopColumnSection.bf,
          m_joint.TopColumnSection.tf, m_joint.TopColumnSection.tf,
          m_joint.TopColumnSection.k, m_joint.TopColumnSection.k,
          m_joint.TopColumnSection.tw, m_joint.TopColumnSection.tw,
          (m_joint.TopColumnSection.d - 2.0 * m_joint.TopColumnSection.k));
        var sectionProperties = new SectionPropertiesInfo(SectionShapes.HSS_RECT,
                                            m_joint.TopColumnSection.Area,
                                            m_joint.TopColumnSection.Ixx,
                                            m_joint.TopColumnSection.Sxx,
                                            m_joint.TopColumnSection.Sxx,
                                            m_joint.TopColumnSection.Syy,
                                            m_joint.TopColumnSection.Syy,
                                            m_joint.TopColumnSection.Zxx,
                                            m_joint.TopColumnSection.Zyy);
        beamInfo = new MemberInfo(m_joint.TopColumnMaterial,
                                        RHS,
                                        sectionProperties,
                                        endConnectionPlate, m_joint.Setback);

      }
      return beamInfo;
    }

    /// <summary>
    /// Mirrors CreateTopColumnInfo, reading the bottom column's section, material and flange
    /// position.
    /// </summary>
    private MemberInfo CreateBottomColumnInfo() {
      bool endConnectionPlate = false;
      var beamInfo = new MemberInfo();


      if (m_joint.BottomColumnSection.Shape == ConnectionDesignFramework.Database.SectionShapes.I) {
        var I = new SectionIInfo(m_joint.BottomColumnSection, m_joint.BottomColumnFlangePosition);
        var sectionDimensions = new SectionDimensionsInfo(I.d, I.bfTop, I.bfBot, I.tfTop, I.tfBot, I.kTop, I.kBot, I.k1, I.tw, I.T);
        var sectionProperties = new SectionPropertiesInfo(
              ConnectionDesignFramework.Database.SectionShapes.I,
              I.Area,
              I.Ixx,
              I.SxxTop, I.SxxBot,
              I.SyyTop, I.SyyBot,
              I.Zxx, I.Zyy);
        beamInfo = new MemberInfo(m_joint.BottomColumnMaterial,
                                        sectionDimensions,
                                        sectionProperties,
                                        endConnectionPlate, m_joint.Setback);
      }
      else if (m_joint.BottomColumnSection.Shape == SectionShapes.HSS_RECT) {
        // HSS_RECT gets identical top and bottom values. The last argument is d - 2k.
        var RHS = new SectionDimensionsInfo(m_joint.BottomColumnSection.d, m_joint.BottomColumnSection.bf, m_joint.BottomColumnSection.bf,
          m_joint.BottomColumnSection.tf, m_joint.BottomColumnSection.tf,
          m_joint.BottomColumnSection.k, m_joint.BottomColumnSection.k,
          m_joint.BottomColumnSection.tw, m_joint.BottomColumnSection.tw,
          (m_joint.BottomColumnSection.d - 2.0 * m_joint.BottomColumnSection.k));
        var sectionProperties = new SectionPropertiesInfo(SectionShapes.HSS_RECT,
                                            m_joint.BottomColumnSection.Area,
                                            m_joint.BottomColumnSection.Ixx,
                                            m_joint.BottomColumnSection.Sxx,
                                            m_joint.BottomColumnSection.Sxx,
                                            m_joint.BottomColumnSection.Syy,
                                            m_joint.BottomColumnSection.Syy,
                                            m_joint.BottomColumnSection.Zxx,
                                            m_joint.BottomColumnSection.Zyy);
        beamInfo = new MemberInfo(m_joint.BottomColumnMaterial,
                                        RHS,
                                        sectionProperties,
                                        endConnectionPlate, m_joint.Setback);

      }
      return beamInfo;
    }

    private OptimizableDesignInfo CreateOptimizableInfo() {
      // A single set of starting sizes serves both columns, because the joint holds one thickness,
      // weld size and bolt pattern.
      return new OptimizableDesignInfo(m_joint.FlangePlateThickness,
                             m_joint.FlangePlateWeldSize,
                             m_joint.FlangePlateNrow,
                             m_joint.FlangePlateNcol);
    }

    /// <summary>
    /// Only stores references, and m_designParameters is kept here without being read.
    /// </summary>
    public FlangePlateCSDesignerBuilder(FlangePlateColumnSpliceSimpleJoint joint,
                                   MemberDesignLoadsMomentConnectionsCSA designLoads,
                                   ConnectionDesigner designer,
                                   SteelFrameConnectionOptimizer optimizer,
                                   DesignCodeCSA designCode, DesignParametersCSA designParameters,
                                   int location) {
      m_joint = joint;
      m_designLoads = designLoads;
      m_designer = designer;
      m_optimizer = optimizer;
      m_designCode = designCode;
      m_designParameters = designParameters;
      m_location = location;
    }

    public IDesign CreateDesigner() {

      // The constructor arguments come in top-then-bottom pairs. Swapping a pair would check each
      // column against the other's geometry.
      var design = new FlangeCoverPlateCSDesign(m_designLoads,
                                                m_designer,
                                                m_optimizer,
                                                m_designCode,
                                                CreateTopPlateInfo(),
                                                CreateBottomPlateInfo(),
                                                CreateTopColumnInfo(),
                                                CreateBottomColumnInfo(),
                                                CreateBoltInfo(),
                                                CreateBoltInfo(),
                                                CreatePlateHoleInfo(),
                                                CreatePlateHoleInfo(),
                                                CreateTopColumnHoleInfo(),
                                                CreateBottomColumnHoleInfo(),
                                                CreateOptimizableInfo(),
                                                m_location);

      // Welds are assigned only for joints welded on one side, matching the weld length that
      // CreateFilletsWeldsInfo derives from the welded side.
      if (m_joint.WeldedAtOneSide) {
        design.AssignWelds(CreateFilletsWeldsInfo());
      }
      if (m_joint.IncludeInnerPlate) {
        // The fourth argument tells the interior plate whether the columns' clear web depths
        // match, as worked out by MembersOfSameSerialSize.
        design.AssignInteriorPlate(m_joint.InnerPlateThickness,
                                   m_joint.InnerPlateWidth,
                                   m_joint.GapBetweenInteriorPlates,
                                   MembersOfSameSerialSize(),
                                   true);

      }

      // The callback captures both the joint and this design. Only the top group's rows and
      // columns are written back, because the joint stores one bolt pattern.
      design.AfterOptimization = () => {
        m_joint.FlangePlateThickness = design.PlateThickness;
        m_joint.FlangePlateNrow = design.TopBoltsRows;
        m_joint.FlangePlateNcol = design.TopBoltsColumns;
        m_joint.FlangePlateWeldSize = design.WeldSize;

        m_joint.InnerPlateThickness = design.InteriorPlateThickness;
        m_joint.InnerPlateWidth = design.InteriorPlateWidth;
        // Ncol has just been updated, so the optimized column count decides whether the gauge goes
        // to the between-groups spacing or the within-group spacing, the same split
        // CreateColumnHoleInfo uses.
        if (m_joint.FlangePlateNcol > 2) {
          m_joint.FlangePlateSpaTransversalBetweenGroups = design.BoltGauge;
        }
        else {
          m_joint.FlangePlateSpaTransversal = design.BoltGauge;
        }
      };
      return design;
    }

  }
}
