/*
 * Turns a flange-plate beam splice joint into a FlangeCoverPlateBSDesign ready to run.
 * CreateDesigner reads the joint's plate, bolt, hole and section fields through small factory
 * methods that each build a fresh info object. It then attaches welds and an interior plate only
 * when the joint asks for them. It also installs an AfterOptimization callback that writes the
 * optimized sizes back into the same joint. The joint is read only when CreateDesigner runs, so
 * edits made to it after construction are still picked up.
 */
using ConnectionDesignFramework.Framework;
using CSAConnectionDesign.Design;
using CSAConnectionDesign.Loads;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.CSAS16_2014.Design.FlangeCoverPlate;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Database;
using CSAConnectionDesign.CSAS16_2014.Design;

namespace CSAConnectionDesign.Builders
{
  class FlangePlateBSDesignerBuilder
  {
    private int m_location;
    private readonly DesignCodeCSA m_designCode;
    private readonly FlangePlateBeamSpliceSimpleJoint m_joint;
    private readonly ConnectionDesigner m_designer;
    private readonly DesignParametersCSA m_designParameters;
    private readonly SteelFrameConnectionOptimizer m_optimizer;
    private readonly MemberDesignLoadsMomentConnectionsCSA m_designLoads;

    /// <summary>
    /// Passes the within-group and between-groups spacings unchanged, and passes the bolt's minimum
    /// pretension as the pretension.
    /// </summary>
    private BoltInfo CreateBoltInfo() {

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

    private HoleInfo CreateBeamHoleInfo() {
      double groupTransversalDistance;
      // Finds the transverse spread of the bolts across the flange. FlangePlateNcol / 2 is integer
      // division, so 5 columns count as 4. For example, Ncol 4, spacing 75 and between-groups 100
      // give (2 - 1) * 2 * 75 + 100 = 250.
      if (m_joint.FlangePlateNcol > 2) {
        groupTransversalDistance = (m_joint.FlangePlateNcol / 2 - 1) *
                               2 * m_joint.FlangePlateSpaTransversal + m_joint.FlangePlateSpaTransversalBetweenGroups;
      }
      else {
        groupTransversalDistance = m_joint.FlangePlateSpaTransversal;
      }

      double dLe;
      // For HSS_RECT the edge distance is half the narrower flange and ignores the bolt spread.
      // Otherwise it is the leftover width on each side, e.g. (300 - 250) / 2 = 25.
      if (m_joint.BeamSection.Shape == SectionShapes.HSS_RECT) {
        dLe = CreateMemberInfo().MinFlangeWidth / 2.0;
      }
      else {
        dLe = (CreateMemberInfo().MinFlangeWidth - groupTransversalDistance) / 2.0;
      }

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

    /// <summary>
    /// Shapes other than SectionShapes.I and HSS_RECT return a default MemberInfo. The method runs
    /// twice per CreateDesigner, once directly and once through CreateBeamHoleInfo, and builds a
    /// new object each time.
    /// </summary>
    private MemberInfo CreateMemberInfo() {
      bool endConnectionPlate = false;
      var beamInfo = new MemberInfo();


      if (m_joint.BeamSection.Shape == ConnectionDesignFramework.Database.SectionShapes.I) {
        var I = new SectionIInfo(m_joint.BeamSection, m_joint.BeamFlangePosition);
        // Top and bottom flange values come from SectionIInfo built with the beam's flange
        // position.
        var sectionDimensions = new SectionDimensionsInfo(I.d, I.bfTop, I.bfBot, I.tfTop, I.tfBot, I.kTop, I.kBot, I.k1, I.tw, I.T);
        var sectionProperties = new SectionPropertiesInfo(
              ConnectionDesignFramework.Database.SectionShapes.I,
              I.Area,
              I.Ixx,
              I.SxxTop, I.SxxBot,
              I.SyyTop, I.SyyBot,
              I.Zxx, I.Zyy);
        beamInfo = new MemberInfo(m_joint.BeamMaterial,
                                        sectionDimensions,
                                        sectionProperties,
                                        endConnectionPlate, m_joint.Setback);
      }
      else if (m_joint.BeamSection.Shape == SectionShapes.HSS_RECT) {
        // HSS_RECT gets identical top and bottom values. The last argument is d - 2k, e.g. 200 - 2
        // * 10 = 180.
        var RHS = new SectionDimensionsInfo(m_joint.BeamSection.d, m_joint.BeamSection.bf, m_joint.BeamSection.bf,
          m_joint.BeamSection.tf, m_joint.BeamSection.tf,
          m_joint.BeamSection.k, m_joint.BeamSection.k,
          m_joint.BeamSection.tw, m_joint.BeamSection.tw,
          (m_joint.BeamSection.d - 2.0 * m_joint.BeamSection.k));
        var sectionProperties = new SectionPropertiesInfo(SectionShapes.HSS_RECT,
                                            m_joint.BeamSection.Area,
                                            m_joint.BeamSection.Ixx,
                                            m_joint.BeamSection.Sxx,
                                            m_joint.BeamSection.Sxx,
                                            m_joint.BeamSection.Syy,
                                            m_joint.BeamSection.Syy,
                                            m_joint.BeamSection.Zxx,
                                            m_joint.BeamSection.Zyy);
        beamInfo = new MemberInfo(m_joint.BeamMaterial,
                                        RHS,
                                        sectionProperties,
                                        endConnectionPlate, m_joint.Setback);

      }
      return beamInfo;
    }

    private PlateInfo CreatePlateInfo() {
      // The plate length passed is TopPlateHalfLength.
      return new PlateInfo(m_joint.FlangePlateWidth, m_joint.TopPlateHalfLength,
                           m_joint.FlangePlateMaterial,
                           m_joint.FlangePlateType
                           );
    }

    private OptimizableDesignInfo CreateOptimizableInfo() {
      // These current joint values are the starting sizes the design works from, and
      // AfterOptimization writes them back.
      return new OptimizableDesignInfo(m_joint.FlangePlateThickness,
                             m_joint.FlangePlateWeldSize,
                             m_joint.FlangePlateNrow,
                             m_joint.FlangePlateNcol);
    }

    /// <summary>
    /// Only stores references, and m_designParameters is kept here without being read.
    /// </summary>
    public FlangePlateBSDesignerBuilder(FlangePlateBeamSpliceSimpleJoint joint,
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

      var design = new FlangeCoverPlateBSDesign(m_designLoads,
                                                m_designer,
                                                m_optimizer,
                                                m_designCode,
                                                CreatePlateInfo(),
                                                CreateMemberInfo(),
                                                CreateBoltInfo(),
                                                CreatePlateHoleInfo(),
                                                CreateBeamHoleInfo(),
                                                CreateOptimizableInfo(),
                                                m_location);

      // Welds are assigned only for joints welded on one side, matching the weld length that
      // CreateFilletsWeldsInfo derives from the welded side.
      if (m_joint.WeldedAtOneSide) {
        design.AssignWelds(CreateFilletsWeldsInfo());
      }
      if (m_joint.IncludeInnerPlate) {
        // The fourth argument is fixed to true here. The column splice builder computes it from
        // the two sections instead.
        design.AssignInteriorPlate(m_joint.InnerPlateThickness,
                                   m_joint.InnerPlateWidth,
                                   m_joint.GapBetweenInteriorPlates,true, true);
      }

      // The callback captures both the joint and this design. Ncol is written before the gauge
      // check, so the branch uses the optimized column count.
      design.AfterOptimization = () => {
        m_joint.FlangePlateThickness = design.PlateThickness;
        m_joint.FlangePlateNrow = design.BoltsRows;
        m_joint.FlangePlateNcol = design.BoltsColumns;
        m_joint.FlangePlateWeldSize = design.WeldSize;

        m_joint.InnerPlateThickness = design.InteriorPlateThickness;
        m_joint.InnerPlateWidth = design.InteriorPlateWidth;
        // With more than two columns, the gauge updates the between-groups spacing. Otherwise it
        // updates the within-group spacing, the same split CreateBeamHoleInfo uses.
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
