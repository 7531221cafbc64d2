/*
 * Checks one brace end against its gusset and writes the results into the designer's report. It
 * covers brace tension yielding, brace net-section rupture, and gusset tensile yielding and
 * compression buckling over the dispersed (Whitmore) section, plus a slope-angle geometry check
 * and two warnings. The constructor fixes the loads, geometry and configuration. Optional Assign*
 * calls then supply bolt, weld, hollow-bolted or claw data and set the flags that the net-area and
 * shear-lag methods test, so those calls must come before any reporting. Each capacity getter
 * returns null when its load direction is absent; the getters are passed as delegates to the
 * designer, which evaluates them alongside the matching load getter.
 */
using System;
using System.Collections;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.Loads;
using CSAConnectionDesign.LanguageStrings;
using DataType = General.Core.DataType;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Design;
using static MathExtensions.MathEx;

namespace CSAConnectionDesign.CSAS16_2014.Design.Braces
{
  /// <summary>
  /// Holds the inputs for one location. Nothing is computed until a report or warning method runs,
  /// so every capacity reflects whatever Assign* data is present at that moment.
  /// </summary>
  internal class BraceDesign : IDesign, IDesignReport
  {

    #region Data
    /// <summary>
    /// Source of the signed axial load. GetAxialTension keeps positive values and
    /// GetAxialCompression turns negative values into a positive magnitude.
    /// </summary>
    private AxialDesignLoadsCSA m_loads;
    private ConnectionDesigner m_designer;
    private SteelFrameConnectionOptimizer m_optimizer;
    private DesignCodeCSA m_designCode;
    private BraceSpecialGeometryInfo m_brace; 
    /// <summary>
    /// Message codes returned by the two warning checks when their delegate reports a failure; a
    /// passing or absent check yields null instead.
    /// </summary>
    private const int m_messageDescriptionCodeFromResource = 52;
    private const int m_branchCollisionMessageCode = 53;
    private AdjacentMembersDesignInfo m_membersInfo;
    /// <summary>
    /// Each Assign* setter stores its data together with a true flag. GetBraceNetArea and
    /// GetShearLagFactor test the flags, because an unassigned info field just keeps its default
    /// value.
    /// </summary>
    private bool m_boltedBraceInfoAssigned;
    private BoltedBraceInfo m_boltedBraceInfo;
    private bool m_weldedBraceInfoAssigned;
    private WeldedBraceInfo m_weldedBraceInfo;
    private bool m_hollowBoltedMemberAdditionalInfoAssigned;
    private HollowBoltedMemberAdditionalInfo m_hollowBoltedBraceInfo;
    private bool m_clawedMemberFlangeAdditionalInfoAssigned;
    private ClawedMemberAdditionalFlangeInfo m_clawedMemberFlangeInfo;
    private bool m_clawedMemberWebAdditionalInfoAssigned;
    private ClawedMemberAdditionalWebInfo m_clawedMemberWebInfo;
    /// <summary>
    /// Null is accepted here, but every hollow bolted path then throws "Unknown connection type",
    /// both in GetBraceNetAreaForHollowSections and in the shear-lag switch.
    /// </summary>
    private HollowSectionEndConnectionType? m_hollowEndConnectionType;
    /// <summary>
    /// Tags each reported capacity and is exposed through Location.
    /// </summary>
    private int m_location;
    private double m_slopeAngle;
    private double m_gussetUnbracedLength;
    private double m_braceSetback;
    private double m_braceWeldedLength;
    private bool m_braceIsBoltedToGusset;
    private CSAGussetConfiguration m_configuration;
    #endregion
    #region report methods
    /// <summary>
    /// Passes the capacity and load getters rather than values, so the designer evaluates them
    /// itself; the integer selects the report entry and m_location tags it.
    /// </summary>
    private RCapacity ReportBraceTensionYielding()
    {
      return m_designer.ReportCapacity(GetBraceTensionYielding, GetAxialTension, 169, m_location);
    }
    private RCapacity ReportBraceTensionRupture()
    {
      return m_designer.ReportCapacity(GetBraceTensionRupture, GetAxialTension, 204, m_location);
    }
    /// <summary>
    /// Gusset buckling is the only check paired with the compression load; the other three use
    /// tension.
    /// </summary>
    private RCapacity ReportGussetCompressionBuckling()
    {
      return m_designer.ReportCapacity(GetWhitmoreBuckling, GetAxialCompression, 205, m_location);
    }
    private RCapacity ReportGussetTensileYielding()
    {
      return m_designer.ReportCapacity(GetWhitmoreYielding, GetAxialTension, 206, m_location);
    }
    #endregion
    #region Helper Methods for Design
    /// <summary>
    /// True only for round and rectangular hollow sections. GetWhitmoreBuckling uses it to skip
    /// gusset buckling for such braces.
    /// </summary>
    private bool IsBoltedPlateForHollowSection()
    {
      return (new ArrayList(new SectionShapes[] { SectionShapes.HSS_CIRC, SectionShapes.HSS_RECT }).Contains(m_brace.Shape));
    }
    private bool IsTieRodConnector()
    {
        return (m_brace.Shape == SectionShapes.ROUND_BAR);
    }
    private double GetGussetDispersionWidth()
    {

      // Gets the width of the load's dispersed section across the gusset and into the column and
      // beam. It is multiplied by the gusset thickness for both gusset checks. A missing beam
      // thickness or beam Fy is passed as 0.
      return m_designCode.GussetPlateDispersionLength(m_brace.GussetDispersionLengths.LengthOverGusset,
          m_brace.GussetDispersionLengths.LengthOverColumn, m_brace.GussetDispersionLengths.LengthOverBeam,
          m_membersInfo.SupportThickness, m_membersInfo.SupportMaterialFyn,
          m_brace.GussetThickness,
          m_brace.GussetMaterialFyn,
          m_membersInfo.BeamThickness.HasValue ? m_membersInfo.BeamThickness.Value : 0,
          m_membersInfo.BeamMaterialFyn.HasValue ? m_membersInfo.BeamMaterialFyn.Value : 0);
    }

    private double GetEffectiveLengthFactor()
    {
      double k;

      // Corner gussets take 0.6 for most shapes and 0.5 for single and double angles; Y and K
      // gussets take 1.2 whatever the shape. Any other configuration, or a corner gusset with an
      // unlisted shape, throws ArgumentException and aborts the buckling check.
      switch (m_configuration)
      {
          case CSAGussetConfiguration.Corner:
          switch (m_brace.Shape)
          {
            case (SectionShapes.I):
            case (SectionShapes.HSS_RECT):
            case (SectionShapes.HSS_CIRC):
            case (SectionShapes.T):
            case (SectionShapes.C):
            case (SectionShapes.I2C):
            case (SectionShapes.ROUND_BAR):
              k = 0.6;
              break;
            case (SectionShapes.L):
            case (SectionShapes.LDouble):
              k = 0.5;
              break;
            default:
              throw new ArgumentException();
          }
          break;
          case CSAGussetConfiguration.Y:
          case CSAGussetConfiguration.K:
          k = 1.2;
          break;
        default:
          throw new ArgumentException();
      }
      return k;
    }
    private double GetCompressionNFactor()
    {
      // A constant exponent passed as the last argument of PlateCompressiveResitance; the same
      // value is used for every shape and configuration.
      return 2.24;
    }

    /// <summary>
    /// Picks the net area by hollow end type. Shop-welded and CB types keep the gross area, SB
    /// types deduct two slots, STVertical deducts four, and BoltedShopWelded deducts bolt holes.
    /// The caller checks the hollow-bolted flag before calling.
    /// </summary>
    private double GetBraceNetAreaForHollowSections()
    {
      if (!m_hollowEndConnectionType.HasValue)
        throw new ArgumentException("Unknown connection type");
      switch (m_hollowEndConnectionType.Value)
      {
        case HollowSectionEndConnectionType.ShopWelded:
        case HollowSectionEndConnectionType.CBVertical:
        case HollowSectionEndConnectionType.CBLongitudinal:
          {
            return m_brace.Area;
          }
        case HollowSectionEndConnectionType.SBVertical:
        case HollowSectionEndConnectionType.SBLongitudinal:
          {
            return m_designCode.HollowSlottedBraceNetArea(m_brace.Area, m_brace.Thickness, m_hollowBoltedBraceInfo.SlottedPlateThickness, 2);
          }
        case HollowSectionEndConnectionType.STVertical:
          {
            return m_designCode.HollowSlottedBraceNetArea(m_brace.Area, m_brace.Thickness, m_hollowBoltedBraceInfo.SlottedPlateThickness, 4);
          }
        case HollowSectionEndConnectionType.BoltedShopWelded:
          {
            // Two holes are counted per row across the tube: Nrow = 3 passes 6 holes.
            return m_designCode.DirectlyBoltedBraceNetArea(m_brace.Area, m_brace.Thickness, m_hollowBoltedBraceInfo.BoltDiameter, m_hollowBoltedBraceInfo.Nrow * 2, 1, m_boltedBraceInfo.HoleType, m_boltedBraceInfo.SlotDirection);
          }
        default:
          throw new ArgumentException("Unknown connection type");
      }     
    }

    /// <summary>
    /// Gets the net area for tension rupture, chosen by section shape and, where it matters, by a
    /// bolted or welded end. Shapes outside these cases throw ArgumentException.
    /// </summary>
    private double GetBraceNetArea()
    {
      switch (m_brace.Shape)
      {
        case SectionShapes.I:
          // Both deductions start at zero, so a missing flange or web claw simply removes nothing
          // from the gross area.
          double areaFlangeClaws = 0;
          double areaWebClaws = 0;

          if (m_clawedMemberFlangeAdditionalInfoAssigned)

          {
            areaFlangeClaws = m_designCode.ClawedMemberFlangeHoledArea(m_clawedMemberFlangeInfo.Ncol,
                 m_clawedMemberFlangeInfo.FlangeThickness, m_clawedMemberFlangeInfo.BoltDiameter, m_clawedMemberFlangeInfo.HoleType, m_clawedMemberFlangeInfo.SlotDirection,
                 m_brace.Shape, m_clawedMemberFlangeInfo.ClawAngleShape);
          }
          if (m_clawedMemberWebAdditionalInfoAssigned)

          {
            areaWebClaws = m_designCode.ClawedMemberWebHoledArea(m_clawedMemberWebInfo.Nrow,
                 m_clawedMemberWebInfo.WebThickness, m_clawedMemberWebInfo.BoltDiameter, m_clawedMemberWebInfo.HoleType, m_clawedMemberWebInfo.SlotDirection);

          }

          return (m_designCode.ClawedMemberNetArea(m_brace.Area, areaFlangeClaws, areaWebClaws));
          
	case SectionShapes.ROUND_BAR:
            return m_brace.Area;
          
          
	case SectionShapes.T:

          // A T rotated 0 or 180 degrees, compared with tolerance, is handled like a clawed I. Any
          // other rotation is treated as bolted directly through the connected part, using the
          // bolted brace info.
          if (IsEqual(m_brace.Rotation, 0) || IsEqual(m_brace.Rotation, 180))
          {
            double areaFlangeClaws1 = 0;
            double areaWebClaws1 = 0;

            if (m_clawedMemberFlangeAdditionalInfoAssigned)

            {
              areaFlangeClaws1 = m_designCode.ClawedMemberFlangeHoledArea(m_clawedMemberFlangeInfo.Ncol,
                    m_clawedMemberFlangeInfo.FlangeThickness, m_clawedMemberFlangeInfo.BoltDiameter, m_clawedMemberFlangeInfo.HoleType, m_clawedMemberFlangeInfo.SlotDirection,
                    m_brace.Shape, m_clawedMemberFlangeInfo.ClawAngleShape);

            }

            if (m_clawedMemberWebAdditionalInfoAssigned)

            {

              areaWebClaws1 = m_designCode.ClawedMemberWebHoledArea(m_clawedMemberWebInfo.Nrow,
                     m_clawedMemberWebInfo.WebThickness, m_clawedMemberWebInfo.BoltDiameter, m_clawedMemberWebInfo.HoleType, m_clawedMemberWebInfo.SlotDirection);
            }

            return (m_designCode.ClawedMemberNetArea(m_brace.Area, areaFlangeClaws1, areaWebClaws1));
          }
          else
          {
            return m_designCode.DirectlyBoltedMemberNetArea(m_brace.Area, m_boltedBraceInfo.BoltDiameter, m_boltedBraceInfo.BoltsRowsTransversely, m_brace.ConnectedThickness, m_brace.Shape, m_boltedBraceInfo.HoleType, m_boltedBraceInfo.SlotDirection);

          }

        case SectionShapes.HSS_CIRC:
        case SectionShapes.HSS_RECT:
          // Bolted hollow braces take their area from the end type. Welded ones use a slotted net
          // area with the gusset thickness in place of the slotted plate thickness and two slots.
          if (m_braceIsBoltedToGusset)
          {
            // Without the hollow-bolted data this throws instead of computing with default values.
            if (!m_hollowBoltedMemberAdditionalInfoAssigned)
              throw new ArgumentException();
            return GetBraceNetAreaForHollowSections();
          }
          else
            return m_designCode.HollowSlottedBraceNetArea(m_brace.Area, m_brace.Thickness, m_brace.GussetThickness, 2);
          

        case SectionShapes.L:
        case SectionShapes.C:
        case SectionShapes.I2C:
        case SectionShapes.LDouble:
          if (m_braceIsBoltedToGusset)
          {
            if (!m_boltedBraceInfoAssigned)
              throw new ArgumentException();

            // The holes across the section scale with the number of built-up pieces: 3 transverse
            // rows give 6 holes on a double angle but 3 on a single angle.
            return m_designCode.DirectlyBoltedBraceNetArea(m_brace.Area, m_brace.Thickness, m_boltedBraceInfo.BoltDiameter, m_boltedBraceInfo.BoltsRowsTransversely * GetNumberOfBuiltUpSections(m_brace.Shape), 1, m_boltedBraceInfo.HoleType, m_boltedBraceInfo.SlotDirection);
          }
          else
          {
            return m_designCode.DirectlyWeldedBraceNetArea(m_brace.Area);
          }
        default:
          throw new ArgumentException();
      }
    }
    private int GetNumberOfBuiltUpSections(SectionShapes shape)
    {
      // Returns 2 for I2C and LDouble and 1 for every other shape.
      return ((shape == SectionShapes.I2C) || (shape == SectionShapes.LDouble)) ? 2 : 1;
    }
    private double GetFastenedLength(int numberBolts, double spacing)
    {
      // Gives the distance from the first to the last bolt in a line: 4 bolts at 75 spacing give 3
      // × 75 = 225, and a single bolt gives 0.
      return (numberBolts - 1) * spacing;
    }
    private double GetShearLagFactor(double netArea)
    {
      switch (m_brace.Shape)
      {
        case SectionShapes.HSS_RECT:
          // Bolted ends branch on the end type. Welded rectangular ends instead use the longer of
          // the heel and toe weld lengths, so 150 and 200 gives 200.
          if (m_braceIsBoltedToGusset)
          {
            if (!m_hollowBoltedMemberAdditionalInfoAssigned)
              throw new ArgumentException();
            // The switch is on the nullable itself, so a null end type falls to default and
            // throws.
            switch (m_hollowEndConnectionType)
            {
              case HollowSectionEndConnectionType.ShopWelded:
              case HollowSectionEndConnectionType.CBVertical:
              case HollowSectionEndConnectionType.CBLongitudinal:
                return m_designCode.ShearLagFactorCaseI();
              case HollowSectionEndConnectionType.SBLongitudinal:
              case HollowSectionEndConnectionType.SBVertical:
              case HollowSectionEndConnectionType.STVertical:
                return m_designCode.ShearLagFactorForRectHSS(m_brace.OutOfPlaneDepth, m_brace.InPlaneDepth, m_hollowBoltedBraceInfo.WeldedLength);
              // Bolted shop-welded uses the same factor as for round hollow sections.
              case HollowSectionEndConnectionType.BoltedShopWelded:
                return m_designCode.ShearLagFactorCaseII(m_brace.Thickness, GetFastenedLength(m_hollowBoltedBraceInfo.Ncol, m_hollowBoltedBraceInfo.LongitudinalSpacing));
            default:
              throw new ArgumentException("Unknown connection type");
            }
          }
          else
            return m_designCode.ShearLagFactorForRectHSS(m_brace.OutOfPlaneDepth, m_brace.InPlaneDepth, Math.Max(m_weldedBraceInfo.WeldLengthHeel, m_weldedBraceInfo.WeldLengthToe));

        case SectionShapes.HSS_CIRC:
          // Same structure as the rectangular case, except that the round-section factor takes
          // only the in-plane depth and weld length.
          if (m_braceIsBoltedToGusset)
          {
            if (!m_hollowBoltedMemberAdditionalInfoAssigned)
              throw new ArgumentException();
            switch (m_hollowEndConnectionType)
            {
              case HollowSectionEndConnectionType.ShopWelded:
              case HollowSectionEndConnectionType.CBVertical:
              case HollowSectionEndConnectionType.CBLongitudinal:
                return m_designCode.ShearLagFactorCaseI();
              case HollowSectionEndConnectionType.SBLongitudinal:
              case HollowSectionEndConnectionType.SBVertical:
              case HollowSectionEndConnectionType.STVertical:
                return m_designCode.ShearLagFactorForRoundHSS(m_brace.InPlaneDepth, m_hollowBoltedBraceInfo.WeldedLength);
              case HollowSectionEndConnectionType.BoltedShopWelded:
                double t = m_brace.Thickness;
                double L = GetFastenedLength(m_hollowBoltedBraceInfo.Ncol, m_hollowBoltedBraceInfo.LongitudinalSpacing);
                return m_designCode.ShearLagFactorCaseII(t, L);
              default:
                throw new ArgumentException("Unknown connection type");
            }
          }
          else
            return m_designCode.ShearLagFactorForRoundHSS(m_brace.InPlaneDepth, Math.Max(m_weldedBraceInfo.WeldLengthHeel, m_weldedBraceInfo.WeldLengthToe));
        
        case SectionShapes.L:
        case SectionShapes.LDouble:

          // Either bolted or welded data must have been assigned; the branch taken still follows
          // m_braceIsBoltedToGusset, not which of the two flags is set.
          if (!m_boltedBraceInfoAssigned && !m_weldedBraceInfoAssigned)
            throw new ArgumentException();
          else
          {
            if (m_braceIsBoltedToGusset)
            {
              // Bolted angles use the longitudinal rows, spacing and the centroid distance from
              // CGforTandT2LSections. Welded angles pass the same centroid distance with the heel
              // and toe weld lengths.
              return m_designCode.ShearLagFactorBoltedLandT2L(m_boltedBraceInfo.BoltsRowsLongitudinally, m_boltedBraceInfo.Spacing,
                  m_designCode.CGforTandT2LSections(m_brace.InPlaneDepth, m_brace.OutOfPlaneDepth, m_brace.Thickness));
            }
            else
              return m_designCode.ShearLagFactorWeldedLandT2L(m_designCode.CGforTandT2LSections(m_brace.InPlaneDepth,
                  m_brace.OutOfPlaneDepth, m_brace.Thickness), m_weldedBraceInfo.WeldLengthHeel, m_weldedBraceInfo.WeldLengthToe, m_brace.InPlaneDepth);
          }
        case SectionShapes.C:
        case SectionShapes.I2C:
            
          if (!m_boltedBraceInfoAssigned && !m_weldedBraceInfoAssigned)
            throw new ArgumentException();
          else
          {
            if (m_braceIsBoltedToGusset)
            {
              // Channels follow the same pattern, with the centroid distance also taking the
              // outstanding portion thickness.
              return m_designCode.ShearLagFactorBoltedCandI2C(m_boltedBraceInfo.BoltsRowsLongitudinally, m_boltedBraceInfo.Spacing,
                  m_designCode.CGforCandI2CSections(m_brace.InPlaneDepth, m_brace.OutOfPlaneDepth,
                  m_brace.OutstandingPortionThickness, m_brace.Thickness));
            }
            else
              return m_designCode.ShearLagFactorWeldedCandI2C(m_designCode.CGforCandI2CSections(m_brace.InPlaneDepth,
                  m_brace.OutOfPlaneDepth,
                  m_brace.OutstandingPortionThickness, m_brace.Thickness), m_weldedBraceInfo.WeldLengthHeel,
                  m_weldedBraceInfo.WeldLengthToe, m_brace.InPlaneDepth);
          }
        case SectionShapes.ROUND_BAR:
          return m_designCode.ShearLagFactorCaseI();

        case SectionShapes.I:
        case SectionShapes.T:
          // The claw infos are structs, so one whose assigned flag is false reads as zeros.
          return (m_designCode.ShearLagFactorForIandT(m_clawedMemberFlangeAdditionalInfoAssigned, m_clawedMemberWebAdditionalInfoAssigned,
                        m_brace.Shape, GetFastenedLength(m_clawedMemberFlangeInfo.Nrow, m_clawedMemberFlangeInfo.LongitudinalSpacing), GetFastenedLength(m_clawedMemberWebInfo.Nrow,
                        m_clawedMemberWebInfo.LongitudinalSpacing), m_brace.InPlaneDepth, m_clawedMemberFlangeInfo.FlangeWidth, m_clawedMemberFlangeInfo.FlangeWidth, m_clawedMemberWebInfo.WebThickness,
                        m_clawedMemberFlangeInfo.FlangeThickness, m_clawedMemberFlangeInfo.FlangeThickness, m_clawedMemberFlangeInfo.Nrow, m_clawedMemberWebInfo.Nrow, m_brace.Area, netArea, 0, 0));

        default:
          throw new ArgumentException();
      }
    }
    #endregion
    #region Messages
    private int? CheckGussetGeometryCoordinates()
    {

      // A null delegate or a true result gives null, meaning no warning; any other result returns
      // m_messageDescriptionCodeFromResource.
      return CheckGussetCoordinatesGeometry != null ? (CheckGussetCoordinatesGeometry() == true ? null : m_messageDescriptionCodeFromResource) : null;
    }

    private int? CheckBranchCollidesWithChord()
    {

        // Same pattern as the gusset coordinate check, returning m_branchCollisionMessageCode when
        // the collision check does not return true.
        return CheckBranchCollisionWithChord != null ? (CheckBranchCollisionWithChord() == true ? null : m_branchCollisionMessageCode) : null;
    }
    #endregion

    #region Checks
    private SmallDimensionCheckConstrains CheckBraceSlopeAngle()
    {
        // Pairs the actual slope angle with the minimum from the design code; ReportGeometryBrace
        // shows it as an angle.
        return new SmallDimensionCheckConstrains(m_slopeAngle, m_designCode.BracingMinimumSlopeAngle());
    }

    private double? GetBraceTensionYielding()
    {

        // Returns null unless tension exceeds the force tolerance. GetAxialTension floors at that
        // tolerance, so a zero or compressive load returns exactly the tolerance and fails this
        // test. Yielding uses the gross area and Fy.
        return !IsGreaterThan(GetAxialTension(), DesignTolerances.Force) ? null : m_designCode.TensileYieldingResistance(m_brace.Area, m_brace.MaterialFy);
    }

    private double? GetBraceTensionRupture()
    {
        if (!IsGreaterThan(GetAxialTension(), DesignTolerances.Force))
            return null;
        double netArea = GetBraceNetArea();
        double Ae = m_designCode.EffectiveNetArea(GetShearLagFactor(netArea), netArea);

        return m_designCode.TensionRupture(Ae, m_brace.MaterialFu);
    }

    private double? GetWhitmoreBuckling()
    {
      // Skipped when compression does not exceed the tolerance, and for hollow-section braces.
      if (!IsGreaterThan(GetAxialCompression(), DesignTolerances.Force))
        return null;
      if (IsBoltedPlateForHollowSection())
        return null;

      double ABuckling = m_brace.GussetThickness * GetGussetDispersionWidth();

      // Gusset thickness divided by √12, the radius of gyration of a solid plate about its thin
      // axis; t = 12 gives about 3.46.
      double It = (m_brace.GussetThickness) / Math.Sqrt(12);
      // Euler stress from E, K from GetEffectiveLengthFactor, the stored unbraced length and that
      // radius; slenderness then relates Fy to this stress.
      double Fe = m_designCode.PlateEulerBucklingStress(m_brace.GussetMaterialE, GetEffectiveLengthFactor(), m_gussetUnbracedLength, It);

      double slenderness = m_designCode.PlateSlenderness(m_brace.GussetMaterialFyn, Fe);

      return m_designCode.PlateCompressiveResitance(ABuckling, m_brace.GussetMaterialFyn, slenderness, GetCompressionNFactor());
    }

    private double? GetWhitmoreYielding()
    {
      if (!IsGreaterThan(GetAxialTension(), DesignTolerances.Force))
        return null;

      // Uses the same dispersed area as buckling, with yielding at the gusset Fy.
      double AYielding = m_brace.GussetThickness * GetGussetDispersionWidth();

     return m_designCode.TensileYieldingResistance(AYielding, m_brace.GussetMaterialFyn);
    }

    //Though if a zero load is checked above, the capcity for the zero load is not reported, so we may never encounter these
    //and so we can remove these protections, but as there is a negligable cost involved in leaving the protections in place
    //these statements are left. the resulting report is then safer, but more adding a check that zero means a nonbrace 
    //situation may direct future developers to possible bugs
    private double GetAxialTension()
    {
        // A zero or compressive load, such as -50, returns the tolerance itself, which the
        // capacity getters read as no tension.
        return Math.Max(m_loads.Axial(), DesignTolerances.Force);
    }

    private double GetAxialCompression()
    {
        // Min caps the value at the tolerance and Abs makes compression positive: an axial load of
        // -50 gives 50, and +80 gives the tolerance.
        return Math.Abs(Math.Min(m_loads.Axial(), DesignTolerances.Force));
    }

    #endregion
    #region Report
    private void ReportGeometryBrace()
    {
      m_designer.ReportCheck(LanguageReport.BraceSlopeAngle, CheckBraceSlopeAngle, DataType.Angle);

    }

    private void ReportBraceCapacities()
    {
      // try/finally closes the paragraph even if a capacity throws ArgumentException for an
      // unsupported shape or end type.
      m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BraceSide);
      try
      {
        ReportBraceTensionYielding();
        ReportBraceTensionRupture();
      }
      finally
      {
        m_designer.ReportEnd();
      }
    }
    private void ReportGussetCapacities()
    {
      // Gusset tensile yielding is reported before compression buckling, inside its own paragraph.
      m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.GussetSide);
      try
      {
        ReportGussetTensileYielding();
        ReportGussetCompressionBuckling();
      }
      finally
      {
        m_designer.ReportEnd();
      }
    }
    #endregion

    #region Constructors
    public BraceDesign(AxialDesignLoadsCSA loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeCSA designCode,
        BraceSpecialGeometryInfo braceInfo,
        AdjacentMembersDesignInfo membersInfo,
        HollowSectionEndConnectionType? hollowEndConnectionType,
         double slopeAngle,
        double gussetUnbracedLength,
        double braceSetback,
        double braceWeldedLength,
        bool braceIsBoltedToGusset,
        CSAGussetConfiguration configuration,
        int location)
    {
      // Stores the inputs only. The Assign* setters must follow for any shape or end type whose
      // net area or shear lag needs bolt, weld, hollow or claw data.
      m_loads = loads;
      m_designer = designer;
      m_optimizer = optimizer;
      m_designCode = designCode;
      m_brace = braceInfo;
      m_membersInfo = membersInfo;
      m_hollowEndConnectionType = hollowEndConnectionType;
      m_location = location;
      m_slopeAngle = slopeAngle;
      m_gussetUnbracedLength = gussetUnbracedLength;
      m_braceSetback = braceSetback;
      m_braceWeldedLength = braceWeldedLength;
      m_braceIsBoltedToGusset = braceIsBoltedToGusset;
      m_configuration = configuration;

    }
    #endregion
    #region Setters

    public void AssignBoltedBraceAdditionalInfo(BoltedBraceInfo boltedBraceInfo)
    {
     // Each setter sets its flag and replaces any earlier value; there is no call that clears a
     // flag.
     m_boltedBraceInfoAssigned =true;
      m_boltedBraceInfo = boltedBraceInfo;
    }
    public void AssignWeldedBraceAdditionalInfo(WeldedBraceInfo weldedBraceInfo)
    {
      m_weldedBraceInfoAssigned = true;
      m_weldedBraceInfo = weldedBraceInfo;
    }
    public void AssignHollowBoltedMemberAdditionalInfo(HollowBoltedMemberAdditionalInfo hollowBoltedBraceInfo)
    {
      m_hollowBoltedMemberAdditionalInfoAssigned = true;
      m_hollowBoltedBraceInfo = hollowBoltedBraceInfo;
    }
    public void AssignClawedMemberFlangeAdditionalInfo(ClawedMemberAdditionalFlangeInfo flangeInfo)
    {
      m_clawedMemberFlangeAdditionalInfoAssigned = true;
      m_clawedMemberFlangeInfo = flangeInfo;
    }
    public void AssignClawedMemberWebAdditionalInfo(ClawedMemberAdditionalWebInfo webInfo)
    {
      m_clawedMemberWebAdditionalInfoAssigned = true;
      m_clawedMemberWebInfo = webInfo;
    }
    #endregion


    #region IDesign Members
    public void ReportGeometry()
    {
      // Wraps the slope-angle check in a geometry paragraph; try/finally keeps ReportBegin and
      // ReportEnd paired.
      m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.BraceSide);
      try
      {
        ReportGeometryBrace();
      }
      finally
      {
        m_designer.ReportEnd();
      }
    }

    public void ReportCapacities()
    {
      // Writes the brace paragraph first, then the gusset paragraph.
      ReportBraceCapacities();
      ReportGussetCapacities();
    }

    public void CollectWarnings()
    {
      // Each check yields either null or its message code, so a missing delegate is passed on as
      // null.
      m_designer.AddWarning(this, CheckGussetGeometryCoordinates(), WarningTypes.CheckRequired);
      m_designer.AddWarning(this, CheckBranchCollidesWithChord(), WarningTypes.CheckRequired);

    }
 

    public void CollectNotes()
    {
    }

    public int Location
    {
      get
      {
        return m_location;
      }
    }

    public void Optimize()
    {

    }
    /// <summary>
    /// Optional callbacks set by the caller; when one is left null, its warning check returns null.
    /// </summary>
    public GetBooleanDelegate CheckGussetCoordinatesGeometry { get; set; }
    public GetBooleanDelegate CheckBranchCollisionWithChord { get; set; }
    #endregion
    #region IDesignReport Members
    public void Report()
    {
      // With no loads there is neither a load table nor anything to report.
      if (m_loads == null)
        return;
      // Hands the designer, this object and the load table to the template, which produces the
      // report.
      SimpleDesignTemplate scheme = new SimpleDesignTemplate(m_designer, this, m_loads.DataTable);
      scheme.Report();
    }
    #endregion
  }
}
