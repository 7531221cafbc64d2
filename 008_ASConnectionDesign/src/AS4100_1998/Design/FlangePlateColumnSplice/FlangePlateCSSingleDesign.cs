/*
 * Checks a single flange-plate column splice against the AS 4100 design code wrapper,
 * DesignCodeAS. Each check pairs a capacity getter with a design-load getter and hands both to
 * ConnectionDesigner.ReportCapacity along with an integer code and the splice location. The checks
 * cover the bolt group, the cover plate, the optional pair of inner plates, the optional fillet
 * weld and the column section at the splice. Fixed geometry comes from DesignInfo, and the
 * optimizable values (plate thickness, bolt rows and columns, weld size) are held in mutable
 * fields. Optimize changes these fields through getter and setter lambdas, so later reports read
 * the optimized values. AssignWelds and AssignInnerPlate must run before reporting or optimizing
 * so that the welded side and the inner plates are included.
 */
using System;
using ASConnectionDesign.AS4100_1998.Design.FlangePlateColumnSplice;
using Bentley.Structural.Units;
using ASConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using General.Core;
using MathExtensions;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.Loads;
using ASConnectionDesign.Design;

namespace ASConnectionDesign.AS4100_1998.Design.FlangePlateColumnSplice
{
  /// <summary>
  /// Implements design, report and optimization-notification roles for one splice location, so a
  /// single instance supplies capacities, notes, warnings, geometry checks and optimization for
  /// that location.
  /// </summary>
  internal class FlangePlateCSSingleDesign : IDesign, IDesignReport, IOptimizationNotification
  {
    /// <summary>
    /// Design code wrapper that supplies every capacity formula, material strength and detailing
    /// limit used below.
    /// </summary>
    private readonly DesignCodeAS m_designCode;
    /// <summary>
    /// Splice loads. Flange forces are read per flange (top or bottom, tension or compression) or
    /// as a maximum over both flanges.
    /// </summary>
    private readonly ColumnSpliceDesignLoadsMomentConnectionsOnFlangeAS m_loads;
    private readonly ConnectionDesigner m_designer;
    /// <summary>
    /// Optimizer that receives capacity lists and setter lambdas and changes the optimizable fields
    /// when Run is called.
    /// </summary>
    private readonly SteelFrameConnectionOptimizer m_optimizer;

    /// <summary>
    /// Fixed inputs taken from DesignInfo in the constructor. m_beamHoles describes the holes in
    /// the column flanges and m_plateHoles describes the holes in the cover and inner plates.
    /// </summary>
    private readonly BoltInfo m_bolts;
    private readonly ColumnInfo m_column;
    private readonly HoleInfo m_beamHoles;
    private readonly PlateInfo m_plate;
		private readonly HoleInfo m_plateHoles;
    /// <summary>
    /// Passed unchanged to most ReportCapacity calls. The column flange checks pass the Location
    /// property, which returns the same value.
    /// </summary>
    private readonly int m_location;

    /// <summary>
    /// Only AssignWelds sets this flag. It enables the weld capacity, weld optimization, the weld
    /// warning, the weld-size geometry check and the one-flange-holed member check.
    /// </summary>
    private bool m_oneSideWelded;
    /// <summary>
    /// Stays null until AssignWelds is called. Only code paths guarded by m_oneSideWelded read it.
    /// </summary>
    private FilletWeldsInfo m_welds;

    /// <summary>
    /// Only AssignInnerPlate sets this flag. While it is false the inner plate width and thickness
    /// stay zero and the cover plate takes the whole flange force.
    /// </summary>
    private bool m_includeInnerPlate;
    private Double m_innerPlateThickness;
    private Double m_innerPlateWidth;

    /// <summary>
    /// These start from OptimizableDesignInfo and are then overwritten by the optimizer's setter
    /// lambdas during Optimize.
    /// </summary>
    private Double m_plateThickness;
    private Int32 m_boltRows;
    private Int32 m_boltCols;
    private Double m_weldSize;

    /// <summary>
    /// Number of bolts on one side of the splice. For example, 3 rows and 2 columns give 6 bolts.
    /// Every bolt-group capacity uses this count.
    /// </summary>
    private Int32 TotalBoltNumber()
    {
      return m_boltRows * m_boltCols;
    }

    /// <summary>
    /// The true argument asks the design code for the hole size across the force direction, taking
    /// the slot direction into account for slotted holes.
    /// </summary>
    private Double TransversalHoleDimension(HoleInfo holeInfo)
    {
      return m_designCode.BoltHoleDimension(m_bolts.Diameter, holeInfo.HoleType, true, holeInfo.SlotDirection);
    }

    /// <summary>
    /// Same call as above with false, which gives the hole size along the force direction.
    /// </summary>
    private Double LongitudinalHoleDimension(HoleInfo holeInfo)
    {
      return m_designCode.BoltHoleDimension(m_bolts.Diameter, holeInfo.HoleType, false, holeInfo.SlotDirection);
    }

    private Double PlateSectionGrossArea()
    {
      return m_plate.Width * m_plateThickness;
    }

    /// <summary>
    /// Net area of the cover plate, which loses m_boltCols holes of the transverse hole size across
    /// its width.
    /// </summary>
    private Double BoltedPlateTensionNetArea()
    {
      var r = TransversalHoleDimension(m_plateHoles);
      return m_designCode.NetAreaTension(m_plate.Width, m_boltCols, r, m_plateThickness);
    }

    /// <summary>
    /// The factor 2 counts the two inner plates, which share the same width and thickness.
    /// </summary>
    private Double InnerPlateSectionGrossArea()
    {
      return 2 * m_innerPlateWidth * m_innerPlateThickness;
    }

    /// <summary>
    /// Both inner plates are treated as one strip of twice the width. Each plate loses m_boltCols
    /// holes, and the hole size comes from the plate hole data.
    /// </summary>
    private Double BoltedInnerPlateTensionNetArea()
    {
      var transveralHoleDimension = TransversalHoleDimension(m_plateHoles);
      var innerplates = 2;
      return m_designCode.NetAreaTension(m_innerPlateWidth * innerplates, m_boltCols, transveralHoleDimension, m_innerPlateThickness);
    }

    /// <summary>
    /// The kr factor is based on the bolt line length between the first and last row. For example,
    /// 4 rows at 70 mm spacing give 3 × 70 = 210 mm, and a single row gives 0.
    /// </summary>
    private Double BoltShearKrFactor()
    {
      var lengthWithoutFirstAndLastBolts = (m_boltRows - 1)*m_bolts.LongitudinalSpacing;
      return m_designCode.SingleBoltKrFactorLapSplice(lengthWithoutFirstAndLastBolts);
    }

    /// <summary>
    /// The four flange-state tests compare the load against the design code tolerance, so a force
    /// at or below that tolerance counts as absent.
    /// </summary>
    private Boolean IsTopFlangeInTension()
    {
      return m_loads.PufTopTension() > DesignCodeAS.ToleranceForForces();
    }

    private Boolean IsBottomFlangeInTension()
    {
      return m_loads.PufBottomTension() > DesignCodeAS.ToleranceForForces();
    }

    private Boolean IsTopFlangeInCompression()
    {
      return m_loads.PufTopCompression() > DesignCodeAS.ToleranceForForces();
    }

    private Boolean IsBottomFlangeInCompression()
    {
      return m_loads.PufBottomCompression() > DesignCodeAS.ToleranceForForces();
    }

    private Double TopFlangeAg()
    {
      return m_column.TopFlangeThickness * m_column.TopFlangeWidth;
    }

    private Double BottomFlangeAg()
    {
      return m_column.BottomFlangeThickness * m_column.BottomFlangeWidth;
    }

		/// <summary>
		/// Gives the same value as InnerPlateSectionGrossArea. It is used only for the area split
		/// below.
		/// </summary>
		private Double InnerPlateTransversalArea()
		{
			return 2 * m_innerPlateThickness * m_innerPlateWidth;
		}

    private Double FlangePlateTransversalArea()
    {
      return m_plate.Width * m_plateThickness;
    }

    /// <summary>
    /// Share of the flange force carried by the cover plate. For example, a cover plate of 200 × 16
    /// = 3200 and inner plates of 2 × 80 × 12 = 1920 give 3200 / 5120 = 0.625, leaving 0.375 for
    /// the inner plates.
    /// </summary>
    private Double AreaReductionForFlangePlate()
    {
      return FlangePlateTransversalArea() / (InnerPlateTransversalArea() + FlangePlateTransversalArea());
    }

    /// <summary>
    /// Complement of the cover-plate share, so the two shares always add up to 1. The callers only
    /// use it when inner plates are assigned.
    /// </summary>
    private Double AreaReductionForInnerPlate()
    {
      return InnerPlateTransversalArea() / (InnerPlateTransversalArea() + FlangePlateTransversalArea());
    }

    /// <summary>
    /// Demand for the slip check. It returns 0 when the loads are Ultimate, so slip is only checked
    /// against non-ultimate loads.
    /// </summary>
    private Double PufTensionFlangePlateService()
    {
      if (m_loads.LoadType == SteelFrameConnectionElements.Loads.DesignLoadType.Ultimate)
        return 0;
      return PufTensionFlangePlate();
    }

    /// <summary>
    /// Without inner plates the factor stays 1.0, so the cover plate takes the full larger flange
    /// tension from either flange.
    /// </summary>
    private Double PufTensionFlangePlate()
    {
      var areaReductionFactor = 1.0;
      if (m_includeInnerPlate)
        areaReductionFactor = AreaReductionForFlangePlate();
      return areaReductionFactor * m_loads.MaxPufTension();
    }

    private Double PufCompressionFlangePlate()
    {
      var areaReductionFactor = 1.0;
      if (m_includeInnerPlate)
        areaReductionFactor = AreaReductionForFlangePlate();
      return areaReductionFactor * m_loads.MaxPufCompression();
    }

    /// <summary>
    /// Unlike the cover-plate version, this does not test m_includeInnerPlate itself. Its only
    /// callers are the inner-plate reports, which run only when that flag is set.
    /// </summary>
    private Double PufTensionInnerPlate()
    {
      return AreaReductionForInnerPlate() * m_loads.MaxPufTension();
    }

    private Double PufCompressionInnerPlate()
    {
      return AreaReductionForInnerPlate() * m_loads.MaxPufCompression();
    }

    #region Report DesignCapacities Methods

    /// <summary>
    /// Reports the connection-element capacities first, then the column capacities.
    /// </summary>
    public void ReportCapacities()
    {
      ReportFlangePlateCapacities();
      ReportColumnCapacities();
    }

    /// <summary>
    /// Writes three report paragraphs: bolts, cover plate and weld. Each ReportBegin is paired with
    /// a ReportEnd in a finally block, so a paragraph is closed even if a capacity call throws.
    /// </summary>
    public void ReportFlangePlateCapacities()
    {
      m_designer.ReportBegin(EParagraphType.DesignCapacity, ASConnectionDesign.LanguageStrings.LanguageReport.FPS_DC2_BoltCapacity);
      try
      {
        ReportPlateBoltShearCapacity();
        // Slip is reported only when the code considers slip resistance and the bolt grade is high
        // strength.
        if (m_designCode.ConsiderSlipResistance)
        {
          if (m_designCode.IsHighStrengthBolt(m_bolts.Grade))
            ReportPlateBoltSlipCapacity();
        } 
        ReportPlateBearingCapacity();
        // Internal-bolt tearing applies only between rows, so it is skipped when there is a single
        // row.
        if (BoltRows > 1)
          ReportPlateInternalBoltTearingCapacity();
        ReportPlateEndBoltTearingCapacity();
        if (m_includeInnerPlate)
        {
          ReportInnerPlateBoltShearCapacity();
          ReportInnerPlateBearingCapacity();
          if (BoltRows > 1)
            ReportInnerPlateInternalBoltTearingCapacity();
          ReportInnerPlateEndBoltTearingCapacity();
        }
        // The top and bottom flange bearing and tearing checks use the column flange thickness and
        // strength, with the unsplit top or bottom flange force as demand.
        ReportTopBeamFlangeBearingCapacity();
        if (BoltRows > 1)
          ReportTopBeamFlangeInternalBoltTearing();
        ReportTopBeamFlangeEndBoltTearingCapacity();          
        ReportBottomBeamFlangeBearingCapacity();
        if (BoltRows > 1)
          ReportBottomBeamFlangeInternalBoltTearingCapacity();
        ReportBottomBeamFlangeEndBoltTearingCapacity();
      }
      finally
      {
        m_designer.ReportEnd();
      }
      m_designer.ReportBegin(EParagraphType.DesignCapacity, ASConnectionDesign.LanguageStrings.LanguageReport.FPS_DC3_FlangeCoverPlateCapacity);
      try
      {
        ReportPlateTensionYieldingCapacity();
        ReportPlateTensionRuptureCapacity();
        ReportPlateCompressionCapacity();
        if (m_includeInnerPlate)
        {
          ReportInnerPlateTensionYieldingCapacity();
          ReportInnerPlateTensionRuptureCapacity();
          ReportInnerPlateCompressionCapacity();
        }
      }
      finally
      {
        m_designer.ReportEnd();
      }
      m_designer.ReportBegin(EParagraphType.DesignCapacity, ASConnectionDesign.LanguageStrings.LanguageReport.FPS_DC4_WeldCapacity);
      try
      {
        // The weld paragraph is always opened. It stays empty unless AssignWelds has been called.
        if (m_oneSideWelded)
          ReportPlateWeldToBeamCapacity();
      }
      finally
      {
        m_designer.ReportEnd();
      }
    }

    /// <summary>
    /// The member check uses the one-flange-holed section when one side is welded and the
    /// both-flanges-holed section otherwise. Both use the in-plane moment as demand.
    /// </summary>
    public void ReportColumnCapacities()
    {
      m_designer.ReportBegin(EParagraphType.DesignCapacity, ASConnectionDesign.LanguageStrings.LanguageReport.FPS_DC5_BeamCapacities);
      try
      {
        if (!m_oneSideWelded)
          ReportMemberAtSpliceLocationBothFlangesHoledCapacity();
        else
          ReportMemberAtSpliceLocationOneFlangeHoledCapacity();
        ReportColumnTopFlangeTensionYieldingCapacity();
        ReportColumnTopFlangeTensionRuptureCapacity();
        ReportColumnTopFlangeCompressionCapacity();
        ReportColumnBottomFlangeTensionYieldingCapacity();
        ReportColumnBottomFlangeTensionRuptureCapacity();
        ReportColumnBottomFlangeCompressionCapacity();
      }
      finally
      {
        m_designer.ReportEnd();
      }
    }

    /// <summary>
    /// Each Report method passes the capacity getter and the demand getter as delegates, together
    /// with an integer code and the location. The RCapacity it returns is also what the optimizer's
    /// CapacityInfo collects.
    /// </summary>
    private RCapacity ReportPlateBoltShearCapacity()
    {
      return m_designer.ReportCapacity(GetPlateBoltShearCapacity, PufTensionFlangePlate,
        233,
        m_location);
    }

    /// <summary>
    /// Demand comes from PufTensionFlangePlateService, which is zero under ultimate loads.
    /// </summary>
    private RCapacity ReportPlateBoltSlipCapacity()
    {
      return m_designer.ReportCapacity(GetPlateBoltSlipCapacity, PufTensionFlangePlateService,
        15,
        m_location);
    }

    private RCapacity ReportPlateBearingCapacity()
    {
      return m_designer.ReportCapacity(GetPlateBearingCapacity, PufTensionFlangePlate,
        234,
        m_location);
    }

    private RCapacity ReportPlateInternalBoltTearingCapacity()
    {
      return m_designer.ReportCapacity(GetPlateInternalBoltTearingCapacity, PufTensionFlangePlate,
        235,
        m_location);
    }

    private RCapacity ReportPlateEndBoltTearingCapacity()
    {
      return m_designer.ReportCapacity(GetPlateEndBoltTearingCapacity, PufTensionFlangePlate,
        236,
        m_location);
    }

    private RCapacity ReportPlateWeldToBeamCapacity()
    {
      return m_designer.ReportCapacity(GetPlateWeldToBeamCapacity, PufTensionFlangePlate,
        237,
        m_location);
    }

    private RCapacity ReportPlateTensionYieldingCapacity()
    {
      return m_designer.ReportCapacity(GetPlateTensionYieldingCapacity, PufTensionFlangePlate,
        238,
        m_location);
    }

    private RCapacity ReportPlateTensionRuptureCapacity()
    {
      return m_designer.ReportCapacity(GetPlateTensionRuptureCapacity, PufTensionFlangePlate,
        239,
        m_location);
    }

    private RCapacity ReportPlateCompressionCapacity()
    {
      return m_designer.ReportCapacity(GetPlateCompressionCapacity, PufCompressionFlangePlate,
        240,
        m_location);
    }

    /// <summary>
    /// The column flange checks use the per-flange load (top or bottom) rather than the area-split
    /// cover plate force.
    /// </summary>
    private RCapacity ReportTopBeamFlangeBearingCapacity()
    {
      return m_designer.ReportCapacity(GetTopBeamFlangeBearingCapacity, m_loads.PufTopTension,
        26,
        m_location);
    }

    private RCapacity ReportTopBeamFlangeInternalBoltTearing()
    {
      return m_designer.ReportCapacity(GetTopBeamFlangeInternalBoltTearingCapacity, m_loads.PufTopTension,
        27,
        m_location);
    }

    private RCapacity ReportTopBeamFlangeEndBoltTearingCapacity()
    {
      return m_designer.ReportCapacity(GetTopBeamFlangeEndBoltTearingCapacity, m_loads.PufTopTension,
        28,
        m_location);
    }

    private RCapacity ReportBottomBeamFlangeBearingCapacity()
    {
      return m_designer.ReportCapacity(GetBottomBeamFlangeBearingCapacity, m_loads.PufBottomTension,
        40,
        m_location);
    }

    private RCapacity ReportBottomBeamFlangeInternalBoltTearingCapacity()
    {
      return m_designer.ReportCapacity(GetBottomBeamFlangeInternalBoltTearingCapacity, m_loads.PufBottomTension,
        41,
        m_location);
    }

    private RCapacity ReportBottomBeamFlangeEndBoltTearingCapacity()
    {
      return m_designer.ReportCapacity(GetBottomBeamFlangeEndBoltTearingCapacity, m_loads.PufBottomTension,
        42,
        m_location);
    }

    /// <summary>
    /// The inner-plate checks use the area-weighted share of the maximum flange force as demand.
    /// </summary>
    private RCapacity ReportInnerPlateBoltShearCapacity()
    {
      return m_designer.ReportCapacity(GetInnerPlateBoltShearCapacity, PufTensionInnerPlate,
        95,
        m_location);
    }

    private RCapacity ReportInnerPlateBearingCapacity()
    {
      return m_designer.ReportCapacity(GetInnerPlateBearingCapacity, PufTensionInnerPlate,
        96,
        m_location);
    }

    private RCapacity ReportInnerPlateInternalBoltTearingCapacity()
    {
      return m_designer.ReportCapacity(GetInnerPlateInternalBoltTearingCapacity, PufTensionInnerPlate,
        98,
        m_location);
    }

    private RCapacity ReportInnerPlateEndBoltTearingCapacity()
    {
      return m_designer.ReportCapacity(GetInnerPlateEndBoltTearingCapacity, PufTensionInnerPlate,
        99,
        m_location);
    }

    private RCapacity ReportInnerPlateTensionYieldingCapacity()
    {
      return m_designer.ReportCapacity(GetInnerPlateTensionYieldingCapacity, PufTensionInnerPlate,
        100,
        m_location);
    }

    private RCapacity ReportInnerPlateTensionRuptureCapacity()
    {
      return m_designer.ReportCapacity(GetInnerPlateTensionRuptureCapacity, PufTensionInnerPlate,
        101,
        m_location);
    }

    private RCapacity ReportInnerPlateCompressionCapacity()
    {
      return m_designer.ReportCapacity(GetInnerPlateCompressionCapacity, PufCompressionInnerPlate,
        102,
        m_location);
    }

    /// <summary>
    /// Group shear for all bolts on one side, reduced by the kr factor from the bolt line length.
    /// </summary>
    protected Double? GetPlateBoltShearCapacity()
    {
      return m_designCode.BoltGroupShearCapacity(m_bolts.Grade, m_bolts.Diameter, m_bolts.Pitch, TotalBoltNumber(), BoltShearKrFactor());
    }

    protected Double? GetPlateBoltSlipCapacity()
    {
      // The kh factor is computed for both the column flange holes and the plate holes, and the
      // smaller value is used. Slotted holes pass true only when the slot runs longitudinally.
      var khTop = m_designCode.ShearSlipFrictionKh(m_beamHoles.HoleType, m_beamHoles.SlotDirection == SlotDirection.Longitudinal);
      var khBottom = m_designCode.ShearSlipFrictionKh(m_plateHoles.HoleType, m_plateHoles.SlotDirection == SlotDirection.Longitudinal);
      return m_designCode.BoltGroupFrictionShearCapacity(1.0, m_bolts.MinimumPretension, Math.Min(khTop, khBottom), m_bolts.Diameter, m_bolts.Pitch, TotalBoltNumber(), m_bolts.Grade);
    }

    protected Double? GetPlateBearingCapacity()
    {
      // Bearing depends on the current m_plateThickness, so it changes as plate thickness is
      // optimized.
      return m_designCode.BoltGroupSimpleBearingCapacity(m_bolts.Diameter, m_plateThickness, PlateFu(), TotalBoltNumber());
    }

    protected Double? GetPlateInternalBoltTearingCapacity()
    {
      // Internal tearing uses the base minimum edge distance derived from the longitudinal bolt
      // spacing, not a measured edge distance.
      var e = m_designCode.BaseMinEdgeDistance(m_plateHoles.HoleType, true, m_plateHoles.SlotDirection, m_bolts.Diameter, m_bolts.LongitudinalSpacing);
      return m_designCode.BoltGroupTearOutCapacity(e, m_plateThickness, PlateFu(), TotalBoltNumber());
    }

    protected Double? GetPlateEndBoltTearingCapacity()
    {
      // End tearing takes the plate's longitudinal edge distance minus 1 mm. For example, a 40 mm
      // edge distance is used as 39 mm.
      var edgeDistance = m_plateHoles.LongitudinalEdgeDistance - 1.0 * GlobalUnitSystem.Length.mm;
      return m_designCode.BoltGroupTearOutCapacity(edgeDistance, m_plateThickness, PlateFu(), TotalBoltNumber());
    }

    protected Double? GetPlateWeldToBeamCapacity()
    {
      // Uses the current m_weldSize, which weld optimization changes. It reads m_welds, so it is
      // only reached when welds have been assigned.
      return m_designCode.WeldCapacityForFillets(m_welds.Strength, m_weldSize, m_welds.TotalWeldLength);
    }

    protected Double? GetPlateTensionYieldingCapacity()
    {
      var ag = PlateSectionGrossArea();
      return m_designCode.TensionYieldingGrossSection(ag, PlateFy());
    }

    /// <summary>
    /// The factor u is fixed at 1.0, so rupture capacity depends only on net area and Fu.
    /// </summary>
    protected Double? GetPlateTensionRuptureCapacity()
    {
      var an = BoltedPlateTensionNetArea();
      var u = 1.0;

      return m_designCode.TensionRuptureNetSection(u, an, PlateFu());
    }

    protected Double? GetPlateCompressionCapacity()
    {
      return m_designCode.DesignCompressiveStrength(m_plate.Width, m_plateThickness, PlateFy());
    }

    protected Double? GetTopBeamFlangeBearingCapacity()
    {
      // The beam-flange checks read the column's top or bottom flange thickness and Fu, and the
      // column hole data.
      return m_designCode.BoltGroupSimpleBearingCapacity(m_bolts.Diameter, m_column.TopFlangeThickness, ColumnTopFlangeFu(), TotalBoltNumber());
    }

    protected Double? GetTopBeamFlangeInternalBoltTearingCapacity()
    {
      var edgeDistance = m_designCode.BaseMinEdgeDistance(m_beamHoles.HoleType, true, m_beamHoles.SlotDirection, m_bolts.Diameter, m_bolts.LongitudinalSpacing);
      return m_designCode.BoltGroupTearOutCapacity(edgeDistance, m_column.TopFlangeThickness, ColumnTopFlangeFu(), TotalBoltNumber());
    }

    protected Double? GetTopBeamFlangeEndBoltTearingCapacity()
    {
      var edgeDistance = m_beamHoles.LongitudinalEdgeDistance - 1.0 * GlobalUnitSystem.Length.mm;
      return m_designCode.BoltGroupTearOutCapacity(edgeDistance, m_column.TopFlangeThickness, ColumnTopFlangeFu(), TotalBoltNumber());
    }

    protected Double? GetBottomBeamFlangeBearingCapacity()
    {
      return m_designCode.BoltGroupSimpleBearingCapacity(m_bolts.Diameter, m_column.BottomFlangeThickness, ColumnBottomFlangeFu(), TotalBoltNumber());
    }

    protected Double? GetBottomBeamFlangeInternalBoltTearingCapacity()
    {
      var edgeDistance = m_designCode.BaseMinEdgeDistance(m_beamHoles.HoleType, true, m_beamHoles.SlotDirection, m_bolts.Diameter, m_bolts.LongitudinalSpacing);
      return m_designCode.BoltGroupTearOutCapacity(edgeDistance, m_column.BottomFlangeThickness, ColumnBottomFlangeFu(), TotalBoltNumber());
    }

    protected Double? GetBottomBeamFlangeEndBoltTearingCapacity()
    {
      // Same 1 mm reduction of the longitudinal edge distance as the plate end-tearing check,
      // applied here to the column flange holes.
      var edgeDistance = m_beamHoles.LongitudinalEdgeDistance - 1.0 * GlobalUnitSystem.Length.mm;
      return m_designCode.BoltGroupTearOutCapacity(edgeDistance, m_column.BottomFlangeThickness, ColumnBottomFlangeFu(), TotalBoltNumber());
    }

    /// <summary>
    /// Same bolts and formula as the cover-plate shear. Only the demand differs, because it comes
    /// from the inner-plate share.
    /// </summary>
    protected Double? GetInnerPlateBoltShearCapacity()
    {
      return m_designCode.BoltGroupShearCapacity(m_bolts.Grade, m_bolts.Diameter, m_bolts.Pitch, TotalBoltNumber(), BoltShearKrFactor());
    }

    protected Double? GetInnerPlateBearingCapacity()
    {
      return m_designCode.BoltGroupSimpleBearingCapacity(m_bolts.Diameter, m_innerPlateThickness, InnerPlateFu(), TotalBoltNumber());
    }

    protected Double? GetInnerPlateInternalBoltTearingCapacity()
    {
      // The inner plates reuse the plate hole data and the cover plate's spacing rule, but use
      // their own thickness and Fu.
      var e = m_designCode.BaseMinEdgeDistance(m_plateHoles.HoleType, true, m_plateHoles.SlotDirection, m_bolts.Diameter, m_bolts.LongitudinalSpacing);
      return m_designCode.BoltGroupTearOutCapacity(e, m_innerPlateThickness, InnerPlateFu(), TotalBoltNumber());
    }

    protected Double? GetInnerPlateEndBoltTearingCapacity()
    {
      var edgeDistance = m_plateHoles.LongitudinalEdgeDistance - 1.0 * GlobalUnitSystem.Length.mm;
      return m_designCode.BoltGroupTearOutCapacity(edgeDistance, m_innerPlateThickness, InnerPlateFu(), TotalBoltNumber());
    }

    protected Double? GetInnerPlateTensionYieldingCapacity()
    {
      var ag = InnerPlateSectionGrossArea();
      return m_designCode.TensionYieldingGrossSection(ag, InnerPlateFy());
    }

    protected Double? GetInnerPlateTensionRuptureCapacity()
    {
      var an = BoltedInnerPlateTensionNetArea();
      var u = 1.0;

      return m_designCode.TensionRuptureNetSection(u, an, InnerPlateFu());
    }

    protected Double? GetInnerPlateCompressionCapacity()
    {
      // Passes the combined width of both inner plates as the width argument, with the thickness
      // of one plate.
      var ig = 2 * m_innerPlateWidth;
      return m_designCode.DesignCompressiveStrength(ig, m_innerPlateThickness, InnerPlateFy());
    }

    private RCapacity ReportColumnTopFlangeTensionYieldingCapacity()
    {
      return m_designer.ReportCapacity(GetColumnTopFlangeTensionYieldingCapacity, m_loads.PufTopTension,
        197,
        Location);
    }

    /// <summary>
    /// Returns null rather than a value when the top flange carries no tension above tolerance.
    /// </summary>
    private Double? GetColumnTopFlangeTensionYieldingCapacity()
    {
      if (!IsTopFlangeInTension())
        return null;
      return m_designCode.TensionYieldingGrossSection(TopFlangeAg(), ColumnTopFlangeFy());
    }

    private RCapacity ReportColumnTopFlangeTensionRuptureCapacity()
    {
      return m_designer.ReportCapacity(GetColumnTopFlangeTensionRuptureCapacity, m_loads.PufTopTension,
        198,
        Location);
    }

    private Double? GetColumnTopFlangeTensionRuptureCapacity()
    {
      if (!IsTopFlangeInTension())
        return null;
      var u = 1.0;
      var transveralHoleDimension = TransversalHoleDimension(m_beamHoles);
      // Net area of the column top flange with m_boltCols holes of the column hole size across its
      // width.
      var areaNet = m_designCode.NetAreaTension(m_column.TopFlangeWidth, m_boltCols, transveralHoleDimension, m_column.TopFlangeThickness);
      return m_designCode.TensionRuptureNetSection(u, areaNet, ColumnTopFlangeFu());
    }

    private RCapacity ReportColumnTopFlangeCompressionCapacity()
    {
      return m_designer.ReportCapacity(GetColumnTopFlangeCompressionCapacity, m_loads.PufTopCompression,
        199,
        Location);
    }

    /// <summary>
    /// Returns null unless the top flange is in compression above tolerance.
    /// </summary>
    private Double? GetColumnTopFlangeCompressionCapacity()
    {
      if (!IsTopFlangeInCompression())
        return null;
      return m_designCode.DesignCompressiveStrength(1.0, TopFlangeAg(), ColumnTopFlangeFy());
    }

    private RCapacity ReportColumnBottomFlangeTensionYieldingCapacity()
    {
      return m_designer.ReportCapacity(GetColumnBottomFlangeTensionYieldingCapacity, m_loads.PufBottomTension,
        200,
        Location);
    }

    /// <summary>
    /// Bottom-flange counterpart of the top-flange checks, gated on bottom-flange tension.
    /// </summary>
    private Double? GetColumnBottomFlangeTensionYieldingCapacity()
    {
      if (!IsBottomFlangeInTension())
        return null;
      return m_designCode.TensionYieldingGrossSection(BottomFlangeAg(), ColumnBottomFlangeFy());
    }

    private RCapacity ReportColumnBottomFlangeTensionRuptureCapacity()
    {
      return m_designer.ReportCapacity(GetColumnBottomFlangeTensionRuptureCapacity, m_loads.PufBottomTension,
        201,
        Location);
    }

    private Double? GetColumnBottomFlangeTensionRuptureCapacity()
    {
      if (!IsBottomFlangeInTension())
        return null;
      var u = 1.0;
      var transveralHoleDimension = TransversalHoleDimension(m_beamHoles);
      var areaNet = m_designCode.NetAreaTension(m_column.BottomFlangeWidth, m_boltCols, transveralHoleDimension, m_column.BottomFlangeThickness);
      return m_designCode.TensionRuptureNetSection(u, areaNet, ColumnBottomFlangeFu());
    }

    private RCapacity ReportColumnBottomFlangeCompressionCapacity()
    {
      return m_designer.ReportCapacity(GetColumnBottomFlangeCompressionCapacity, m_loads.PufBottomCompression,
        202,
        Location);
    }

    /// <summary>
    /// Returns null unless the bottom flange is in compression above tolerance.
    /// </summary>
    private Double? GetColumnBottomFlangeCompressionCapacity()
    {
      if (!IsBottomFlangeInCompression())
        return null;
      return m_designCode.DesignCompressiveStrength(1.0, BottomFlangeAg(), ColumnBottomFlangeFy());
    }

    private RCapacity ReportMemberAtSpliceLocationBothFlangesHoledCapacity()
    {
      return m_designer.ReportCapacity(GetMemberAtSpliceLocationBothFlangesHoledCapacity, m_loads.InPlaneMoment,
        165,
        m_location);
    }

    /// <summary>
    /// Both flanges lose m_boltCols holes through the thinnest flange thickness. Holed Ixx and Sx
    /// give Zx and then the effective modulus Ze, which with the lower flange yield stress gives a
    /// moment capacity. The net-to-gross area ratio gives kf and the nominal section capacity Nsc,
    /// and the final call combines the moment capacity with the axial load and Nsc.
    /// </summary>
    private Double? GetMemberAtSpliceLocationBothFlangesHoledCapacity()
    {
      // The weaker of the two flanges sets the yield stress for the spliced section.
      var FySpliceFlange = Math.Min(ColumnTopFlangeFy(), ColumnBottomFlangeFy());

      var boltHoleDimension = TransversalHoleDimension(m_beamHoles);
      var Ixx = m_column.Ixx;
      var Sx = m_column.Sx;
      var flangeThickness = m_column.MinFlangeThickness;
      var depth = m_column.Depth;

      var Ixx_Holed = m_designCode.FlangeSplice_IxxHoled(Ixx, m_boltCols, boltHoleDimension, flangeThickness, depth);
      var Sx_Holed = m_designCode.FlangeSplice_Sx(Sx, m_boltCols, boltHoleDimension, flangeThickness, depth);
      var Zx = m_designCode.FlangeSplice_Zx(Ixx_Holed, depth);
      var Ze = m_designCode.FlangeSplice_Ze(Sx_Holed, Zx);
      var capacity = m_designCode.DesignCapacitySplicedMember(Ze, FySpliceFlange);
      var Ag = m_column.Area;
      var An = m_designCode.FlangeSplice_AreaHoledSection(Ag, m_boltCols, boltHoleDimension, flangeThickness);
      var e1 = m_designCode.NominalSectionCapacityKf(An, Ag);
      var Nsc = m_designCode.FlangeSplice_NominalSectionCapacity(m_column.MaterialFy, Ag, e1);

      return m_designCode.FlangeHoledMemberCapacity_Mrs(capacity, m_loads.Axial(), Nsc);
    }

    private RCapacity ReportMemberAtSpliceLocationOneFlangeHoledCapacity()
    {
      return m_designer.ReportCapacity(GetMemberAtSpliceLocationOneFlangeHoledCapacity, m_loads.InPlaneMoment,
        165,
        m_location);
    }

    /// <summary>
    /// Only one flange is holed, so the section is asymmetric. ybh and yth place the neutral axis
    /// relative to the holed and unholed faces, deltay is its shift, and Ixx is recomputed about
    /// the shifted axis. Zx is then taken at both extreme fibres and the smaller governs. The
    /// remaining steps (Ze, kf, Nsc and the final combination with axial load) follow the
    /// both-flanges-holed version.
    /// </summary>
    private Double? GetMemberAtSpliceLocationOneFlangeHoledCapacity()
    {
      var FySpliceFlange = Math.Min(ColumnTopFlangeFy(), ColumnBottomFlangeFy());

      var boltHoleDimension = TransversalHoleDimension(m_beamHoles);
      var Ag = m_column.Area;
      var flangeThickness = m_column.MinFlangeThickness;
      var depth = m_column.Depth;
      var widthOfWeakestFlange = m_column.WidthOfThinnestFlange;
      var ybh = m_designCode.FlangeSplice_ybh(Ag, depth, m_boltCols, boltHoleDimension, flangeThickness);
      var yth = m_designCode.FlangeSplice_yth(depth, ybh);
      var An = m_designCode.FlangeSplice_AreaHoledSection(Ag, m_boltCols, boltHoleDimension, flangeThickness);
      var deltay = m_designCode.FlangeSplice_deltay(ybh, depth);


      var Ixx = m_designCode.FlangeSplice_SingleFlangeIx(m_column.Ixx, m_boltCols, boltHoleDimension, flangeThickness, An, deltay, depth);
      var Zxh = m_designCode.FlangeSplice_SingleFlangeZx(Ixx, yth);
      var Zxb = m_designCode.FlangeSplice_SingleFlangeZx(Ixx, ybh);


      // For example, a depth of 310 with two 12 mm flanges gives c = 286.
      var c = depth - m_column.TopFlangeThickness - m_column.BottomFlangeThickness; // Height of the web
      var ybp = m_designCode.FlangeSplice_ybp(c, m_column.WebThickness, m_boltCols, boltHoleDimension, flangeThickness);
      // Sxb uses the width of the thinnest flange together with the web height and the
      // holed-flange geometry.
      var Sxb = m_designCode.FlangeSplice_Sx_OneFlange(widthOfWeakestFlange, flangeThickness, c, ybp, m_column.WebThickness, m_boltCols, boltHoleDimension);

      var Zx = Math.Min(Zxb, Zxh);
      var Ze = m_designCode.FlangeSplice_Ze(Sxb, Zx);
      var capacity = m_designCode.DesignCapacitySplicedMember(Ze, FySpliceFlange);

      var e1 = m_designCode.NominalSectionCapacityKf(An, Ag);
      var Nsc = m_designCode.FlangeSplice_NominalSectionCapacity(m_column.MaterialFy, Ag, e1);

      return m_designCode.FlangeHoledMemberCapacity_Mrs(capacity, m_loads.Axial(), Nsc);
    }

    #endregion

    #region Design Fy

    /// <summary>
    /// Connector strengths depend on thickness, so the cover plate and inner plates each use their
    /// own thickness while sharing the cover plate's material and plate type.
    /// </summary>
    private Double PlateFy()
    {
      return m_designCode.MinimumYieldStressConnectors(m_plateThickness, m_plate.MaterialFy, m_plate.PlateType);
    }

    private Double PlateFu()
    {
      return m_designCode.TensileStrengthConnectors(m_plateThickness, m_plate.MaterialFy, m_plate.PlateType);
    }

    private Double InnerPlateFy()
    {
      return m_designCode.MinimumYieldStressConnectors(m_innerPlateThickness, m_plate.MaterialFy, m_plate.PlateType);
    }

    private Double InnerPlateFu()
    {
      return m_designCode.TensileStrengthConnectors(m_innerPlateThickness, m_plate.MaterialFy, m_plate.PlateType);
    }

    /// <summary>
    /// Member strengths for each column flange use that flange's thickness, the column material and
    /// whether the column is built up.
    /// </summary>
    private Double ColumnTopFlangeFy()
    {
      return m_designCode.MinimumYieldStressMembers(m_column.TopFlangeThickness, m_column.MaterialFy, m_column.IsBuiltup);
    }

    private Double ColumnTopFlangeFu()
    {
      return m_designCode.TensileStrengthMembers(m_column.TopFlangeThickness, m_column.MaterialFy, m_column.IsBuiltup);
    }

    private Double ColumnBottomFlangeFy()
    {
      return m_designCode.MinimumYieldStressMembers(m_column.BottomFlangeThickness, m_column.MaterialFy, m_column.IsBuiltup);
    }

    private Double ColumnBottomFlangeFu()
    {
      return m_designCode.TensileStrengthMembers(m_column.BottomFlangeThickness, m_column.MaterialFy, m_column.IsBuiltup);
    }

    #endregion

    /// <summary>
    /// Copies the fixed geometry from DesignInfo and seeds the optimizable fields from
    /// OptimizableDesignInfo. Welds and inner plates stay off until AssignWelds or AssignInnerPlate
    /// is called.
    /// </summary>
    public FlangePlateCSSingleDesign(ColumnSpliceDesignLoadsMomentConnectionsOnFlangeAS loads, ConnectionDesigner designer, 
      SteelFrameConnectionOptimizer optimizer, DesignCodeAS designCodeAS, 
      DesignInfo desingInfo, OptimizableDesignInfo optimizableInfo, int location)
    {
      m_loads = loads;
      m_designer = designer;

      m_optimizer = optimizer;
      m_designCode = designCodeAS;

      m_column = desingInfo.ColumnInfo;
      m_beamHoles = desingInfo.BeamHolesInfo;
      m_plate = desingInfo.PlateInfo;
			m_plateHoles = desingInfo.PlateHolesInfo;
      m_bolts = desingInfo.BoltInfo;

      m_plateThickness = optimizableInfo.PlateThickness;
      m_boltRows = optimizableInfo.BoltRows;
      m_boltCols = optimizableInfo.BoltCols;
      m_weldSize = optimizableInfo.WeldSize;

      m_location = location;
    }

    /// <summary>
    /// Switches the splice to one welded side. Calling it changes which member check runs and adds
    /// the weld checks and weld optimization.
    /// </summary>
    public void AssignWelds(FilletWeldsInfo welds)
    {
      m_oneSideWelded = true;
      m_welds = welds;
    }

    /// <summary>
    /// Adds two inner plates, each of the given thickness and width. From then on the flange force
    /// is split by area between the cover plate and the inner plates.
    /// </summary>
    public void AssignInnerPlate(Double thickness, Double width)
    {
      m_includeInnerPlate = true;
      m_innerPlateThickness = thickness;
      m_innerPlateWidth = width;
    }

    public int Location
    {
      get { return m_location; }
    }

    #region Warnings and Notes

    /// <summary>
    /// Each detailing check returns a nullable integer, which is passed directly to
    /// AddWarningAsNote.
    /// </summary>
    private Nullable<Int32> CheckBoltsGradeForRecommendedDetailing()
    {
      return m_designCode.CheckBoltGradeForRecommendedDetailing8_8(m_bolts.Grade);
    }

    private Nullable<Int32> CheckBoltDiameterForRecommendedDetailing()
    {
      return m_designCode.CheckBoltDiameterForRecommendedDetailing_20_24(m_bolts.Diameter);
    }

    private Nullable<Int32> CheckTopPlateGradeForRecommendedDetailing()
    {
      return m_designCode.CheckPlateGradeForRecommendedDetailing_250_300(m_plate.MaterialFy, m_plate.PlateType);
    }

    private Nullable<Int32> CheckBeamGradeForRecommendedDetailing()
    {
      return m_designCode.CheckBeamGradeForRecommendedDetailing_300_350(m_column.MaterialFy);
    }

    /// <summary>
    /// Adds notes for plate grade, column grade, bolt diameter and bolt grade, in that order.
    /// </summary>
    public void CollectNotes()
    {
      m_designer.AddWarningAsNote(CheckTopPlateGradeForRecommendedDetailing());
      m_designer.AddWarningAsNote(CheckBeamGradeForRecommendedDetailing());
      m_designer.AddWarningAsNote(CheckBoltDiameterForRecommendedDetailing());
      m_designer.AddWarningAsNote(CheckBoltsGradeForRecommendedDetailing());
    }

    /// <summary>
    /// The weld-category warning is added only for a welded side.
    /// </summary>
    public void CollectWarnings()
    {
      if (m_oneSideWelded)
      {
        m_designer.AddWarning(this, m_designCode.CheckWeldCategoryForRecommendedDetailing(), WarningTypes.E0721);
      }
    }

    #endregion

    /// <summary>
    /// Always writes the design code description and a blank line. When there are no loads it stops
    /// there and builds no design template.
    /// </summary>
    public void Report()
    {
      m_designer.ReportText(String.Format("\t{0}: {1}",
        LanguageReport.DesignCode, m_designCode.Description));
      m_designer.ReportText(String.Empty);

      if (m_loads == null)
        return;

      // The template receives this instance as the report source, together with the load data
      // table.
      var designReport = new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable);
      designReport.Report();
    }

    /// <summary>
    /// The geometry paragraph is closed in a finally block, matching the capacity paragraphs.
    /// </summary>
    public void ReportGeometry()
    {
      m_designer.ReportBegin(EParagraphType.GeometryCheck, ASConnectionDesign.LanguageStrings.LanguageReport.DC1_DetailingRequirements);
      try
      {
        ReportGeometryMemberSide();
      }
      finally
      {
        m_designer.ReportEnd();
      }
    }

    #region Optimization

    /// <summary>
    /// Plate thickness is sized against rupture, yielding and compression. The optimizer reads and
    /// writes m_plateThickness through the lambdas.
    /// </summary>
    private void OptimizePlateThickness()
    {
      var capacityInfo = new CapacityInfo();
      capacityInfo.Reset();
      capacityInfo.AddCapacity(ReportPlateTensionRuptureCapacity);
      capacityInfo.AddCapacity(ReportPlateTensionYieldingCapacity);
      capacityInfo.AddCapacity(ReportPlateCompressionCapacity);
      m_optimizer.OptimizePlateThickness(null, () => m_plateThickness, value => m_plateThickness = value, capacityInfo);

    }

    /// <summary>
    /// Tries 2 to 10 rows in order through the enumerator, checking shear and bearing, and writes
    /// each candidate into m_boltRows.
    /// </summary>
    private void OptimizeBoltRows()
    {
      var capacityInfo = new CapacityInfo();
      capacityInfo.Reset();
      capacityInfo.AddCapacity(ReportPlateBoltShearCapacity);
      capacityInfo.AddCapacity(ReportPlateBearingCapacity);
      var rows = new Int32[] {2, 3, 4, 5, 6, 7, 8, 9, 10};
      m_optimizer.OptimizeEnumerator<Int32>(null, boltRows => m_boltRows = boltRows, rows.GetEnumerator(), capacityInfo);
    }

    /// <summary>
    /// The only candidate offered is 2 columns. The local named rows holds column counts.
    /// </summary>
    private void OptimizeBoltCols()
    {
      var capacityInfo = new CapacityInfo();
      capacityInfo.Reset();
      capacityInfo.AddCapacity(ReportPlateBoltShearCapacity);
      capacityInfo.AddCapacity(ReportPlateBearingCapacity);
      var rows = new Int32[] { 2 };
      m_optimizer.OptimizeEnumerator<Int32>(null, boltColumn => m_boltCols = boltColumn, rows.GetEnumerator(), capacityInfo);
    }

    /// <summary>
    /// Weld sizes come from the design code's allowed list. Each size must pass CheckWeldSize and
    /// the weld capacity, and the always-true predicate is passed unchanged.
    /// </summary>
    private void OptimizeWeldSize()
    {
      var capacityInfo = new CapacityInfo();
      capacityInfo.Reset();
      capacityInfo.AddCheck(CheckWeldSize);
      capacityInfo.AddCapacity(ReportPlateWeldToBeamCapacity);
      m_optimizer.OptimizeWeldSize(null, () => m_weldSize, value => m_weldSize = value, () => true, capacityInfo, m_designCode.AllowedWeldSizes());
    }

    /// <summary>
    /// The first Run fixes plate thickness before bolts and weld are sized. Bearing capacity and
    /// the weld size limits both depend on m_plateThickness. Rows, columns and weld size are then
    /// registered and resolved together by the second Run.
    /// </summary>
    public void Optimize()
    {
      OptimizePlateThickness();
      m_optimizer.Run();
      OptimizeBoltRows();
      OptimizeBoltCols();
      if (m_oneSideWelded)
        OptimizeWeldSize();
      m_optimizer.Run();
    }

    public AfterOptimizationEvent AfterOptimization { get; set; }

    /// <summary>
    /// These properties expose the current optimizable values, which reflect the optimizer's
    /// results after Optimize.
    /// </summary>
    public Double PlateThickness
    {
      get { return m_plateThickness; }
    }

    public Double WeldSize
    {
      get { return m_weldSize; }
    }

    public Int32 BoltRows
    {
      get { return m_boltRows; }
    }

    public Int32 BoltCols
    {
      get { return m_boltCols; }
    }

    /// <summary>
    /// Weld size must lie between the minimum and maximum fillet sizes allowed for the current
    /// plate thickness.
    /// </summary>
    protected SmallDimensionCheckConstrains CheckWeldSize()
    {
      return new SmallDimensionCheckConstrains(m_weldSize, m_designCode.MinimumFilletWeldSize(m_plateThickness),
        m_designCode.MaximumFilletWeldSize(m_plateThickness));
    }

    /// <summary>
    /// The minimum spacing comes from the bolt diameter and the maximum from the given thickness.
    /// </summary>
    private SmallDimensionCheckConstrains CheckSpa(Double spacing, Double plateThickness)
    {
      var minimumSpacing = m_designCode.GetMinimumBoltSpacing(m_bolts.Diameter);
      var maximumSpacing = m_designCode.GetMaximumBoltSpacing(plateThickness);

      return new SmallDimensionCheckConstrains(spacing, minimumSpacing, maximumSpacing);
    }

    /// <summary>
    /// An odd column count gives a remainder of 1, which exceeds the upper limit of zero. Even
    /// counts give 0. There is no lower limit.
    /// </summary>
    private SmallDimensionCheckConstrains CheckNumberOfBoltCols()
    {
      return new SmallDimensionCheckConstrains(m_boltCols % 2, null, MathEx.ZERO);
    }

    private SmallDimensionCheckConstrains CheckMemberLongitudinalSpa()
    {
      // The column-side spacing checks use the thinnest column flange thickness for the maximum
      // spacing.
      return CheckSpa(m_bolts.LongitudinalSpacing, m_column.MinFlangeThickness);
    }

    private SmallDimensionCheckConstrains CheckMemberTransvesalSpa()
    {
      return CheckSpa(m_bolts.TransversalSpacing, m_column.MinFlangeThickness);
    }

    private SmallDimensionCheckConstrains CheckPlateLongitudinalSpa()
    {
      return CheckSpa(m_bolts.LongitudinalSpacing, m_plateThickness);
    }

    private SmallDimensionCheckConstrains CheckPlateTransvesalSpa()
    {
      return CheckSpa(m_bolts.TransversalSpacing, m_plateThickness);
    }

    private SmallDimensionCheckConstrains CheckPlateLongitudinalGroupSpa()
    {
      return CheckSpa(m_bolts.GroupLongitudinalSpacing, m_plateThickness);
    }

    private SmallDimensionCheckConstrains CheckPlateTransversalGroupSpa()
    {
      return CheckSpa(m_bolts.GroupTransversalSpacing, m_plateThickness);
    }

    /// <summary>
    /// Compares the calculated edge distance against the minimum for the bolt diameter and the
    /// code's edge type. No maximum applies.
    /// </summary>
    private SmallDimensionCheckConstrains CheckEdgeDistance(HoleTypes holeType, Boolean hasVerticalStress, SlotDirection slotDirection, Double diameter,
      Double centerEdgeDistance)
    {
      var edgeDistance = m_designCode.CalculatedEdgeDistance(holeType, hasVerticalStress, slotDirection, diameter, centerEdgeDistance);
      var minimumEdgeDistance = m_designCode.GetMinimumEdgeDistance(m_bolts.Diameter, m_designCode.EdgeType);

      return new SmallDimensionCheckConstrains(edgeDistance, minimumEdgeDistance, null);
    }

    private SmallDimensionCheckConstrains CheckPlateTransversalEdgeDistance()
    {
      return CheckEdgeDistance(m_plateHoles.HoleType, false, m_plateHoles.SlotDirection, m_bolts.Diameter, m_plateHoles.TransversalEdgeDistance);
    }

    private SmallDimensionCheckConstrains CheckPlateLongitudinalEdgeDistance()
    {
      return CheckEdgeDistance(m_plateHoles.HoleType, true, m_plateHoles.SlotDirection, m_bolts.Diameter, m_plateHoles.LongitudinalEdgeDistance);
    }

    /// <summary>
    /// Edge distance from the column flange edge to the outer bolt column. For example, 4 columns
    /// at a transverse spacing of 70 with a group spacing of 100 give (2 − 1) × 2 × 70 + 100 = 240,
    /// and a 300 wide flange gives (300 − 240) / 2 = 30. Two columns give (300 − 70) / 2 = 115.
    /// Integer division makes 5 columns behave like 4.
    /// </summary>
    private Double BeamTransversalEdgeDistance()
    {
      Double transversalSpacingAccumulation;
      if (m_boltCols > 2)
        transversalSpacingAccumulation = ((m_boltCols / 2) - 1) * 2 * m_bolts.TransversalSpacing + m_bolts.GroupTransversalSpacing;
      else
        transversalSpacingAccumulation = m_bolts.TransversalSpacing;

      var edgeDistance = (m_column.MinFlangeWidth - transversalSpacingAccumulation) / 2;
      return edgeDistance;
    }

    private SmallDimensionCheckConstrains CheckBeamTransversalEdgeDistance()
    {
      return CheckEdgeDistance(m_beamHoles.HoleType, false, m_beamHoles.SlotDirection, m_bolts.Diameter, BeamTransversalEdgeDistance());
    }

    private SmallDimensionCheckConstrains CheckBeamLongitudinalEdgeDistance()
    {
      return CheckEdgeDistance(m_beamHoles.HoleType, true, m_beamHoles.SlotDirection, m_bolts.Diameter, m_beamHoles.LongitudinalEdgeDistance);
    }

    /// <summary>
    /// The column longitudinal spacing is checked only when there is more than one row. The plate
    /// edge distance and spacing checks always run.
    /// </summary>
    private void ReportGeometryMemberSideReportBoltedSide()
    {
      if (BoltRows > 1)
        m_designer.ReportCheck(ASConnectionDesign.LanguageStrings.LanguageReport.FP_MemberLongitudinalBoltSpacingSp1, CheckMemberLongitudinalSpa, DataType.Length);

      m_designer.ReportCheck(ASConnectionDesign.LanguageStrings.LanguageReport.FP_PlateLongitudinalEdgeDistanceAe1, CheckPlateLongitudinalEdgeDistance, DataType.Length);
      m_designer.ReportCheck(ASConnectionDesign.LanguageStrings.LanguageReport.FP_PlateTransversalEdgeDistanceAe, CheckPlateTransversalEdgeDistance, DataType.Length);

      m_designer.ReportCheck(ASConnectionDesign.LanguageStrings.LanguageReport.FP_TransversalBoltSpacingSg4, CheckPlateTransvesalSpa, DataType.Length);
      m_designer.ReportCheck(ASConnectionDesign.LanguageStrings.LanguageReport.FP_LongitudinalBoltSpacingSp1, CheckPlateLongitudinalSpa, DataType.Length);
    }

    private void ReportGeometryMemberSideReportWeldedSide()
    {
      m_designer.ReportCheck(ASConnectionDesign.LanguageStrings.LanguageReport.FP_PlateWeldSize, CheckWeldSize, DataType.Length);
    }

    /// <summary>
    /// The bolted-side checks always run. The weld-size check is added only for a welded side.
    /// </summary>
    private void ReportGeometryMemberSide()
    {
      ReportGeometryMemberSideReportBoltedSide();
      if (m_oneSideWelded)
        ReportGeometryMemberSideReportWeldedSide();
    }

    #endregion
  }
}
