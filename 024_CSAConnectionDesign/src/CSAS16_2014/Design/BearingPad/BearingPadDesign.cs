/*
 * Designs a CSA S16 bearing-pad shear connection, in which a beam end plate bears on a pad welded
 * to the support. The constructor fixes geometry, materials and loads, and copies four optimizable
 * sizes into mutable fields that every capacity and check reads when it is called.
 * GetBearingPadAlternative sorts the end plate position into one of three cases that drive the
 * weld length and the rotation check. Optimize registers each size with the shared optimizer,
 * whose setter lambdas overwrite those fields, and then runs it. Report and the IDesignReport
 * members write paragraphs through the ConnectionDesigner, pairing capacity delegates with demand
 * delegates.
 */
using System;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.Loads;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using CSAConnectionDesign.LanguageStrings;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Framework;
using MathExtensions;
using ConnectionDesignFramework;
using SteelFrameConnectionElements;


namespace CSAConnectionDesign.CSAS16_2014.Design.BearingPad
{
  /// <summary>
  /// This class generates all the checks contained in the engineering report of the module. 
  /// The design code is invoked for the different strength equations.
  /// </summary>
  internal class BearingPadDesign : IDesign, IDesignReport, IOptimizationNotification
  {
    /// <summary>
    /// Report checks this for null before building the design template. The capacity reports call
    /// Shear on it directly, so they need it to be set.
    /// </summary>
    private readonly SupportBeamDesignLoadsShearConnectionsCSA m_loads;
    private readonly ConnectionDesigner m_designer;
    private readonly SteelFrameConnectionOptimizer m_optimizer;
    private readonly DesignCodeCSA m_designCode;

    private readonly PlateDesignInfo m_endPlate;
    private readonly PlateDesignInfo m_bearingPad;
    private readonly BeamInfo m_beam;
    private readonly BoltGroupDesignInfo m_supportBolts;
    private readonly SupportingMemberDesignInfo m_support;
    private readonly WeldDesignInfo m_endPlateWeld;
    private readonly WeldDesignInfo m_bearingPadWeld;
    /// <summary>
    /// Passed to every ReportCapacity call and used to choose the beam side and support side
    /// labels. IDesignReport.Location also returns it.
    /// </summary>
    private readonly int m_location;
    private readonly JointType m_jointType;
    private readonly SteelFrameConnectionElements.Definitions.Elements.RGeometricLimits m_limits;
    private readonly GetBooleanDelegate m_compatibilityCheck;

    /// <summary>
    /// These four sizes start from BearingPadOptimizableDesignInfo and are then rewritten by the
    /// optimizer's setter lambdas. Each capacity and geometry check reads the current value, so a
    /// result depends on when it is evaluated.
    /// </summary>
    private double m_endPlateThickness;
    private double m_bearingPadThickness;
    private double m_endPlateWeldSize;
    private double m_bearingPadWeldSize;

    /// <summary>
    /// Chosen by GetBearingPadAlternative from where the end plate top sits relative to the beam.
    /// It selects the web weld length formula and decides whether the beam rotation check is
    /// reported.
    /// </summary>
    private enum BearingPadAlternative
    {
      A,
      B,
      C
    }

    #region Calculations
    /// <summary>
    /// Gives the radius of gyration of a rectangular plate about its thin axis, r = t/√12. For
    /// example, 20 gives about 5.77.
    /// </summary>
    private double GetPlateGyrationRadius(double plateThickness)
    {
      return plateThickness / Math.Sqrt(12);
    }

    /// <summary>
    /// The web weld length comes from GetBeamWebWeldLength, so this length follows the same
    /// geometry case.
    /// </summary>
    private double GetEndPlateWeldLength()
    {
      return m_designCode.EndPlateWeldLengthForBearingPadConnection(m_endPlateWeld.WeldAcrossBeamFlanges, GetBeamWebWeldLength(), m_endPlate.Width, m_beam.Tw);
    }

    /// <summary>
    /// The weaker of the two plates governs bearing at the contact. For example, a 350 end plate on
    /// a 300 pad uses 300.
    /// </summary>
    private double GetBearingInterfaceYieldStress()
    {
      return Math.Min(GetEndPlateFy(), GetBearingPadFy());
    }

    /// <summary>
    /// Calculates thickness of the interface that will be subjected to vertical compression 
    /// </summary>
    /// <returns>Bearing interface thickness</returns>
    private double GetBearingInterfaceThickness()
    {
      // Both thicknesses are mutable fields, so this value changes whenever either plate thickness
      // is optimized.
      return m_designCode.BearingPadInterfaceThickness(m_endPlateThickness, m_bearingPadThickness);
    }

    /// <summary>
    /// Calculates width of the interface that will be subjected to vertical compression 
    /// </summary>
    /// <returns>Bearing interface width</returns>
    private double GetBearingInterfaceWidth()
    {
      // Depends only on the fixed plate widths, so it stays the same across optimizer candidates.
      return m_designCode.BearingPadInterfaceWidth(m_endPlate.Width, m_bearingPad.Width);
    }

    /// <summary>
    /// End Plate Slenderness  
    /// </summary>
    /// <returns></returns>
    private double GetEndPlateSlendernessFactor()
    {
      // The buckling stress uses the full plate length and the radius of the current thickness. As
      // the optimizer varies m_endPlateThickness, the slenderness changes with it.
      double EffetiveLengthFactor = 0.65; //External
      double pltStability = m_designCode.PlateEulerBucklingStress(m_endPlate.ElasticModulus, EffetiveLengthFactor, m_endPlate.Length, GetPlateGyrationRadius(m_endPlateThickness));
      return m_designCode.PlateSlenderness(m_endPlate.Fy, pltStability);
    }

    /// <summary>
    /// Calculates the BearingPad bearing at the interface capacity  
    /// </summary>
    /// <returns></returns>
    private double? GetBearingAtInterfaceCapacity()
    {
      return m_designCode.BearingPadBearingCapacity(GetBearingInterfaceYieldStress(), GetBearingInterfaceThickness(), GetBearingInterfaceWidth());
    }

    private double? GetEndPlateCompressionCapacity()
    {
      const double phiCompression = 1.34;      
      // Both the section area and the slenderness follow m_endPlateThickness, so each thickness
      // candidate changes two inputs to the resistance.
      double sectionArea = m_designCode.BearingPadEndPlateSectionArea(m_endPlate.Width, m_endPlateThickness);

      return m_designCode.PlateCompressiveResitance(sectionArea, GetEndPlateFy(), GetEndPlateSlendernessFactor(), phiCompression);  
    }

    private double? GetEndPlateWeldCapacity()
    {
      // Weld size is the current optimizer value, and the length comes from GetEndPlateWeldLength
      // and therefore from the geometry case.
      return m_designCode.WeldCapacityForFillets(m_endPlateWeldSize, GetEndPlateWeldLength(), m_endPlateWeld.Fexx, 0, 1);
    }
#endregion

    #region Report
    /// <summary>
    /// Each Report capacity method hands the designer a capacity delegate and a demand delegate
    /// rather than numbers, so they are evaluated against the current fields. The optimizer reuses
    /// these same methods through CapacityInfo.
    /// </summary>
    protected RCapacity ReportBearingAtInterfaceCapacity()
    {
      return m_designer.ReportCapacity(GetBearingAtInterfaceCapacity, GetDesignShear, CodeComplianceChecks.EndPlate_BearingAtInterfaceCapacity, m_location);
    }

    protected RCapacity ReportEndPlateCompressionCapacity()
    {
      return m_designer.ReportCapacity(GetEndPlateCompressionCapacity, GetDesignShear, CodeComplianceChecks.EndPlate_CompressionCapacity, m_location);
    }

    protected RCapacity ReportEndPlateWeldCapacity()
    {
      return m_designer.ReportCapacity(GetEndPlateWeldCapacity, GetDesignShear, CodeComplianceChecks.Welds_EndPlate, m_location);
    }

    protected RCapacity ReportBeamWebShearCapacity()
    {
      // Uses the full beam depth and web thickness, not the web weld length from GetWebShearArea.
      return m_designer.ReportCapacity(GetUncopedBeamShearCapacity, GetDesignShear, CodeComplianceChecks.Beam_WebShearYieldingAndRupture, m_location);
    }

    protected RCapacity ReportBearingPadCompressionAndShearCapacity()
    {
      return m_designer.ReportCapacity(GetBearingPadCompressionAndShearCapacity, GetDesignShear, CodeComplianceChecks.EndPlate_CompressionBearingPadCapacity, m_location);
    }

    protected RCapacity ReportBearingPadWeldCapacity()
    {
      return m_designer.ReportCapacity(GetBearingPadWeldCapacity, GetDesignShear, CodeComplianceChecks.Welds_BearingPad, m_location);
    }


    /// <summary>
    /// Unlike the other capacities, the demand here comes from
    /// GetDesignShearSupportLocalCapacities, which can be zero.
    /// </summary>
    protected RCapacity ReportLocalShearDesignCapacity()
    {
      return m_designer.ReportCapacity(GetSupportLocalShearCapacity, GetDesignShearSupportLocalCapacities, CodeComplianceChecks.Support_LocalShear, m_location);
    }


    private void ReportConnectorEndPlateCapacities()
    {
      // ReportEnd is in finally so the paragraph opened here is closed even if a capacity call
      // throws.
      m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, LanguageReport.EndPlate);

      try
      {
        ReportBearingAtInterfaceCapacity();
        ReportEndPlateCompressionCapacity();
        ReportEndPlateWeldCapacity();
      }
      finally
      {
        m_designer.ReportEnd();
      }
    }

    private void ReportConnectorBearingPadCapacities()
    {
      m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.Text, LanguageReport.BearingPad);

      try
      {
      }
      finally
      {
        m_designer.ReportEnd();
      }
    }

    private void ReportBeamCapacities()
    {
      m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.Text, LanguageReport.BeamSide(m_location));
      try
      {
      }
      finally
      {
        m_designer.ReportEnd();
      }

    }

    private void ReportSupportCapacities()
    {
      m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.Text, LanguageReport.SupportSide(m_location));

      try
      {
      }
      finally
      {
        m_designer.ReportEnd();
      }
    }

    void IDesignReport.ReportCapacities()
    {
      // Sections are written in a fixed order: end plate, bearing pad, beam side, then support
      // side. Each section opens and closes its own paragraph.
      ReportConnectorEndPlateCapacities();
      ReportConnectorBearingPadCapacities();
      ReportBeamCapacities();
      ReportSupportCapacities();
    }
    #endregion

    #region Warnings
    /// <summary>
    /// This width is passed to SupportBeamWarnings. A column flange counts as unbounded (INFINITE),
    /// a column web uses FreeDepth and a girder uses its width. Any other joint type throws.
    /// </summary>
    private double GetSupportConnectedWidth()
    {
      switch (m_jointType)
      {
        case JointType.BeamToColumnFlange:
          {
            return MathExtensions.MathEx.INFINITE;
          }
        case JointType.BeamToColumnWeb:
          {
            return m_support.FreeDepth;
          }
        case JointType.BeamToGirder:
          {
            return m_support.Width;
          }
        default:
          throw new ArgumentException("Only BCF BCW BG joints considered");
      }
    }

    /// <summary>
    /// Returns web thickness for both column joints and bottom flange thickness for a girder. Other
    /// joint types fall through to 0 instead of throwing.
    /// </summary>
    private double GetSupportConnectedThickness()
    {
      switch (m_jointType)
      {
        case JointType.BeamToColumnFlange:
       case JointType.BeamToColumnWeb:
          {
            return m_support.Tw;
          }
        case JointType.BeamToGirder:
          {
            return m_support.TfBottom;
          }
      }

      return 0;

    }
    #endregion

    #region Getters

    private double GetEndPlateFy()
    {
      return m_endPlate.Fy;
    }

    private double GetBearingPadFy()
    {
      return m_bearingPad.Fy;
    }

    private double GetBeamFy()
    {
      return 0;
    }

    private double GetSupportFy()
    {
      return 0;
    }

    private bool IsBeamBuiltUp()
    {
      return m_beam.IsBuiltUp;
    }

    private double? GetBearingPadMaximumThickness()
    {
      return null;
    }
    
    private double GetWebShearArea()
    {
      // Web weld length times web thickness, so the area shares GetBeamWebWeldLength's geometry
      // case. For example, 195 × 8 = 1560.
      return GetBeamWebWeldLength() * m_beam.Tw;
    }
    #endregion

    #region Calculations

    /// <summary>
    /// In each case there is a different weld length. 
    /// In case A depending on the position of the upper plate there are three different posibilities:
    /// (1) the upper plate starts above the beam
    /// (2) the upper plate top is within the beam top flange
    /// (3) the upper plate top is below the beam top flange
    /// </summary>
    private double GetBeamWebWeldLength()
    {
      // A worked example with Depth 400, TfTop 15 and plate Length 200. Distance 420 gives the
      // first case, 200 - 20 - 15 = 165. Distance 390 lies within the top flange and gives 200 +
      // 10 - 15 = 195. Distance 300 gives 200.
      double weldLength = 0;
      // The alternative is recomputed on every call, so the length always follows the current
      // plate geometry.
      switch (GetBearingPadAlternative())
      {
        case BearingPadAlternative.A:
          if (MathEx.IsGreaterOrEqualThan(m_endPlate.BeamBottomFlangeToEndPlateTopDistance, m_beam.Depth))
          {
            weldLength = m_endPlate.Length - (m_endPlate.BeamBottomFlangeToEndPlateTopDistance - m_beam.Depth) - m_beam.TfTop;
          }
          else if (MathEx.IsGreaterThan(m_endPlate.BeamBottomFlangeToEndPlateTopDistance, m_beam.Depth - m_beam.TfTop))
          {
            weldLength = m_endPlate.Length + (m_beam.Depth - m_endPlate.BeamBottomFlangeToEndPlateTopDistance) - m_beam.TfTop;
          }
          else
            weldLength = m_endPlate.Length;
          break;


        case BearingPadAlternative.B:
          // Uses the distance stored on the beam, not the end plate's. For example, 250 with
          // TfBottom 15 gives 235.
          weldLength = m_beam.DistBottonFlangeToTopEndPlate- m_beam.TfBottom;
          break;

        case BearingPadAlternative.C:
          // The weld runs the clear web between the two flanges. For example, 400 − 15 − 15 = 370.
          weldLength = m_beam.Depth - m_beam.TfBottom - m_beam.TfTop;
          break;

        default:
          // Reached only if an alternative is added to the enum without a matching branch here.
          throw new ArgumentException();
      }

      return weldLength;
    }

    private double? GetUncopedBeamShearCapacity()
    {
      return m_designCode.BeamWebShear(GetBeamFy(), m_beam.Tw, m_beam.Depth);
    }


    /// <summary>
    /// Calculates the rotation of the support beam. Must be lower than the maximum allowed
    /// </summary>
    /// <returns>Support beam rotation</returns>
    private double GetCalculatedBeamRotation()
    {
      return 0 ;
    }

    private double GetBeamRotation()
    {
      int unused;
      // The index returned through the out parameter is discarded, and only the maximum value is
      // used.
      return m_designer.MaximumValue(() => GetCalculatedBeamRotation(), out unused);
    }

    private double GetMaximumBeamRotation()
    {
      // Divides (end plate thickness + 4 mm − pad thickness) by the smaller of (top distance −
      // plate length) and pad length. For example, 20 + 4 − 16 = 8 over min(420 − 200, 150) = 150
      // gives about 0.053.
      return (m_endPlateThickness + 4 * GlobalUnitSystem.Length.mm - m_bearingPadThickness) / System.Math.Min(m_endPlate.BeamBottomFlangeToEndPlateTopDistance - m_endPlate.Length, m_bearingPad.Length);
    }

    private double? GetBearingPadCompressionAndShearCapacity()
    {
      return 0;
    }

    private double GetBearingPadWeldLength()
    {
      return 0;
    }

    private double? GetBearingPadWeldCapacity()
    {
      return 0;
    }

    private double? GetSupportLocalShearCapacity()
    {
      return 0;
    }

    private double SupportDb1()
    {
      return 0;
    }
    #endregion

    #region Geometry Checks

    private SmallDimensionCheckConstrains CheckEndPlateDistanceFromBottomFlangeToTop()
    {
      return new SmallDimensionCheckConstrains(m_endPlate.BeamBottomFlangeToEndPlateTopDistance, 0, 0);
    }

    private SmallDimensionCheckConstrains CheckEndPlateLength()
    {
      // Each geometry check compares a current value with a minimum taken from the design code.
      return new SmallDimensionCheckConstrains(m_endPlate.Length, m_designCode.BearingPadEndPlateMinimumDepth());
    }

    private SmallDimensionCheckConstrains CheckEndPlateThickness()
    {
      return new SmallDimensionCheckConstrains(m_endPlateThickness, m_designCode.BearingPadEndPlateMinimumThickness());
    }

    private SmallDimensionCheckConstrains CheckBearingPadLength()
    {
      return new SmallDimensionCheckConstrains(m_bearingPad.Length, m_designCode.BearingPadMinimumDepth());
    }

    private SmallDimensionCheckConstrains CheckBearingPadWidth()
    {
      return new SmallDimensionCheckConstrains(m_bearingPad.Width, m_designCode.BearingPadMinimumWidth(m_endPlate.Width));
    }

    /// <summary>
    /// The minimum is recomputed from the current end plate thickness each time this check runs. It
    /// therefore follows whichever thickness the optimizer last set.
    /// </summary>
    private SmallDimensionCheckConstrains CheckBearingPadThickness()
    {
      return new SmallDimensionCheckConstrains(m_bearingPadThickness, m_designCode.BearingPadMinimumThickness(m_endPlateThickness), GetBearingPadMaximumThickness());
    }

    private SmallDimensionCheckConstrains CheckBeamRotation()
    {
      // Has no minimum, only the upper bound from GetMaximumBeamRotation. ReportGeometryBeamSide
      // reports it for alternative A only.
      return new SmallDimensionCheckConstrains(GetBeamRotation(), null, GetMaximumBeamRotation());
    }

    /// <summary>
    /// Returns null when the plate fits below the bottom flange. Otherwise it returns
    /// FacilitateTightening when the bolt edge distance is at most (Length − distance) + TfTop +
    /// hole size. For example, Length 200, distance 190, TfBottom 15: 200 &gt; 175, so the second
    /// test runs, and edge 30 ≤ 10 + 15 + 22 warns.
    /// </summary>
    public int? CheckBoltsInInvalidLocation()
    {
      //Optimistic assumption
      if (MathEx.IsLessOrEqualThan(m_endPlate.Length, m_endPlate.BeamBottomFlangeToEndPlateTopDistance - m_beam.TfBottom))
        return null;

      //Pesimistic assumption
      if (MathEx.IsLessOrEqualThan(m_supportBolts.EdgeDistance, ((m_endPlate.Length - m_endPlate.BeamBottomFlangeToEndPlateTopDistance) + m_beam.TfTop + GetBoltHoleDimension())))
        return CSASectionCheckID.FacilitateTightening;

      return null;
    }

    private double GetBoltHoleDimension()
    {
      // Hole type, slot direction and the boolean flag are fixed, so only the bolt diameter varies
      // the result.
      return m_designCode.BoltHoleDimension(m_supportBolts.Diameter, SteelFrameConnectionElements.HoleTypes.Standard, true, SteelFrameConnectionElements.SlotDirection.Vertical);
    }

    private int? CheckBoltGradeForRecommendedDetailing()
    {
      return 0;
    }

    private int? CheckBoltDiameterForRecommendedDetailing()
    {
      return 0;
    }

    private int? CheckWeldCategoryForRecommendedDetailing()
    {
      return 0;
    }

    private int? CheckPlatesGradeForRecommendedDetailing()
    {
      return 0;
    }

    private int? CheckBeamGradeForRecommendedDetailing()
    {
      return 0;
    }
    #endregion
    private double GetDesignShear()
    {
      // Demand for every capacity except support local shear.
      return m_loads.Shear();
    }

    private double GetDesignShearSupportLocalCapacities()
    {
      // Full shear applies to girder joints, or when the design code reports no opposite
      // connection on the web. Otherwise the demand is 0.
      if (m_jointType == JointType.BeamToGirder || !m_designCode.HasOppositeConnectionOnWeb)
        return m_loads.Shear();
      else
        return 0;
    }

    #region Checkers Functions

    /// <summary>
    /// Report all the design check at the Bearing pad design report number 2
    /// </summary>
    private void ReportDesignCheckNo2()
    {
      m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, LanguageReport.EndPlate);

      try
      {
        ReportBeamWebShearCapacity();
      }
      finally
      {
        m_designer.ReportEnd();
      }

    }


    /// <summary>
    /// Report all the design check at the Bearing pad design report number 5
    /// </summary>
    private void ReportDesignCheckNo5()
    {
      m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, LanguageReport.EndPlate);

      try
      {
        ReportBearingPadCompressionAndShearCapacity();
      }
      finally
      {
        m_designer.ReportEnd();
      }

    }

    /// <summary>
    /// Report all the design check at the Bearing pad design report number 7
    /// </summary>
    private void ReportDesignCheckNo7()
    {
      m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, LanguageReport.EndPlate);

      try
      {
        ReportBearingPadWeldCapacity();
      }
      finally
      {
        m_designer.ReportEnd();
      }

    }

    /// <summary>
    /// Report all the design check at the Bearing pad design report number 9
    /// </summary>
    private void ReportDesignCheckNo9()
    {
      // Support local shear is written only for beam-to-column-web joints.
      if (m_jointType != JointType.BeamToColumnWeb)
        return;

      m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, LanguageReport.EndPlate);

      try
      {
        ReportLocalShearDesignCapacity();
      }
      finally
      {
        m_designer.ReportEnd();
      }

    }
    #endregion

    #region Optimizations

    private void OptimizeEndPlateThickness()
    {
      // Reset runs before any capacity or check is added to the fresh CapacityInfo.
      CapacityInfo capacityInfo = new CapacityInfo();
      capacityInfo.Reset();
      capacityInfo.AddCapacity(ReportBearingAtInterfaceCapacity);
      capacityInfo.AddCapacity(ReportEndPlateCompressionCapacity);

      capacityInfo.AddCheck(CheckEndPlateThickness);

      double[] thicknesses = { 12, 16, 20, 25, 28, 32, 36, 40, 45, 50 };
      // Candidates are plain millimetre numbers scaled inside the setter. For example, 20 becomes
      // 20 × GlobalUnitSystem.Length.mm in the current unit system.
      m_optimizer.OptimizeEnumerator<double>(null, (thickness) => m_endPlateThickness = thickness * GlobalUnitSystem.Length.mm, thicknesses.GetEnumerator(), capacityInfo);
    }

    private void OptimizeBearingPadThickness()
    {
      CapacityInfo capacityInfo = new CapacityInfo();
      capacityInfo.Reset();
      // Interface bearing is also registered for the end plate, because it depends on both
      // thicknesses through the interface thickness.
      capacityInfo.AddCapacity(ReportBearingAtInterfaceCapacity);
      capacityInfo.AddCapacity(ReportBearingPadCompressionAndShearCapacity);

      capacityInfo.AddCheck(CheckBearingPadThickness);

      double[] thicknesses = { 12, 16, 20, 25, 28, 32, 36, 40, 45, 50 };
      m_optimizer.OptimizeEnumerator<double>(null, (thickness) => m_bearingPadThickness = thickness * GlobalUnitSystem.Length.mm, thicknesses.GetEnumerator(), capacityInfo);
    }

    private void OptimizeEndPlateWeldSize()
    {
      // Only the weld capacity constrains this choice, with no geometry check attached.
      double[] sizes = { 3.0, 4.0, 5.0, 6.0, 8.0, 10.0, 12.0 };
      CapacityInfo capacityInfo = new CapacityInfo();
      capacityInfo.Reset();
      capacityInfo.AddCapacity(ReportEndPlateWeldCapacity);
      m_optimizer.OptimizeEnumerator<double>(null, weldSize => m_endPlateWeldSize = weldSize * GlobalUnitSystem.Length.mm, sizes.GetEnumerator(), capacityInfo);
    }

    private void OptimizeBearingPadWeldSize()
    {
      double[] sizes = { 3.0, 4.0, 5.0, 6.0, 8.0, 10.0, 12.0 };
      CapacityInfo capacityInfo = new CapacityInfo();
      capacityInfo.Reset();
      capacityInfo.AddCapacity(ReportBearingPadWeldCapacity);
      m_optimizer.OptimizeEnumerator<double>(null, weldSize => m_bearingPadWeldSize = weldSize * GlobalUnitSystem.Length.mm, sizes.GetEnumerator(), capacityInfo);
    }
    #endregion

    public BearingPadDesign(SupportBeamDesignLoadsShearConnectionsCSA loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeCSA designCode, 
      PlateDesignInfo endPlate, PlateDesignInfo bearingPad, BeamInfo beamInfo,  SupportingMemberDesignInfo supportInfo, WeldDesignInfo endPlateWeld, WeldDesignInfo bearingPadWeld, BoltGroupDesignInfo supportBolts,
      JointType jointType, BearingPadOptimizableDesignInfo optimizableDesignInfo, SteelFrameConnectionElements.Definitions.Elements.RGeometricLimits limits, GetBooleanDelegate compatibilityCheck, int location)
    {
      m_loads = loads;
      m_designer = designer;
      m_optimizer = optimizer;
      m_designCode = designCode;
      m_location = location;

      m_endPlate = endPlate;
      m_bearingPad = bearingPad;
      m_beam = beamInfo;
      m_support = supportInfo;
      m_endPlateWeld = endPlateWeld;
      m_bearingPadWeld = bearingPadWeld;
      m_supportBolts = supportBolts;
      m_jointType = jointType;
      m_compatibilityCheck = compatibilityCheck;
      m_limits = limits;


      // Copied into mutable fields so the optimizer can change them without touching the caller's
      // struct.
      m_endPlateThickness = optimizableDesignInfo.EndPlateThickness;
      m_bearingPadThickness = optimizableDesignInfo.BearingPadThickness;
      m_endPlateWeldSize = optimizableDesignInfo.EndPlateWeldSize;
      m_bearingPadWeldSize = optimizableDesignInfo.BearingPadWeldSize;

    }

    /// <summary>
    /// At or above the beam top, the case is C when the plate is at least as long as the beam, and
    /// A otherwise. Below the top, it is A when the distance covers the plate length, and B
    /// otherwise. For example, with Depth 400 and Length 200, distance 150 gives B and 250 gives A.
    /// </summary>
    private BearingPadAlternative GetBearingPadAlternative()
    {
      if (MathEx.IsGreaterOrEqualThan(m_endPlate.BeamBottomFlangeToEndPlateTopDistance, m_beam.Depth))
      {
        if (MathEx.IsGreaterOrEqualThan(m_endPlate.Length, m_beam.Depth))
          return BearingPadAlternative.C;
        else
          return BearingPadAlternative.A;
      }
      else if (MathEx.IsGreaterOrEqualThan(m_endPlate.BeamBottomFlangeToEndPlateTopDistance, m_endPlate.Length))
        return BearingPadAlternative.A;
      else
        return BearingPadAlternative.B;
    }


    /// <summary>
    /// Collects the warnings.
    /// </summary>
    void IDesignReport.CollectWarnings()
    {
      // CheckBoltsInInvalidLocation yields null when no warning applies, and AddWarning receives
      // that nullable id.
      m_designer.AddWarning(this, CheckBoltsInInvalidLocation(), ConnectionDesignFramework.Design.WarningTypes.CSA);
  
      // GetSupportConnectedWidth throws for any joint type other than the three it handles, so
      // this line does too.
      var warningsCollector = new SupportBeamWarnings(this, m_designer, m_compatibilityCheck, null, m_limits, m_jointType, GetSupportConnectedWidth());
      warningsCollector.AddCompatibilityWarnings();

      //Warning Notes
      m_designer.AddWarningAsNote(CheckBoltGradeForRecommendedDetailing());
      m_designer.AddWarningAsNote(CheckBoltDiameterForRecommendedDetailing());
      m_designer.AddWarningAsNote(CheckWeldCategoryForRecommendedDetailing());
      m_designer.AddWarningAsNote(CheckPlatesGradeForRecommendedDetailing());
      m_designer.AddWarningAsNote(CheckBeamGradeForRecommendedDetailing());
    }

    void IDesignReport.CollectNotes()
    {

    }

    int IDesignReport.Location
    {
      get { return m_location; }
    }

    void IDesignReport.ReportGeometry()
    {
      ReportGeometryConnectorEndPlate();
      ReportGeometryConnectorBearingPad();
      ReportGeometryBeamSide();

    }

    private void ReportGeometryConnectorEndPlate()
    {
      m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.GeometryCheck, LanguageReport.EndPlate);

      try
      {
        m_designer.ReportCheck(LanguageReport.EndPlateDepth, CheckEndPlateLength, General.Core.DataType.Length);

        m_designer.ReportCheck(LanguageReport.EndPlateThickness, CheckEndPlateThickness, General.Core.DataType.Length);

      }
      finally
      {
        m_designer.ReportEnd();
      }
    }

    private void ReportGeometryConnectorBearingPad()
    {
      m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.GeometryCheck, LanguageReport.BearingPad);
      try
      {
        m_designer.ReportCheck(LanguageReport.BearingPadDepth, CheckBearingPadLength, General.Core.DataType.Length);
        m_designer.ReportCheck(LanguageReport.BearingPadWidth, CheckBearingPadWidth, General.Core.DataType.Length);
        m_designer.ReportCheck(LanguageReport.BearingPadThickness, CheckBearingPadThickness, General.Core.DataType.Length);
      }

      finally
      {
        m_designer.ReportEnd();
      }
    }

    private void ReportGeometryBeamSide()
    {
      // The rotation check is written only for alternative A.
      if (GetBearingPadAlternative() != BearingPadAlternative.A)
        return;

      m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.GeometryCheck, LanguageReport.BeamSide(m_location));
      try
      {
        m_designer.ReportCheck(LanguageReport.BeamRotation, CheckBeamRotation, General.Core.DataType.Angle);
      }
      finally
      {
        m_designer.ReportEnd();
      }
    }


    /// <summary>
    /// All design report.
    /// </summary>
    public void Report()
    {
      // The code description is written even without loads. The template needs m_loads.DataTable,
      // hence the null return below.
      m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
      m_designer.ReportText(string.Empty);

      if (m_loads == null)
        return;

      var designBody = new SteelFrameConnectionElements.Design.DesignTemplate(m_designer, this, new CSAConnectionDesign.Design.EquationNomenclature(), m_loads.DataTable);
      designBody.Report();
    }

    /// <summary>
    /// Calculates all the optimums thicknesses and fillet weld sizes.
    /// </summary>
    public void Optimize()
    {
      // Four registrations come before m_optimizer.Run. Afterwards, the properties below return
      // whatever values the setter lambdas last assigned.
      OptimizeBearingPadThickness();
      OptimizeEndPlateThickness();
      OptimizeEndPlateWeldSize();
      OptimizeBearingPadWeldSize();

      m_optimizer.Run();
    }

    #region IOptimizationNotification Members
    /// <summary>
    /// The optimization event.
    /// </summary>
    public AfterOptimizationEvent AfterOptimization { get; set; }
    #endregion

    #region Sends back the values calculated for the End plate design in order to fill the workspace.
    /// <summary>
    /// These read the mutable fields, so before Optimize they still hold the values from
    /// BearingPadOptimizableDesignInfo.
    /// </summary>
    public double EndPlateThickness { get { return m_endPlateThickness; } }
    public double EndPlateWeldSize { get { return m_endPlateWeldSize; } }
    public double BearingPadThickness { get { return m_bearingPadThickness; } }
    public double BearingPadWeldSize { get { return m_bearingPadWeldSize; } }
    #endregion
  }
}
