/*
 * Checks and sizes a cap plate connection against the CSA code, taking one of two paths set by
 * m_connector.IsISectionSupport: a tube (HSS) support or an I-section support. The constructor
 * stores loads, designer, optimizer, code and geometry data, and the capacity methods read these
 * together with live connector properties. Because the optimizer writes plate thickness and weld
 * size back to the connector, each capacity is worked out from the current candidate. Each
 * ReportXxx method hands m_designer.ReportCapacity two value delegates, a failure mode and a
 * location. The report paragraphs opened with ReportBegin are always closed by ReportEnd in a
 * finally block.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.Design;
using CSAConnectionDesign.LanguageStrings;
using CSAConnectionDesign.Loads;
using General.Core;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Design.CapPlate
{
   public partial class CapPlateDesign : IDesign , IDesignReport
   {
      readonly ConnectionDesigner m_designer;
      readonly SteelFrameConnectionOptimizer m_optimizer;
      readonly TCapPlateConnector m_connector;
      readonly DesignCodeCSA m_designCode;
      readonly ColumnCapDesignLoadsCSA m_loads;
      readonly DesignParametersCSA m_designParameters;
      /// <summary>
      /// Copied once from the connector. IDesignReport.Location and the two prying-action reports
      /// read m_connector.Location directly instead.
      /// </summary>
      readonly int m_location;
      readonly MemberHSSInfo m_member;
      readonly PlateDesignInfo m_plate;
      readonly BoltDesignInfo m_bolts;
      /// <summary>
      /// Electrode strength is taken from the connector's support weld when the object is built.
      /// Weld size, by contrast, is read live through SupportWeldSize, so the optimizer's changes
      /// reach every weld capacity.
      /// </summary>
      readonly double m_weldFexx;

      /// <summary>
      /// Returns no warning id, and CollectWarnings passes that null on to AddWarning unchanged.
      /// </summary>
      int? CheckBoltSpaHOnBeam()
      {
         return null;
      }

      int? CheckSupportFitOnPlate()
      {
         return null;
      }

      /// <summary>
      /// Location and SupportWeld.Fexx are read from CapPlate here, so CapPlate must be non-null
      /// when the object is built.
      /// </summary>
      public CapPlateDesign ( ColumnCapDesignLoadsCSA Loads
                          , ConnectionDesigner Designer
                          , SteelFrameConnectionOptimizer Optimizer
                          , DesignCodeCSA DesignCode
                          , TCapPlateConnector CapPlate
                          , DesignParametersCSA DesignParameters
                          , MemberHSSInfo SupportInfo
                          , PlateDesignInfo PlateInfo
                          , BoltDesignInfo BoltInfo 
                          )
      {
         m_loads = Loads;
         m_designer = Designer;
         m_optimizer = Optimizer;
         m_connector = CapPlate;
         m_designCode = DesignCode;
         m_designParameters = DesignParameters;
         m_location = m_connector.Location;
         m_member = SupportInfo;
         m_plate = PlateInfo;
         m_bolts = BoltInfo;
         m_weldFexx = m_connector.SupportWeld.Fexx;
      }

      void IDesignReport.CollectWarnings ()
      {
         // Both results are filed as constructibility warnings, in this order.
         m_designer.AddWarning(this, CheckBoltSpaHOnBeam(), WarningTypes.Constructibility);
         m_designer.AddWarning(this, CheckSupportFitOnPlate(), WarningTypes.Constructibility);
      }

      void IDesignReport.CollectNotes ()
      {
      }

      int IDesignReport.Location
      {
         get { return m_connector.Location; }
      }

      public void Report ()
      {
         // The code description and a blank line are written first. The DesignTemplate, built with
         // the load table, then produces the rest of the report.
         m_designer.ReportText( String.Format("	{0}: {1}", LanguageReport.DesignCode, m_designCode.Description) );
         m_designer.ReportText( string.Empty );
         DesignTemplate templ = new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable);
         templ.Report();
      }

///////////////////////////////////////////////////////////////////////////////////////////////////////////////// OPTIMIZATION
      
      public void Optimize ()
      {
         // Sets up the thickness search and then the weld-size search on the shared optimizer.
         // Only after both are set up does it call Run.
         this.InitializeOptimization();
         this.OptimizePlateThickness();
         this.OptimizeWeldSize();

         m_optimizer.Run();
      }

      void InitializeOptimization ()
      {
      }
      
      /// <summary>
      /// Sizes the weld of the cap plate to its support from 6 to 12 mm: on a tube, against the
      /// weld's tension capacity and its size limits; on an I-section, against the flange and web
      /// weld capacities.
      /// </summary>
      void OptimizeWeldSize ()
      {
         // Reset is called before the capacities are added. For a tube support the list also gets
         // CheckPlateWeldSize as a size-limit check next to the weld capacity.
         CapacityInfo capInfo = new CapacityInfo();
         capInfo.Reset();

         if ( !m_connector.IsISectionSupport )
         {
            capInfo.AddCapacity( ReportWeldCapacity );
            capInfo.AddCheck( CheckPlateWeldSize );
         }
         else
         {
            capInfo.AddCapacity( ReportTensionFlangeWeldCapacity );
            capInfo.AddCapacity( ReportWebShearWeldCapacity );
            capInfo.AddCapacity( ReportWebWeldStrengthToReachYieldStress );
         }

         // The getter and setter go through SupportWeldSize, which reads and writes
         // m_connector.SupportWeldSize. Each candidate in the 6, 8, 10 and 12 mm list, scaled by
         // GlobalUnitSystem.Length.mm, is therefore what the registered capacities see.
         m_optimizer.OptimizeWeldSize(null, () => SupportWeldSize, value => SupportWeldSize = value, () => true, capInfo,
                                      new[] { 6.0 * GlobalUnitSystem.Length.mm,
                                              8.0 * GlobalUnitSystem.Length.mm,
                                              10.0 * GlobalUnitSystem.Length.mm,
                                              12.0 * GlobalUnitSystem.Length.mm });
      }

      void OptimizePlateThickness ()
      {
         CapacityInfo capInfo = new CapacityInfo();
         // The three lengths are given in mm and scaled by GlobalUnitSystem.Length.mm.
         // DimensionInfo, named tp, applies them to the plate thickness.
         DimensionInfo dim = new DimensionInfo("tp", 50.0 * GlobalUnitSystem.Length.mm, 15.0 * GlobalUnitSystem.Length.mm, 2.0 * GlobalUnitSystem.Length.mm);
         capInfo.Reset();
         
         // A tube support has one plate capacity, the two-sided tension resistance. An I-section
         // support adds prying-action bending and plate shear yielding and rupture, all driven by
         // the flange force demands.
         if ( !m_connector.IsISectionSupport )
         {
            capInfo.AddCapacity( ReportPlateCapacity );
         }
         else
         {
            capInfo.AddCapacity( ReportPlateBendingPryingAction );
            capInfo.AddCapacity( ReportPlateShearYieldingCapacity );
            capInfo.AddCapacity( ReportPlateShearRuptureCapacity );
         }

         // The setter writes m_connector.CapPlateThickness, which every plate, bolt and weld-size
         // check below reads. Each trial thickness is therefore evaluated in place on the
         // connector.
         m_optimizer.OptimizeDimension(null, () => m_connector.CapPlateThickness, value => m_connector.CapPlateThickness = value
                                      , capInfo, dim
                                      );
      }

///////////////////////////////////////////////////////////////////////////////////////////////////////////////// REPORT GEOMETRY

      public void ReportGeometry ()
      {
         if (m_connector.IsISectionSupport)
            this.ReportGeometryISection();
         else
            this.ReportGeometryHSSSection();
      }

///////////////////////////////////////////////////////////////////////////////////////////////////////////////// REPORT CAPACITIES
      
      public void ReportCapacities()
      {
         if (!m_connector.IsISectionSupport)
         {
            this.ReportHSSSectionCapacities();
         }
         else
         {
            this.ReportISectionCapacities();
         }
      }

///////////////////////////////////////////////////////////////////////////////////////////////////////////////// COMMON

      double GetDesignTension()
      {
         // Negative axial values give zero demand. For example, an axial value of -200 gives 0 and
         // +150 gives 150.
         return Math.Max(0, m_loads.ColumnAxial());
      }

      int TotalNumberOfBolts()
      {
         // This fixed count feeds the bolt resistance, the plate tension and the bolt shear
         // calculations. The non-slip shear path halves it to 2.
         return 4;
      }

      double GetBoltsSpacing()
      {
         // The spacing comes from the plate's Pitch, not from the bolt info's spacings.
         return m_plate.Pitch;
      }

      double GetBoltResistance()
      {
         return m_designCode.RectangularBoltStrength(m_plate.LeV, m_plate.DistanceToColumnEdge, m_bolts.Diameter, m_member.WallThickness, m_plate.Material.Fy,
                                 GetBoltsSpacing(), GetDesignTension(), TotalNumberOfBolts(), m_connector.CapPlateThickness);
      }

      RCapacity ReportPlateCapacity()
      {
         return m_designer.ReportCapacity( GetPlateResistance, GetDesignTension, (int)ProbableFailureMode.PlateTension, m_location);
      }


      double? GetPlateResistance()
      {
         return m_designCode.DesignTwoSidesTensionResistance( TotalNumberOfBolts(), GetDesignTension(), GetBoltsSpacing(), m_connector.CapPlateThickness, GetEffectiveBoltHolesDiameter(),
                                 m_plate.DistanceToColumnEdge, m_plate.Material.Fy, m_bolts.Diameter, m_member.WallThickness, GetPlateLength() );
      }

      /// <summary>
      /// Plate length is 2·LeH + 2·distance to column edge + section depth. For example, LeH 40,
      /// edge distance 35 and depth 200 give 80 + 70 + 200 = 350.
      /// </summary>
      double GetPlateLength()
      {
         return 2 * m_plate.LeH + 2 * m_plate.DistanceToColumnEdge + m_member.SectionDepth;
      }

      double GetPlateWidth()
      {
         // Plate width is 2·LeV + transverse bolt spacing. For example, LeV 40 and spacing 100
         // give 180. This width drives plate shear and the flange weld length.
         return 2 * m_plate.LeV + m_bolts.TransverseSpacing;
      }

      double GetEffectiveBoltHolesDiameter()
      {
         // This call differs from GetBoltHoleDiameter only in passing false instead of true as the
         // third argument.
         return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_plate.HoleType, false, m_plate.SlotDirection);
      }

      RCapacity ReportBoltStrengthCapacity()
      {
         return m_designer.ReportCapacity(GetTensionPerBolt, GetBoltResistance, (int)ProbableFailureMode.BoltTension, m_location);
      }

      double? GetTensionPerBolt()
      {
         // The bolt's minimum tensile strength is looked up from its grade and diameter. It is
         // then combined with the bolt area to give the bolt tension.
         double boltFu = m_designCode.BoltMinimumTensileStrength(m_bolts.Grade, m_bolts.Diameter);
         return m_designCode.BoltTension(m_bolts.Area, boltFu);
      }

      RCapacity ReportWeldCapacity()
      {
         return m_designer.ReportCapacity( GetEndPlateColumnWeldCapacity, GetDesignTension, (int)ProbableFailureMode.WeldStrength, m_location );
      }

      double? GetEndPlateColumnWeldCapacity()
      {
         // This is the tube weld check. The fourth argument is 0 here, while the I-section flange
         // tension and web yield welds pass 90.
         return m_designCode.WeldCapacityForFillets(m_connector.SupportWeldSize, GetWeldLength(), m_weldFexx, 0, 1, 1); 
      }

      double GetWeldLength()
      {
         // The weld length is found by the code from the tube's width and depth. The first
         // argument is false.
         return m_designCode.EndPlateCSRHSWeldLength(false, m_member.SectionWidth, m_member.SectionDepth);
      }

      RCapacity ReportTensionYieldingCapacity()
      {
         return m_designer.ReportCapacity( GetEndPlateTensionYieldingCapacity, GetDesignTension, (int)ProbableFailureMode.ConnectedMemberTensionYielding, m_location );
      }

      double? GetEndPlateTensionYieldingCapacity()
      {
         return m_designCode.TensionYielding(ColumnNetArea(), m_member.MaterialFy);
      }

      double ColumnNetArea()
      {
         // The net area counts two walls over the section depth. For example, 2 × 200 × 8 gives
         // 3200.
         return 2 * m_member.SectionDepth * m_member.WallThickness;
      }

      RCapacity ReportTensionRuptureCapacity()
      {
         return m_designer.ReportCapacity( GetEndPlateTensionRuptureCapacity, GetDesignTension, (int)ProbableFailureMode.ConnectedMemberTensionRupture, m_location );
      }

      double? GetEndPlateTensionRuptureCapacity()
      {
         return m_designCode.TensionRupture(ColumnNetArea(), m_member.MaterialFu);
      }

      ///////////////////////////////////////////////////////////////////////////////////////////////////////////////// HSS

      void ReportHSSSectionCapacities()
      {
         // The Column paragraph holds the member tension checks and the EndPlate paragraph holds
         // the plate, bolt and weld checks. The closing text line is written after both paragraphs
         // have ended.
         m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Column);

         try
         {
            this.ReportTensionYieldingCapacity();
            this.ReportTensionRuptureCapacity();
         }
         finally { m_designer.ReportEnd(); }

         m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.EndPlate);

         try 
         {
            this.ReportPlateCapacity();
            this.ReportBoltStrengthCapacity();
            this.ReportWeldCapacity();
         }
         finally { m_designer.ReportEnd(); }

         m_designer.ReportText(LanguageReport.CapPlateHSSOnlyAxialLoad);
      }

      /////////////////////////////////////////////////////////////////////////////////////////////////////////////// WF

      double GetSupportAverageFlangeThickness_tf()
      {
         // The flange thickness is read from the connector's support section, not from m_member.
         return m_connector.SupportSectionTf;
      }

      double GetSupportDepth()
      {
         return m_connector.SupportSectionD;
      }

      double GetMu ()
      {
         // The lever arm is depth minus one flange thickness, for example 300 − 15 = 285. The
         // moment is passed as an absolute value, whereas GetPcf passes it signed.
         double dm = GetSupportDepth() - GetSupportAverageFlangeThickness_tf();
         return m_designCode.RequiredFlexuralStrength_Mu(Math.Abs(m_loads.InPlaneMoment()), m_loads.ColumnAxial(), dm);
      }

      double GetPcf()
      {
         // Unlike GetMu, this passes the full depth and the flange thickness separately to the
         // code.
         double dm = GetSupportDepth();
         double tf = GetSupportAverageFlangeThickness_tf();
         return m_designCode.FlangeAxialForce(m_loads.InPlaneMoment(), dm, tf, m_loads.ColumnAxial());
      }

      double GetPcf_2()
      {
         // Derived from GetPcf. It is the demand for both the plate shear yielding check and the
         // plate shear rupture check.
         return m_designCode.ProbableBeamFlangeForce_Pcf_2(GetPcf());
      }

      double GetVcf()
      {
         return m_loads.Shear();
      }

      double GetWebYieldStress()
      {
         // The web area is the clear depth between flanges times the web thickness, for example
         // 270 × 8 = 2160. The resulting yield resistance serves as the demand in the web weld
         // strength check.
         double Awc = GetWebFilletWeldShearLength() * m_connector.SupportSectionTw;
         return m_designCode.TensileYieldingResistance(Awc, m_connector.SupportMaterialFy);
      }

      double GetWebFilletWeldShearLength()
      {
         return m_connector.SupportFreeDepthBetweenFlanges;
      }

      RCapacity ReportBoltMomentCapacity ()
      {
         return m_designer.ReportCapacity( GetBoltMomentCapacity, GetMu, (int)ProbableFailureMode.BoltsFlexuralStrength, m_location);
      }

      /// <summary>
      /// Returns no value, so ReportCapacity gets null as this check's first delegate result.
      /// </summary>
      double? GetBoltMomentCapacity()
      {
         return null;
      }


      RCapacity ReportPlateMomentCapacity ()
      {
         return m_designer.ReportCapacity( GetPlateMomentCapacity, GetMu, (int)ProbableFailureMode.CapPlateFlexuralStrength, m_location);
      }

      /// <summary>
      /// Returns no value, so ReportCapacity gets null here as well.
      /// </summary>
      double? GetPlateMomentCapacity()
      {
         return null;
      }

      RCapacity ReportPlateShearYieldingCapacity()
      {
         return m_designer.ReportCapacity( GetPlateShearYieldingCapacity, GetPcf_2, (int)ProbableFailureMode.CapPlateShearYielding, m_location);
      }
      double? GetPlateShearYieldingCapacity()
      {
         // Uses the plate's own Fy, the plate width from 2·LeV + transverse spacing, and the live
         // cap plate thickness.
         return m_designCode.ShearYieldingExtendedPortion_BUEP(m_plate.Fy, GetPlateWidth(), m_connector.CapPlateThickness);
      }

      RCapacity ReportPlateShearRuptureCapacity()
      {
         return m_designer.ReportCapacity(GetPlateShearRuptureCapacity, GetPcf_2, (int)ProbableFailureMode.CapPlateShearRupture, m_location);
      }
      double? GetPlateShearRuptureCapacity()
      {
         // The hole size here uses the true variant of BoltHoleDimension. The code then turns it
         // into a width for rupture before the net-section calculation.
         double holeDiameter = GetBoltHoleDiameter();
         double holeWidth  = m_designCode.BoltHoleWidthForRupture(holeDiameter);
         return m_designCode.ShearRuptureExtendedPortion_BUEP(m_plate.Fu, m_connector.CapPlateThickness, GetPlateWidth(), holeWidth);
      }

      double GetBoltHoleDiameter()
      {
         return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_plate.HoleType, true, m_plate.SlotDirection);
      }

      RCapacity ReportBoltsShearCapacity ()
      {
         return m_designer.ReportCapacity( GetBoltShearCapacity, GetVcf, (int)ProbableFailureMode.BoltsShear, m_location);
      }

      double? GetBoltShearCapacity()
      {
         double boltsFu = m_designCode.BoltMinimumTensileStrength(m_bolts.Grade, m_bolts.Diameter);

         // The setting on the design code chooses the path. The slip-critical path uses all 4
         // bolts, while the other path passes 4/2 = 2 as its bolt count.
         if( m_designCode.CheckBoltSlipResistance )
            return m_designCode.BoltShearSlipCritical(1, TotalNumberOfBolts(), m_bolts.Grade, m_bolts.Area, boltsFu);
         else
            return m_designCode.BoltGroupShearCapacity(TotalNumberOfBolts()/2, 1, m_bolts.Area, boltsFu);
      }

      RCapacity ReportPlateBoltBearingPlateCapacity()
      {
         return m_designer.ReportCapacity( GetBoltBearingEndPlateCapacity, GetVcf, (int)ProbableFailureMode.CapPlateBoltBearing, m_location);
      }

      double? GetBoltBearingEndPlateCapacity()
      {
         // The edge distance is LeH and the spacing is the bolts' longitudinal spacing. The last
         // flag is true for zero or positive shear and also for negative shear within the force
         // tolerance.
         double plateDiameter = GetBoltHoleDiameter();
         return m_designCode.BoltBearingFailureEndPlate(0, 1, this.EdgeDistance_dev(), this.Spacing_pb(), plateDiameter, m_connector.CapPlateThickness, m_plate.Fu,
                                                        m_bolts.Diameter, m_loads.Shear() > -DesignCodeCSA.ToleranceForForces() );
      }

      double Spacing_pb()
      {
         return m_bolts.LongitudinalSpacing;
      }

      double EdgeDistance_dev()
      {
         return m_plate.LeH;
      }

      RCapacity ReportBeamFlexuralYielding ()
      {
         return m_designer.ReportCapacity( GetBeamFlexuralStrength, GetMu, (int)ProbableFailureMode.BeamFlexuralStrength, m_location);
      }

      double? GetBeamFlexuralStrength()
      {
         // Section properties come from the connector's BeamPlate, and the beam material comes
         // from the connector.
         Section section = m_connector.BeamPlate.Section;
         return m_designCode.BoltedBeamFlexuralCapacity (m_bolts.Diameter, m_connector.BeamHoleType, m_connector.BeamVertSlot,
                                                         section.bf, section.tf, m_connector.BeamMaterialFy, m_connector.BeamMaterialFu,
                                                         section.Sxx, section.Zxx, 2 );
      }

      RCapacity ReportBeamBendingPryingAction ()
      {
         return m_designer.ReportCapacity( GetBeamBendingPryingAction, GetPcf, (int)ProbableFailureMode.BeamBendingPryingAction, m_connector.Location);
      }

      double? GetBeamBendingPryingAction ()
      {
         // Passes the same bolt tension that the prying coefficient uses, together with a final
         // argument of 2.
         return m_designCode.BoltsTensionCapacityPryingAction(GetCapPlateBoltTension(), GetPryingActionCoefficientBeamPlate(), 2);
      }

      double GetCapPlateBoltTension ()
      {
         // ReferencesStorage is switched off for the two code calls, and the earlier flag value is
         // put back in finally even if a call throws. Each prying check runs this method twice:
         // once directly and once through its coefficient.
         bool enabled = ReferencesStorage.Enabled;

         try
         {
            ReferencesStorage.Enabled = false;
            double boltsFu = m_designCode.BoltMinimumTensileStrength(m_bolts.Grade, m_bolts.Diameter);
            return m_designCode.BoltTension(m_bolts.Area, boltsFu);
         }
         finally { ReferencesStorage.Enabled = enabled; }
      }

      double GetPryingActionCoefficientBeamPlate ()
      {
         // Built-up beams use the connection plate thickness instead of the beam flange thickness.
         // The last argument is half of SpaV minus the beam web thickness, for example (140 − 8)/2
         // = 66.
         return m_designCode.BoltsPryingCoefficient ( m_connector.BeamHoleType, 
                                    m_connector.BeamVertSlot, 
                                    m_connector.BeamMaterialFu,
                                    m_connector.IsBuiltUp ? m_connector.ConnectionPlateThickness : m_connector.BeamSectionTf,
                                    m_connector.BoltsBeam.Diameter, 
                                    m_connector.BeamPlate.LeH, 
                                    m_connector.PlateNrow, 
                                    m_connector.CapPlateBeam.SpaV, 
                                    m_connector.BeamPlate.LeV, 
                                    GetCapPlateBoltTension(),
                                    (m_connector.CapPlateBeam.SpaV - m_connector.BeamSectionTw) / 2.0 );
      }

      RCapacity ReportPlateBendingPryingAction ()
      {
         return m_designer.ReportCapacity( GetPlateBendingPryingAction, GetPcf, (int)ProbableFailureMode.CapPlateBendingPryingAction, m_connector.Location);
      }

      double? GetPlateBendingPryingAction ()
      {
         return m_designCode.BoltsTensionCapacityPryingAction(GetCapPlateBoltTension(), GetPryingActionCoefficientCapPlate(), 2);
      }

      double GetPryingActionCoefficientCapPlate ()
      {
         // The cap plate version fixes the row count at 1 and passes DistBoltsFlange as the last
         // argument. The beam version instead derives that argument from SpaV.
         return m_designCode.BoltsPryingCoefficient ( m_connector.CapPlateBeam.HoleType, 
                                    m_connector.CapPlateBeam.VertSlot, 
                                    m_connector.Material.Fu,
                                    m_connector.CapPlateThickness, 
                                    m_bolts.Diameter,
                                    m_plate.LeH,
                                    1, 
                                    m_connector.CapPlateBeam.SpaV,
                                    m_plate.LeV, 
                                    GetCapPlateBoltTension(),
                                    m_connector.DistBoltsFlange );
      }

      RCapacity ReportTensionFlangeWeldCapacity()
      {
         return m_designer.ReportCapacity( GetTensionFlangeWeldCapacity, GetPcf, (int)ProbableFailureMode.PlateConnectionWeldStrength, m_location );
      }

      double? GetTensionFlangeWeldCapacity()
      {
         // The flange weld length is twice the narrower of plate width and flange width, minus the
         // web thickness. For example, width 180 and bf 200 with tw 8 give 2·180 − 8 = 352.
         double tfWeldLength = 2 * Math.Min(this.GetPlateWidth(), m_connector.SupportSectionBf) - m_connector.SupportSectionTw;
         return m_designCode.WeldCapacityForFillets(m_connector.SupportWeldSize, tfWeldLength, m_weldFexx, 90, 1, 1); 
      }

      RCapacity ReportWebShearWeldCapacity()
      {
         return m_designer.ReportCapacity( GetWebShearWeldCapacity, GetVcf, (int)ProbableFailureMode.SupportWebShearWeldStrength, m_location );
      }

      double? GetWebShearWeldCapacity()
      {
         // The weld length is the clear web depth between flanges. The last argument is 2, against
         // 1 for the flange weld.
         double ww = GetWebFilletWeldShearLength();
         return m_designCode.WeldCapacityForFillets(m_connector.SupportWeldSize, ww, m_weldFexx, 0, 1, 2);
      }

      RCapacity ReportWebWeldStrengthToReachYieldStress()
      {
         return m_designer.ReportCapacity(GetWebWeldStrength, GetWebYieldStress, (int)ProbableFailureMode.SupportWebWeldStrength, m_location);
      }

      double? GetWebWeldStrength()
      {
         double ww = GetWebFilletWeldShearLength();
         return m_designCode.WeldCapacityForFillets(m_connector.SupportWeldSize, ww, m_weldFexx, 90, 1, 2);
      }

      void ReportISectionCapacities ()
      {
         // These two results are reported before any paragraph is opened, so they sit outside the
         // Beam and Plate paragraphs.
         this.ReportBoltMomentCapacity();
         this.ReportPlateMomentCapacity();

         m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Beam);
         try
         {
            this.ReportBeamFlexuralYielding();
            this.ReportBeamBendingPryingAction();
         }
         finally { m_designer.ReportEnd(); }

         m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Plate);
         try
         {
            this.ReportPlateBendingPryingAction();
            this.ReportPlateShearYieldingCapacity();
            this.ReportPlateShearRuptureCapacity();
            this.ReportPlateBoltBearingPlateCapacity();
            this.ReportBoltsShearCapacity();
            this.ReportTensionFlangeWeldCapacity();
            this.ReportWebShearWeldCapacity();
            this.ReportWebWeldStrengthToReachYieldStress();
         }
         finally { m_designer.ReportEnd(); }
      }
      

///////////////////For ISection (p 176) Figure-37
      SmallDimensionCheckConstrains CheckPlateTransversalEdgeDistance()
      {
          // Minimum transversal edge distance (leV)
          return SmallDimensionCheckConstrains.Create(m_plate.LeV, m_designCode.MinimumEdgeDistanceEq(m_bolts.Diameter), null);
      }

      /// <summary>
      /// Like the transversal check above it, this uses SmallDimensionCheckConstrains.Create with
      /// MinimumEdgeDistanceEq and a null third argument. The HSS checks instead construct directly
      /// with MinimumEdgeDistance.
      /// </summary>
      SmallDimensionCheckConstrains CheckPlateLongitudinalEdgeDistance()
      {
          // Minimum longitudinal edge distance (leH)
          return SmallDimensionCheckConstrains.Create(m_plate.LeH, m_designCode.MinimumEdgeDistanceEq(m_bolts.Diameter), null);
      }

        void ReportGeometryISection()
        {
            // The I-section geometry report checks the two plate edge distances only.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Plate);
            try
            {
                m_designer.ReportCheck(LanguageReport.LongitudinalEdgeDistance, this.CheckPlateLongitudinalEdgeDistance, DataType.Length);
                m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance, this.CheckPlateTransversalEdgeDistance, DataType.Length);
            }
            finally { m_designer.ReportEnd(); }


            // The Column paragraph is opened and closed with no content between the calls.
            m_designer.ReportBegin(EParagraphType.Text, LanguageReport.Column);
            try
            {

            }
            finally { m_designer.ReportEnd(); }
        }
            
        SmallDimensionCheckConstrains CheckLongitudinalEdgeDistance()
        {
            // Compared against the code's minimum edge distance for the bolt diameter, as are the
            // wall-face and transversal checks.
            return new SmallDimensionCheckConstrains(m_plate.LeH, m_designCode.MinimumEdgeDistance(m_bolts.Diameter));
        }

        SmallDimensionCheckConstrains CheckMinimumDistanceHSSWallFace()
        {
            return new SmallDimensionCheckConstrains(m_plate.DistanceToColumnEdge, m_designCode.MinimumEdgeDistance(m_bolts.Diameter));
        }

        SmallDimensionCheckConstrains CheckTransversalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(m_plate.LeV, m_designCode.MinimumEdgeDistance(m_bolts.Diameter));
        }

        SmallDimensionCheckConstrains CheckBoltsSpacing()
        {
            // The transverse spacing is checked against the minimum bolt spacing for the bolt
            // diameter.
            return new SmallDimensionCheckConstrains(m_bolts.TransverseSpacing, m_designCode.MinimumBoltSpacing(m_bolts.Diameter));
        }

        SmallDimensionCheckConstrains CheckPlateWeldSize()
        {
            // The limits are based on the thicker of plate and tube wall. For example, a 20 plate
            // on an 8 wall gives tmax = 20. The same check limits the weld-size optimization for
            // tube supports.
            double tmax = Math.Max(m_connector.CapPlateThickness, m_member.WallThickness);
            return new SmallDimensionCheckConstrains(m_connector.SupportWeldSize, m_designCode.JoinedPartsMinimumWeldSize(tmax), m_designCode.JoinedPartsMaximumWeldSize(tmax));
        }
        
        void ReportGeometryHSSSection()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.EndPlate);

            try
            {
                m_designer.ReportCheck(LanguageReport.LongitudinalEdgeDistance, this.CheckLongitudinalEdgeDistance, DataType.Length);
                m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance, this.CheckTransversalEdgeDistance, DataType.Length);
                m_designer.ReportCheck(LanguageReport.MinimumDistanceToHSSWallFace, this.CheckMinimumDistanceHSSWallFace, DataType.Length);
                // The weld size is reported as DataType.Double, while the distance checks use
                // DataType.Length.
                m_designer.ReportCheck(LanguageReport.WeldSize, this.CheckPlateWeldSize, DataType.Double);
                m_designer.ReportCheck(LanguageReport.HorizontalBoltSpacing, this.CheckBoltsSpacing, DataType.Length);
            }
            finally { m_designer.ReportEnd(); }
        }

      /// <summary>
      /// Forwards to the connector, so the optimizer's lambdas change the connector and not a copy
      /// held here.
      /// </summary>
      double SupportWeldSize
      {
         get { return m_connector.SupportWeldSize; }
         set { m_connector.SupportWeldSize = value; }
      }
   }
}
