/*
 * Checks, reports and sizes a bolted end-plate moment joint that attaches a beam either to a
 * column or, when no column panel-zone designer is attached, to another beam. The sign of the
 * combined moment and axial load (IsMomentCompressingTheTopFlange) decides which of two lazily
 * built BoltedEndPlateDesignRows objects, one with the top rows in tension and one with the bottom
 * rows in tension, supplies moment resistance, transverse force and intermediate results. Optimize
 * changes m_geometry one dimension at a time through the optimizer, and every setter lambda clears
 * the cached row objects so they are rebuilt from the new geometry. Capacity getters and demand
 * functions are handed to ConnectionDesigner, which evaluates them per load. The moment-resistance
 * getters also hand stiffener demand delegates to the panel-zone designer.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using General.Core;
using General.Data;
using General.DataRepository;
using MathExtensions;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using Bentley.Structural.Units;
using ENConnectionDesign.EN1993_05.Design.Stiffeners;
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.Loads;
using LanguageReport = ENConnectionDesign.LanguageStrings.LanguageReport;

namespace ENConnectionDesign.EN1993_05.Design.BoltedEndPlate
{
  /// <summary>
  /// It represents an Extended End Plate Joint
  /// </summary>
  class BoltedEndPlateDesign : IDesign, IDesignReport, IOptimizationNotification
  {
    /// <summary>
    /// Load source read by every demand function. Report stops after the design-code header when it
    /// is null.
    /// </summary>
    readonly SupportBeamDesignLoadsMomentConnectionsEN m_loads;
    /// <summary>
    /// Receives report text, capacities, checks and warnings. It also evaluates getters per load
    /// through MaximumValue and ExecuteMethodAt.
    /// </summary>
    readonly ConnectionDesigner m_designer;
    /// <summary>
    /// Shared optimizer: each Optimize step registers one variable with it and then calls Run.
    /// </summary>
    readonly SteelFrameConnectionOptimizer m_optimizer;
    /// <summary>
    /// Supplies code-dependent strengths, hole sizes, spacing limits and resistance formulas. Its
    /// static tolerances decide when a moment or force counts as zero.
    /// </summary>
    readonly DesignCodeEN m_designCode;

    /// <summary>
    /// Joint location index, passed with each capacity report and used in the beam-side and
    /// support-side headings.
    /// </summary>
    readonly int m_location;
    /// <summary>
    /// Mutable joint geometry. The optimizer writes gauge, bolt counts, weld sizes, plate thickness
    /// and flush extensions into it, so every getter sees the latest values.
    /// </summary>
    readonly BoltedEndPlateDesignInfo m_geometry;
    /// <summary>
    /// Beam section properties for flange, web and root dimensions, slope angle and yield strength.
    /// </summary>
    readonly BeamInfo m_beam;
    /// <summary>
    /// Column properties. This stays null when the shorter constructor is used.
    /// </summary>
    readonly ColumnDesignInfo m_column;

    /// <summary>
    /// Cache for the rows with the top bolts in tension. It is built by GetPositiveMoment and set
    /// back to null whenever a geometry value it depends on changes.
    /// </summary>
    private BoltedEndPlateDesignRows m_positiveMoment;
    /// <summary>
    /// Cache for the rows with the bottom bolts (or the inner haunch bolts) in tension. It is built
    /// by GetNegativeMoment and cleared the same way.
    /// </summary>
    private BoltedEndPlateDesignRows m_negativeMoment;

    /// <summary>
    /// A null value makes IsBeamSplice true. Every column-side branch, check and report is then
    /// skipped.
    /// </summary>
    private ColumnPanelZoneDesign m_columnPanelZoneDesigner;

    public int Location 
    {
      get
      {
        return m_location;
      }
    }

    public double Gauge
    {
      get
      {
        return m_geometry.Gauge;
      }
    }

    public int InternalBoltsTopCount
    {
      get
      {
        return m_geometry.InternalBoltsTop.Count;
      }
    }

    public int InternalBoltsBottomCount
    {
      get
      {
        return m_geometry.InternalBoltsBottom.Count;
      }
    }

    public double Beamsw
    {
      get
      {
        return m_geometry.Beamsw;
      }
    }

    public double BeamsfTop
    {
      get
      {
        return m_geometry.BeamsfTop;
      }
    }

    public double BeamsfBottom
    {
      get
      {
        return m_geometry.BeamsfBottom;
      }
    }

    public double EndPlateThickness
    {
      get
      {
        return m_geometry.EndPlateThickness;
      }
    }

    public double FlushExtensionLength { get { return m_geometry.FlushExtensionLength; } }
    public double BottomFlushExtensionLength 
    {
      get
      {
        return m_geometry.BottomFlushExtensionLength;
      }
    }

    public AfterOptimizationEvent AfterOptimization { get; set; }

    /// <summary>
    /// Set this before any row object is built. GetPositiveMoment and GetNegativeMoment read it
    /// only at build time, and replacing it later does not clear the caches.
    /// </summary>
    public ColumnPanelZoneDesign ColumnPanelZoneDesigner
    {
      get
      {
        return m_columnPanelZoneDesigner;
      }
      set
      {
        m_columnPanelZoneDesigner = value;
      }
    }

    /// <summary>
    /// Column joint form. The column is used for hole size, bearing, yield strength and stiffener
    /// lever arms when a panel-zone designer is also attached.
    /// </summary>
    public BoltedEndPlateDesign(SupportBeamDesignLoadsMomentConnectionsEN loads,
      ConnectionDesigner designer,
      SteelFrameConnectionOptimizer optimizer,
      DesignCodeEN designCode,
      int location,
      BoltedEndPlateDesignInfo geometry,
      BeamInfo beam,
      ColumnDesignInfo column)
    {
      m_loads = loads;
      m_designer = designer;
      m_optimizer=optimizer;
      m_designCode = designCode;
      m_location = location;
      m_geometry = geometry;
      m_beam = beam;
      m_column = column;
    }

    /// <summary>
    /// Splice form, which leaves m_column null. The column branches chosen by a non-null
    /// ColumnPanelZoneDesigner would then dereference it, so pair this form with no panel-zone
    /// designer.
    /// </summary>
    public BoltedEndPlateDesign(SupportBeamDesignLoadsMomentConnectionsEN loads,
      ConnectionDesigner designer,
      SteelFrameConnectionOptimizer optimizer,
      DesignCodeEN designCode,
      int location,
      BoltedEndPlateDesignInfo geometry,
      BeamInfo beam)
    {
      m_loads = loads;
      m_designer = designer;
      m_optimizer = optimizer;
      m_designCode = designCode;
      m_location = location;
      m_geometry = geometry;
      m_beam = beam;
    }

    public void Report()
    {
      m_designer.ReportText(string.Format("\t{0}: {1}",
                                          LanguageReport.DesignCode,
                                          m_designCode.Description));
      m_designer.ReportText(String.Empty);

      // The design-code header is written before this check, so it appears even when there are no
      // loads.
      if(m_loads==null) return;

      // Hands this object as IDesignReport to DesignTemplate together with the load data table and
      // an equation nomenclature.
      INomenclature nomenclature = new EquationNomenclature();
      DesignTemplate designTemplate = new DesignTemplate(m_designer, this, nomenclature, m_loads.DataTable);
      designTemplate.Report();
    }

    /// <summary>
    /// The order matters. The gauge is fixed first from the plate width, then the bolt counts, then
    /// the plate thickness (whose capacity depends on the bolt rows). The welds follow, and last
    /// the flush extensions, which take their minimum from the final plate thickness and weld
    /// sizes.
    /// </summary>
    public virtual void Optimize()
    {
      InitializeOptimization();

      OptimizeInternalBoltsTop();
      OptimizeInternalBoltsBottom();

      OptimizeEndPlateThickness();

      // The flange weld optimized second is sized with the other already fixed. When the load with
      // the largest absolute moment compresses the top flange, the bottom weld goes first.
      if (IsMaximumPositiveMoment())
      {
        OptimizeBeamFlangeWeldBottom();
        OptimizeBeamFlangeWeldTop();
      }
      else
      {
        OptimizeBeamFlangeWeldTop();
        OptimizeBeamFlangeWeldBottom();
      }

      OptimizeBeamFlangeWeldWeb();

      // The flush extensions are set directly to their minimum values and are not searched by the
      // optimizer.
      OptimizeTopFlushExtensionLength();
      OptimizeBottomFlushExtensionLength();
    }

    public void ReportGeometry()
    {
      ReportGeometryConnector();
      ReportGeometryBeamSide();
      ReportGeometrySupportSide();
      ReportGeometryStiffeners();
    }

    /// <summary>
    /// Moment resistance comes first. GetMomentResistance, called through ReportCapacity, assigns
    /// the panel-zone designer's stiffener force delegates and builds the row object that those
    /// delegates read. The stiffener capacities reported after it depend on that.
    /// </summary>
    public virtual void ReportCapacities()
    {
      ReportMomentResistance();
      ReportShearResistanceOfBoltRows();
      ReportCompressionZoneCapacities();
      ReportStiffenerCapacities();
      ReportFilletWeldShearResistance();
      ReportTopFlangeFilletWeldTransverseForceResistance();
      ReportBottomFlangeFilletWeldTransverseForceResistance();
    }

    /// <summary>
    /// Each local check returns a warning number, or null when nothing applies. The haunch-row
    /// check runs only for haunched beams, and panel-zone warnings only for column joints.
    /// </summary>
    public virtual void CollectWarnings()
    {
      DesignWarnings warnings = new DesignWarnings(this, m_designer, m_designCode);
      warnings.AddBoltWarnings(m_geometry.Bolt.Grade);

      m_designer.AddWarning(this, WarningCheckBoltGroupMinimumSeparationAdequate(),WarningTypes.Capacity );
      m_designer.AddWarning(this, WarningCheckPlateWidth(),  WarningTypes.Capacity);
      if (m_geometry.IsBeamHaunched)
      {
        m_designer.AddWarning(this, CheckAllowableHaunchBoltsRows(), WarningTypes.Capacity);
      }
      if (m_columnPanelZoneDesigner != null) 
      {
        m_columnPanelZoneDesigner.CollectWarnings(this);
      }
             
    }

    public void CollectNotes()
    {
    }

    #region Capacity Reports

    /// <summary>
    /// Pairs GetPositiveMomentResistance, which is non-null only when the top flange is compressed,
    /// with the matching GetInPlanePositiveMoment demand.
    /// </summary>
    public RCapacity ReportPositiveMomentResistance()
    {
      return m_designer.ReportCapacity(GetPositiveMomentResistance,
      GetInPlanePositiveMoment,
      LanguageStrings.CapacityDescriptors.MomentResistanceOfJoint,
      m_location);
    }

    /// <summary>
    /// Pairs GetNegativeMomentResistance, which is non-null only when the top flange is not
    /// compressed, with GetInPlaneNegativeMoment.
    /// </summary>
    public RCapacity ReportNegativeMomentResistance()
    {
      return m_designer.ReportCapacity(GetNegativeMomentResistance,
      GetInPlaneNegativeMoment,
      LanguageStrings.CapacityDescriptors.MomentResistanceOfJoint,
      m_location);
    }

    /// <summary>
    /// Uses the sign-dependent getter and demand. When a report is produced, it repeats the chosen
    /// row object's intermediate results at the governing load (report.CriticLoadID).
    /// </summary>
    public RCapacity ReportMomentResistance()
    {
      RCapacity report = m_designer.ReportCapacity(GetMomentResistance,
      GetInPlaneMoment,
      LanguageStrings.CapacityDescriptors.MomentResistanceOfJoint,
      m_location);

      if (report != null)
      {
        m_designer.ExecuteMethodAt(ReportMomentResistanceIntermediateResults, report.CriticLoadID);
      } 

      return report;
    }

    /// <summary>
    /// The demand is the top compressive flange force taken from the loads, and the getter returns
    /// null when no compression acts there.
    /// </summary>
    RCapacity ReportBeamTopFlangeAndWebCompressionResistance()
    {
      return m_designer.ReportCapacity(GetBeamTopFlangeAndWebCompressionResistance,
      m_loads.PufTopCompression,
      LanguageStrings.CapacityDescriptors.BeamTopFlangeWebCompressionResistance,
      m_location);
    }

    RCapacity ReportBeamBottomFlangeAndWebCompressionResistance()
    {
      return m_designer.ReportCapacity(GetBeamBottomFlangeAndWebCompressionResistance,
      m_loads.PufBottomCompression,
      LanguageStrings.CapacityDescriptors.BeamFlangeWebCompressionResistance,
      m_location);
    }

    RCapacity ReportHaunchFlangeAndWebCompressionResistance()
    {
      return m_designer.ReportCapacity(GetHaunchFlangeAndWebCompressionResistance,
      m_loads.MaxPufCompression,
      LanguageStrings.CapacityDescriptors.HaunchFlangeWebCompressionResistance,
      m_location);
    }

    /// <summary>
    /// Compares total bolt-group shear resistance with the shear from the loads.
    /// </summary>
    RCapacity ReportShearResistanceOfBoltRows()
    {
      return m_designer.ReportCapacity(GetShearResistanceOfBoltRows,
      m_loads.Shear,
      LanguageStrings.CapacityDescriptors.BoltShear,
      m_location);
    }

    /// <summary>
    /// The resistance getter returns null when the web weld counts as full strength.
    /// </summary>
    RCapacity ReportFilletWeldShearResistance()
    {
      return m_designer.ReportCapacity(GetFilletWeldShearResistance,
      m_loads.Shear,
      LanguageStrings.CapacityDescriptors.FilletWeldShearResistance,
      m_location);
    }

    /// <summary>
    /// The demand is GetTransverseForce, the larger row tension of whichever row object is
    /// currently in tension.
    /// </summary>
    RCapacity ReportTopFlangeFilletWeldTransverseForceResistance()
    {
      return m_designer.ReportCapacity(GetFilletTopFlangeWeldTransverseForceResistance,
      GetTransverseForce,
      LanguageStrings.CapacityDescriptors.FilletBottomFlangeWeldTransverseForceResistance,
      m_location);
    }

    RCapacity ReportBottomFlangeFilletWeldTransverseForceResistance()
    {
      return m_designer.ReportCapacity(GetFilletBottomFlangeWeldTransverseForceResistance,
      GetTransverseForce,
      LanguageStrings.CapacityDescriptors.FilletWeldTransverseForceResistance,
      m_location);
    }
    #endregion

    #region Rows Management
    
    /// <summary>
    /// Splice detection rests only on whether a panel-zone designer has been attached, not on
    /// m_column.
    /// </summary>
    private bool IsBeamSplice()
    {
      return m_columnPanelZoneDesigner == null;
    }

    /// <summary>
    /// Builds the row description for top rows in tension. The top weld size is passed before the
    /// bottom one, with the top external and internal bolt groups. The column overload adds
    /// support-side data.
    /// </summary>
    BoltedEndPlateRowInfo CreatePositiveBoltedEndPlateRowInfo()
    {
      if (IsBeamSplice())
      {
        return new BoltedEndPlateRowInfo(m_beam,
                                         m_geometry.EndPlateMaterial,
                                         m_geometry.Gauge,
                                         m_geometry.EndPlateWidth,
                                         m_geometry.EndPlateThickness,
                                         m_geometry.Bolt,
                                         m_geometry.EndDistance,
                                         m_geometry.BeamsfTop,
                                         m_geometry.BeamsfBottom,
                                         m_geometry.Beamsw,
                                         m_geometry.ExternalBoltsTop,
                                         m_geometry.InternalBoltsTop);

      }
      else 
      {
        return new BoltedEndPlateRowInfo(m_column,
                                         m_beam,
                                         m_geometry.EndPlateMaterial,
                                         m_geometry.Gauge,
                                         m_geometry.EndPlateWidth,
                                         m_geometry.EndPlateThickness,
                                         m_geometry.Bolt,
                                         m_geometry.EndDistance,
                                         m_geometry.BeamsfTop,
                                         m_geometry.BeamsfBottom,
                                         m_geometry.Beamsw,
                                         m_geometry.ExternalBoltsTop,
                                         m_geometry.InternalBoltsTop);

      }
          
    }

    /// <summary>
    /// Beam data for the top tension side. Math.Max clamps the root term so it is never negative:
    /// kTop 30 and tfTop 20 give 10, while kTop 18 and tfTop 20 give 0.
    /// </summary>
    BeamDesignRowsInfo CreatePositiveBeamRowsInfo()
    {
      return new BeamDesignRowsInfo(m_beam.Depth,
      m_beam.tfTop,
      m_beam.bfTop,
      m_beam.tw,
      Math.Max(0.0, m_beam.kTop - m_beam.tfTop),
      m_beam.fyn);
    }

    /// <summary>
    /// Mirror of the positive row description. Bottom and top weld sizes swap places, the bottom
    /// external bolts are used, and the web-tension group and the extra intermediate group come
    /// from the haunch-aware helpers below.
    /// </summary>
    private BoltedEndPlateRowInfo CreateNegativeBoltedEndPlateRowInfo()
    {
      if (IsBeamSplice())
      {
        return new BoltedEndPlateRowInfo(m_beam,
                                         m_geometry.EndPlateMaterial,
                                         m_geometry.Gauge,
                                         m_geometry.EndPlateWidth,
                                         m_geometry.EndPlateThickness,
                                         m_geometry.Bolt,
                                         m_geometry.EndDistance,
                                         m_geometry.BeamsfBottom,
                                         m_geometry.BeamsfTop,
                                         m_geometry.Beamsw,
                                         m_geometry.ExternalBoltsBottom,
                                         GetNegativeWebTensionBolts(),
                                         GetNegativeIntermediateTensionBolts());

      }
      else
      {
        return new BoltedEndPlateRowInfo(m_column,
                                         m_beam,
                                         m_geometry.EndPlateMaterial,
                                         m_geometry.Gauge,
                                         m_geometry.EndPlateWidth,
                                         m_geometry.EndPlateThickness,
                                         m_geometry.Bolt,
                                         m_geometry.EndDistance,
                                         m_geometry.BeamsfBottom,
                                         m_geometry.BeamsfTop,
                                         m_geometry.Beamsw,
                                         m_geometry.ExternalBoltsBottom,
                                         GetNegativeWebTensionBolts(),
                                         GetNegativeIntermediateTensionBolts());

      }
    }

    /// <summary>
    /// Bottom-flange counterpart of CreatePositiveBeamRowsInfo, with the same clamp to zero.
    /// </summary>
    BeamDesignRowsInfo CreateNegativeBeamRowsInfo()
    {
      return new BeamDesignRowsInfo(m_beam.Depth,
      m_beam.tfBottom,
      m_beam.bfBottom,
      m_beam.tw,
      Math.Max(0.0, m_beam.kBottom - m_beam.tfBottom),
      m_beam.fyn);
    }
    #endregion

    #region Optiminzation

    /// <summary>
    /// Builds the top-tension row object once and then returns the cached instance until a setter
    /// clears it. Haunch, top gusset, transverse stiffener (location Top or Both) and supplementary
    /// web plates are attached before the compression resistances are registered.
    /// </summary>
    BoltedEndPlateDesignRows GetPositiveMoment()
    {
      if (m_positiveMoment == null)
      {
        m_positiveMoment = new BoltedEndPlateDesignRows(m_loads,
                                        m_designer,
                                        m_designCode,
                                        m_location,
                                        CreatePositiveBoltedEndPlateRowInfo(),
                                        CreatePositiveBeamRowsInfo());



        if (m_geometry.IsBeamHaunched)
        {
          m_positiveMoment.AssignHaunch(m_geometry.HaunchInfo, m_geometry.InnerHaunchBolts, m_geometry.OuterHaunchBolts);
        }

        if (m_geometry.EndPlateHasTopGusset)
        {
          m_positiveMoment.AssignGusset(m_geometry.TopGussetThickness, m_geometry.TopGussetWeldSize);
        }

        // In a column joint m_columnPanelZoneDesigner is non-null here, so its members can be read
        // directly.
        if (!IsBeamSplice()) 
        {
          if (m_geometry.TransverseStiffenerLocation == TransverseStiffenerLocation.Top || m_geometry.TransverseStiffenerLocation == TransverseStiffenerLocation.Both)
          {
            m_positiveMoment.AssignTransverseStiffener(m_geometry.TransverseStiffener);
          }

          if (m_columnPanelZoneDesigner.SupplementaryWebPlatesDesigner != null) 
          {
            m_positiveMoment.AssignSupplementaryWebPlates(m_geometry.SupplementaryWebPlateLocation,
                                                          m_columnPanelZoneDesigner.SupplementaryWebPlateWidth,
                                                          m_columnPanelZoneDesigner.SupplementaryWebPlatesDesigner.WebWeldType,
                                                          m_columnPanelZoneDesigner.SupplementaryWebPlateFy);
          }
         
        }

        // Registers the resistances that limit the compression side of this row object. This runs
        // once per rebuild.
        AddPositiveMomentCompressionResistances();
      }

      return m_positiveMoment;
    }

    /// <summary>
    /// Bottom-tension counterpart of GetPositiveMoment. It uses the bottom gusset and a transverse
    /// stiffener located at Bottom or Both.
    /// </summary>
    BoltedEndPlateDesignRows GetNegativeMoment()
    {
      if (m_negativeMoment == null)
      {
        m_negativeMoment = new BoltedEndPlateDesignRows(m_loads,
                                                              m_designer,
                                                              m_designCode,
                                                              m_location,
                                                              CreateNegativeBoltedEndPlateRowInfo(),
                                                              CreateNegativeBeamRowsInfo());
        if (m_geometry.IsBeamHaunched)
        {
          m_negativeMoment.AssignHaunch(m_geometry.HaunchInfo, m_geometry.InnerHaunchBolts, m_geometry.OuterHaunchBolts);
        }

        if (m_geometry.EndPlateHasBottomGusset)
        {
          m_negativeMoment.AssignGusset(m_geometry.BottomGussetThickness, m_geometry.BottomGussetWeldSize);
        }

        if (!IsBeamSplice()) 
        {
          if (m_geometry.TransverseStiffenerLocation == TransverseStiffenerLocation.Bottom || m_geometry.TransverseStiffenerLocation == TransverseStiffenerLocation.Both)
          {
            m_negativeMoment.AssignTransverseStiffener(m_geometry.TransverseStiffener);
          }

          if (m_columnPanelZoneDesigner.SupplementaryWebPlatesDesigner != null) 
          {
            m_negativeMoment.AssignSupplementaryWebPlates(m_geometry.SupplementaryWebPlateLocation,
                                                          m_columnPanelZoneDesigner.SupplementaryWebPlateWidth,
                                                          m_columnPanelZoneDesigner.SupplementaryWebPlatesDesigner.WebWeldType,
                                                          m_columnPanelZoneDesigner.SupplementaryWebPlatesDesigner.SupplementaryWebPlateFy);
          }
        }

        // Registers the top-flange compression limits for this row object.
        AddNegativeMomentCompressionResistances();
      }

      return m_negativeMoment;
    }

    /// <summary>
    /// The compression zone is at the bottom flange. Column web panel shear and bottom-flange
    /// column web compression (unstiffened and stiffened) are registered only for column joints.
    /// Beam bottom flange and haunch compression are registered in every case, and each getter
    /// returns null when it does not apply.
    /// </summary>
    void AddPositiveMomentCompressionResistances()
    {
      if (!IsBeamSplice())
      {
        m_positiveMoment.AddCompressionResistance(LanguageReport.ColumnWebPanelShear, m_columnPanelZoneDesigner.GetColumnWebPanelShearResistance);
        m_positiveMoment.AddCompressionResistance(LanguageReport.ColumnWebTransverseCompression, m_columnPanelZoneDesigner.GetColumnWebInTransverseCompressionResistanceAtBottomFlange);
        m_positiveMoment.AddCompressionResistance(LanguageReport.ColumnWebTransverseCompression, GetColumnWebStiffenedResistanceAtBottomFlange);
      }
      m_positiveMoment.AddCompressionResistance(LanguageReport.BeamFlangeAndWebCompression , GetBeamBottomFlangeAndWebCompressionResistance);
      m_positiveMoment.AddCompressionResistance(LanguageReport.HaunchFlangeAndWebCompression, GetHaunchFlangeAndWebCompressionResistance);
    }



    /// <summary>
    /// The compression zone is at the top flange. Column resistances are taken at the top flange,
    /// and no haunch entry is added.
    /// </summary>
    void AddNegativeMomentCompressionResistances()
    {
      if (!IsBeamSplice())
      {
        m_negativeMoment.AddCompressionResistance(LanguageReport.ColumnWebPanelShear,
                                        m_columnPanelZoneDesigner.GetColumnWebPanelShearResistance);

        m_negativeMoment.AddCompressionResistance(LanguageReport.ColumnWebTransverseCompression,
                                        m_columnPanelZoneDesigner.GetColumnWebInTransverseCompressionResistanceAtTopFlange);
        m_negativeMoment.AddCompressionResistance(LanguageReport.ColumnWebTransverseCompression,GetColumnWebStiffenedResistanceAtTopFlange);

      }

      m_negativeMoment.AddCompressionResistance(LanguageReport.BeamTopFlangeAndWebCompression,
                                      GetBeamTopFlangeAndWebCompressionResistance);

    }

    /// <summary>
    /// Picks the same row object as GetMomentResistance, so the intermediate results match the
    /// reported resistance.
    /// </summary>
    void ReportMomentResistanceIntermediateResults()
    {
      if (IsMomentCompressingTheTopFlange())
      {
        GetNegativeMoment().ReportIntermediateResults();
      }
      else
      {
        GetPositiveMoment().ReportIntermediateResults();
      }
    }

    /// <summary>
    /// Optimizer constraint for the bolt counts. It holds while beam T exceeds the summed lengths
    /// of both internal groups plus the length tolerance, for example T 400 against lengths 150 and
    /// 150.
    /// </summary>
    bool CheckBoltLength()
    {
      return m_beam.T > m_geometry.InternalBoltsTop.Length + m_geometry.InternalBoltsBottom.Length + DesignCodeEN.ToleranceForLengths();
    }

    bool IsMomentCompressingTheBottomFlange()
    {
      if (Math.Abs(m_loads.InPlaneMoment()) > DesignCodeEN.ToleranceForMoments())
      {
        return GetInPlaneNegativeMoment() > DesignCodeEN.ToleranceForMoments();
      }

      if (m_loads.Axial() > DesignCodeEN.ToleranceForForces())
      {
        return false;
      }

      return true;
    }

    /// <summary>
    /// MaximumValue finds the load position with the largest absolute in-plane moment, and
    /// ExecuteMethodAt evaluates the flange test at that load. The result stays true if the lambda
    /// is not executed.
    /// </summary>
    bool IsMaximumPositiveMoment()
    {
      bool result = true;
      int maxValuePosition;
      m_designer.MaximumValue(() => Math.Abs(m_loads.InPlaneMoment()), out maxValuePosition);
      m_designer.ExecuteMethodAt(() => result = IsMomentCompressingTheTopFlange(), maxValuePosition);
      return result;
    }

    /// <summary>
    /// When the top flange is compressed, the bottom rows carry tension; otherwise the top rows do.
    /// </summary>
    int GetTensionRowsCount()
    {
      if (IsMomentCompressingTheTopFlange())
      {
        return m_geometry.BoltRowsCountBottom;
      }

      return m_geometry.BoltRowsCountTop;
    }

    int GetCompressionRowsCount()
    {
      if (IsMomentCompressingTheTopFlange())
      {
        return m_geometry.BoltRowsCountTop;
      }

      return m_geometry.BoltRowsCountBottom;
    }

    /// <summary>
    /// Takes the smaller spacing of the two sign cases. Both row objects are built as a side
    /// effect.
    /// </summary>
    double GetMinimumBoltSpacing()
    {
      return Math.Min(GetPositiveMoment().MinimumBoltSpacing(), GetNegativeMoment().MinimumBoltSpacing());
    }

    /// <summary>
    /// Smallest horizontal end distance on the end plate across both row objects. The plate
    /// horizontal edge-distance check uses it.
    /// </summary>
    double GetEndPlateHorizontalEndDistance()
    {
      return Math.Min(GetPositiveMoment().HorizontalOuterDistanceEndPlate, GetNegativeMoment().HorizontalOuterDistanceEndPlate);
    }

    double GetSupportHorizontalEndDistance()
    {
      return Math.Min(GetPositiveMoment().HorizontalOuterDistanceColumn, GetNegativeMoment().HorizontalOuterDistanceColumn);
    }

    /// <summary>
    /// End-plate hole size from bolt diameter, hole type and slot direction. The minimum spacing
    /// checks and bearing use it.
    /// </summary>
    double GetEndPlateHoleSize()
    {
      return m_designCode.BoltHoleDimension(m_geometry.Bolt.Diameter, m_geometry.EndPlateHoleType, true, m_geometry.EndPlateSlotDirection);
    }

    double GetSupportHoleSize()
    {
      return m_designCode.BoltHoleDimension(m_geometry.Bolt.Diameter, m_column.HoleType, true, m_column.SlotDirection);
    }

    /// <summary>
    /// The thicker of the column bottom flange and web is passed as the thickness input to the
    /// strength lookup.
    /// </summary>
    double GetColumnMinimumYieldStrength()
    {
      return m_designCode.MinimumYieldStrength(Math.Max(m_column.tfBottom, m_column.tw), m_column.fyn);
    }

    double GetColumnTensileStrength()
    {
      return m_designCode.TensileStrength(Math.Max(m_column.tfBottom, m_column.tw), m_column.fyn);
    }

    /// <summary>
    /// The thickest of the beam's two flanges and web is used for the strength lookup.
    /// </summary>
    double GetBeamTensileStrength()
    {
      return m_designCode.TensileStrength(Math.Max(m_beam.tfTop, Math.Max(m_beam.tfBottom, m_beam.tw)), m_beam.fyn);
    }

    double GetEndPlateTensileStrength()
    {
      return m_designCode.TensileStrength(m_geometry.EndPlateThickness, m_geometry.EndPlateMaterial.Fy);
    }

    double GetHaunchFy()
    {
      return m_designCode.MinimumYieldStrength(Math.Max(m_geometry.HaunchInfo.SectionTf, m_geometry.HaunchInfo.SectionTw), m_geometry.HaunchInfo.MaterialFy);
    }

    /// <summary>
    /// Converts the tension flange weld leg to its throat by dividing by √2; an 8 mm leg gives
    /// about 5.66 mm. The tension flange is the bottom one when the top is compressed.
    /// </summary>
    double GetTensionBeamFlangeWeldThroat()
    {
      if (IsMomentCompressingTheTopFlange())
      {
        return m_geometry.BeamsfBottom / Math.Sqrt(2.0);
      }

      return m_geometry.BeamsfTop / Math.Sqrt(2.0);
    }

    /// <summary>
    /// Combines the lower tensile strength of plate and beam with the smaller BetaW factor of the
    /// two materials, so the weaker part governs.
    /// </summary>
    double GetFilletDesignShearStrength()
    {
      double tensilestrength = Math.Min(GetEndPlateTensileStrength(), GetBeamTensileStrength());
      double betaw = Math.Min(m_designCode.WeldFactorBetaW(m_geometry.EndPlateMaterial.Fy),
        m_designCode.WeldFactorBetaW(m_beam.fyn));

      return m_designCode.FilletWeldSimplifiesShearStrength(tensilestrength, betaw);
    }

    double GetBeamWebWeldLength()
    {
      return m_designCode.WebWeldLength(m_beam.Depth, m_beam.tfTop, m_beam.tfBottom, m_beam.rTop, m_beam.rBottom);
    }

    double GetTensionBeamTopFlangeWeldLength()
    {
      return m_designCode.TopFlangeWeldLength(m_beam.bfTop, m_beam.rTop, m_beam.tw);
    }

    double GetTensionBeamBottomFlangeWeldLength()
    {
      return m_designCode.BottomFlangeWeldLength(m_beam.bfBottom, m_beam.rBottom, m_beam.tw);
    }

    /// <summary>
    /// Thinner of the end plate and the beam web, used by the full-strength test for the web weld.
    /// </summary>
    double GetWebMinimumWeldedThickness()
    {
      return Math.Min(m_geometry.EndPlateThickness, m_beam.tw);
    }

    /// <summary>
    /// Thinner of the end plate and the tension flange.
    /// </summary>
    double GetFlangeMinimumWeldedThickness()
    {
      return Math.Min(m_geometry.EndPlateThickness, IsMomentCompressingTheTopFlange()
        ? m_beam.tfBottom
        : m_beam.tfTop);
    }

    /// <returns> The weld throat </returns>
    double GetBeamWebWeldThroat()
    {
      return m_geometry.Beamsw / Math.Sqrt(2.0);
    }

    /// <returns> It returns true when the weld is full strength defined by the AISC 
    /// Specification Table J2.4 Minimum size of Fillet
    /// if the effective throat of the weld is smaller than the minimum thinckess of the connected part, then the welded joint is NOT full strength</returns>
    bool IsBeamWebFullStrengthWeld()
    {
      // The weld counts as full strength when its throat exceeds half the thinner connected part,
      // less the tolerance. Sw 8 gives a throat of 5.66, and a 20 mm plate with a 10 mm web gives
      // a limit of 5, so the shear resistance getter returns null.
      return GetBeamWebWeldThroat() > GetWebMinimumWeldedThickness() / 2.0 - DesignCodeEN.ToleranceForLengths();
    }

    /// <remarks> the effective throat of the weld is smaller than the minimum thinckess of the connected part, then the welded joint is NOT full strength</remarks>
    bool IsTensionBeamFlangeFullStrengthWeld()
    {
      // Same half-thickness rule applied to the tension flange weld. Both flange weld resistance
      // getters use it.
      return GetTensionBeamFlangeWeldThroat() > GetFlangeMinimumWeldedThickness() / 2.0 - DesignCodeEN.ToleranceForLengths();
    }

    BoltedEndPlateDesignRows GetDesignRow()
    {
      if (!IsMomentCompressingTheTopFlange())
      {
        return GetNegativeMoment();
      }

      return GetPositiveMoment();
    }

    /// <summary>
    /// In a haunched beam, the inner haunch bolts take the place of the internal bottom bolts as
    /// the tension group next to the web.
    /// </summary>
    BoltsRowsInfo GetNegativeWebTensionBolts()
    {
      if (m_geometry.IsBeamHaunched)
      {
        return m_geometry.InnerHaunchBolts;
      }

      return m_geometry.InternalBoltsBottom;
    }

    /// <summary>
    /// Shifts the internal bottom group by the bottom flange thickness measured along the slope.
    /// SpacingRow1 60, tfBottom 15 and slope 10° give 60 + 15/cos10° ≈ 75.2, with count and spacing
    /// unchanged.
    /// </summary>
    Nullable<BoltsRowsInfo> GetNegativeIntermediateTensionBolts()
    {
      if (m_geometry.IsBeamHaunched)
      {
        // in a haunch case both rows shoud be moved up, because beyond the haunch
        // there is beam web. We cannot use positive bolts geometries
        BoltsRowsInfo bolts = new BoltsRowsInfo(m_geometry.InternalBoltsBottom.Count,
                  m_geometry.InternalBoltsBottom.SpacingRow1 + m_beam.tfBottom / MathEx.CosDeg(m_beam.SlopeAngle),
          m_geometry.InternalBoltsBottom.Spacing);

        // Without a haunch the negative row object has no intermediate group, so null is returned
        // below.
        return bolts;
      }

      return null;
    }

    /// <summary>
    /// Uses the thickest of the two flanges and web for the beam yield strength.
    /// </summary>
    double GetBeamMinimumYieldStrength()
    {
      return m_designCode.MinimumYieldStrength(Math.Max(m_beam.tfTop, Math.Max(m_beam.tfBottom, m_beam.tw)), m_beam.fyn);
    }

    /// <summary>
    /// First computes the beam bending resistance from the top flange properties, SxxTop and Zxx.
    /// It then converts that resistance to a flange-and-web compression force using depth and top
    /// flange thickness.
    /// </summary>
    double GetBeamTopFlangeAndWebCompression()
    {
      double bendingDesignResistance = m_designCode.BendingDesignResistance(m_beam.Shape,
                                                                                  m_beam.bfTop,
                                                                                  m_beam.Depth,
                                                                                  m_beam.tfTop,
                                                                                  m_beam.tw,
                                                                                  m_beam.kTop,
                                                                                  m_beam.K1,
                                                                                  m_beam.SxxTop,
                                                                                  m_beam.Zxx,
                                                                                  GetBeamMinimumYieldStrength());

      return m_designCode.BeamFlangeAndWebCompression(bendingDesignResistance, m_beam.Depth, m_beam.tfTop);
    }

    double GetBeamBottomFlangeAndWebCompression()
    {
      double bendingDesignResistance = m_designCode.BendingDesignResistance(m_beam.Shape,
                                                                                  m_beam.bfBottom,
                                                                                  m_beam.Depth,
                                                                                  m_beam.tfBottom,
                                                                                  m_beam.tw,
                                                                                  m_beam.kBottom,
                                                                                  m_beam.K1,
                                                                                  m_beam.SxxBot,
                                                                                  m_beam.Zxx,
                                                                                  GetBeamMinimumYieldStrength());

      return m_designCode.BeamFlangeAndWebCompression(bendingDesignResistance, m_beam.Depth, m_beam.tfBottom);
    }

    /// <summary>
    /// Product of haunch flange width, thickness, yield strength and 1.25. For example, 200 × 15 ×
    /// 275 × 1.25 = 1 031 250.
    /// </summary>
    double GetHaunchFlangeAndWebCompression()
    {
      return 1.25 * m_geometry.HaunchInfo.SectionBf * m_geometry.HaunchInfo.SectionTf * GetHaunchFy();
    }
    
    /// <summary>
    /// Returns null when the top flange is compressed, because the top rows are not in tension
    /// then. Otherwise it returns the effective resistances of the positive rows.
    /// </summary>
    double[] GetEffectiveTopBoltRowResistance()
    {
      if (IsMomentCompressingTheTopFlange())
      {
        return null;
      }

      return GetPositiveMoment().GetEffectiveBoltRowResistance();
    }

    /// <summary>
    /// Bottom-row counterpart: a non-null result only when the top flange is compressed.
    /// </summary>
    double[] GetEffectiveBottomBoltRowResistance()
    {
      if (IsMomentCompressingTheTopFlange())
      {
        return GetNegativeMoment().GetEffectiveBoltRowResistance();
      }

      return null;
    }

    double GetAvc()
    {
      double totalArea = m_column.Area;
      double shearLength = m_column.Depth - 2.0 * (m_column.tfBottom + m_column.rBottom);
      return Math.Max(1.0 * shearLength * m_column.tw, totalArea - 2.0 * m_column.bfBottom  * m_column.tfBottom + 2.0 * m_column.rBottom * m_column.tfBottom);
    }

    /// <summary>
    /// Null when the column has no transverse stiffeners, which lets the registered stiffened
    /// resistance drop out.
    /// </summary>
    double? GetColumnWebStiffenedResistanceAtTopFlange()
    {
      if (m_columnPanelZoneDesigner.TransverseStiffenersDesigner != null)
      {
        return m_columnPanelZoneDesigner.TopTransverseStiffenerCompressionResistance;
      }

      return null;
    }

    double? GetColumnWebStiffenedResistanceAtBottomFlange()
    {
      if (m_columnPanelZoneDesigner.TransverseStiffenersDesigner != null)
      {
        return m_columnPanelZoneDesigner.BottomTransverseStiffenerCompressionResistance;
      }

      return null;
    }

    /// <summary>
    /// Lever length for the top stiffener. With a top extension it is external row1 + internal row1
    /// + (gauge/2)·tan60° + spacing/2, for example 50 + 60 + 86.6 + 40 = 236.6 with gauge 100 and
    /// spacing 80. Otherwise it is internal row1 + spacing/2.
    /// </summary>
    double GetLwtLengthForTopStiffener()
    {
      if (m_geometry.EndPlateConfiguration == ExtendedPlateConfiguration.ExtendedBoth ||
        m_geometry.EndPlateConfiguration == ExtendedPlateConfiguration.ExtendedTop)
      {
        return m_geometry.ExternalBoltsTop.SpacingRow1 +
        m_geometry.InternalBoltsTop.SpacingRow1 +
        m_geometry.Gauge / 2.0 * MathEx.TanDeg(60.0) + m_geometry.InternalBoltsTop.Spacing / 2.0;
        // because Lwt+1 = Lwt +1/2 (AISC QRG guide page 105 year 2016, 2nd edition)
      }

      // AISC QRG guide page 104 year 2016, 2nd editiond
      return m_geometry.InternalBoltsTop.SpacingRow1 + m_geometry.InternalBoltsTop.Spacing / 2.0;
    }

    /// <summary>
    /// Same lever length built from the bottom bolt groups, with the extension test on
    /// ExtendedBottom.
    /// </summary>
    double GetLwtLengthForBottomStiffener()
    {
      if (m_geometry.EndPlateConfiguration == ExtendedPlateConfiguration.ExtendedBoth ||
        m_geometry.EndPlateConfiguration == ExtendedPlateConfiguration.ExtendedBottom)
      {
        return m_geometry.ExternalBoltsBottom.SpacingRow1 +
        m_geometry.InternalBoltsBottom.SpacingRow1 +
        m_geometry.Gauge / 2.0 * MathEx.TanDeg(60.0) + m_geometry.InternalBoltsBottom.Spacing / 2.0;
        // because Lwb+1 = Lwb +1/2 (AISC QRG guide page 105 year 2016, 2nd edition)
      }

      // AISC QRG guide page 104 year 2016, 2nd edition
      return m_geometry.InternalBoltsBottom.SpacingRow1 + m_geometry.InternalBoltsBottom.Spacing / 2.0;
    }

    /// <summary>
    /// Callers bind the outputs positionally, so m2L reaches them as m2 and m2U as n.
    /// </summary>
    void CalculateTopStiffenerMDimensions(out double m1, out double m2L, out double m2U)
    {
      // Gauge 100, web 10 and root 15 give 50 − 5 − 12 = 33.
      m1 = m_geometry.Gauge / 2.0 - m_column.tw / 2.0 - 0.8 * m_column.rBottom;
      // Distance from the internal top row to the stiffener, less the stiffener thickness and
      // 0.8·s.
      m2U = m_geometry.InternalBoltsTop.SpacingRow1 - m_geometry.TransverseStiffener.Thickness - 0.8 * m_geometry.TransverseStiffener.s;
      // Without a top extension there is no outer row above the stiffener, so m2L is zero.
      if (m_geometry.EndPlateConfiguration == ExtendedPlateConfiguration.ExtendedBoth ||
        m_geometry.EndPlateConfiguration == ExtendedPlateConfiguration.ExtendedTop)
      {
        m2L = m_geometry.ExternalBoltsTop.SpacingRow1 - 0.8 * m_geometry.TransverseStiffener.s;
      }
      else
      {
        m2L=0.0;
      }
    }

    /// <summary>
    /// Bottom counterpart of CalculateTopStiffenerMDimensions, using the bottom bolt groups and
    /// ExtendedBottom.
    /// </summary>
    void CalculateBottomStiffenerMDimensions(out double m1, out double m2L, out double m2U)
    {
      m1 = m_geometry.Gauge / 2.0 - m_column.tw / 2.0 - 0.8 * m_column.rBottom;
      m2U = m_geometry.InternalBoltsBottom.SpacingRow1 - m_geometry.TransverseStiffener.Thickness - 0.8 * m_geometry.TransverseStiffener.s;
      if (m_geometry.EndPlateConfiguration == ExtendedPlateConfiguration.ExtendedBoth ||
        m_geometry.EndPlateConfiguration == ExtendedPlateConfiguration.ExtendedBottom)
      {
        m2L = m_geometry.ExternalBoltsBottom.SpacingRow1 - 0.8 * m_geometry.TransverseStiffener.s;
      }
      else
      {
        m2L = 0.0;
      }

    }

    /// <summary>
    /// Reads the field directly, not through GetNegativeMoment, so the negative row object must
    /// already exist. GetMomentResistance assigns this delegate only right after building it.
    /// </summary>
    double? GetTopStiffenerCompressionDemand()
    {
      // the value of the beam side bolts:
      return m_negativeMoment.GetSumOfEffectiveRowForces();
    }

    /// <summary>
    /// Turns the effective tension of the top rows into a required stiffener force, taking the
    /// larger of a web-resistance demand and a flange-support demand.
    /// </summary>
    Nullable<double> GetTopStiffenerTensionDemand()
    {

      // this is an optimization design, and Fu_t must be null
      // because it is not yet optimized
      double[] effectiveBoltRow = GetEffectiveTopBoltRowResistance();

      // Null when the top rows are not in tension for the current load.
      if(effectiveBoltRow == null) return null;

      double Ft1;
      double Ft2;
      // With a top extension, Ft1 is the outer row and Ft2 the first inner row, so at least two
      // entries are needed. Otherwise only an inner row exists, and Ft1 is zero.
      if (m_geometry.EndPlateConfiguration == ExtendedPlateConfiguration.ExtendedBoth ||
        m_geometry.EndPlateConfiguration == ExtendedPlateConfiguration.ExtendedTop)
      {

        Ft1 = effectiveBoltRow[0];
        Ft2 = effectiveBoltRow[1];
      }
      else
      {
        Ft1 = 0.0;
        Ft2 = effectiveBoltRow[0];
      }

      // Lever length passed to the web-resistance demand together with the column web thickness
      // and yield strength.
      double lwb = GetLwtLengthForTopStiffener();

      // the value of the column side bolts:
      double reqFt1 = m_designCode.RequiredTensionStiffenerDesignForceToEnsureAdequateWebColumnResistance(Ft1, Ft2, lwb, m_column.tw, GetColumnMinimumYieldStrength());

      double m1;
      double m2;
      double n;
      // The out arguments receive m1, m2L and m2U respectively.
      CalculateTopStiffenerMDimensions(out m1, out m2, out n);
      double reqFt2 = m_designCode.RequiredTensionStiffenerDesignForceDueToTheShareOfSupportThatItProvidesToTheFlange(m1, m2, n, Ft1, Ft2);

      // The larger of the two requirements governs.
      return MathEx.Max(new[] { reqFt1, reqFt2 });
    }

    /// <summary>
    /// Reads m_positiveMoment directly, so GetPositiveMoment must have run first.
    /// GetMomentResistance guarantees this in the branch that assigns it.
    /// </summary>
    double? GetBottomStiffenerCompressionDemand()
    {
      // the value of the beam side bolts:
      return m_positiveMoment.GetSumOfEffectiveRowForces();
    }

    /// <summary>
    /// Bottom counterpart of GetTopStiffenerTensionDemand. It is null unless the top flange is
    /// compressed and the bottom rows are in tension.
    /// </summary>
    Nullable<double> GetBottomStiffenerTensionDemand()
    {

      // this is an optimization design, and Fu_t must be null
      // because it is not yet optimized
      double[] effectiveBoltRow = GetEffectiveBottomBoltRowResistance();

      if (effectiveBoltRow == null) return null;

      double Ft1;
      double Ft2;
      if (m_geometry.EndPlateConfiguration == ExtendedPlateConfiguration.ExtendedBoth ||
        m_geometry.EndPlateConfiguration == ExtendedPlateConfiguration.ExtendedBottom)
      {
        Ft1 = effectiveBoltRow[0];
        Ft2 = effectiveBoltRow[1];
      }
      else
      {
        Ft1 = 0.0;
        Ft2 = effectiveBoltRow[0];
      }

      // the value of the column side bolts:
      double reqFt1 = m_designCode.RequiredTensionStiffenerDesignForceToEnsureAdequateWebColumnResistance(Ft1, Ft2, GetLwtLengthForBottomStiffener(), m_column.tw, GetColumnMinimumYieldStrength());

      double m1;
      double m2;
      double n;
      CalculateBottomStiffenerMDimensions(out m1, out m2, out n);
      double reqFt2 = m_designCode.RequiredTensionStiffenerDesignForceDueToTheShareOfSupportThatItProvidesToTheFlange(m1, m2, n, Ft1, Ft2);

      return MathEx.Max(new[] { reqFt1, reqFt2 });
    }


    /// <summary>
    /// Reads m_positiveMoment directly. The delegate assigned in ReportGeometryStiffeners therefore
    /// depends on the positive row object already being cached.
    /// </summary>
    double GetSupplementaryWebPlatesDimensionL1()
    {
      double beff = m_positiveMoment.Getbefftwc();
      return m_designCode.SupplementaryWebPlatesDimensionL1(beff);
    }

    /// <summary>
    /// For a haunched beam the depth includes the haunch initial depth, and the haunch flange
    /// thickness replaces the beam top flange thickness.
    /// </summary>
    double GetSupplementaryWebPlatesDimensionL2()
    {
      if (m_geometry.IsBeamHaunched)
      {
        return m_designCode.SupplementaryWebPlatesDimensionL2(m_beam.Depth + m_geometry.HaunchInfo.InitialDepth,
                                                              m_geometry.InternalBoltsTop.SpacingRow1, 
                                                              m_geometry.HaunchInfo.SectionTf);
      }

      return m_designCode.SupplementaryWebPlatesDimensionL2(m_beam.Depth, 
                                                            m_geometry.InternalBoltsTop.SpacingRow1, 
                                                            m_beam.tfTop);
    }

    double GetPositiveMomentArmDistanceToFirstInnerBolt()
    {
      if (m_geometry.EndPlateConfiguration == ExtendedPlateConfiguration.Flush)
      {
        return m_positiveMoment.GetBoltRowh(0);
      }

      return m_positiveMoment.GetBoltRowh(1);
    }

    double GetNegativeMomentArmDistanceToFirstInnerBolt()
    {
      if (m_geometry.EndPlateConfiguration == ExtendedPlateConfiguration.ExtendedBoth)
      {
        return m_positiveMoment.GetBoltRowh(1);
      }

      return m_positiveMoment.GetBoltRowh(0);
    }


      #endregion

    #region Optimizing Checks

    /// <summary>
    /// The spacing must lie between a minimum from the end-plate hole size and a maximum from the
    /// plate thickness.
    /// </summary>
    SmallDimensionCheckConstrains CheckInnerPlateVerticalTopGroupBoltSpacing()
    {
      return new SmallDimensionCheckConstrains(m_geometry.InternalBoltsTop.Spacing,
      m_designCode.MinimumLongitudinalBoltSpacing(GetEndPlateHoleSize()),
      m_designCode.MaximumBoltSpacing(m_geometry.EndPlateThickness));
    }
    
    SmallDimensionCheckConstrains CheckInnerPlateVerticalBottomGroupBoltSpacing()
    {
      return new SmallDimensionCheckConstrains(m_geometry.InternalBoltsBottom.Spacing,
      m_designCode.MinimumLongitudinalBoltSpacing(GetEndPlateHoleSize()),
      m_designCode.MaximumBoltSpacing(m_geometry.EndPlateThickness));
    }

    /// <summary>
    /// Applies the same limits to the gauge, using the transverse minimum.
    /// </summary>
    SmallDimensionCheckConstrains CheckPlateHorizontalBoltSpacing()
    {
      return new SmallDimensionCheckConstrains(m_geometry.Gauge,
      m_designCode.MinimumTransverseBoltSpacing(GetEndPlateHoleSize()),
      m_designCode.MaximumBoltSpacing(m_geometry.EndPlateThickness));
    }

    /// <summary>
    /// The end distance is checked in the longitudinal slot direction with end-plate hole type and
    /// thickness.
    /// </summary>
    SmallDimensionCheckConstrains CheckPlateVerticalEdgeDistance()
    {
      return new SmallDimensionCheckConstrains(m_geometry.EndDistance,
      m_designCode.MinimumEdgeDistance(m_geometry.EndPlateHoleType, m_geometry.Bolt.Diameter, true, SlotDirection.Longitudinal),
      m_designCode.MaximumEdgeDistance(m_geometry.EndPlateHoleType, SlotDirection.Longitudinal, m_geometry.EndPlateThickness));
    }

    /// <summary>
    /// The smaller horizontal end distance of the two row objects is checked in the transverse
    /// direction.
    /// </summary>
    SmallDimensionCheckConstrains CheckPlateHorizontalEdgeDistance()
    {
      return new SmallDimensionCheckConstrains(GetEndPlateHorizontalEndDistance(),
      m_designCode.MinimumEdgeDistance(m_geometry.EndPlateHoleType, m_geometry.Bolt.Diameter, true, SlotDirection.Transverse),
      m_designCode.MaximumEdgeDistance(m_geometry.EndPlateHoleType, SlotDirection.Transverse, m_geometry.EndPlateThickness));
    }


    /// <summary>
    /// Support-side version: column hole size, with the maximum taken from the column bottom flange
    /// thickness.
    /// </summary>
    SmallDimensionCheckConstrains CheckInnerSupportVerticalTopGroupBoltSpacing()
    {
      return new SmallDimensionCheckConstrains(m_geometry.InternalBoltsTop.Spacing,
      m_designCode.MinimumLongitudinalBoltSpacing(GetSupportHoleSize()),
      m_designCode.MaximumBoltSpacing(m_column.tfBottom));
    }

    SmallDimensionCheckConstrains CheckInnerSupportVerticalBottomGroupBoltSpacing()
    {
      return new SmallDimensionCheckConstrains(m_geometry.InternalBoltsBottom.Spacing,
      m_designCode.MinimumLongitudinalBoltSpacing(GetSupportHoleSize()),
      m_designCode.MaximumBoltSpacing(m_column.tfBottom));
    }

    SmallDimensionCheckConstrains CheckSupportHorizontalBoltSpacing()
    {
      return new SmallDimensionCheckConstrains(m_geometry.Gauge,
      m_designCode.MinimumTransverseBoltSpacing(GetSupportHoleSize()),
      m_designCode.MaximumBoltSpacing(m_column.tfBottom));
    }

    /// <summary>
    /// The support edge distance is checked with the column hole type and the column bottom flange
    /// thickness.
    /// </summary>
    SmallDimensionCheckConstrains CheckSupportHorizontalEdgeDistance()
    {
      return new SmallDimensionCheckConstrains(GetSupportHorizontalEndDistance(),
      m_designCode.MinimumEdgeDistance(m_column.HoleType, m_geometry.Bolt.Diameter, true, SlotDirection.Transverse),
      m_designCode.MaximumEdgeDistance(m_column.HoleType, SlotDirection.Transverse, m_column.tfBottom));
    }


    /// <summary>
    /// Returns null, meaning no check, when the top is extended or the top flange weld is a double
    /// fillet. Otherwise the minimum comes from plate thickness and top weld size, with no upper
    /// limit.
    /// </summary>
    SmallDimensionCheckConstrains CheckFlushExtensionLength()
    {
      // AISC 1T Figure 2-1. was revised by Steel Handbook (page 84)
      // where it is stated that there is no need to extend the flush (the top one) 
      // in a connection with a single extended flush when the weld is double fillet weld
      if (m_geometry.EndPlateConfiguration == ExtendedPlateConfiguration.ExtendedTop ||
        m_geometry.EndPlateConfiguration == ExtendedPlateConfiguration.ExtendedBoth ||
        m_geometry.TopFlangeWeldType == WeldTypeDraw.FilletDouble)
      {
        return null;
      }

      // OptimizeTopFlushExtensionLength later uses this MinValue as the chosen length.
      return new SmallDimensionCheckConstrains(m_geometry.FlushExtensionLength,
      m_designCode.MinimumFlushExtensionLenght(m_geometry.EndPlateThickness, m_geometry.BeamsfTop),
      null);
    }

    SmallDimensionCheckConstrains CheckBottomFlushExtensionLength()
    {
      // AISC 1T Figure 2-1. was revised by Steel Handbook (page 84)
      // where it is stated that there is no need to extend the flush (the top one) 
      // in a connection with a single extended flush when the weld is double fillet weld
      if (m_geometry.EndPlateConfiguration == ExtendedPlateConfiguration.ExtendedBottom ||
        m_geometry.EndPlateConfiguration == ExtendedPlateConfiguration.ExtendedBoth ||
        m_geometry.BottomFlangeWeldType == WeldTypeDraw.FilletDouble)
      {
        return null;
      }

      return new SmallDimensionCheckConstrains(m_geometry.BottomFlushExtensionLength,
      m_designCode.MinimumFlushExtensionLenght(m_geometry.EndPlateThickness, m_geometry.BeamsfBottom),
      null);
    }

    /// <summary>
    /// Compares the effective throat of the top flange weld with the code minimum. No upper limit
    /// is set.
    /// </summary>
    SmallDimensionCheckConstrains CheckTopFlangeWeldThroatThickness()
    {
      return new SmallDimensionCheckConstrains(m_designCode.FilletWeldEffectiveThroatThickness(m_geometry.BeamsfTop),
      m_designCode.EffectiveWeldThroatThickness(),
      null);
    }

    SmallDimensionCheckConstrains CheckBottomFlangeWeldThroatThickness()
    {
      return new SmallDimensionCheckConstrains(m_designCode.FilletWeldEffectiveThroatThickness(m_geometry.BeamsfBottom),
      m_designCode.EffectiveWeldThroatThickness(),
      null);
    }

    SmallDimensionCheckConstrains CheckWebWeldThroatThickness()
    {
      return new SmallDimensionCheckConstrains(m_designCode.FilletWeldEffectiveThroatThickness(m_geometry.Beamsw),
      m_designCode.EffectiveWeldThroatThickness(),
      null);
    }

    #endregion

    #region External Supports
    /// <returns>It returns the transverse force, maximum transverse force of the rows due to bending, or Fpw when there are not rows yet defined </returns>
    double GetTransverseForce()
    {
      // Uses the same selection as GetMomentResistance, so the demand and the row object always
      // refer to the same tension side.
      if (IsMomentCompressingTheTopFlange())
      {
        return GetNegativeMoment().TransverseForce();
      }

      return GetPositiveMoment().TransverseForce();
    }

    /// <summary>
    /// When the top flange is compressed the positive moment is returned, otherwise the negative
    /// one. Both are non-negative magnitudes.
    /// </summary>
    double GetInPlaneMoment()
    {
      if (IsMomentCompressingTheTopFlange())
      {
        return GetInPlanePositiveMoment();
      }

      return GetInPlaneNegativeMoment();
    }

    /// <summary>
    /// Computes resistance from the row object matching the current load's sign. It then hands the
    /// panel-zone designer delegates for the compression demand on the compressed-side stiffener
    /// and the tension demand on the opposite one.
    /// </summary>
    Nullable<double> GetMomentResistance()
    {
      if (IsMomentCompressingTheTopFlange())
      {
        Nullable<double> moment = GetNegativeMoment().CalculateMomentResistance();

        // The delegates are assigned after the row object is built because they read it through
        // its field.
        if (m_columnPanelZoneDesigner != null)
        {
          m_columnPanelZoneDesigner.TransverseStiffenerTopCompressionForce = GetTopStiffenerCompressionDemand;
          m_columnPanelZoneDesigner.TransverseStiffenerBottomTensionForce = GetBottomStiffenerTensionDemand;
        }
          
        return moment;
      }
      else
      {
        Nullable<double> moment = GetPositiveMoment().CalculateMomentResistance();

        if (m_columnPanelZoneDesigner != null)
        {
          m_columnPanelZoneDesigner.TransverseStiffenerBottomCompressionForce = GetBottomStiffenerCompressionDemand;
          m_columnPanelZoneDesigner.TransverseStiffenerTopTensionForce = GetTopStiffenerTensionDemand;
        }

        return moment;
      }

    }

    /// <summary>
    /// Resistance exists only when the top flange is compressed. Null otherwise keeps this report
    /// from pairing with loads of the other sign.
    /// </summary>
    Nullable<double> GetPositiveMomentResistance()
    {
      if (IsMomentCompressingTheTopFlange())
      {
        Nullable<double> moment = GetNegativeMoment().CalculateMomentResistance();

        if (m_columnPanelZoneDesigner != null)
        {
          m_columnPanelZoneDesigner.TransverseStiffenerTopCompressionForce = GetTopStiffenerCompressionDemand;
          m_columnPanelZoneDesigner.TransverseStiffenerBottomTensionForce = GetBottomStiffenerTensionDemand;
        }
        return moment;
      }

      return null;
    }

    /// <summary>
    /// Mirror of GetPositiveMomentResistance: null when the top flange is compressed.
    /// </summary>
    Nullable<double> GetNegativeMomentResistance()
    {
      if (IsMomentCompressingTheTopFlange())
      {
        return null;
      }

      Nullable<double> moment = GetPositiveMoment().CalculateMomentResistance();

      if (m_columnPanelZoneDesigner != null)
      {
        m_columnPanelZoneDesigner.TransverseStiffenerBottomCompressionForce = GetBottomStiffenerCompressionDemand;
        m_columnPanelZoneDesigner.TransverseStiffenerTopTensionForce = GetTopStiffenerTensionDemand;
      }

      return moment;
     
    }

    /// <summary>
    /// Bearing on the end plate uses the edge distance, a side distance of (width − gauge)/2 (200
    /// and 100 give 50), the smallest bolt spacing and plate strength. These are combined with bolt
    /// shear over compression and tension row counts.
    /// </summary>
    Nullable<double> GetShearResistanceOfBoltRows()
    {
      // this value is calculated according Table 3.4, Part 8, Annex J
      double boltShearResistance = m_designCode.BoltShearResistance(m_geometry.Bolt);

      // Table 3.4 DetailB
      double singleBoltVerticalBearingResistanceEndPlate = m_designCode.SingleBoltVerticalBearingResistance(
        m_geometry.EndDistance,
        (m_geometry.EndPlateWidth - m_geometry.Gauge) / 2.0,
        GetMinimumBoltSpacing(),
        m_geometry.Gauge,
        m_designCode.BoltUltimateTensileStrength(m_geometry.Bolt.Grade),
        GetEndPlateTensileStrength(),
        m_geometry.Bolt.Diameter,
        m_designCode.BoltHoleDimension(m_geometry.Bolt.Diameter, m_geometry.EndPlateHoleType, true, m_geometry.EndPlateSlotDirection), // this is positive, because it is passed inside a function
        m_geometry.EndPlateThickness,
        m_geometry.EndPlateHoleType,
        m_geometry.EndPlateSlotDirection == SlotDirection.Transverse);

      
      // A splice has only end-plate bearing.
      if (IsBeamSplice())
      {
        return m_designCode.VerticaShearResistanceOfTheBoltGroup(
       GetCompressionRowsCount(),
       GetTensionRowsCount(),
       boltShearResistance,
       singleBoltVerticalBearingResistanceEndPlate,
       m_geometry.BoltColumns);
      }

      // it is assumed the maximum value between them (the lower risk is achived
      // when the advantage of which ever is higher). 
      // Table 3.4, DetailC
      double singleBoltVerticalBearingResistanceSupport = m_designCode.SingleBoltVerticalBearingResistance(
        m_designCode.IsColumnEnd ? m_geometry.EndDistance : null,
        (m_column.bfBottom - m_geometry.Gauge) / 2.0,
        GetMinimumBoltSpacing(),
        m_geometry.Gauge,
        m_designCode.BoltUltimateTensileStrength(m_geometry.Bolt.Grade),
        GetColumnTensileStrength(),
        m_geometry.Bolt.Diameter,
        m_designCode.BoltHoleDimension(m_geometry.Bolt.Diameter, m_column.HoleType, true, m_column.SlotDirection), // this is positive, because it is passed inside a function
        m_column.tfBottom,
        m_column.HoleType,
        m_column.SlotDirection == SlotDirection.Transverse);

      // The smaller of plate and support bearing governs. The support call passes the edge
      // distance only when the code flags a column end, and null otherwise.
      double singleBoltVerticalBearingResistance = Math.Min(singleBoltVerticalBearingResistanceEndPlate, singleBoltVerticalBearingResistanceSupport);


      return m_designCode.VerticaShearResistanceOfTheBoltGroup(
      GetCompressionRowsCount(),
      GetTensionRowsCount(),
      boltShearResistance,
      singleBoltVerticalBearingResistance,
      m_geometry.BoltColumns);
    }

    /// <summary>
    /// Null when the web weld counts as full strength. Otherwise it is resistance per unit length
    /// from throat and strength, times the web weld length.
    /// </summary>
    Nullable<double> GetFilletWeldShearResistance()
    {
      if (IsBeamWebFullStrengthWeld()) return null;

      // it is independed of the size. table J2.5       
      double filletDesignStrength = GetFilletDesignShearStrength();


      // From the print out, page J2-13 of AISC Steel Construction Manual, 14th edition:
      // for two lines of fillet weld the coefficent is 1.0
      double resistancePerUnitLength = m_designCode.FilletWeldResistancePerUnitLength(filletDesignStrength, GetBeamWebWeldThroat(), 1.0);


      return m_designCode.FilletWeldTotalResistance(resistancePerUnitLength, GetBeamWebWeldLength());
    }

    /// <summary>
    /// Null when the tension flange weld counts as full strength. The throat is taken from the
    /// tension flange, while the length is always the top flange weld length.
    /// </summary>
    Nullable<double> GetFilletTopFlangeWeldTransverseForceResistance()
    {
      if (IsTensionBeamFlangeFullStrengthWeld()) return null;


      // it is independed of the size. table J2.5       
      double filletDesignStrength = GetFilletDesignShearStrength();

      // Division binds before addition, so the angle is SlopeAngle + 45. A 0° slope gives 45°, and
      // a 5° slope gives 50°.
      double weldAngleConstant = m_designCode.WeldAngleConstant(m_beam.SlopeAngle + 90.0 / 2.0);

      double resistancePerUnitLength = m_designCode.FilletWeldResistancePerUnitLength(filletDesignStrength, GetTensionBeamFlangeWeldThroat(), weldAngleConstant);
      return m_designCode.FilletWeldTotalResistance(resistancePerUnitLength, GetTensionBeamTopFlangeWeldLength());
    }

    /// <summary>
    /// Same calculation as the top version, using the bottom flange weld length.
    /// </summary>
    Nullable<double> GetFilletBottomFlangeWeldTransverseForceResistance()
    {
      if (IsTensionBeamFlangeFullStrengthWeld()) return null;

      // it is independed of the size. table J2.5       
      double filletDesignStrength = GetFilletDesignShearStrength();

      double weldAngleConstant = m_designCode.WeldAngleConstant(m_beam.SlopeAngle + 90.0 / 2.0);

      double resistancePerUnitLength = m_designCode.FilletWeldResistancePerUnitLength(filletDesignStrength, GetTensionBeamFlangeWeldThroat(), weldAngleConstant);
      return m_designCode.FilletWeldTotalResistance(resistancePerUnitLength, GetTensionBeamBottomFlangeWeldLength());
    }

    /// <summary>
    /// Lever arm of the axial force for positive moment. Depth 400, tfTop 20 and slope 0 give 190.
    /// </summary>
    protected double GetTopDistanceOfAxialForceFromCentreOfCompression()
    {
      return ((m_beam.Depth - m_beam.tfTop) / 2.0) / MathEx.CosDeg(m_beam.SlopeAngle);
    }

    /// <summary>
    /// Lever arm for negative moment, measured down to the compression centre.
    /// </summary>
    protected double GetBottomDistanceOfAxialForceFromCentreOfCompression()
    {
      if (m_geometry.IsBeamHaunched)
      {
        // With a haunch it reaches the haunch flange. Depth 400, slope 0, initial depth 300,
        // haunch tf 20 and angle 0 give 200 + 300 − 10 = 490.
        return (m_beam.Depth / 2.0) / MathEx.CosDeg(m_beam.SlopeAngle) + m_geometry.HaunchInfo.InitialDepth - m_geometry.HaunchInfo.SectionTf / 2.0 / MathEx.CosDeg(m_geometry.HaunchInfo.BottomFlangeAngle);
      }

      // Without a haunch it is half the depth between flange centres, corrected for slope.
      return (m_beam.Depth - m_beam.tfBottom) / 2.0 / MathEx.CosDeg(m_beam.SlopeAngle);
    }

    protected virtual double GetInPlaneNegativeMoment()
    {
      // Keeps only the negative part of M − N·e and returns its size. M −100, N 50 and e 0.2 give
      // 110, while M +100 gives 0.
      return Math.Abs(Math.Min(0, m_loads.InPlaneMoment() - m_loads.Axial() * GetBottomDistanceOfAxialForceFromCentreOfCompression()));
    }

    protected virtual double GetInPlanePositiveMoment()
    {
      // Keeps only the positive part of M + N·e. M 100, N −50 and e 0.19 give 90.5, and a result
      // below zero becomes 0.
      return Math.Abs(Math.Max(0, m_loads.InPlaneMoment() + m_loads.Axial() * GetTopDistanceOfAxialForceFromCentreOfCompression()));
    }

    /// <summary>
    /// Null when the top-flange force is within tolerance of zero and the axial force is not below
    /// −tolerance. A compressive flange force, or an axial force of −tolerance or less, yields the
    /// resistance.
    /// </summary>
    Nullable<double> GetBeamTopFlangeAndWebCompressionResistance()
    {
      // verify there is axial loading in the connection
      if (Math.Abs(m_loads.PufTopCompression()) < DesignCodeEN.ToleranceForForces() && m_loads.Axial() > -DesignCodeEN.ToleranceForForces())
        return null;

      return GetBeamTopFlangeAndWebCompression();
    }

    /// <summary>
    /// &amp;&amp; binds before ||, so null is also returned for any haunched beam, where the haunch
    /// compression entry takes over.
    /// </summary>
    Nullable<double> GetBeamBottomFlangeAndWebCompressionResistance()
    {
      // verify there is ax;ial loading in the connection
      if (Math.Abs(m_loads.PufBottomCompression()) < DesignCodeEN.ToleranceForForces() && m_loads.Axial() > -DesignCodeEN.ToleranceForForces() || m_geometry.IsBeamHaunched)
        return null;

      return GetBeamBottomFlangeAndWebCompression();
    }

    /// <summary>
    /// Resistance applies only to a haunched beam whose in-plane moment is below the moment
    /// tolerance, that is, negative or about zero.
    /// </summary>
    Nullable<double> GetHaunchFlangeAndWebCompressionResistance()
    {
      //max positive moment is causing haunch compression is when
      // LOADING PEu is positive or negative moment with smaller value than base plate
      // when PEu is negative
      if (m_geometry.IsBeamHaunched && m_loads.InPlaneMoment() < DesignCodeEN.ToleranceForMoments())
      {
        return GetHaunchFlangeAndWebCompression();
      }

      return null;
    }

    /// <summary>
    /// The positive-moment combination decides whenever the moment is not zero. With no moment, a
    /// tensile axial force above tolerance means the top is not compressed, and anything else is
    /// treated as top compression.
    /// </summary>
    protected virtual bool IsMomentCompressingTheTopFlange()
    {
      // M 50 and N 0 give true, while M −50 gives a positive part of zero, so the result is false.
      if (Math.Abs(m_loads.InPlaneMoment()) > DesignCodeEN.ToleranceForMoments())
      {
        return GetInPlanePositiveMoment() > DesignCodeEN.ToleranceForMoments();
      }

      // M 0 and N +10 give false, while M 0 and N 0 give true.
      if (m_loads.Axial() > DesignCodeEN.ToleranceForForces())
      {
        return false;
      }

      return true;
    }
    #endregion

    #region Report
    /// <summary>
    /// ReportBegin and ReportEnd must pair up. The finally block closes the paragraph even if a
    /// check throws.
    /// </summary>
    void ReportGeometryConnector()
    {
      m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.ExtendedEndPlate);
      try
      {
        // A group with a single row has no vertical spacing to check.
        if (m_geometry.InternalBoltsTop.Count > 1)
        {
          m_designer.ReportCheck(LanguageReport.VerticalBoltSpacing,
          CheckInnerPlateVerticalTopGroupBoltSpacing,
          DataType.None);
        }

        if (m_geometry.InternalBoltsBottom.Count > 1)
        {
          m_designer.ReportCheck(LanguageReport.VerticalBoltSpacing,
          CheckInnerPlateVerticalBottomGroupBoltSpacing,
          DataType.None);
        }

        m_designer.ReportCheck(LanguageReport.HorizontalBoltSpacing,
        CheckPlateHorizontalBoltSpacing,
        DataType.None);

        // A flush plate has no extension beyond the flanges, so it has no vertical edge distance
        // to check.
        if (m_geometry.EndPlateConfiguration != ExtendedPlateConfiguration.Flush)
        {
          m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance,
          CheckPlateVerticalEdgeDistance,
          DataType.None);
        }

        m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance,
        CheckPlateHorizontalEdgeDistance,
        DataType.None);

        // Both flush extension checks are listed every time, and each one returns null where the
        // configuration or weld type makes it unnecessary.
        m_designer.ReportCheck(LanguageReport.FlushExtensionLength,
        CheckFlushExtensionLength,
        DataType.None);

        m_designer.ReportCheck(LanguageReport.BottomFlushExtensionLength,
        CheckBottomFlushExtensionLength,
        DataType.None);
      }
      finally
      {
        m_designer.ReportEnd();
      }
    }

    void ReportGeometryBeamSide()
    {
      m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.BeamSide(m_location));
      try
      {
        m_designer.ReportCheck(LanguageReport.TopFlangeEffectiveWeldThroatThickness,
        CheckTopFlangeWeldThroatThickness,
        DataType.None);

        m_designer.ReportCheck(LanguageReport.BottomFlangeEffectiveWeldThroatThickness,
        CheckBottomFlangeWeldThroatThickness,
        DataType.None);

        m_designer.ReportCheck(LanguageReport.WebEffectiveWeldThroatThickness,
        CheckWebWeldThroatThickness,
        DataType.None);
      }
      finally
      {
        m_designer.ReportEnd();
      }
    }

    /// <summary>
    /// The paragraph is opened even for a splice, but support-side checks are written only for
    /// column joints.
    /// </summary>
    void ReportGeometrySupportSide()
    {
      m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.SupportSide(m_location));
      try
      {
        if (!IsBeamSplice())
        {
          if (m_geometry.InternalBoltsTop.Count > 1)
          {
            m_designer.ReportCheck(LanguageReport.VerticalBoltSpacing,
            CheckInnerSupportVerticalTopGroupBoltSpacing,
            DataType.None);
          }

          if (m_geometry.InternalBoltsBottom.Count > 1)
          {
            m_designer.ReportCheck(LanguageReport.VerticalBoltSpacing,
            CheckInnerSupportVerticalBottomGroupBoltSpacing,
            DataType.None);
          }

          m_designer.ReportCheck(LanguageReport.HorizontalBoltSpacing,
          CheckSupportHorizontalBoltSpacing,
          DataType.None);

          m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance,
          CheckSupportHorizontalEdgeDistance,
          DataType.None);      
        }
      }
      finally
      {
        m_designer.ReportEnd();
      }
    }

    /// <summary>
    /// The dimension delegates are assigned before the stiffener geometry reports, which may call
    /// them.
    /// </summary>
    void ReportGeometryStiffeners()
    {
      if (IsBeamSplice()) return;

      if (m_columnPanelZoneDesigner != null)
      {
        m_columnPanelZoneDesigner.SupplementaryWebPlateDimensionL1 = GetSupplementaryWebPlatesDimensionL1;
        m_columnPanelZoneDesigner.SupplementaryWebPlateDimensionL2 = GetSupplementaryWebPlatesDimensionL2;

        m_columnPanelZoneDesigner.ReportGeometryTransverseStiffener();
        m_columnPanelZoneDesigner.ReportGeometryRibStiffeners();
        m_columnPanelZoneDesigner.ReportGeometrySupplemenetaryWebPlates();
        m_columnPanelZoneDesigner.ReportGeometryDiagonalStiffener();
        m_columnPanelZoneDesigner.ReportGeometryMorrisStiffener();
      }

    }

    /// <summary>
    /// Beam and haunch compression limits are reported first, followed by column panel-zone
    /// capacities for column joints only.
    /// </summary>
    void ReportCompressionZoneCapacities()
    {
      m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.CompressionZoneCapacities);
      try
      {
        ReportBeamTopFlangeAndWebCompressionResistance();
        ReportBeamBottomFlangeAndWebCompressionResistance();
        ReportHaunchFlangeAndWebCompressionResistance();

        if (!IsBeamSplice()) 
        {
          m_columnPanelZoneDesigner.ReportColumnPanelZoneCapacities();
        }
      }
      finally
      {
        m_designer.ReportEnd();
      }
    }

    /// <summary>
    /// Only column joints have stiffeners to report.
    /// </summary>
    void ReportStiffenerCapacities()
    {
      if (!IsBeamSplice()) 
      {
        m_columnPanelZoneDesigner.ReportTransverseStiffenerCapacities();
        m_columnPanelZoneDesigner.ReportRibStiffenersCapacities();
        m_columnPanelZoneDesigner.ReportDiagonalStiffenerCapacities();
        m_columnPanelZoneDesigner.ReportMorrisStiffenerCapacities();
      }
    }

    #endregion

    #region Optimization

    /// <summary>
    /// The wider beam flange sets the plate width that the gauge is derived from.
    /// </summary>
    double InitializeOptimizationGetRecommendedPlateWidth()
    {
      return Math.Max(m_beam.bfTop, m_beam.bfBottom);
    }

    /// <summary>
    /// Sets only the gauge, from the recommended width less both minimum horizontal edge distances.
    /// </summary>
    void InitializeOptimization()
    {
      double minimumPlateWidth = InitializeOptimizationGetRecommendedPlateWidth();

      // The width 180 and edge distance 30 give 120.
      double recommendedGauge = minimumPlateWidth - 2.0 * CheckPlateHorizontalEdgeDistance().MinValue.Value;
      // Rounds up to the next 5 mm step, so 122 becomes 125.
      m_geometry.Gauge = MathEx.Round(ERoundingType.RoundUp, recommendedGauge, 5.0 * GlobalUnitSystem.Length.mm);
    }

    /// <summary>
    /// Searches the internal top bolt count against negative moment resistance and bolt-group
    /// shear, subject to CheckBoltLength.
    /// </summary>
    void OptimizeInternalBoltsTop()
    {
      CapacityInfo capacityInfo = new CapacityInfo();

      capacityInfo.Reset();
      capacityInfo.AddCapacity(ReportNegativeMomentResistance);
      capacityInfo.AddCapacity(ReportShearResistanceOfBoltRows);

      m_optimizer.OptimizeNRowBolts(null,
        () => m_geometry.InternalBoltsTop.Count,
        (value) =>
        {
          // Top bolts feed only the positive row description, so only that cache needs to be
          // dropped.
          m_positiveMoment = null;
          // BoltsRowsInfo is a value type (it is used as Nullable<BoltsRowsInfo>). The copy must
          // be edited and written back, or the change would be lost.
          BoltsRowsInfo info = m_geometry.InternalBoltsTop;
          info.Count = value;
          m_geometry.InternalBoltsTop = info;
        },
        CheckBoltLength,
        capacityInfo);

      m_optimizer.Run();
    }

    /// <summary>
    /// Searches the internal bottom bolt count against positive moment resistance and shear. It
    /// clears the negative cache, which the bottom bolts feed.
    /// </summary>
    void OptimizeInternalBoltsBottom()
    {
      CapacityInfo capacityInfo = new CapacityInfo();

      capacityInfo.Reset();
      capacityInfo.AddCapacity(ReportPositiveMomentResistance);
      capacityInfo.AddCapacity(ReportShearResistanceOfBoltRows);


      m_optimizer.OptimizeNRowBolts(null,
        () => m_geometry.InternalBoltsBottom.Count,
        (value) =>
        {
          m_negativeMoment = null;
          BoltsRowsInfo info = m_geometry.InternalBoltsBottom;
          info.Count = value;
          m_geometry.InternalBoltsBottom = info;
        },
        CheckBoltLength,
        capacityInfo);

      m_optimizer.Run();
    }

    /// <summary>
    /// Searches the top flange weld size among the code's allowed sizes against the top weld
    /// transverse-force capacity.
    /// </summary>
    void OptimizeBeamFlangeWeldTop()
    {
      CapacityInfo capacityInfo = new CapacityInfo();

      capacityInfo.Reset();

      capacityInfo.AddCapacity(ReportTopFlangeFilletWeldTransverseForceResistance);

      m_optimizer.OptimizeWeldSize(null,
        () => m_geometry.BeamsfTop,
        (value) =>
        {
          m_negativeMoment = null;
          // Both row descriptions take both flange weld sizes, so both caches are cleared.
          m_positiveMoment = null;
          m_geometry.BeamsfTop = value;
        },
        null,
        capacityInfo,
        m_designCode.AllowedWeldSizes());
    }

    /// <summary>
    /// Searches the bottom flange weld size against its transverse-force capacity and then runs the
    /// optimizer.
    /// </summary>
    void OptimizeBeamFlangeWeldBottom()
    {
      CapacityInfo capacityInfo = new CapacityInfo();

      capacityInfo.Reset();

      capacityInfo.AddCapacity(ReportBottomFlangeFilletWeldTransverseForceResistance);

      m_optimizer.OptimizeWeldSize(null,
        () => m_geometry.BeamsfBottom,
        (value) =>
        {
          m_negativeMoment = null;
          m_positiveMoment = null;
          m_geometry.BeamsfBottom = value;
        },
        null,
        capacityInfo,
        m_designCode.AllowedWeldSizes());

      m_optimizer.Run();
    }

    /// <summary>
    /// Searches the web weld size against the web weld shear capacity and then runs the optimizer.
    /// </summary>
    void OptimizeBeamFlangeWeldWeb()
    {
      CapacityInfo capacityInfo = new CapacityInfo();

      capacityInfo.Reset();

      capacityInfo.AddCapacity(ReportFilletWeldShearResistance);

      m_optimizer.OptimizeWeldSize(null,
        () => m_geometry.Beamsw,
        (value) =>
        {
          m_negativeMoment = null;
          m_positiveMoment = null;
          m_geometry.Beamsw = value;
        },
        null,
        capacityInfo,
        m_designCode.AllowedWeldSizes());

      m_optimizer.Run();
    }

    /// <summary>
    /// Searches the plate thickness against moment resistance and the gauge check, whose maximum
    /// spacing depends on thickness.
    /// </summary>
    void OptimizeEndPlateThickness()
    {
      CapacityInfo capacityInfo = new CapacityInfo();

      capacityInfo.Reset();

      // Named dimension "tp" with values of 50 mm, 6 mm and 2 mm in DimensionInfo's argument
      // order.
      DimensionInfo minThickness = new DimensionInfo("tp",
      50.0 * GlobalUnitSystem.Length.mm,
      6.0 * GlobalUnitSystem.Length.mm,
      2.0 * GlobalUnitSystem.Length.mm);

      capacityInfo.AddCapacity(ReportMomentResistance);
      capacityInfo.AddCheck(CheckPlateHorizontalBoltSpacing);

      m_optimizer.OptimizeDimension(null,
        () => m_geometry.EndPlateThickness,
        (value) =>
        {
          // Thickness enters both row descriptions, so both caches are cleared.
          m_positiveMoment = null;
          m_negativeMoment = null;
          m_geometry.EndPlateThickness = value;
        },
        capacityInfo,
        minThickness);

      m_optimizer.Run();
    }

    /// <summary>
    /// Applies when the top is not extended. The length is set straight to the minimum from
    /// CheckFlushExtensionLength.
    /// </summary>
    void OptimizeTopFlushExtensionLength()
    {
      if (m_geometry.EndPlateConfiguration == ExtendedPlateConfiguration.ExtendedBottom ||
        m_geometry.EndPlateConfiguration == ExtendedPlateConfiguration.Flush)
      {
        m_geometry.FlushExtensionLength = CheckFlushExtensionLength().MinValue.Value;
      }
    }

    /// <summary>
    /// Applies when the bottom is not extended, using CheckBottomFlushExtensionLength.
    /// </summary>
    void OptimizeBottomFlushExtensionLength()
    {
      if (m_geometry.EndPlateConfiguration == ExtendedPlateConfiguration.ExtendedTop ||
        m_geometry.EndPlateConfiguration == ExtendedPlateConfiguration.Flush)
      {
        m_geometry.BottomFlushExtensionLength = CheckBottomFlushExtensionLength().MinValue.Value;
      }
    }

    #endregion

    #region Warnings
    int? WarningCheckPlateWidth()
    {
      // A warning is raised when the plate is narrower than the widest beam flange. The returned
      // numbers are warning IDs.
      if (MathEx.IsGreaterOrEqualThan(m_geometry.EndPlateWidth,Math.Max(m_beam.bfTop,m_beam.bfBottom))) return null;


      return 24;
    }

    /// <summary>
    /// Compares the depth left between the tension and compression bolt groups with the smallest
    /// bolt spacing. The tension group spans row1 + (count − 1)·spacing, for example 60 + 2·80 =
    /// 220.
    /// </summary>
    int? WarningCheckBoltGroupMinimumSeparationAdequate()
    {
      // verify the distance between endlate and first bolt row
      double tensionedBoltsLength = m_geometry.InternalBoltsTop.SpacingRow1 + (m_geometry.InternalBoltsTop.Count - 1) * m_geometry.InternalBoltsTop.Spacing;

      // For example, a plain beam of depth 400 with 20 mm flanges gives a compressed length of
      // 360.
      double compressedLength;
      double compressedBoltsLength;

      if (m_geometry.IsBeamHaunched)
      {
        // With a haunch, the compressed length runs to the haunch flange and the outer haunch
        // bolts form the compression group.
        compressedLength = m_beam.Depth - m_beam.tfBottom + m_geometry.HaunchInfo.InitialDepth - m_geometry.HaunchInfo.SectionTf;
        compressedBoltsLength = m_geometry.OuterHaunchBolts.SpacingRow1 + (m_geometry.OuterHaunchBolts.Count - 1) * m_geometry.OuterHaunchBolts.Spacing;
      }
      else
      {
        // With a 60 mm bottom group of one row, 360 − 220 − 60 leaves 80 free.
        compressedLength = m_beam.Depth - m_beam.tfTop - m_beam.tfBottom;
        compressedBoltsLength = m_geometry.InternalBoltsBottom.SpacingRow1 + (m_geometry.InternalBoltsBottom.Count - 1) * m_geometry.InternalBoltsBottom.Spacing;
      }

      // The warning is issued unless the free length exceeds the minimum bolt spacing and at least
      // one group has more than one row.
      double freeLength = compressedLength - tensionedBoltsLength - compressedBoltsLength;

      // there is no need to check the spacing between to rows of bolts or to more rows of bolts
      if (m_geometry.InternalBoltsTop.Count == 1 && m_geometry.InternalBoltsBottom.Count == 1)
      {
        return null;
      }

      // With a free length of 80 and a minimum spacing of 60, no warning is issued.
      if (MathEx.IsGreaterThan(freeLength, GetMinimumBoltSpacing())) return null;

      return 25;
    }

    /// <summary>
    /// No warning when the haunch depth less its flange thickness exceeds the span of the inner
    /// haunch bolt group plus half the nut width across corners. Otherwise warning 19 is returned.
    /// </summary>
    int? CheckAllowableHaunchBoltsRows()
    {
      // E1- The absolute minimum angle of the bottom flange of a haunch for a 2-wide bolt group
      if (MathEx.IsGreaterThan(m_geometry.HaunchInfo.InitialDepth - m_geometry.HaunchInfo.SectionTf,
        (m_geometry.InnerHaunchBolts.Count - 1.0) * m_geometry.InnerHaunchBolts.Spacing 
        + (m_geometry.InnerHaunchBolts.SpacingRow1 - m_geometry.HaunchInfo.SectionTf) 
        + m_geometry.Bolt.WidthAcrossCorners / 2.0)) return null;

      return 19;
    }
    #endregion
  } 
}
