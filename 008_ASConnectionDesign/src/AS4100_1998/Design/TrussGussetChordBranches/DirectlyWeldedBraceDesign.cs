/*
 * Checks a brace welded directly onto a truss gusset under AS 4100: fillet weld size, weld
 * capacity and gusset block shear for the brace's axial force. Three value structs carry the
 * gusset, the brace with its welds, and the heel and toe weld lengths the optimiser may change.
 * DirectlyWeldedBraceDesign reads the axial load from the loads object and reports each check
 * through the shared ConnectionDesigner. On Optimize it replaces the weld lengths and raises
 * AfterOptimization.
 */
using System;
using System.Data;
using System.Linq;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using General.Core;
using MathExtensions;
using ASConnectionDesign.Loads;
using ASConnectionDesign.AS4100_1998.DesignCode;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using N = ASConnectionDesign.LanguageStrings.LanguageReport;


namespace ASConnectionDesign.AS4100_1998.Design.TrussGussetChordBranches
{
  /// <summary>
  /// Gusset data for the weld checks; fyn and fun read the yield and tensile strength straight from
  /// the material, with no reduction for thickness.
  /// </summary>
  internal struct GussetDWBraceDesignInfo
  {
    readonly double m_thickness;
    readonly Material m_material;
    readonly PlateComponentType m_gussetPlateComponentType;

    public GussetDWBraceDesignInfo(
      Material material,
      double thickness,
      PlateComponentType gussetPlateComponentType)
    {
      m_material = material;
      m_thickness = thickness;
      m_gussetPlateComponentType = gussetPlateComponentType;
    }

    public double Thickness
    {
      get { return m_thickness; }
    }


    public double fyn
    {
      get { return m_material.Fy; }
    }

    public double fun
    {
      get { return m_material.Fu; }
    }

    public PlateComponentType GussetPlateComponentType
    {
      get { return m_gussetPlateComponentType; }
    }
  }

  /// <summary>
  /// Brace and weld data, fixed for one design. The weld capacity and block shear checks use the
  /// heel and toe lengths stored here, not the optimised ones.
  /// </summary>
  internal struct WeldedBraceDesignInfo
  {
    readonly double m_thickness;
    readonly double m_width;
    readonly Material m_material;
    readonly double m_heelWeldLength;
    readonly double m_toeWeldLength;
    readonly double m_weldSetback;
    readonly SectionShapes m_shape;
    readonly double m_verticalEccentricity;
    readonly double m_weldSize;
    readonly double m_weldStrength;
    readonly bool m_sectionIsBuiltUp;

    public WeldedBraceDesignInfo(
          Material material,
          double thickness, 
          double width,
          double heelWeldLength, 
          double toeWeldLength,         
          double weldSetback,
          SectionShapes shape,
          double verticalEccentricity,
          double weldSize,
          double weldStrength, bool sectionIsBuiltUp)
    {
      m_material = material;
      m_width = width;
      m_thickness = thickness;
      m_heelWeldLength = heelWeldLength;
      m_toeWeldLength = toeWeldLength;
      m_weldSetback = weldSetback;
      m_shape = shape;
      m_verticalEccentricity = verticalEccentricity;
      m_weldSize = weldSize;
      m_weldStrength = weldStrength;
      m_sectionIsBuiltUp = sectionIsBuiltUp;
    }

    bool HasDoubleSideFillet(SectionShapes shape)
    {
      switch (shape)
      {
        case SectionShapes.C:
        case SectionShapes.T:
          return false;
        case SectionShapes.HSS_RECT:          
        case SectionShapes.HSS_CIRC:
        case SectionShapes.I:
        case SectionShapes.L:
          return true;
        default:
          return false;
      }
    }

    public double Thickness
    {
      get { return m_thickness; }
    }

    public double Width
    {
      get { return m_width; }
    }

    public double HeelWeldLength
    {
      get { return m_heelWeldLength; }
    }

    public double ToeWeldLength
    {
      get { return m_toeWeldLength; }
    }

    public double WeldSetback
    {
      get { return m_weldSetback; }
    }

    public bool HasWeldFilletBothSides
    {
      get { return HasDoubleSideFillet(m_shape); }
    }

    public double fyn
    {
      get { return m_material.Fy; }
    }

    public double fun
    {
      get { return m_material.Fu; }
    }
    public double VerticalEccentricity
    {
      get { return m_verticalEccentricity; }
    }
    public double WeldSize
    {
      get { return m_weldSize; }
    }
    public double WeldStrength
    {
      get { return m_weldStrength; }
    }

    public bool IsBuiltUp
    {
      get { return m_sectionIsBuiltUp; }
    }

    public SectionShapes Shape
    {
      get { return m_shape; }
    }
  }

  /// <summary>
  /// Heel and toe weld lengths set by the optimiser; the design's public HeelWeldLength and
  /// ToeWeldLength read them from here.
  /// </summary>
  internal struct WeldedBraceOptimizableDesignInfo
  {
    readonly double m_heelWeldLength;
    readonly double m_toeWeldLength;

    public WeldedBraceOptimizableDesignInfo(
      double heelWeldLength, double toeWeldLength)
    {
      m_heelWeldLength = heelWeldLength;
      m_toeWeldLength = toeWeldLength;
    }

    public double HeelWeldLength { get { return m_heelWeldLength; } }

    public double ToeWeldLength { get { return m_toeWeldLength; } }
  }

  internal class DirectlyWeldedBraceDesign : IDesign, IDesignReport, IOptimizationNotification
  {
    readonly AxialDesignLoadsAS m_loads;
    readonly ConnectionDesigner m_designer;
    readonly SteelFrameConnectionOptimizer m_optimizer;
    readonly DesignCodeAS m_designCode;

    readonly GussetDWBraceDesignInfo m_gusset;
    readonly WeldedBraceDesignInfo m_brace;
    readonly int m_location;
    /// <summary>
    /// Not readonly, because Optimize replaces it after construction.
    /// </summary>
    WeldedBraceOptimizableDesignInfo m_optimizableParameters;

    /// <summary>
    /// Weld capacity against the axial load, reported under capacity name 230 at this design's
    /// location. Optimize also reads its ratio.
    /// </summary>
    RCapacity ReportWeldDesignStrength()
    {
      return m_designer.ReportCapacity(GetBraceFilletWeldDesignStrength, m_loads.Axial, 230, m_location);
    }

    RCapacity ReportBlockShearRuptureAtGusset()
    {
      return m_designer.ReportCapacity(
        GetGussetPlateBlockShearDueToBraceAxial, m_loads.Axial, 234, m_location);
    }


    private double GetGussetPlateFy()
    {
      return m_designCode.MinimumYieldStressConnectors(
        m_gusset.Thickness, m_gusset.fyn, m_gusset.GussetPlateComponentType);
    }

    private double GetGussetPlateFu()
    {
      return m_designCode.TensileStrengthConnectors(
        m_gusset.Thickness, m_gusset.fyn, m_gusset.GussetPlateComponentType);
    }

    /// <summary>
    /// Fillet count passed to the weld capacity: 2 for shapes welded on both sides, otherwise 1.
    /// </summary>
    private int GetNumberOfSideFillets()
    {
      return m_brace.HasWeldFilletBothSides ? 2 : 1;
    }

    /// <summary>
    /// Both fillet size limits come from the thinner of gusset and brace, e.g. a 10 gusset and an 8
    /// brace give the limits for 8.
    /// </summary>
    private SmallDimensionCheckConstrains CheckBraceSideWeldSize()
    {
      var thickness = Math.Min(m_gusset.Thickness, m_brace.Thickness);
      return new SmallDimensionCheckConstrains(
                        m_brace.WeldSize,
                        m_designCode.MinimumFilletWeldSize(thickness),
                        m_designCode.MaximumFilletWeldSize(thickness));
    }
    /// <summary>
    /// Uses the summed heel and toe lengths, so a 120 heel and an 80 toe give 200 of weld per side.
    /// The number of sides comes from the section shape.
    /// </summary>
    private Nullable<double> GetBraceFilletWeldDesignStrength()
    {
      var weldLength = m_brace.HeelWeldLength + m_brace.ToeWeldLength;
      return m_designCode.WeldCapacityForFillets(
        m_brace.WeldStrength,
        m_brace.WeldSize, weldLength,
        GetNumberOfSideFillets());
    }

    private Nullable<double> GetGussetPlateBlockShearDueToBraceAxial()
    {
      // Gives no block shear value when the axial force is not above the force tolerance, which
      // includes zero and negative values.
      if (!MathEx.IsGreaterThan(m_loads.Axial(), DesignCodeAS.ToleranceForForces()))
        return null;

      // Shear path length is the longer weld plus the setback: toe 80, heel 120 and setback 10
      // give 130.
      var efectiveLength = Math.Max(
        m_brace.ToeWeldLength, m_brace.HeelWeldLength) + m_brace.WeldSetback;

      // Tension area across the brace end is brace width times gusset thickness, e.g. 100 x 10 =
      // 1000.
      var area = m_brace.Width * m_gusset.Thickness;

      // Two shear planes, one along each side of the brace: 2 x 130 x 10 = 2600. It is passed as
      // both the gross and the net shear area.
      var length = 2.0 * efectiveLength * m_gusset.Thickness;

      return m_designCode.GeneralBlockShear(
        GetGussetPlateFu(), GetGussetPlateFy(),
        length, length,
        area, 1.0, 1);
    }

    private void ReportGeometryBraceSide()
    {
      m_designer.ReportCheck(
        N.WeldSize,
        CheckBraceSideWeldSize,
        DataType.Length);
    }

    public DirectlyWeldedBraceDesign(AxialDesignLoadsAS loads,
                                    ConnectionDesigner designer,
                                    SteelFrameConnectionOptimizer optimizer,
                                    DesignCodeAS designCode,
                                    GussetDWBraceDesignInfo gussetInfo,
                                    WeldedBraceDesignInfo braceInfo,
                                    WeldedBraceOptimizableDesignInfo optimizableParameters,
                                    int location)
    {
      m_loads = loads;
      m_designer = designer;
      m_optimizer = optimizer;
      m_designCode = designCode;
      m_gusset = gussetInfo;
      m_brace = braceInfo;
      m_optimizableParameters = optimizableParameters;
      m_location = location;
    }

    #region IDesignReport Members

    /// <summary>
    /// ReportEnd sits in finally, so the paragraph opened by ReportBegin is closed even when a
    /// check throws.
    /// </summary>
    public void ReportGeometry()
    {
      m_designer.ReportBegin(EParagraphType.GeometryCheck, N.DC1_DetailingRequirements);

      try
      {
        ReportGeometryBraceSide();
      }
      finally
      {
        m_designer.ReportEnd();
      }
    }

    void DesignCheck_BlockShear()
    {
      m_designer.ReportBegin(EParagraphType.DesignCapacity,
        N.BRAC_X_DesignDirectlyWeldedBraceBlockShear);
      try
      {
        ReportBlockShearRuptureAtGusset();
      }
      finally
      {
        m_designer.ReportEnd();
      }
    }

    void DesignCheck_WeldCapacity()
    {
      m_designer.ReportBegin(EParagraphType.DesignCapacity, N.BRAC_Y_DesignDirectlyWeldedBraceWelds);
      try
      {
        ReportWeldDesignStrength();
      }
      finally
      {
        m_designer.ReportEnd();
      }
    }

    /// <summary>
    /// The weld capacity is reported before the block shear.
    /// </summary>
    public void ReportCapacities()
    {
      DesignCheck_WeldCapacity();
      DesignCheck_BlockShear();     

    }

    public void CollectWarnings()
    {
      m_designer.AddWarning(this, CheckBraceProperlyWeldedToGusset(), WarningTypes.Geometry);
    }
    /// <summary>
    /// Gives no warning when no delegate is set or when the delegate confirms the weld. Otherwise
    /// it returns warning 57, which CollectWarnings adds as a geometry warning.
    /// </summary>
    Nullable<int> CheckBraceProperlyWeldedToGusset()
    {
      if (CheckBraceIsProperlyWeldedToGusset == null)
        return null;

      if (CheckBraceIsProperlyWeldedToGusset())
        return null;

      return 57;
    }

    public void CollectNotes()
    {
      return ;
    }

    /// <summary>
    /// Resizes the weld to the ratio limit and splits it between heel and toe by the eccentricity.
    /// AfterOptimization must be set first, because it is invoked without a null check.
    /// </summary>
    public void Optimize()
    {
      var res = ReportWeldDesignStrength();

      // Scales the brace's summed heel and toe length by the ratio over the allowed ratio, but
      // never below twice the brace width. For example, a ratio of 1.2 against a limit of 1.0
      // turns 250 into 300, and a width of 100 keeps the total at least 200.
      var newAppliedLength = Math.Max(2.0 * m_brace.Width, res.Ratio / DesignCalculator.UserMaxRatio * (m_brace.ToeWeldLength + m_brace.HeelWeldLength));

      // The heel takes the share (width/2 + |e|)/width of the new total: width 100, e = 20 and a
      // total of 300 give 210. The result is rounded up on the
      // PlateThickessOptimization.DeltaThickness step.
      var heelLength = MathEx.Round((ERoundingType.RoundUp),
        (m_brace.Width / 2 + Math.Abs(m_brace.VerticalEccentricity)) / m_brace.Width * newAppliedLength, PlateThickessOptimization.DeltaThickness);

      // The toe takes the remaining share (width/2 - |e|)/width, 90 in the same example, so heel
      // plus toe equals the new total before rounding.
      var toeLength = MathEx.Round((ERoundingType.RoundUp),
       (m_brace.Width / 2 - Math.Abs(m_brace.VerticalEccentricity)) / m_brace.Width * newAppliedLength, PlateThickessOptimization.DeltaThickness);

      m_optimizableParameters = new WeldedBraceOptimizableDesignInfo(heelLength, toeLength);

      AfterOptimization();

    }

    public AfterOptimizationEvent AfterOptimization { get; set; }
    #endregion

    /// <summary>
    /// Reports nothing without loads; otherwise SimpleDesignTemplate runs the report for this
    /// design over the loads' data table.
    /// </summary>
    public void Report()
    {
      if (m_loads == null)
        return;

      new SimpleDesignTemplate(
              m_designer, this,
              m_loads.DataTable).Report();
    }

    public int Location { get { return m_location; } }

    public double HeelWeldLength { get { return m_optimizableParameters.HeelWeldLength; } }

    public double ToeWeldLength { get { return m_optimizableParameters.ToeWeldLength; } }

    /// <summary>
    /// Optional check that the brace is properly welded to the gusset; if it is left null, no
    /// warning is raised.
    /// </summary>
    public GetBooleanDelegate CheckBraceIsProperlyWeldedToGusset { get; set; }
  }
}
