/*
 * Designs and reports a bolted moment end-plate joint between a beam and a column or a second beam
 * under BS 5950 rules, with an optional haunch and optional wind provisions. Optimize first sets
 * the plate's horizontal edge distance and bolt spacing. It then gives the shared optimizer
 * getter, setter and validator delegates to choose bolt row counts, plate thickness and weld
 * sizes, and last derives the flush extension length. Every moment and bolt-shear capacity getter
 * rebuilds the positive and negative row-capacity models from the current geometry, so results
 * follow whatever the optimizer last wrote. The IDesignReport members emit geometry checks, zone
 * capacities and warnings through the ConnectionDesigner, and the non-ductile warning reads
 * capacities cached while the zones were reported.
 */
using System;
using System.Collections;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using JalsaLia.BS5950_00.DesignCode;
using JalsaLia.BS5950_00.Loads;
using JalsaLia.LanguageStrings;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Optimization;
using SteelConnectionElements.Optimization;
using MathExtensions;
using General.Core;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Connectors;
using Bentley.Structural.Units;

namespace JalsaLia.BS5950_00.Design
{
	/// <summary>
	/// Holds no geometry of its own: plate, bolt, weld, beam, support and haunch data live in the
	/// info objects passed in, and both the reports and the optimizer delegates read and write them
	/// through the fields below.
	/// </summary>
	public class MomentEndPlateDesignBS : IDesign, IDesignReport, IOptimizationNotification
	{
		/// <summary>
		/// Position selectors used throughout. POSITIVE builds the row model with the inner top
		/// group in tension and the bottom group in compression; NEGATIVE swaps them, adding haunch
		/// rows when haunched. They also decide which transverse stiffener affects the column web
		/// checks.
		/// </summary>
		public const int POSITIVE = 0;
		public const int NEGATIVE = 1;
		/// <summary>
		/// Angle in degrees used to resolve the axial force onto the second fusion face of a flange
		/// weld; cos and sin of 45 both give about 0.707, so the tensile and shear components are
		/// equal.
		/// </summary>
		public const double FILLET_ANGLE = 45.0;
		/// <summary>
		/// Upper limit on rows in either inner bolt group; POnValidNrowTension and
		/// POnValidNrowShear reject any trial count above six.
		/// </summary>
		public const int MAX_BOLT_NROW = 6;
		/// <summary>
		/// Plate thickness limits in millimetres. They are multiplied by GlobalUnitSystem.Length.mm
		/// wherever they are used, giving both the thickness search range and the bounds of
		/// CheckOptimizedPlateThickness.
		/// </summary>
		public const double MAX_PLATE_THICKNESS = 30.0;
		public const double MIN_PLATE_THICKNESS = 10.0;
		
		/// <summary>
		/// Standard plate thicknesses in millimetres; CheckValidThickness scales each one to the
		/// unit system and matches within MathEx.ZERO.
		/// </summary>
		public static double[] PLATE_VALID_THICKNESS = new double[] {10.0, 12.0, 15.0, 18.0, 20.0, 22.0, 25.0, 30.0};
		
		private readonly TDesignCodeBS m_designCode;
		private REndPlateInfo m_plateInfo;
		private RSupportBoltedDesignInfo m_supportInfo;
		private RBeamIInfo m_beamInfo;
		private RWeldsIInfo<RWeldInfoAlert> m_weldsDesignInfo;
		private RBoltsISectionInfo m_boltsDesignInfo;
		private RWeldsHaunchInfo<RWeldInfoAlert> m_weldsHaunchDesignInfo;
		private RHaunchInfo m_haunchInfo;
		/// <summary>
		/// Row-by-row tension models for the two moment senses. UpdatePotencialCapacities replaces
		/// both on every capacity evaluation, and it builds the negative model only when wind
		/// provisions are off.
		/// </summary>
		private RowPotencialCapacitiesBS m_positivePotencialCapacities;
		private RowPotencialCapacitiesBS m_negativePotencialCapacities;
		/// <summary>
		/// Column panel zone designer supplied through ColumnWebPanelDesigner. Stiffener, doubler
		/// and panel shear data come from it, so it must be set before capacities are evaluated for
		/// any joint whose support is not a beam splice.
		/// </summary>
		private TColumnPanelZoneDesignerBS m_columnWebPanelDesigner;
		/// <summary>
		/// Set from the constructor and separate from IsBeamSpliceConnection, which reads the
		/// support position type. Bolt bearing, the column rows in the tension breakdown and
		/// GetMinimumCompressionCapacity test this flag; most report and geometry branches test the
		/// other.
		/// </summary>
		private readonly bool m_isSpliceConnection;
		private readonly bool m_includeWindProvisions;
		private bool m_isHaunched;
		private readonly ConnectionDesigner m_designer;
		private readonly SteelFrameConnectionOptimizer m_optimizer;
		private readonly DesignParametersBS m_designParameters;
		private readonly SupportBeamDesignLoadsMomentConnectionsBS m_loads;
		private readonly int m_location;
		/// <summary>
		/// Cached by ReportTensionZoneCapacities and ReportCompressionZoneCapacities and compared
		/// later by IsNonDuctilGeneralFailureMechanism; they hold nothing until those reports have
		/// run.
		/// </summary>
		private RCapacity m_windMomentCapacity;
		private RCapacity m_columnWebCrushing;
		private RCapacity m_columnWebBuckling;

		/// <summary>
		/// Stores the collaborators and info objects. The optimizer delegates later write trial
		/// values through these fields, and the joint counts as unhaunched until AssignHaunchInfo
		/// runs.
		/// </summary>
		public MomentEndPlateDesignBS (SupportBeamDesignLoadsMomentConnectionsBS Loads, ConnectionDesigner Designer,SteelFrameConnectionOptimizer Optimizer,
		                             TDesignCodeBS DesignCodeBS, DesignParametersBS DesignParameters, REndPlateInfo PlateInfo,RSupportBoltedDesignInfo SupportInfo, 
		                             RBeamIInfo BeamInfo, RWeldsIInfo<RWeldInfoAlert> WeldInfo, RBoltsISectionInfo BoltsInfo, bool IsSpliceConnection, int Location) {
			
			m_loads = Loads;
			m_designCode = DesignCodeBS;
			m_designer = Designer;
			m_optimizer = Optimizer;
			m_designParameters = DesignParameters;
			m_isSpliceConnection = IsSpliceConnection;
			
			// Cached for UpdatePotencialCapacities, the tension zone report and the bolt row
			// optimizers. The Report* capacity methods read the parameters again through
			// IncludeWindProvisions.
			m_includeWindProvisions = DesignParameters.IncludeWindProvisions;
			
			m_plateInfo = PlateInfo;
			m_supportInfo = SupportInfo;
			m_beamInfo = BeamInfo;
			m_weldsDesignInfo = WeldInfo;
			m_boltsDesignInfo = BoltsInfo;
			m_isHaunched = false;
			
			m_location = Location;
		}
		
		/// <summary>
		/// Turns on every haunch branch: beam web and haunch flange compression checks, haunch rows
		/// in the row models, haunch weld optimization, and the haunch geometry and warning checks.
		/// Call it before Optimize or any report for a haunched joint.
		/// </summary>
		public void AssignHaunchInfo (RHaunchInfo HaunchInfo, RWeldsHaunchInfo<RWeldInfoAlert> HaunchWeld) {
			m_isHaunched = true;
			m_weldsHaunchDesignInfo = HaunchWeld;
			m_haunchInfo = HaunchInfo;
		}

		#region Capacity reports
		/// <summary>
		/// Each Report* method here pairs a capacity delegate with a demand delegate and a capacity
		/// type for m_designer.ReportCapacity, tagged with m_location. A null return means the
		/// check does not apply to this configuration, so nothing is reported. The optimization
		/// functions pass these same methods as their capacity checks.
		/// </summary>
		protected RCapacity ReportBoltsShearCapacityForPositiveMoment () {	
			return m_designer.ReportCapacity (GetBoltsShearCapacityForPositiveMoment, m_loads.Rup, (int) CapacityTypes.BoltShear, m_location);
		}
		
		protected RCapacity ReportBoltsShearCapacityForNegativeMoment () {
			// Under wind provisions only the positive row model is built, so bolt shear for the
			// negative moment is not reported.
			if (IncludeWindProvisions ()) {
				return null;
			}
			
			return m_designer.ReportCapacity (GetBoltsShearCapacityForNegativeMoment, m_loads.Rup, (int) CapacityTypes.BoltShearNegativeMoment, m_location);
		}
		
		protected RCapacity ReportColumnWebCrushing () {
			// Column web checks apply only when the beam frames into a column; the demand is the
			// largest flange compression from the loads.
			if (IsBeamSpliceConnection ()) {
				return null;
			}
			
			return m_designer.ReportCapacity (GetColumnWebCrushing, m_loads.MaxPufCompression, (int) CapacityTypes.ColumnWebCrushing, m_location);
		}
		
		protected RCapacity ReportColumnWebBuckling () {
			if (IsBeamSpliceConnection ()) {
				return null;
			}
			
			return m_designer.ReportCapacity (GetColumnWebBuckling, m_loads.MaxPufCompression, (int) CapacityTypes.ColumnWebBuckling, m_location);
		}
		
		protected RCapacity ReportBeamFlangeCrushing () {
			return m_designer.ReportCapacity (GetBeamFlangeCrushing, m_loads.MaxPufCompression, (int) CapacityTypes.BeamFlangeCrushing, m_location);
		}
		
		protected RCapacity ReportBeamFlangeWeldCapacityTension () {
			// A full-strength top flange weld needs no capacity check. Otherwise its capacity is
			// compared with the top flange force, which GetPufAtTopFlangeTension clamps so
			// compression counts as zero.
			if (IsTopFlangeWeldFullStrength ()) {
				return null;
			}
			
			return m_designer.ReportCapacity (GetBeamTopFlangeWeldCapacity, GetPufAtTopFlangeTension, (int) CapacityTypes.BeamTopFlangeWeld, m_location);
		}
		
		protected RCapacity ReportWeldTensileStressCapacityFusionFace1 () {
			// The three fusion-face stress checks apply only to a partial-penetration top weld
			// that is not full strength. Both tensile faces compare against the material design
			// strength; the shear face compares against 0.7 of it.
			if (!IsTopWeldPartialPenetrationNotFullStrength ()) {
				return null;
			}
			
			return m_designer.ReportCapacity (GetWeldTensileStressCapacity, GetTopWeldTensileStressFusionFace1, (int) CapacityTypes.TopWeldTensileStressFusionFace1, m_location);
		}
		
		protected RCapacity ReportWeldTensileStressCapacityFusionFace2 () {
			if (!IsTopWeldPartialPenetrationNotFullStrength ()) {
				return null;
			}
			
			return m_designer.ReportCapacity (GetWeldTensileStressCapacity, GetTopWeldTensileStressFusionFace2, (int) CapacityTypes.TopWeldTensileStressFusionFace2, m_location);
		}
		
		protected RCapacity ReportWeldShearStressCapacityFusionFace2 () {
			if (!IsTopWeldPartialPenetrationNotFullStrength ()) {
				return null;
			}
			
			return m_designer.ReportCapacity (GetWeldShearStressCapacity, GetTopWeldShearStressFusionFace2, (int) CapacityTypes.TopWeldShearStressFusionFace2, m_location);
		}
		
		protected RCapacity ReportBeamFlangeWeldCapacityCompression () {
			// Demand is GetPufAtBottomFlangeTension, clamped at zero; this check is reported in
			// the compression zone and is replaced by the haunch flange weld checks when haunched.
			if (IsBottomFlangeWeldFullStrength ()) {
				return null;
			}
			
			return m_designer.ReportCapacity (GetBeamBottomFlangeWeldCapacity, GetPufAtBottomFlangeTension, (int) CapacityTypes.BeamBottomFlangeWeld, m_location);
		}
		
		protected RCapacity ReportWeldTensileStressCapacityFusionFace1Compression () {
			if (!IsBottomWeldPartialPenetrationNotFullStrength ()) {
				return null;
			}
			
			return m_designer.ReportCapacity (GetWeldTensileStressCapacity, GetBottomWeldTensileStressFusionFace1, (int) CapacityTypes.BottomWeldTensileStressFusionFace1, m_location);
		}
		
		protected RCapacity ReportWeldTensileStressCapacityFusionFace2Compression () {
			if (!IsBottomWeldPartialPenetrationNotFullStrength ()) {
				return null;
			}
			
			return m_designer.ReportCapacity (GetWeldTensileStressCapacity, GetBottomWeldTensileStressFusionFace2, (int) CapacityTypes.BottomWeldTensileStressFusionFace2, m_location);
		}
		
		protected RCapacity ReportWeldShearStressCapacityFusionFace2Compression () {
			if (!IsBottomWeldPartialPenetrationNotFullStrength ()) {
				return null;
			}
			
			return m_designer.ReportCapacity (GetWeldShearStressCapacity, GetBottomWeldShearStressFusionFace2, (int) CapacityTypes.BottomWeldShearStressFusionFace2, m_location);
		}
		
		protected RCapacity ReportHaunchFlangeWeldCapacity () {
			// The haunch flange weld uses the same bottom flange demand as the unhaunched bottom
			// flange weld.
			if (IsHaunchFlangeWeldFullStrength ()) {
				return null;
			}
			
			return m_designer.ReportCapacity (GetHaunchFlangeWeldCapacity, GetPufAtBottomFlangeTension, (int) CapacityTypes.HaunchFlangeWeld, m_location);
		}
		
		protected RCapacity ReportHaunchFlangeWeldTensileStressCapacityFusionFace1 () {
			if (!IsHaunchFlangeWeldPartialPenetrationNotFullStrength ()) {
				return null;
			}
			
			return m_designer.ReportCapacity (GetWeldTensileStressCapacity, GetHaunchFlangeWeldTensileStressFusionFace1, (int) CapacityTypes.HaunchWeldTensileStressFusionFace1, m_location);
		}
		
		protected RCapacity ReportHaunchFlangeWeldTensileStressCapacityFusionFace2 () {
			if (!IsHaunchFlangeWeldPartialPenetrationNotFullStrength ()) {
				return null;
			}
			
			return m_designer.ReportCapacity (GetWeldTensileStressCapacity, GetHaunchFlangeWeldTensileStressFusionFace2, (int) CapacityTypes.HaunchWeldTensileStressFusionFace2, m_location);
		}
		
		protected RCapacity ReportHaunchFlangeWeldShearStressCapacityFusionFace2 () {
			if (!IsHaunchFlangeWeldPartialPenetrationNotFullStrength ()) {
				return null;
			}
			
			return m_designer.ReportCapacity (GetWeldShearStressCapacity, GetHaunchFlangeWeldShearStressFusionFace2, (int) CapacityTypes.HaunchWeldShearStressFusionFace2, m_location);
		}
		
		protected RCapacity ReportHaunchWebWeldCapacity () {
			// The haunch web-to-beam weld is checked against GetC2Demand: the moment over the
			// lever arm less the bottom flange force.
			if (IsHaunchWebWeldFullStrength ()) {
				return null;
			}
			
			return m_designer.ReportCapacity (GetHaunchWebWeldCapacity, GetC2Demand, (int) CapacityTypes.HaunchWebWeld, m_location);
		}
		
		protected RCapacity ReportBeamWebCrushing () {
			// Beam web crushing and buckling both take the C1 demand; their capacity delegates
			// return null unless the bottom flange is in compression.
			return m_designer.ReportCapacity (GetBeamWebCrushing, GetC1Demand, (int) CapacityTypes.BeamWebCrushing, m_location);
		}
		
		protected RCapacity ReportBeamWebBuckling () {
			return m_designer.ReportCapacity (GetBeamWebBuckling, GetC1Demand, (int) CapacityTypes.BeamWebBuckling, m_location);
		}
		
		protected RCapacity ReportHaunchFlangeCrushing () {
			return m_designer.ReportCapacity (GetHaunchFlangeCrushing, GetPufAtBottomFlangeCompression, (int) CapacityTypes.HaunchFlangeCrushing, m_location);
		}
		
		protected RCapacity ReportBeamWebWeldCapacityTension () {
			// A full-strength web weld skips both checks. The tension part takes the largest
			// flange tension and the shear part takes the vertical shear Rup.
			if (IsWebWeldFullStrength ()) {
				return null;
			}
			
			return m_designer.ReportCapacity (GetBeamWebTensionWeldCapacity, m_loads.MaxPufTension, (int) CapacityTypes.BeamWebWeldTension, m_location);
		}
		
		protected RCapacity ReportBeamWebWeldCapacityShear () {
			if (IsWebWeldFullStrength ()) {
				return null;
			}
			
			return m_designer.ReportCapacity (GetBeamWebShearWeldCapacity, m_loads.Rup, (int) CapacityTypes.BeamWebWeldShear, m_location);
		}
		
		protected RCapacity ReportWindMomentCapacity () {
			// Exactly one of the two capacity sets is reported: the wind moment capacity when
			// IncludeWindProvisions holds, otherwise the separate positive and negative moment
			// capacities.
			if (!IncludeWindProvisions ()) {
				return null;
			}
			
			return m_designer.ReportCapacity (GetWindMomentCapacity, m_loads.InPlaneMoment, (int) CapacityTypes.WindMomentCapacity, m_location);
		}
		
		protected RCapacity ReportPositiveMomentCapacity () {
			if (IncludeWindProvisions ()) {
				return null;
			}
			
			return m_designer.ReportCapacity (GetPositiveMomentCapacity, GetInPlaneNegativeMoment, (int) CapacityTypes.PositiveMomentCapacity, m_location);
		}
		
		protected RCapacity ReportNegativeMomentCapacity () {
			if (IncludeWindProvisions ()) {
				return null;
			}
			
			return m_designer.ReportCapacity (GetNegativeMomentCapacity, GetInPlanePositiveMoment, (int) CapacityTypes.NegativeMomentCapacity, m_location);
		}
		#endregion

		#region Reports
		/// <summary>
		/// Stiffener geometry belongs to the column panel designer, so this is skipped for beam
		/// splices.
		/// </summary>
		private void ReportGeometryStiffeners () {
			
			if (IsBeamSpliceConnection()) {
				return;
			}
			
			m_columnWebPanelDesigner.ReportGeometryTransverseStiffener ();
			m_columnWebPanelDesigner.ReportGeometryDoubler ();
			m_columnWebPanelDesigner.ReportGeometryDiagonalStiffeners ();
			m_columnWebPanelDesigner.ReportGeometryRibStiffener ();
			
		}
		
		private void ReportGeometryConnector () {
			// Opens a geometry paragraph for the plate; every check inside adds a line under it.
			m_designer.ReportBegin (EParagraphType.GeometryCheck, LanguageReport.ExtendedEndPlate);
			
			// ReportEnd sits in finally so that a check which throws still closes the paragraph
			// opened by ReportBegin; the other report methods follow the same pattern.
			try {
				
				// A group with a single row has no vertical spacing, so the check runs only when
				// one of the inner groups has more than one row.
				if (m_boltsDesignInfo.InnerTopBoltGroupInfo.RowCount > 1 || m_boltsDesignInfo.InnerBottomDesignBoltGroupInfo.RowCount > 1) {
					m_designer.ReportCheck (LanguageReport.VerticalBoltSpacing, CheckPlateVerticalBoltSpacing, DataType.Length);
				}
				
				m_designer.ReportCheck (LanguageReport.HorizontalBoltSpacing, CheckPlateHorizontalBoltSpacing, DataType.Length);
				
				// The vertical edge distance check is skipped for a flush plate.
				if (m_plateInfo.PlateExtensionType != ExtendedPlateConfiguration.Flush) {
					m_designer.ReportCheck (LanguageReport.VerticalEdgeDistance, CheckPlateVerticalEdgeDistance, DataType.Length);
				}
				
				m_designer.ReportCheck (LanguageReport.HorizontalEdgeDistance, CheckPlateHorizontalEdgeDistance, DataType.Length);
				
				// Only a plate extended on one side has a flush extension length to check. For
				// ExtendedTop the minimum uses the bottom flange weld size; for ExtendedBottom,
				// the top flange weld size.
				if (m_plateInfo.PlateExtensionType == ExtendedPlateConfiguration.ExtendedTop) {
					m_designer.ReportCheck (LanguageReport.FlushExtensionLength, CheckTopFlushExtensionLength, DataType.Length);
				}
				
				if (m_plateInfo.PlateExtensionType == ExtendedPlateConfiguration.ExtendedBottom) {
					m_designer.ReportCheck (LanguageReport.FlushExtensionLength, CheckBottomFlushExtensionLength, DataType.Length);
				}
				
			} finally {
				m_designer.ReportEnd ();
			}
			
		}

		private void ReportGeometrySupportSide () {
			
			// A beam splice has no separate support member with its own bolt spacing and edge
			// distances to check.
			if (IsBeamSpliceConnection()) {
				return;
			}
			
			m_designer.ReportBegin (EParagraphType.GeometryCheck, LanguageReport.Support);
			
			try {
				
				m_designer.ReportCheck (LanguageReport.HorizontalBoltSpacing, CheckSupportHorizontalBoltSpacing, DataType.Length);
				m_designer.ReportCheck (LanguageReport.HorizontalEdgeDistance, CheckSupportHorizontalEdgeDistance, DataType.Length);
				
				// A vertical edge distance on the support is checked only at a column end;
				// elsewhere GetSupportShortestVerticalEdgeDistance returns MathEx.INFINITE.
				if (m_designParameters.IsColumnEnd) {
					m_designer.ReportCheck (LanguageReport.VerticalEdgeDistance, CheckSupportVerticalEdgeDistance, DataType.Length);
				}
				
			} finally {
				m_designer.ReportEnd ();
			}
		}

		private void ReportGeometryBeamSide () {
			
			m_designer.ReportBegin (EParagraphType.GeometryCheck, LanguageReport.Beam);
			
			try {
				m_designer.ReportCheck (LanguageReport.Description (BSWeldLocations.TopFlange), CheckTopFlangeWeldSize, DataType.Length);
				m_designer.ReportCheck (LanguageReport.Description (BSWeldLocations.BottomFlange), CheckBottomFlangeWeldSize, DataType.Length);
				m_designer.ReportCheck (LanguageReport.Description (BSWeldLocations.Web), CheckWebWeldSize, DataType.Length);
			} finally {
				m_designer.ReportEnd ();
			}

			// Haunch geometry gets its own paragraph, covering the haunch flange and
			// haunch-to-beam welds, flange width, web thickness and bottom flange angle.
			if (m_isHaunched) {
				
				m_designer.ReportBegin (EParagraphType.GeometryCheck, LanguageReport.BeamHaunch);
				
				try {
					m_designer.ReportCheck (LanguageReport.Description (BSWeldLocations.HaunchFlange), CheckHaunchFlangeWeldSize, DataType.Length);
					m_designer.ReportCheck (LanguageReport.Description (BSWeldLocations.HaunchToBeam), CheckHaunchToBeamWeldSize, DataType.Length);
					m_designer.ReportCheck (LanguageReport.FlangeWidth, CheckHaunchFlangeWidth, DataType.Length);
					m_designer.ReportCheck (LanguageReport.WebThickness, CheckHaunchWebThickness, DataType.Length);
					m_designer.ReportCheck (LanguageReport.BottomFlangeAngle, CheckHaunchAngle, DataType.Angle);
				} finally {
					m_designer.ReportEnd ();
				}
				
			}
			
		}
		
		/// <summary>
		/// Reports the moment capacity, then the row-by-row breakdown of the model that produced
		/// it, the tension welds and the column web tension checks.
		/// </summary>
		private void ReportTensionZoneCapacities () {
			m_designer.ReportBegin (EParagraphType.DesignCapacity, LanguageReport.TensionZone);
			
			try {
				
				if (m_includeWindProvisions) {
					
					m_windMomentCapacity = ReportWindMomentCapacity ();
					// The capacity is evaluated again at the critical load ID returned by the
					// report. Because the capacity delegate rebuilds the row models, the per-row
					// figures reported next come from that evaluation.
					m_designer.GetCapacityAt (GetWindMomentCapacity, m_windMomentCapacity.CriticLoadID);
					ReportTensionZoneCapacitiesReportTensionZoneCapacities (m_positivePotencialCapacities);
					
				} else {
					
					RCapacity Capacity;
					
					// Without wind both moment senses are reported, each followed by the breakdown
					// of its own row model.
					Capacity = ReportPositiveMomentCapacity ();
					m_designer.GetCapacityAt (GetPositiveMomentCapacity, Capacity.CriticLoadID);
					ReportTensionZoneCapacitiesReportTensionZoneCapacities (m_positivePotencialCapacities);
					
					Capacity = ReportNegativeMomentCapacity ();
					m_designer.GetCapacityAt (GetNegativeMomentCapacity, Capacity.CriticLoadID);
					ReportTensionZoneCapacitiesReportTensionZoneCapacities (m_negativePotencialCapacities);
					
				}
				
				ReportBeamFlangeWeldCapacityTension ();
				ReportWeldTensileStressCapacityFusionFace1 ();
				ReportWeldTensileStressCapacityFusionFace2 ();
				ReportWeldShearStressCapacityFusionFace2 ();
				
				ReportBeamWebWeldCapacityTension ();
				if (m_isHaunched) {
					ReportHaunchWebWeldCapacity ();
				}
				
				// The column panel designer needs the final row forces before it reports its own
				// tension zone checks.
				if (!IsBeamSpliceConnection ()) {
					AssignPotentialResistancesToColumnWebDesinger ();
					m_columnWebPanelDesigner.ReportTensionZoneCapacities ();
				}
				
			} finally {
				m_designer.ReportEnd ();
			}
			
		}
		
		/// <summary>
		/// Gives the column panel designer the final forces of the positive model's tension rows,
		/// dropping the outside row. With an outside row the array is one shorter and starts at row
		/// 1. For example, three tension rows with an outside bolt give an array of two holding
		/// rows 1 and 2; with no outside bolt the array holds rows 0 to 2.
		/// </summary>
		private void AssignPotentialResistancesToColumnWebDesinger () {
			double[] PotencialResistances;
			int i, StartRow;
			
			if (m_positivePotencialCapacities.OutsideTensionBolts > 0 ) {
				PotencialResistances = new double[(m_positivePotencialCapacities.TotalTensionBoltRows-1)];
				StartRow = 1;
			} else {
				PotencialResistances = new double[(m_positivePotencialCapacities.TotalTensionBoltRows)];
				StartRow = 0;
			}
			
			for (i = 0; i <= (m_positivePotencialCapacities.TotalTensionBoltRows - 1 - StartRow); i++) {
				PotencialResistances[i] = m_positivePotencialCapacities.FinalPotencialForce (i + StartRow).Value;
			}
			
			m_columnWebPanelDesigner.TensionBoltRows = PotencialResistances;
		}
		
		/// <summary>
		/// For each tension row, reports the final force and then a sub-paragraph with the
		/// individual limits that bound it. Row labels are 1-based. The column flange bending and
		/// column web tension lines are left out when the splice flag is set.
		/// </summary>
		private void ReportTensionZoneCapacitiesReportTensionZoneCapacities 
			(RowPotencialCapacitiesBS PotencialResistanceCapacities) {
			
			for (int i = 0; i < PotencialResistanceCapacities.TotalTensionBoltRows; i++) {
				
				m_designer.ReportIntermediateResult (string.Format (LanguageReport.FinalForceInBoltRow, (i + 1).ToString ()), PotencialResistanceCapacities.FinalPotencialForce (i), DataType.Force);
				
				m_designer.ReportBegin (EParagraphType.DesignCapacity, string.Empty);
				
				try {
					
					if (!m_isSpliceConnection) {
						m_designer.ReportIntermediateResult (LanguageReport.ColumnFlangeBending, PotencialResistanceCapacities.RowsCapacities (i).ColumnFlangeBending, DataType.Force);
						m_designer.ReportIntermediateResult (LanguageReport.ColumnWebTension, PotencialResistanceCapacities.RowsCapacities (i).ColumnWebTension, DataType.Force);
					}
					
					m_designer.ReportIntermediateResult (LanguageReport.EndPlateBending, PotencialResistanceCapacities.RowsCapacities (i).EndPlateBending, DataType.Force);
					m_designer.ReportIntermediateResult (LanguageReport.BeamWebTension, PotencialResistanceCapacities.RowsCapacities (i).BeamWebTension, DataType.Force);
					m_designer.ReportIntermediateResult (LanguageReport.TriangularLimitOfBoltForces, PotencialResistanceCapacities.RowsCapacities (i).TriangularLimit, DataType.Force);
					
				} finally {
					m_designer.ReportEnd ();
				}
			}
		}

		/// <summary>
		/// Column web results are cached here for the non-ductile warning. With a haunch, beam web
		/// crushing and buckling, haunch flange crushing and the haunch flange weld checks replace
		/// the bottom flange weld checks.
		/// </summary>
		private void ReportCompressionZoneCapacities () {
			m_designer.ReportBegin (EParagraphType.DesignCapacity, LanguageReport.CompressionZone);
			
			try {
				
				if (!IsBeamSpliceConnection ()) {
					m_columnWebCrushing = ReportColumnWebCrushing ();
					m_columnWebBuckling = ReportColumnWebBuckling ();
				}
				
				ReportBeamFlangeCrushing ();
				
				if (m_isHaunched) {
					
					ReportBeamWebCrushing ();
					ReportBeamWebBuckling ();
					ReportHaunchFlangeCrushing ();
					
					ReportHaunchFlangeWeldCapacity ();
					ReportHaunchFlangeWeldTensileStressCapacityFusionFace1 ();
					ReportHaunchFlangeWeldTensileStressCapacityFusionFace2 ();
					ReportHaunchFlangeWeldShearStressCapacityFusionFace2 ();
					
				} else {
					ReportBeamFlangeWeldCapacityCompression ();
					ReportWeldTensileStressCapacityFusionFace1Compression ();
					ReportWeldTensileStressCapacityFusionFace2Compression ();
					ReportWeldShearStressCapacityFusionFace2Compression ();
					
				}
				
				if (!IsBeamSpliceConnection ()) {
					m_columnWebPanelDesigner.ReportCompressionZoneCapacities ();
				}
				
			} finally {
				m_designer.ReportEnd ();
			}
		}
		
		/// <summary>
		/// The paragraph is opened before the splice test, and the finally block still closes it
		/// after the early return, so a splice gets an empty horizontal shear paragraph.
		/// </summary>
		private void ReportHorizontalShearZoneCapacities () {
			m_designer.ReportBegin (EParagraphType.DesignCapacity, LanguageReport.HorizontalShearZone);
			
			try {
				if (m_isSpliceConnection) {
					return;
				}
				
				if (!IsBeamSpliceConnection ()) {
					m_columnWebPanelDesigner.ReportHorizontalShearZoneCapacities ();
				}
				
			} finally {
				m_designer.ReportEnd ();
			}
		}
		
		/// <summary>
		/// Bolt shear for both moment senses and the web weld in shear; the negative-moment bolt
		/// shear drops out under wind provisions.
		/// </summary>
		private void ReportVerticalShearZoneCapacities () {
			m_designer.ReportBegin (EParagraphType.DesignCapacity, LanguageReport.VerticalShearZone);
			
			try {
				
				ReportBoltsShearCapacityForPositiveMoment ();
				ReportBoltsShearCapacityForNegativeMoment ();
				ReportBeamWebWeldCapacityShear ();
				
			} finally {
				m_designer.ReportEnd ();
			}
		}
		#endregion

		#region IDesignReport Implementation

		/// <summary>
		/// Geometry is reported in the order plate, beam, support, stiffeners.
		/// </summary>
		void IDesignReport.ReportGeometry ()
		{
			ReportGeometryConnector ();
			ReportGeometryBeamSide ();
			ReportGeometrySupportSide ();
			ReportGeometryStiffeners ();
		}

		/// <summary>
		/// The zone order matters: the tension and compression zone reports fill
		/// m_windMomentCapacity, m_columnWebCrushing and m_columnWebBuckling, which the non-ductile
		/// warning reads at the end.
		/// </summary>
		void IDesignReport.ReportCapacities ()
		{
			ReportTensionZoneCapacities ();
			ReportHorizontalShearZoneCapacities ();
			ReportCompressionZoneCapacities ();
			ReportVerticalShearZoneCapacities ();
			
			m_designer.AddWarning (this, WarningCheckNonDuctileFailure (), WarningTypes.Design);
		}

		/// <summary>
		/// Each warning check returns null when it is satisfied and a WarningMessage code
		/// otherwise. Panel zone warnings need a column panel designer; the haunch row check runs
		/// only when haunched.
		/// </summary>
		void IDesignReport.CollectWarnings ()
		{
			m_designer.AddWarning (this, WarningCheckBoltGroupMinimumSeparationAdequate (), WarningTypes.Geometry);
			m_designer.AddWarning (this, WarningCheckPlateWidth (), WarningTypes.Geometry);
			if (!IsBeamSpliceConnection () && m_columnWebPanelDesigner != null) {
				m_columnWebPanelDesigner.CollectWebPanelZoneWarnings (this);
			}

			if (m_isHaunched) {
				m_designer.AddWarning (this, CheckAllowableHaunchBoltsRows (), WarningTypes.Geometry);
			}
		}
		
		void IDesignReport.CollectNotes ()
		{
		}

		int IDesignReport.Location {
			get { return m_location; }
		}
		#endregion
		
		public double FlushExtensionLength {
			get {
				return m_plateInfo.FlushExtensionLength;
			}
		}
		
		/// <summary>
		/// Must be assigned before Optimize or any report for a joint that is not a beam splice,
		/// since stiffener data, column web checks and the tension zone report read it.
		/// </summary>
		public TColumnPanelZoneDesignerBS ColumnWebPanelDesigner {
			get {
				return m_columnWebPanelDesigner;
			}
			set {
				m_columnWebPanelDesigner = value;
			}
		}
		
		#region IOptimizationNotification implementation
		
		public AfterOptimizationEvent AfterOptimization {get; set;}
		
		#endregion
		
		#region IOptimizable implementation
		
		/// <summary>
		/// Edge distance and spacing are fixed first, because the bolt row searches depend on them.
		/// Both row searches are queued and then run together. Plate thickness is chosen for the
		/// chosen rows, and the welds after that. FinalizeOptimization comes last because the
		/// extension length depends on the final thickness and flange weld sizes.
		/// </summary>
		public void Optimize () {
			InitializeOptimization ();
			OptimizeShearBolts();
			OptimizeTopTensionBolts();
			
			m_optimizer.Run ();

			OptimizeExtendedEndPlateThickness ();
			
			OptimizeBeamTopFlangeWeldSize ();
			OptimizeBeamWebWeldSize ();
			
			if (m_isHaunched) {
				OptimizeHaunchFlangeWeldSize ();
			} else {
				OptimizeBeamBottomFlangeWeldSize ();
			}
			
			FinalizeOptimization ();
		}
		
		/// <summary>
		/// Prints the design code name. Without loads nothing further is reported; otherwise
		/// DesignTemplate drives the report back through this object's IDesignReport members.
		/// </summary>
		public void Report () {
			m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
			m_designer.ReportText(string.Empty);
			
			if (m_loads == null) {
				return;
			}
			
			DesignTemplate DesignReportTemplate;
			
			DesignReportTemplate = new DesignTemplate (m_designer, this, new EquationNomenclature (), m_loads.DataTable);
			DesignReportTemplate.Report ();
		}
		#endregion

		#region Minimum and Maximum definitions

		#region Plates minimums and maximums
		/// <summary>
		/// The arguments are the current value, the minimum (exposed as MinValue) and the maximum,
		/// with null where a side has no limit. The extension length has only a minimum, from plate
		/// thickness and the bottom flange weld size.
		/// </summary>
		private SmallDimensionCheckConstrains CheckTopFlushExtensionLength ()
		{
			return new SmallDimensionCheckConstrains
                (
				m_plateInfo.FlushExtensionLength,
				m_designCode.GetMinimumEndPlateExtensionLenght (
					m_plateInfo.Thickness, 
					m_weldsDesignInfo.BottomFlange.WeldSize
				),
				null
                );
		}

		/// <summary>
		/// The same minimum as above, taken from the top flange weld size.
		/// </summary>
		private SmallDimensionCheckConstrains CheckBottomFlushExtensionLength ()
		{
			return new SmallDimensionCheckConstrains
                (
				m_plateInfo.FlushExtensionLength,
				m_designCode.GetMinimumEndPlateExtensionLenght (
					m_plateInfo.Thickness,
					m_weldsDesignInfo.TopFlange.WeldSize
				),
				null
                );
		}

		/// <summary>
		/// The maximum spacing depends on the thinner connected ply, so for a column or beam
		/// support it uses the smaller of the plate thickness and the support's connected
		/// thickness. Only the inner top group's spacing is checked.
		/// </summary>
		private SmallDimensionCheckConstrains CheckPlateVerticalBoltSpacing ()
		{
			double Thickness;
			
			Thickness = m_plateInfo.Thickness;
			
			if (!IsBeamSpliceConnection()) {
				Thickness = Math.Min (Thickness, GetSupportBasicInfo().ConnectedThickness);
			}
			
			return new SmallDimensionCheckConstrains (
				m_boltsDesignInfo.InnerTopBoltGroupInfo.VerticalSpacing,
				GetMinimumBoltSpacing (),
				m_designCode.GetMaximunBoltSpacing (
					Thickness,
					m_designParameters.IsCorrosionExposed
				)
			);
		}

		/// <summary>
		/// Only a maximum cross-centre spacing applies, derived from the plate width by the simple
		/// method.
		/// </summary>
		private SmallDimensionCheckConstrains CheckPlateHorizontalBoltSpacing ()
		{
			return new SmallDimensionCheckConstrains (
				m_boltsDesignInfo.HorizontalSpacing,
				null,
				m_designCode.GetMaximunCrossCentresBoltSpacingForSimpleMethod (m_plateInfo.Width)
			);
		}

		/// <summary>
		/// The minimum edge distance depends on the bolt and on whether edges are sheared; the
		/// maximum depends on plate thickness, yield strength and corrosion exposure.
		/// </summary>
		private SmallDimensionCheckConstrains CheckPlateVerticalEdgeDistance ()
		{
			return new SmallDimensionCheckConstrains(
				GetPlateShortestVerticalEdgeDistance(),
				m_designCode.GetMinimumBoltEdgeEndDistance (
					m_boltsDesignInfo.Bolt,
					m_designParameters.ShearedEdges
				),
				m_designCode.GetMaximumBoltEdgeEndDistance (
					m_plateInfo.Thickness,
			        m_plateInfo.MaterialFy,
					m_designParameters.IsCorrosionExposed
				)
			);
		}

		/// <summary>
		/// The horizontal edge distance Leh gets the same limits as the vertical one.
		/// InitializeOptimization also reads this minimum.
		/// </summary>
		private SmallDimensionCheckConstrains CheckPlateHorizontalEdgeDistance ()
		{
			return new SmallDimensionCheckConstrains (
				GetPlateBoltInfo().Leh,
				m_designCode.GetMinimumBoltEdgeEndDistance (
					m_boltsDesignInfo.Bolt,
					m_designParameters.ShearedEdges
				),
				m_designCode.GetMaximumBoltEdgeEndDistance (
					m_plateInfo.Thickness,
					m_plateInfo.MaterialFy,
					m_designParameters.IsCorrosionExposed
				)
			);
		}
		#endregion
		
		#region Support minimums and maximums
		/// <summary>
		/// The same cross-centre limit as the plate, taken from the support's connected width.
		/// </summary>
		private SmallDimensionCheckConstrains CheckSupportHorizontalBoltSpacing ()
		{
			return new SmallDimensionCheckConstrains (
				m_boltsDesignInfo.HorizontalSpacing,
				null,
				m_designCode.GetMaximunCrossCentresBoltSpacingForSimpleMethod (m_supportInfo.ConnectedWidth)
			);
		}

		/// <summary>
		/// Limits use the support's connected thickness and yield strength instead of the plate's.
		/// </summary>
		private SmallDimensionCheckConstrains CheckSupportHorizontalEdgeDistance ()
		{
			return new SmallDimensionCheckConstrains (
				GetSupportBoltInfo().Leh,
				m_designCode.GetMinimumBoltEdgeEndDistance (
					m_boltsDesignInfo.Bolt,
					m_designParameters.ShearedEdges
				),
				m_designCode.GetMaximumBoltEdgeEndDistance (
					GetSupportBasicInfo().ConnectedThickness,
					GetSupportBasicInfo().MaterialFy,
					m_designParameters.IsCorrosionExposed
				)
			);
		}
		
		/// <summary>
		/// Only a minimum applies; ReportGeometrySupportSide calls this only at a column end.
		/// </summary>
		private SmallDimensionCheckConstrains CheckSupportVerticalEdgeDistance () {
			return new SmallDimensionCheckConstrains (
				GetSupportShortestVerticalEdgeDistance(),
				m_designCode.GetMinimumBoltEdgeEndDistance (
					m_boltsDesignInfo.Bolt,
					m_designParameters.ShearedEdges
				),
				null
			);
		}
		
		/// <summary>
		/// Returns MathEx.INFINITE unless the support is a column end, so bearing against the
		/// support is then not limited by edge distance. At a column end, a plate flush at the top
		/// measures from the extension plus the inner top group's distance to the flange. A plate
		/// extended at the top uses the plate's own Lev.
		/// </summary>
		private double GetSupportShortestVerticalEdgeDistance () {
			double ShortestDistance;
			
			ShortestDistance = MathEx.INFINITE;
			
			if (m_designParameters.IsColumnEnd) {
				switch (m_plateInfo.PlateExtensionType) {
					case ExtendedPlateConfiguration.Flush:
					case ExtendedPlateConfiguration.ExtendedBottom:
						ShortestDistance = m_plateInfo.FlushExtensionLength + m_boltsDesignInfo.InnerTopBoltGroupInfo.DistanceToBeamFlange;
						break;
					case ExtendedPlateConfiguration.ExtendedTop:
					case ExtendedPlateConfiguration.ExtendedBoth:
						ShortestDistance = GetPlateBoltInfo().Lev;
						break;
					default:
						ShortestDistance = 0;
						break;
				}
			}
			
			return ShortestDistance;
		}
		#endregion

		#region Weld Minimums and Maximums
		/// <summary>
		/// All three beam welds share the code's fillet size range, whatever their weld type.
		/// </summary>
		private SmallDimensionCheckConstrains CheckTopFlangeWeldSize ()
		{
			return new SmallDimensionCheckConstrains
                (
				m_weldsDesignInfo.TopFlange.WeldSize,
				m_designCode.MinimumFilletWeldSize (),
				m_designCode.MaximumFilletWeldSize ()
                );
		}

		private SmallDimensionCheckConstrains CheckBottomFlangeWeldSize ()
		{
			return new SmallDimensionCheckConstrains
                (
				m_weldsDesignInfo.BottomFlange.WeldSize,
				m_designCode.MinimumFilletWeldSize (),
				m_designCode.MaximumFilletWeldSize ()
                );
		}

		private SmallDimensionCheckConstrains CheckWebWeldSize ()
		{
			return new SmallDimensionCheckConstrains
                (
				m_weldsDesignInfo.Web.WeldSize,
				m_designCode.MinimumFilletWeldSize (),
				m_designCode.MaximumFilletWeldSize ()
                );
		}

		private SmallDimensionCheckConstrains CheckHaunchFlangeWeldSize ()
		{
			return new SmallDimensionCheckConstrains
                (
				m_weldsHaunchDesignInfo.Flange.WeldSize,
				m_designCode.MinimumFilletWeldSize (),
				m_designCode.MaximumFilletWeldSize ()
                );
		}

		/// <summary>
		/// The haunch-to-beam weld has only a minimum size.
		/// </summary>
		private SmallDimensionCheckConstrains CheckHaunchToBeamWeldSize ()
		{
			return new SmallDimensionCheckConstrains
                (
				m_weldsHaunchDesignInfo.WebToBeam.WeldSize,
				m_designCode.MinimumFilletWeldSize (),
				null
                );
		}

		/// <summary>
		/// The haunch flange may not be narrower than the beam's bottom flange; the beam width is
		/// passed as the minimum.
		/// </summary>
		private SmallDimensionCheckConstrains CheckHaunchFlangeWidth ()
		{
			return new SmallDimensionCheckConstrains
                (
				m_haunchInfo.SectionBf,
				m_beamInfo.Section.bfBot,
				null
                );
		}

		/// <summary>
		/// Likewise the haunch web may not be thinner than the beam web.
		/// </summary>
		private SmallDimensionCheckConstrains CheckHaunchWebThickness ()
		{
			return new SmallDimensionCheckConstrains
                (
				m_haunchInfo.SectionTw,
				m_beamInfo.Section.tw,
				null
                );
		}

		/// <summary>
		/// The check applies to the complement of the bottom flange angle. For example, a bottom
		/// flange angle of 60 degrees is checked as 30 degrees against the code minimum.
		/// </summary>
		private SmallDimensionCheckConstrains CheckHaunchAngle ()
		{
			return new SmallDimensionCheckConstrains
                (
				(90.0) - m_haunchInfo.BottomFlangeAngle,
				m_designCode.HaunchMinAngle(),
				null
                );
		}
		#endregion

		#endregion

		#region Warning checks
		/// <summary>
		/// Checks that the inner bolt groups leave at least one minimum bolt spacing of clear depth
		/// between them. Example: d = 400, both flanges 12, so 376 is available. A top group at 50
		/// from the flange with two rows at 90 takes 140, and a one-row bottom group at 50 takes
		/// 50. The remaining 186 is compared with the minimum spacing.
		/// </summary>
		private int? WarningCheckBoltGroupMinimumSeparationAdequate ()
		{
			double ConnectedHeight;
			double TotalBoltsPatternLength;

			TotalBoltsPatternLength = m_boltsDesignInfo.InnerTopBoltGroupInfo.DistanceToBeamFlange + (m_boltsDesignInfo.InnerTopBoltGroupInfo.RowCount - 1) * m_boltsDesignInfo.InnerTopBoltGroupInfo.VerticalSpacing;

			switch (m_beamInfo.BeamType) {
				case MemberSectionType.Split:
				case MemberSectionType.TTop:
				case MemberSectionType.Prismatic:
					// For these section types, the clear web height between the flanges holds both
					// the top and bottom groups (the joint gives a beam without haunch as prismatic).
					ConnectedHeight = m_beamInfo.d - m_beamInfo.tftop - m_beamInfo.tfbot;
					TotalBoltsPatternLength += m_boltsDesignInfo.InnerBottomBoltGroupInfo.DistanceToBeamFlange + (m_boltsDesignInfo.InnerBottomBoltGroupInfo.RowCount - 1) * m_boltsDesignInfo.InnerBottomBoltGroupInfo.VerticalSpacing;
					break;
				
				case MemberSectionType.TBottom:
				case MemberSectionType.Haunched:
					// A bottom-haunch section (the joint's haunched beam) adds the haunch depth, less
					// the haunch flange, to the available height.
					// The haunch group replaces the bottom group in the pattern.
					ConnectedHeight = m_beamInfo.d - m_beamInfo.tfbot + m_haunchInfo.InitialDepth - m_haunchInfo.SectionTf;
					TotalBoltsPatternLength += m_boltsDesignInfo.InnerHaunchBoltGroupInfo.DistanceToBeamFlange + (m_boltsDesignInfo.InnerHaunchBoltGroupInfo.RowCount - 1) * m_boltsDesignInfo.InnerHaunchBoltGroupInfo.VerticalSpacing;
					break;
				
				default:
					// Any other section type has no rule for the available height, so it is
					// rejected.
					throw new ArgumentException ("");
			}
			
			// MathEx.ZERO lets a gap equal to the minimum spacing pass despite rounding.
			if (ConnectedHeight - TotalBoltsPatternLength > GetMinimumBoltSpacing () - MathEx.ZERO) {
				return null;
			} else {
				return (int?) WarningMessage.BoltRowsIntervalTooSmall;
			}

		}
		
		private int? WarningCheckPlateWidth ()
		{
			// The plate must be at least as wide as the top flange, within MathEx.ZERO.
			if (m_plateInfo.Width > (m_beamInfo.bftop - MathEx.ZERO)) {
				return null;
			} else {
				return (int?) WarningMessage.PlateWidthIsBeyondBeamFlanges;
			}
		}
		
		/// <summary>
		/// Applies only under wind provisions. A warning is raised if either the overall governing
		/// mechanism or the weakest tension row mechanism is not one of the ductile kinds.
		/// </summary>
		private int? WarningCheckNonDuctileFailure ()
		{
			if (!IncludeWindProvisions()) {
				return null;
			}
			
			if (!IsNonDuctilGeneralFailureMechanism() && !IsNonDuctilFailureMechanismInTension()) {
				return null;
			} else {
				return (int?) WarningMessage.BrittleFailureNotMitigated;
			}
		}

		/// <summary>
		/// Checks that the haunch rows, plus half the bolt's width across corners, fit inside the
		/// haunch depth clear of its flange. Example: initial depth 300 and flange 15 leave 285.
		/// Two rows at 90, a first row 60 from the flange and 33 across corners need 90 + 45 + 16.5
		/// = 151.5, so no warning.
		/// </summary>
		private int? CheckAllowableHaunchBoltsRows ()
		{
			if (MathEx.IsGreaterThan (((m_haunchInfo.InitialDepth - m_haunchInfo.SectionTf)),
				((m_boltsDesignInfo.InnerHaunchBoltGroupInfoRowCount - 1.0) * m_boltsDesignInfo.InnerHaunchBoltGroupInfo.VerticalSpacing) + (m_boltsDesignInfo.InnerHaunchBoltGroupInfo.DistanceToBeamFlange - m_haunchInfo.SectionTf) +
				(m_boltsDesignInfo.Bolt.WidthAcrossCorners / 2.0))) {
				return null;
			} else {
				return (int?) WarningMessage.HaunchBoltsRowsNotAllowed;
			}
		}
			
		#endregion

		#region Optimization Delegates

		/// <summary>
		/// Getter and setter pairs let the optimizer read and write one design variable each; the
		/// validators reject geometrically impossible trials before the capacities are checked.
		/// </summary>
		private double POnGetPlateThickness ()
		{
			return m_plateInfo.Thickness;
		}

		private void POnSetPlateThickness (double Value)
		{
			m_plateInfo.Thickness = Value;
		}
		
		private int POnGetTensionBolts ()
		{
			return m_boltsDesignInfo.InnerTopBoltGroupInfo.RowCount;
		}

		private void POnSetTensionBolts (int Value)
		{
			m_boltsDesignInfo.InnerTopBoltGroupInfoRowCount = Value;
		}

		/// <summary>
		/// A tension row count is rejected when the groups no longer keep the minimum separation or
		/// when it exceeds MAX_BOLT_NROW.
		/// </summary>
		private bool POnValidNrowTension ()
		{
			if (WarningCheckBoltGroupMinimumSeparationAdequate () != null)
				return false;
			
			if (m_boltsDesignInfo.InnerTopBoltGroupInfo.RowCount > MAX_BOLT_NROW)
				return false;
			
			return true;
		}

		private int POnGetShearBolts ()
		{
			return m_boltsDesignInfo.InnerBottomDesignBoltGroupInfo.RowCount;

		}

		private void POnSetShearBolts (int Value)
		{
			var shearBolts = m_boltsDesignInfo.InnerBottomDesignBoltGroupInfo;
			shearBolts.RowCount = Value; // the row count is the joint's shared alert value
		}
		
		/// <summary>
		/// Same rule for the shear (inner bottom) group, using the same separation check, which
		/// counts both groups.
		/// </summary>
		private bool POnValidNrowShear ()
		{
			if (WarningCheckBoltGroupMinimumSeparationAdequate () != null)
				return false;
			
			if (m_boltsDesignInfo.InnerBottomDesignBoltGroupInfo.RowCount > MAX_BOLT_NROW)
				return false;
			
			return true;
		}
		
		private double POnGetBeamTopFlangeWeldSize ()
		{
			return m_weldsDesignInfo.TopFlange.WeldSize;
		}

		private void POnSetBeamTopFlangeWeldSize (double Value)
		{
			var weld = m_weldsDesignInfo.TopFlange;
			weld.WeldSize = Value; // the weld size is the joint's shared alert value
		}

		/// <summary>
		/// A flange weld larger than the flange thickness it joins is invalid; equal sizes are
		/// accepted.
		/// </summary>
		private bool POnValidBeamTopFlangeWeldSize ()
		{
			bool IsValid = false;

			if (m_weldsDesignInfo.TopFlange.WeldSize > m_beamInfo.Section.tfTop) {
				return IsValid;
			}

			IsValid = true;

			return IsValid;
		}

		private double POnGetHaunchFlangeWeldSize ()
		{
			return m_weldsHaunchDesignInfo.Flange.WeldSize;
		}

		private void POnSetHaunchFlangeWeldSize (double Value)
		{
			var weld = m_weldsHaunchDesignInfo.Flange;
			weld.WeldSize = Value; // the weld size is the joint's shared alert value
		}

		/// <summary>
		/// The haunch flange weld is limited by the haunch flange thickness.
		/// </summary>
		private bool POnValidHaunchFlangeWeldSize ()
		{
			bool IsValid = false;

			if (m_weldsHaunchDesignInfo.Flange.WeldSize > m_haunchInfo.SectionTf) {
				return IsValid;
			}

			IsValid = true;

			return IsValid;
		}

		private double POnGetBeamBottomFlangeWeldSize ()
		{
			return m_weldsDesignInfo.BottomFlange.WeldSize;
		}

		private void POnSetBeamBottomFlangeWeldSize (double Value)
		{
			var weld = m_weldsDesignInfo.BottomFlange;
			weld.WeldSize = Value; // the weld size is the joint's shared alert value
		}

		private bool POnValidBeamBottomFlangeWeldSize ()
		{
			bool IsValid = false;

			if (m_weldsDesignInfo.BottomFlange.WeldSize > m_beamInfo.Section.tfBot) {
				return IsValid;
			}

			IsValid = true;

			return IsValid;
		}

		private double POnGetBeamWebWeldSize ()
		{
			return m_weldsDesignInfo.Web.WeldSize;
		}

		private void POnSetBeamWebWeldSize (double Value)
		{
			var weld = m_weldsDesignInfo.Web;
			weld.WeldSize = Value; // the weld size is the joint's shared alert value
		}

		/// <summary>
		/// The web weld is limited by the beam web thickness.
		/// </summary>
		private bool POnValidBeamWebWeldSize ()
		{
			bool IsValid = false;

			if (m_weldsDesignInfo.Web.WeldSize > m_beamInfo.Section.tw) {
				return IsValid;
			}

			IsValid = true;

			return IsValid;
		}

		/// <summary>
		/// Keeps the searched thickness within 10 to 30 mm.
		/// </summary>
		private SmallDimensionCheckConstrains CheckOptimizedPlateThickness ()
		{
			return new SmallDimensionCheckConstrains
                (
				m_plateInfo.Thickness,
				(MIN_PLATE_THICKNESS * GlobalUnitSystem.Length.mm),
				(MAX_PLATE_THICKNESS * GlobalUnitSystem.Length.mm)
                );
		}
		#endregion

		#region Optimization functions
		/// <summary>
		/// Searches plate thickness between 30 mm and 10 mm in 1 mm steps, against the moment
		/// capacities. Only the wind or the positive/negative pair is active, since the others
		/// return null, and the search runs at once.
		/// </summary>
		private void OptimizeExtendedEndPlateThickness ()
		{	
			DimensionInfo XCommand;
			CapacityInfo Capacities = new CapacityInfo ();
			
			XCommand = new DimensionInfo ("tp", 
				MAX_PLATE_THICKNESS * GlobalUnitSystem.Length.mm, 
				MIN_PLATE_THICKNESS * GlobalUnitSystem.Length.mm, 
				1.0 * GlobalUnitSystem.Length.mm);
				
			Capacities.Reset ();
			Capacities.AddCheck (CheckOptimizedPlateThickness);
			Capacities.AddCapacity (ReportWindMomentCapacity);
			Capacities.AddCapacity (ReportPositiveMomentCapacity);
			Capacities.AddCapacity (ReportNegativeMomentCapacity);
			
			m_optimizer.OptimizeDimension ((UpdateDataDelegate) null,POnGetPlateThickness, POnSetPlateThickness,Capacities, XCommand);
			m_optimizer.Run ();
		}

		/// <summary>
		/// Searches the inner top group's row count against the positive moment and the
		/// negative-moment bolt shear, adding the wind capacity under wind provisions. No Run here:
		/// Optimize runs this together with the shear row search.
		/// </summary>
		private void OptimizeTopTensionBolts ()
		{
			CapacityInfo Capacities = new CapacityInfo ();
			
			Capacities.Reset ();
			
			if (m_includeWindProvisions) {
				Capacities.AddCapacity (ReportWindMomentCapacity);
			}
			
			Capacities.AddCapacity (ReportPositiveMomentCapacity);
			Capacities.AddCapacity (ReportBoltsShearCapacityForNegativeMoment);
			
			m_optimizer.OptimizeNRowBolts ((UpdateDataDelegate) null,POnGetTensionBolts, POnSetTensionBolts, POnValidNrowTension, Capacities);
		}
		
		/// <summary>
		/// The mirror of the tension row search, on the inner bottom group, against the negative
		/// moment and the positive-moment bolt shear.
		/// </summary>
		private void OptimizeShearBolts ()
		{
			CapacityInfo Capacities = new CapacityInfo ();
			
			Capacities.Reset ();
			
			if (m_includeWindProvisions) {
				Capacities.AddCapacity (ReportWindMomentCapacity);
			}
			
			Capacities.AddCapacity (ReportNegativeMomentCapacity);
			Capacities.AddCapacity (ReportBoltsShearCapacityForPositiveMoment);
			
			m_optimizer.OptimizeNRowBolts ((UpdateDataDelegate) null,POnGetShearBolts, POnSetShearBolts, POnValidNrowShear, Capacities);
		}
		
		/// <summary>
		/// Weld searches pick from the code's allowed weld sizes. Each one checks the weld's
		/// capacity and its fusion-face stresses, which drop out when they do not apply.
		/// </summary>
		private void OptimizeBeamTopFlangeWeldSize ()
		{
			CapacityInfo Capacities = new CapacityInfo ();
			
			Capacities.Reset ();
			Capacities.AddCapacity (ReportBeamFlangeWeldCapacityTension);
			Capacities.AddCapacity (ReportWeldTensileStressCapacityFusionFace1);
			Capacities.AddCapacity (ReportWeldTensileStressCapacityFusionFace2);
			Capacities.AddCapacity (ReportWeldShearStressCapacityFusionFace2);
			
			m_optimizer.OptimizeWeldSize ((UpdateDataDelegate) null,POnGetBeamTopFlangeWeldSize, POnSetBeamTopFlangeWeldSize, POnValidBeamTopFlangeWeldSize, Capacities, m_designCode.GetAllowedBSWeldSizes());
			m_optimizer.Run ();
		}

		private void OptimizeHaunchFlangeWeldSize ()
		{
			CapacityInfo Capacities = new CapacityInfo ();
			
			Capacities.Reset ();
			Capacities.AddCapacity (ReportHaunchFlangeWeldCapacity);
			Capacities.AddCapacity (ReportHaunchFlangeWeldTensileStressCapacityFusionFace1);
			Capacities.AddCapacity (ReportHaunchFlangeWeldTensileStressCapacityFusionFace2);
			Capacities.AddCapacity (ReportHaunchFlangeWeldShearStressCapacityFusionFace2);

			m_optimizer.OptimizeWeldSize ((UpdateDataDelegate) null,POnGetHaunchFlangeWeldSize, POnSetHaunchFlangeWeldSize, POnValidHaunchFlangeWeldSize, Capacities, m_designCode.GetAllowedBSWeldSizes());
			m_optimizer.Run ();
		}
		
		private void OptimizeBeamBottomFlangeWeldSize ()
		{
			CapacityInfo Capacities = new CapacityInfo ();
			
			Capacities.Reset ();
			Capacities.AddCapacity (ReportBeamFlangeWeldCapacityCompression);
			Capacities.AddCapacity (ReportWeldTensileStressCapacityFusionFace1Compression);
			Capacities.AddCapacity (ReportWeldTensileStressCapacityFusionFace2Compression);
			Capacities.AddCapacity (ReportWeldShearStressCapacityFusionFace2Compression);
			
			m_optimizer.OptimizeWeldSize ((UpdateDataDelegate) null,POnGetBeamBottomFlangeWeldSize, POnSetBeamBottomFlangeWeldSize, POnValidBeamBottomFlangeWeldSize, Capacities, m_designCode.GetAllowedBSWeldSizes());
			m_optimizer.Run ();
		}
		
		
		private void OptimizeBeamWebWeldSize ()
		{
			CapacityInfo Capacities = new CapacityInfo ();
			
			Capacities.Reset ();
			Capacities.AddCapacity (ReportBeamWebWeldCapacityTension);
			Capacities.AddCapacity (ReportBeamWebWeldCapacityShear);
			
			// The web weld search covers both the tension and the shear parts of the web weld.
			m_optimizer.OptimizeWeldSize (null, POnGetBeamWebWeldSize, POnSetBeamWebWeldSize, POnValidBeamWebWeldSize, Capacities, m_designCode.GetAllowedBSWeldSizes());
			m_optimizer.Run ();
		}
		
		/// <summary>
		/// Spreads the bolts to the recommended plate width. Example: flanges 200 and 180 give
		/// width 200, and spacing 100 gives an edge of (200 − 100) / 2 = 50. If the minimum edge is
		/// 32, 50 exceeds 32.1, so the spacing stays and Leh is rounded up from 50. With spacing
		/// 150 the edge would be 25, so Leh is rounded up from 32 and the spacing becomes 200 − 64
		/// = 136 before Floor rounding at 5 mm.
		/// </summary>
		private void InitializeOptimization ()
		{
			double CenterToCenterSpacing;
			double MinimumEdgeV;
			double EdgePretendResult;
			RBoltHolesOptimizableInfo BoltHoleInfo;
			
			CenterToCenterSpacing = m_boltsDesignInfo.HorizontalSpacing;
			
			EdgePretendResult = (InitializeOptimizationGetRecommendedPlateWidth () - CenterToCenterSpacing) / 2.0;
			
			MinimumEdgeV = CheckPlateHorizontalEdgeDistance ().MinValue.Value;
			
			if (EdgePretendResult < MinimumEdgeV + 0.1 * GlobalUnitSystem.Length.mm) {
				// Bolt hole info is read into a local, changed and assigned back, so the new Leh
				// is stored through the plate info setter.
				BoltHoleInfo = m_plateInfo.BoltHoleInfo;
				BoltHoleInfo.Leh = MathEx.Round (ERoundingType.RoundUp, MinimumEdgeV, 5.0 * GlobalUnitSystem.Length.mm);
				m_plateInfo.BoltHoleInfo = BoltHoleInfo;
				
				CenterToCenterSpacing = InitializeOptimizationGetRecommendedPlateWidth () - 2.0 * MinimumEdgeV;
				
				m_boltsDesignInfo.HorizontalSpacing = MathEx.Round (ERoundingType.Floor, CenterToCenterSpacing, 5.0 * GlobalUnitSystem.Length.mm);
			} else {
				BoltHoleInfo = m_plateInfo.BoltHoleInfo;
				BoltHoleInfo.Leh = MathEx.Round (ERoundingType.RoundUp, EdgePretendResult, 5.0 * GlobalUnitSystem.Length.mm);
				m_plateInfo.BoltHoleInfo = BoltHoleInfo;
				m_boltsDesignInfo.HorizontalSpacing = CenterToCenterSpacing;
			}
		}
		
		/// <summary>
		/// Sets the flush extension length to the code minimum for the final plate thickness and
		/// the opposite flange weld size; a flush or double-extended plate is left unchanged.
		/// </summary>
		private void FinalizeOptimization ()
		{
			if (m_plateInfo.PlateExtensionType == ExtendedPlateConfiguration.ExtendedTop) {
				m_plateInfo.FlushExtensionLength = m_designCode.GetMinimumEndPlateExtensionLenght (m_plateInfo.Thickness, m_weldsDesignInfo.BottomFlange.WeldSize);
			}
			
			if (m_plateInfo.PlateExtensionType == ExtendedPlateConfiguration.ExtendedBottom) {
				m_plateInfo.FlushExtensionLength = m_designCode.GetMinimumEndPlateExtensionLenght (m_plateInfo.Thickness, m_weldsDesignInfo.TopFlange.WeldSize);
			}
		}
		
		private bool CheckValidThickness (double Thickness)
		{
			for (int i = 0; i < PLATE_VALID_THICKNESS.Length; i++) {
				if (Math.Abs (Thickness - PLATE_VALID_THICKNESS[i] * GlobalUnitSystem.Length.mm) < MathEx.ZERO) {
					return true;
				}
			}
			
			return false;
		}
		
		/// <summary>
		/// The recommended plate width is the wider of the two beam flanges.
		/// </summary>
		private double InitializeOptimizationGetRecommendedPlateWidth ()
		{
			return Math.Max (m_beamInfo.bftop, m_beamInfo.bfbot);
		}
		#endregion

		#region Protected functions
		protected double GetBeamSlopeAngle ()
		{
			return m_beamInfo.SlopeAngle;
		}
		
		/// <summary>
		/// Flange forces are signed with tension positive. These helpers split them, so a PufTop of
		/// −80 gives 0 in tension and 80 in compression.
		/// </summary>
		protected double GetPufAtTopFlangeTension ()
		{
			return Math.Max (0, m_loads.PufTop());
		}
		
		protected double GetPufAtBottomFlangeTension ()
		{
			return Math.Max (0, m_loads.PufBottom());
		}
		
		protected double GetPufAtTopFlangeCompression ()
		{
			return Math.Abs (Math.Min (0, m_loads.PufTop()));
		}
		
		protected double GetPufAtBottomFlangeCompression ()
		{
			return Math.Abs (Math.Min (0, m_loads.PufBottom()));
		}
		
		/// <summary>
		/// Resolves the bottom flange force through the haunch geometry. With slope 0 and a bottom
		/// flange angle of 30 degrees, the factor is cos 60 / cos 30 = 0.5 / 0.866 ≈ 0.577.
		/// GetFcDemand is signed, so in compression the result is negative.
		/// </summary>
		protected double GetC1Demand ()
		{
			return GetFcDemand () * MathEx.CosDeg (90 + m_beamInfo.SlopeAngle - m_haunchInfo.BottomFlangeAngle) / MathEx.CosDeg (m_haunchInfo.BottomFlangeAngle);
		}

		/// <summary>
		/// The moment-derived flange force less the signed bottom flange force.
		/// </summary>
		protected double GetC2Demand ()
		{
			return GetC3Demand () - GetFcDemand ();
		}
		
		protected bool IncludeWindProvisions ()
		{
			return m_designParameters.IncludeWindProvisions;
		}
		
		/// <summary>
		/// Full strength is judged by the code from the weld type, the fillet throat for the weld
		/// size and the flange thickness.
		/// </summary>
		protected bool IsTopFlangeWeldFullStrength ()
		{
			return m_designCode.IsWeldFullStrength (
				m_weldsDesignInfo.TopFlange.WeldType,
				m_designCode.GetFilletWeldThickness (m_weldsDesignInfo.TopFlange.WeldSize),
				m_beamInfo.tftop
			);
		}
		
		/// <summary>
		/// True only for a partial-penetration weld that falls short of full strength; these are
		/// the welds that get the fusion-face stress checks.
		/// </summary>
		protected bool IsTopWeldPartialPenetrationNotFullStrength ()
		{
			if (!IsTopFlangeWeldFullStrength ()) {
				return m_weldsDesignInfo.TopFlange.WeldType == WeldTypeDraw.PartialPenetration;
			} else {
				return false;
			}
		}
		
		protected bool IsBottomFlangeWeldFullStrength ()
		{
			return m_designCode.IsWeldFullStrength (
				m_weldsDesignInfo.BottomFlange.WeldType,
				m_designCode.GetFilletWeldThickness (m_weldsDesignInfo.BottomFlange.WeldSize),
				m_beamInfo.tfbot
			);
		}
		
		protected bool IsBottomWeldPartialPenetrationNotFullStrength ()
		{
			if (!IsBottomFlangeWeldFullStrength ()) {
				return m_weldsDesignInfo.BottomFlange.WeldType == WeldTypeDraw.PartialPenetration;
			} else {
				return false;
			}
		}
		
		protected bool IsHaunchFlangeWeldFullStrength ()
		{
			return m_designCode.IsWeldFullStrength (
				m_weldsHaunchDesignInfo.Flange.WeldType,
				m_designCode.GetFilletWeldThickness (m_weldsHaunchDesignInfo.Flange.WeldSize),
				m_haunchInfo.SectionTf
			);
		}
		
		protected bool IsHaunchFlangeWeldPartialPenetrationNotFullStrength ()
		{
			if (!IsHaunchFlangeWeldFullStrength ()) {
				return m_weldsHaunchDesignInfo.Flange.WeldType == WeldTypeDraw.PartialPenetration;
			} else {
				return false;
			}
		}
		
		/// <summary>
		/// Web welds are always judged as fillets, whatever their stored type.
		/// </summary>
		protected bool IsWebWeldFullStrength ()
		{
			return m_designCode.IsWeldFullStrength (
				WeldTypeDraw.Fillet,
				m_designCode.GetFilletWeldThickness (m_weldsDesignInfo.Web.WeldSize),
				m_beamInfo.tw
			);
		}
		
		protected bool IsHaunchWebWeldFullStrength ()
		{
			return m_designCode.IsWeldFullStrength (
				WeldTypeDraw.Fillet,
				m_designCode.GetFilletWeldThickness (m_weldsHaunchDesignInfo.WebToBeam.WeldSize),
				m_haunchInfo.SectionTw
			);
		}
		
		protected bool IsBeamSpliceConnection () {
			return m_supportInfo.BasicInfo.PositionType == JointType.BeamSplice;
		}

		/// <summary>
		/// Both moment capacities rebuild the row models first, so each call reflects the current
		/// plate, bolts and welds.
		/// </summary>
		protected double? GetNegativeMomentCapacity ()
		{
			UpdatePotencialCapacities ();
			
			return m_negativePotencialCapacities.MomentCapacity;
		}

		protected double? GetPositiveMomentCapacity ()
		{
			UpdatePotencialCapacities ();
			return m_positivePotencialCapacities.MomentCapacity;
		}
		
		/// <summary>
		/// Takes the moment less the axial force times the bottom lever and keeps only its negative
		/// part as a magnitude. With M = −100, N = 50 and a lever of 0.4, −120 gives 120; with M =
		/// +100, 80 gives 0.
		/// </summary>
		protected double GetInPlaneNegativeMoment ()
		{
			return Math.Abs (Math.Min (0, m_loads.InPlaneMoment () - (m_loads.Axial () * GetBottomDistanceOfAxialForceFromCentreOfCompression ())));
		}
		
		/// <summary>
		/// Keeps only the positive part of the moment plus the axial force times the top lever; a
		/// negative sum gives 0.
		/// </summary>
		protected double GetInPlanePositiveMoment ()
		{
			return Math.Abs (Math.Max (0, m_loads.InPlaneMoment () + (m_loads.Axial () * GetTopDistanceOfAxialForceFromCentreOfCompression ())));
		}
		
		/// <summary>
		/// Row counts from the positive model are doubled for the bolt counts, and the code
		/// combines plain shear bolts (Pss) with bolts that also carry tension (Pts).
		/// </summary>
		protected double? GetBoltsShearCapacityForPositiveMoment ()
		{
			double BoltsShearCapacity;
			
			UpdatePotencialCapacities ();
			
			BoltsShearCapacity = m_designCode.BoltsCapacity (GetPss(), GetPts(), 2 * m_positivePotencialCapacities.TotalTensionBoltRows, 2 * m_positivePotencialCapacities.TotalCompressionBoltRows);
			
			return BoltsShearCapacity;
		}
		
		protected double? GetBoltsShearCapacityForNegativeMoment ()
		{
			double BoltsShearCapacity;
			
			UpdatePotencialCapacities ();
			
			BoltsShearCapacity = m_designCode.BoltsCapacity (GetPss(), GetPts(), 2 * m_negativePotencialCapacities.TotalTensionBoltRows, 2 * m_negativePotencialCapacities.TotalCompressionBoltRows);
			
			return BoltsShearCapacity;
		}
		
		/// <summary>
		/// A top flange in compression selects the NEGATIVE position, otherwise POSITIVE; the
		/// position decides which transverse stiffener counts.
		/// </summary>
		protected double? GetColumnWebCrushing () {
			int Position;
			
			if (IsTopFlangeInCompression()) {
				Position = NEGATIVE;
			} else {
				Position = POSITIVE;
			}
			
			return GetColumnWebCrushingAtPosition (Position);
		}
		
		protected double? GetColumnWebBuckling () {
			int Position;
			
			if (IsTopFlangeInCompression()) {
				Position = NEGATIVE;
			} else {
				Position = POSITIVE;
			}
			
			return GetColumnWebBucklingAtPosition (Position);
		}
		
		protected double? GetBeamTopFlangeWeldCapacity ()
		{
			return GetWeldCapacityPerFlange (m_weldsDesignInfo.TopFlange);
		}

		protected double? GetBeamBottomFlangeWeldCapacity ()
		{
			return GetWeldCapacityPerFlange (m_weldsDesignInfo.BottomFlange);
		}
		
		protected double? GetHaunchFlangeWeldCapacity ()
		{
			return GetWeldCapacityPerFlange (m_weldsHaunchDesignInfo.Flange);
		}
		
		/// <summary>
		/// The bottom flange thickness is projected by the cosine of the beam slope before the
		/// flange compression capacity is computed.
		/// </summary>
		protected double? GetBeamFlangeCrushing ()
		{
			return m_designCode.BeamFlangeCompression (
				m_beamInfo.tfbot * MathEx.CosDeg (m_beamInfo.SlopeAngle),
				m_beamInfo.bfbot,
				m_beamInfo.SectionThickestElement,
				m_beamInfo.MaterialFy
			);
		}
		
		protected double? GetWeldTensileStressCapacity ()
		{
			return m_designCode.GetDesignStrength (m_beamInfo.MaterialFy, m_beamInfo.SectionThickestElement);
		}
		
		protected double GetTopWeldTensileStressFusionFace1 ()
		{
			return GetWeldTensileStressFusionFace1 (m_weldsDesignInfo.TopFlange);
		}
		
		protected double GetTopWeldTensileStressFusionFace2 ()
		{
			return GetWeldTensileStressFusionFace2 (m_weldsDesignInfo.TopFlange);
		}
		
		protected double GetTopWeldShearStressFusionFace2 ()
		{
			return GetWeldShearStressFusionFace2 (m_weldsDesignInfo.TopFlange);
		}
		
		protected double GetBottomWeldTensileStressFusionFace1 ()
		{
			return GetWeldTensileStressFusionFace1 (m_weldsDesignInfo.BottomFlange);
		}
		
		protected double GetBottomWeldTensileStressFusionFace2 ()
		{
			return GetWeldTensileStressFusionFace2 (m_weldsDesignInfo.BottomFlange);
		}
		
		protected double GetBottomWeldShearStressFusionFace2 ()
		{
			return GetWeldShearStressFusionFace2 (m_weldsDesignInfo.BottomFlange);
		}
		
		protected double GetHaunchFlangeWeldTensileStressFusionFace1 ()
		{
			return GetWeldTensileStressFusionFace1 (m_weldsHaunchDesignInfo.Flange);
		}
		
		protected double GetHaunchFlangeWeldTensileStressFusionFace2 ()
		{
			return GetWeldTensileStressFusionFace2 (m_weldsHaunchDesignInfo.Flange);
		}
		
		protected double GetHaunchFlangeWeldShearStressFusionFace2 ()
		{
			return GetWeldShearStressFusionFace2 (m_weldsHaunchDesignInfo.Flange);
		}
		
		/// <summary>
		/// Fusion-face shear capacity is 0.7 of the tensile design strength.
		/// </summary>
		protected double? GetWeldShearStressCapacity ()
		{
			return 0.7 * m_designCode.GetDesignStrength (m_beamInfo.MaterialFy, m_beamInfo.SectionThickestElement);
		}
		
		/// <summary>
		/// The web weld runs on both sides of the web, hence twice the tension length.
		/// </summary>
		protected double? GetBeamWebTensionWeldCapacity () {
			return GetWeldCapacity (2 * GetWeldTensionLength (),
				m_weldsDesignInfo.Web.Fexx,
				m_weldsDesignInfo.Web.WeldSize);
		}
		
		/// <summary>
		/// The shear length is the straight web between the root radii less the tension length,
		/// again on both sides. Example: d = 400, kTop = kBot = 30 and a tension length of 196.6
		/// give 2 × 143.4 = 286.8.
		/// </summary>
		protected double? GetBeamWebShearWeldCapacity ()
		{
			return GetWeldCapacity (
				2 * (
					m_beamInfo.d - m_beamInfo.kTop - m_beamInfo.kBot -
					GetWeldTensionLength ()
				),
				m_weldsDesignInfo.Web.Fexx,
				m_weldsDesignInfo.Web.WeldSize
			);
		}
		
		/// <summary>
		/// The haunch web weld runs along the haunch member length, counted once.
		/// </summary>
		protected double? GetHaunchWebWeldCapacity () {
			return GetWeldCapacity (
				m_haunchInfo.MemberLength,
				m_weldsHaunchDesignInfo.WebToBeam.Fexx,
				m_weldsHaunchDesignInfo.WebToBeam.WeldSize
			);
		}
		
		/// <summary>
		/// Example: d = 400, tftop = 12, kTop = 30 give K1 = 18 and a segment of 30. Then 2 + 0.6 ×
		/// 400 / 30 = 10 is capped at 5. With a haunch flange of 15, tw 8 and design strength 275,
		/// the capacity is (15 + 5 × 30) × 8 × 275 = 363000.
		/// </summary>
		protected double? GetBeamWebCrushing () {
			double? Capacity;
			double Fy;
			double BfH;
			double SegmentLength;

			Capacity = null;
			
			// Null when the bottom flange is not compressed, which the report treats as not
			// applicable.
			if (!IsBottomFlangeInCompression ()) {
				return Capacity;
			}
			
			Fy = m_designCode.GetDesignStrength (m_beamInfo.MaterialFy, m_beamInfo.SectionThickestElement);
			BfH = m_haunchInfo.SectionTf;
			
			double K1 = m_beamInfo.kTop - m_beamInfo.tftop;
			
			SegmentLength = m_beamInfo.tftop + K1;
			double Lh = System.Math.Min (5 , 2 + 0.6 * m_beamInfo.d / SegmentLength);
			
			// Resistance of the web under load at root of haunchs
			Capacity = (BfH + Lh * SegmentLength) * m_beamInfo.tw * Fy;
			
			return Capacity;
		}
		
		/// <summary>
		/// The same cap of 5 is applied to a ratio based on kBot, and the crushing resistance is
		/// passed to the code's buckling formula.
		/// </summary>
		protected double? GetBeamWebBuckling () {
			double? Capacity;
			double L1;

			Capacity = null;
			
			if (!IsBottomFlangeInCompression ()) {
				return Capacity;
			}
			
			L1 = Math.Min (5, 2 + 0.6 * m_beamInfo.d / m_beamInfo.kBot);

			Capacity = m_designCode.WebBucklingResistance (m_beamInfo.tw, m_beamInfo.d - 2 * m_beamInfo.tftop, 
				m_beamInfo.kBot, m_haunchInfo.SectionTf, L1, m_beamInfo.MaterialFy, 
				m_beamInfo.SectionThickestElement, GetBeamWebCrushing().Value);
			
			return Capacity;
		}
		
		/// <summary>
		/// Haunch flange thickness is projected by its angle, and the thicker of the haunch flange
		/// and web stands in as the thickest element.
		/// </summary>
		protected double? GetHaunchFlangeCrushing ()
		{
			return m_designCode.BeamFlangeCompression (
				m_haunchInfo.SectionTf * MathEx.CosDeg (m_haunchInfo.BottomFlangeAngle),
				m_haunchInfo.SectionBf,
				Math.Max (m_haunchInfo.SectionTf, m_haunchInfo.SectionTw),
				m_beamInfo.MaterialFy
			);
		}
		
		/// <summary>
		/// Under wind provisions only the positive model exists, so the wind capacity is its moment
		/// capacity.
		/// </summary>
		protected double? GetWindMomentCapacity () {
			UpdatePotencialCapacities ();
			return m_positivePotencialCapacities.MomentCapacity;
		}
		
		protected bool IsHaunched () {
			return m_isHaunched;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Signed: negative when the bottom flange is in compression, otherwise zero.
		/// </summary>
		private double GetFcDemand ()
		{
			if (IsBottomFlangeInCompression())
				return m_loads.PufBottom ();
			else
				return 0.0;
		}

		/// <summary>
		/// The moment over the lever arm d − tfbot.
		/// </summary>
		private double GetC3Demand ()
		{
			return m_loads.InPlaneMoment () / (m_beamInfo.d - m_beamInfo.tfbot);
		}
		
		/// <summary>
		/// Uses the weaker of the beam and plate materials for the fillet capacity.
		/// </summary>
		private double? GetWeldCapacity (double Length, double Fexx, double WeldSize)
		{
			return m_designCode.WeldFilletCapacity (GetWeldCapacityWeakerMaterialFy (), GetWeldCapacityWeakerMaterialFu (), Fexx, WeldSize, Length);
		}
		
		private double GetBeamBearingLengthForCrushing ()
		{
			return m_haunchInfo.SectionTf + m_designCode.BearingLengthFactorCrushing () * (m_beamInfo.tfbot + m_beamInfo.kBot);
		}
		
		private double GetBeamBearingLengthForBuckling ()
		{
			return m_beamInfo.d + GetBeamBearingLengthForCrushing ();
		}
		
		/// <summary>
		/// Rebuilds the models from scratch on each call because the optimizer changes rows,
		/// thickness and welds between calls. Stiffener data is added only for a column support,
		/// and the negative model is built only without wind provisions.
		/// </summary>
		private void UpdatePotencialCapacities ()
		{
			m_positivePotencialCapacities = null;
			m_positivePotencialCapacities = UpdatePotencialCapacitiesCreatePotencialCapacities (POSITIVE);
			
			if (!IsBeamSpliceConnection ()) {
				AssignStiffenersDataToRowPotentialCapacities (m_positivePotencialCapacities, POSITIVE);
			}
			
			m_positivePotencialCapacities.Calculate ();
			
			if (!m_includeWindProvisions) {
				m_negativePotencialCapacities = null;
				m_negativePotencialCapacities = UpdatePotencialCapacitiesCreatePotencialCapacities (NEGATIVE);
				
				if (!IsBeamSpliceConnection ()) {
					AssignStiffenersDataToRowPotentialCapacities (m_negativePotencialCapacities, NEGATIVE);
				}
				
				m_negativePotencialCapacities.Calculate ();
			}
		}
		
		/// <summary>
		/// Transverse stiffener data is added only when a stiffener lies on the side relevant to
		/// the position; rib and Morris stiffener data is added whenever present.
		/// </summary>
		private void AssignStiffenersDataToRowPotentialCapacities (RowPotencialCapacitiesBS PotencialCapacities, int Position)
		{
			if (AssignStiffenersDataToRowPotentialCapacitiesHasTransverseStiffenerInfluence (Position)) {
				PotencialCapacities.AssignStiffenerData (m_columnWebPanelDesigner.TransverseStiffenerLocation, m_columnWebPanelDesigner.TransverseStiffenerThickness, m_columnWebPanelDesigner.TransverseStiffenerWeldLeg);
			}
			
			if (HasRibStiffener ()) {
				PotencialCapacities.AssignRibStiffenerData (m_columnWebPanelDesigner.RibStiffenerLocations, m_columnWebPanelDesigner.RibStiffenerThickness, m_columnWebPanelDesigner.RibStiffenerWeldLeg);
			}
			
			if (HasMorrisStiffener ()) {
				PotencialCapacities.AssignMorrisStiffenerData (m_columnWebPanelDesigner.MorrisStiffenerLocation, m_columnWebPanelDesigner.MorrisStiffenerThickness, m_columnWebPanelDesigner.MorrisStiffenerWeldLeg);
			}
		}
		
		private bool HasDoublerStiffener ()
		{
			return m_columnWebPanelDesigner.HasDoublerStiffener;
		}
		
		private bool HasTransverseStiffener ()
		{
			return m_columnWebPanelDesigner.HasTransverseStiffeners;
		}
		
		private bool HasTopTransverseStiffener ()
		{
			return m_columnWebPanelDesigner.HasTopTransverseStiffeners;
		}
		
		private bool HasBottomTransverseStiffener ()
		{
			return m_columnWebPanelDesigner.HasBottomTransverseStiffeners;
		}
		
		private bool HasRibStiffener ()
		{
			return m_columnWebPanelDesigner.HasRibStiffeners;
		}
		
		private bool HasMorrisStiffener ()
		{
			return m_columnWebPanelDesigner.HasMorrisStiffeners;
		}
		
		/// <summary>
		/// Defaults to 1 when no doubler is present.
		/// </summary>
		private double GetDoublerStiffenerThicknessFactor ()
		{
			double ThicknessFactor = 1.0;
			
			if (HasDoublerStiffener ()) {
				ThicknessFactor = m_columnWebPanelDesigner.DoublerThicknessFactor;
			}
			
			return ThicknessFactor;
		}
		
		/// <summary>
		/// Compression is a force below −MathEx.ZERO, so a tiny negative value from rounding does
		/// not count.
		/// </summary>
		private bool IsTopFlangeInCompression ()
		{
			return m_loads.PufTop () < -MathEx.ZERO;
		}
		
		private bool IsBottomFlangeInCompression ()
		{
			return m_loads.PufBottom () < -MathEx.ZERO;
		}
		
		private RSupportInfo GetSupportBasicInfo ()
		{
			return m_supportInfo.BasicInfo;
		}
		
		private RBoltHolesOptimizableInfo GetPlateBoltInfo ()
		{
			return m_plateInfo.BoltHoleInfo;
		}
		
		private RBoltHolesInfo GetSupportBoltInfo ()
		{
			return m_supportInfo.BoltInfo;
		}
		
		/// <summary>
		/// Design strength comes from the column's yield strength and thickest element. A
		/// transverse stiffener on the compressed side lowers that strength to the stiffener's if
		/// weaker, and its compression capacity combines with the unstiffened crushing capacity.
		/// </summary>
		private double GetColumnWebCrushingAtPosition (int Position)
		{
			double Capacity;
			double UnstiffenedCapacity;
			double DesignStrength;
			
			DesignStrength = m_designCode.GetDesignStrength (GetSupportBasicInfo ().MaterialFy, GetSupportBasicInfo ().SectionThickestElement);
			
			if ((HasTopTransverseStiffener () && Position == NEGATIVE) || (HasBottomTransverseStiffener () && Position == POSITIVE)) {
				DesignStrength = Math.Min (DesignStrength, m_columnWebPanelDesigner.TransverseStiffenerDesignStrength);
				UnstiffenedCapacity = m_designCode.ColumnWebCrushing (GetSupportBasicInfo ().SectionTw, GetBearingLengthForCrushing (), GetDoublerStiffenerThicknessFactor (), DesignStrength);
				Capacity = m_designCode.ColumnWebCrushingWithStiffener (UnstiffenedCapacity, m_columnWebPanelDesigner.TransverseStiffenerCompressionCapacity.Value);
			} else {
				Capacity = m_designCode.ColumnWebCrushing (GetSupportBasicInfo ().SectionTw, GetBearingLengthForCrushing (), GetDoublerStiffenerThicknessFactor (), DesignStrength);
			}
			
			return Capacity;
		}
		
		/// <summary>
		/// With a transverse stiffener on the compressed side the stiffened formula is used.
		/// Otherwise buckling depends on the crushing capacity at the same position and on the
		/// distance to the column end.
		/// </summary>
		private double GetColumnWebBucklingAtPosition (int Position)
		{
			double Capacity;
			RSupportInfo SupportBasicInfo;
			
			SupportBasicInfo = GetSupportBasicInfo ();
			
			if ((HasTopTransverseStiffener () && Position == NEGATIVE) || (HasBottomTransverseStiffener () && Position == POSITIVE)) {
				Capacity = m_designCode.ColumnWebBucklingWithStiffener (SupportBasicInfo.ConnectedDepth, SupportBasicInfo.MaterialFy, SupportBasicInfo.MaterialE, SupportBasicInfo.SectionTw,
					m_columnWebPanelDesigner.TransverseStiffenerLength, m_columnWebPanelDesigner.TransverseStiffenerArea, m_columnWebPanelDesigner.TransverseStiffenerInertia);
			} else {
				Capacity = m_designCode.ColumnWebBuckling (SupportBasicInfo.ConnectedDepth, SupportBasicInfo.SectionK, SupportBasicInfo.SectionThickestElement, SupportBasicInfo.SectionTw,
					SupportBasicInfo.MaterialFy, GetColumnWebCrushingAtPosition (Position), GetDistanceFromFlangeLoadToNearColumnEnd (), GetBearingLengthForCrushing (),
					GetDoublerStiffenerThicknessFactor (), m_designParameters.IsColumnEnd);
			}
			
			return Capacity;
		}
		
		/// <summary>
		/// The code derives the bearing length from the bottom flange, its weld, plate thickness,
		/// the column flange and root radius, and the distance to the nearer member end.
		/// </summary>
		private double GetBearingLengthForCrushing ()
		{
			return m_designCode.GetBearingLengthCrushing (m_beamInfo.tfbot, m_weldsDesignInfo.BottomFlange.WeldSize, m_plateInfo.Thickness, GetSupportBasicInfo ().ConnectedThickness,
				GetSupportBasicInfo ().SectionR, GetDistanceToNearerMemberEndFromEndOfStiffBearing (), m_designParameters.IsColumnEnd);
		}
		
		/// <summary>
		/// Distance d − tfbot, reduced by the top flange weld size unless that weld is full
		/// penetration.
		/// </summary>
		private double GetDistanceToNearerMemberEndFromEndOfStiffBearing ()
		{
			double Distance = m_beamInfo.d - m_beamInfo.tfbot;
			
			if (m_weldsDesignInfo.TopFlange.WeldType != WeldTypeDraw.FullPenetration) {
				Distance -= m_weldsDesignInfo.TopFlange.WeldSize;
			}
			
			return Distance;
		}
		
		private double GetDistanceFromFlangeLoadToNearColumnEnd ()
		{
			return m_beamInfo.d - m_beamInfo.tfbot / 2.0;
		}
		
		/// <summary>
		/// The minimum spacing depends on the bolt, the plate hole type and any vertical slot.
		/// </summary>
		private double GetMinimumBoltSpacing ()
		{
			return m_designCode.GetMinimumBoltSpacing (m_boltsDesignInfo.Bolt, GetPlateBoltInfo ().HoleType, true, GetPlateBoltInfo ().VertSlot);
		}
		
		/// <summary>
		/// The weld length is both faces of the top flange less the root zones, 2 × bftop − 2 × k1;
		/// for example 2 × 200 − 2 × 20 = 360. Any type other than fillet or partial penetration
		/// has no capacity here. The top flange width is used for bottom and haunch welds too.
		/// </summary>
		private double? GetWeldCapacityPerFlange (RWeldInfoAlert FlangeWeldData)
		{
			double? Capacity;
			
			switch (FlangeWeldData.WeldType) {
				case WeldTypeDraw.Fillet:
					Capacity = m_designCode.WeldFilletCapacity (GetWeldCapacityPerFlangeWeakerMaterialFy (), GetWeldCapacityPerFlangeWeakerMaterialFu (),
						FlangeWeldData.Fexx, FlangeWeldData.WeldSize, 2.0 * m_beamInfo.bftop - 2.0 * m_beamInfo.k1);
					break;
				case WeldTypeDraw.PartialPenetration:
					Capacity = m_designCode.WeldPartialPenetrationCapacity (GetWeldCapacityPerFlangeWeakerMaterialFy (), GetWeldCapacityPerFlangeWeakerMaterialFu (),
						FlangeWeldData.Fexx, FlangeWeldData.WeldSize, 2.0 * m_beamInfo.bftop - 2.0 * m_beamInfo.k1);
					break;
				default:
					Capacity = null;
					break;
			}
			
			return Capacity;
		}
		
		/// <summary>
		/// Stress is computed over two top flange widths of the weld with the given fusion-face
		/// length.
		/// </summary>
		private double GetWeldTensileStress (double AxialTension, double FusionFaceLength)
		{
			return m_designCode.WeldTensileStress (AxialTension, FusionFaceLength, 2.0 * m_beamInfo.bftop);
		}
		
		/// <summary>
		/// Effective web length in the tension zone: from the root radius down through the top
		/// group, plus a spread below the last row. Example: distance 50, kTop 30, two rows at 90
		/// and spread 86.6 give 50 − 30 + 90 + 86.6 = 196.6.
		/// </summary>
		private double GetWeldTensionLength ()
		{
			return m_boltsDesignInfo.InnerTopBoltGroupInfo.DistanceToBeamFlange - m_beamInfo.kTop +
				(m_boltsDesignInfo.InnerTopBoltGroupInfo.RowCount - 1) * m_boltsDesignInfo.InnerTopBoltGroupInfo.VerticalSpacing + GetSpreadLt ();
		}
		
		/// <summary>
		/// The first fusion face is 2 × size − 3 mm; a 10 mm weld gives 17 mm.
		/// </summary>
		private double GetWeldTensileStressFusionFace1 (RWeldInfoAlert FlangeWeldData)
		{
			return GetWeldTensileStress (m_loads.Axial (), 2.0 * FlangeWeldData.WeldSize - 3.0 * GlobalUnitSystem.Length.mm);
		}
		
		/// <summary>
		/// The second face is the weld size times √2 less 3 mm, 11.14 mm for a 10 mm weld, carrying
		/// the axial force times cos 45.
		/// </summary>
		private double GetWeldTensileStressFusionFace2 (RWeldInfoAlert FlangeWeldData)
		{
			return GetWeldTensileStress (m_loads.Axial () * MathEx.CosDeg (FILLET_ANGLE), Math.Sqrt (2.0 * Math.Pow (FlangeWeldData.WeldSize, 2.0)) - 3.0 * GlobalUnitSystem.Length.mm);
		}
		
		/// <summary>
		/// The same face carrying the axial force times sin 45; the shear stress is computed by the
		/// same formula as the tensile stress.
		/// </summary>
		private double GetWeldShearStressFusionFace2 (RWeldInfoAlert FlangeWeldData)
		{
			return GetWeldTensileStress (m_loads.Axial () * MathEx.SinDeg (FILLET_ANGLE), Math.Sqrt (2.0 * Math.Pow (FlangeWeldData.WeldSize, 2.0)) - 3.0 * GlobalUnitSystem.Length.mm);
		}
		
		/// <summary>
		/// Half the horizontal spacing times √3; a spacing of 100 gives 86.6.
		/// </summary>
		private double GetSpreadLt ()
		{
			return m_boltsDesignInfo.HorizontalSpacing / 2.0 * Math.Sqrt (3.0);
		}
		
		private double GetPss ()
		{
			return m_designCode.SingleBoltShearCapacity (GetBoltsShear (), GetDesignBoltsBearingCapacity ());
		}
		
		private double GetPts ()
		{
			return m_designCode.SingleBoltInTensionShearCapacity (GetBoltsShear (), GetDesignBoltsBearingCapacity ());
		}
		
		/// <summary>
		/// Preloaded bolts are limited by the smaller of slip resistance and capacity after
		/// slipping; other bolts use plain shear capacity.
		/// </summary>
		private double GetBoltsShear ()
		{
			double BoltsShear = m_designCode.BoltsShearCapacity (m_boltsDesignInfo.Bolt);
			
			if (m_boltsDesignInfo.Bolt.IsPreStressed) {
				BoltsShear = Math.Min (
					m_designCode.SlipResistance (
						GetPlateBoltInfo ().HoleType,
						m_designCode.BoltSlipCoefficient (m_boltsDesignInfo.Bolt.SlipClass),
						m_boltsDesignInfo.Bolt.MinimumPretension,
						true,
						SlotDirectionExtension.IsVertical (GetPlateBoltInfo ().VertSlot)
					),
					m_designCode.CapacityAfterSlipping (
						m_boltsDesignInfo.Bolt.Diameter,
						m_plateInfo.Thickness,
						m_plateInfo.MaterialFy,
						m_plateInfo.MaterialFu,
						GetPlateShortestVerticalEdgeDistance ()
					)
				);
			}
			
			return BoltsShear;
		}
		
		/// <summary>
		/// For a splice only the plate is considered; otherwise the smaller of plate and support
		/// bearing governs.
		/// </summary>
		private double GetDesignBoltsBearingCapacity ()
		{
			double BearingCapacity;
			double PlateBearing = GetBoltsBearingAgainstPlate ();
			
			if (m_isSpliceConnection) {
				BearingCapacity = PlateBearing;
			} else {
				BearingCapacity = Math.Min (PlateBearing, GetBoltsBearingAgainstSupport ());
			}
			
			return BearingCapacity;
		}
		
		private double GetBoltsBearingAgainstPlate ()
		{
			return Math.Min (
				m_designCode.BoltsBearingCapacity (m_plateInfo.Thickness, m_boltsDesignInfo.Bolt),
				m_designCode.ConnectedPartBearingCapacity (GetPlateBoltInfo ().HoleType, m_boltsDesignInfo.Bolt.Diameter, m_plateInfo.Thickness,
					m_plateInfo.MaterialFy, m_plateInfo.MaterialFu, GetPlateShortestVerticalEdgeDistance (), 1)
			);
		}
		
		private double GetBoltsBearingAgainstSupport ()
		{
			return Math.Min (
				m_designCode.BoltsBearingCapacity (m_supportInfo.BasicInfo.ConnectedThickness, m_boltsDesignInfo.Bolt),
				m_designCode.ConnectedPartBearingCapacity (m_supportInfo.BoltInfo.HoleType, m_boltsDesignInfo.Bolt.Diameter, m_supportInfo.BasicInfo.ConnectedThickness,
					m_supportInfo.BasicInfo.MaterialFy, m_supportInfo.BasicInfo.MaterialFu, GetSupportShortestVerticalEdgeDistance (), 1)
			);
		}
		
		/// <summary>
		/// A flush plate measures from the extension plus the nearer inner group's distance to its
		/// flange. A plate extended on one side takes the smaller of its flush side and Lev, and a
		/// plate extended on both sides uses Lev.
		/// </summary>
		private double GetPlateShortestVerticalEdgeDistance ()
		{
			double ShortestDistance;
			
			switch (m_plateInfo.PlateExtensionType) {
				case ExtendedPlateConfiguration.Flush:
					ShortestDistance = GetPlateShortestVerticalEdgeDistanceMinimumBoltEdgeDistanceForFlushPlate ();
					break;
				case ExtendedPlateConfiguration.ExtendedTop:
					ShortestDistance = Math.Min (m_plateInfo.FlushExtensionLength + m_boltsDesignInfo.InnerTopBoltGroupInfo.DistanceToBeamFlange, m_plateInfo.BoltHoleInfo.Lev);
					break;
				case ExtendedPlateConfiguration.ExtendedBottom:
					ShortestDistance = Math.Min (m_plateInfo.FlushExtensionLength + m_boltsDesignInfo.InnerBottomDesignBoltGroupInfo.DistanceToBeamFlange, m_plateInfo.BoltHoleInfo.Lev);
					break;
				case ExtendedPlateConfiguration.ExtendedBoth:
					ShortestDistance = m_plateInfo.BoltHoleInfo.Lev;
					break;
				default:
					ShortestDistance = 0;
					break;
			}
			
			return ShortestDistance;
		}
		
		private double GetPlateShortestVerticalEdgeDistanceMinimumBoltEdgeDistanceForFlushPlate ()
		{
			return m_plateInfo.FlushExtensionLength + Math.Min (m_boltsDesignInfo.InnerTopBoltGroupInfo.DistanceToBeamFlange, m_boltsDesignInfo.InnerBottomDesignBoltGroupInfo.DistanceToBeamFlange);
		}
		
		/// <summary>
		/// Lever from the axial force to the top compression centre. Example: d = 400, tftop = 12
		/// and slope 0 give 194.
		/// </summary>
		private double GetTopDistanceOfAxialForceFromCentreOfCompression ()
		{
			return (m_beamInfo.d - m_beamInfo.tftop) / 2.0 / MathEx.CosDeg (m_beamInfo.SlopeAngle);
		}
		
		/// <summary>
		/// With a haunch, the lever runs to the haunch flange: half the beam depth plus the haunch
		/// depth, less half the haunch flange projected by its angle.
		/// </summary>
		private double GetBottomDistanceOfAxialForceFromCentreOfCompression ()
		{
			if (m_isHaunched) {
				return m_beamInfo.d / 2.0 / MathEx.CosDeg (m_beamInfo.SlopeAngle) + m_haunchInfo.InitialDepth - m_haunchInfo.SectionTf / 2.0 / MathEx.CosDeg (m_haunchInfo.BottomFlangeAngle);
			}
			
			return (m_beamInfo.d - m_beamInfo.tfbot) / 2.0 / MathEx.CosDeg (m_beamInfo.SlopeAngle);
		}
		
		/// <summary>
		/// Starts from member flange crushing. For a column support it takes the minimum with
		/// column web crushing and buckling, and adds panel shear only when the panel shear force
		/// exceeds the panel shear capacity.
		/// </summary>
		private double GetMinimumCompressionCapacity (int Position)
		{
			double Capacity = GetMinimumCompressionCapacityGetSupportedMemberFlangeCrushing (Position);
			
			if (!m_isSpliceConnection) {
				Capacity = MathEx.Min (new double[] {GetColumnWebCrushingAtPosition (Position), GetColumnWebBucklingAtPosition (Position), Capacity});
				
				if (m_columnWebPanelDesigner.PanelZoneShearForce > m_columnWebPanelDesigner.ColumnWebPanelShear.Value) {
					Capacity = Math.Min (m_columnWebPanelDesigner.ColumnWebPanelShear.Value, Capacity);
				}
			}
			
			return Capacity;
		}
		
		/// <summary>
		/// With a haunch in the POSITIVE position the haunch flange crushes instead of the beam
		/// flange.
		/// </summary>
		private double GetMinimumCompressionCapacityGetSupportedMemberFlangeCrushing (int Position)
		{
			double Capacity = GetBeamFlangeCrushing ().Value;
			
			if (Position == POSITIVE && m_isHaunched) {
				Capacity = GetHaunchFlangeCrushing ().Value;
			}
			
			return Capacity;
		}
		
		/// <summary>
		/// The smallest potential resistance over the positive model's tension rows, starting from
		/// row 0.
		/// </summary>
		private RGeneralCapacity GetMinimumPotentialResistance ()
		{
			RGeneralCapacity MinimumResistance = m_positivePotencialCapacities.RowsCapacities (0).PotentialResistance;
			
			for (int i = 1; i < m_positivePotencialCapacities.TotalTensionBoltRows; i++) {
				MinimumResistance.KeepMinimumBetween (m_positivePotencialCapacities.RowsCapacities (i).PotentialResistance);
			}
			
			return MinimumResistance;
		}
		
		/// <summary>
		/// The mechanism is ductile if the weakest row, taken over all loads, is governed by end
		/// plate or column flange bending.
		/// </summary>
		private bool IsNonDuctilFailureMechanismInTension ()
		{
			int CriticLoadID;
			RGeneralCapacity MinimumCapacity;
			
			MinimumCapacity = m_designer.MinimumCapacity (GetMinimumPotentialResistance, out CriticLoadID);
			
			if (new ArrayList (new int[] {(int) CapacityTypes.EndPlateBending, (int) CapacityTypes.ColumnFlangeBending}).Contains (MinimumCapacity.Name)) {
				return false;
			}
			
			return true;
		}
		
		/// <summary>
		/// Picks the largest of the four cached capacities by RCapacity's comparison. Wind moment
		/// or panel shear governing counts as ductile.
		/// </summary>
		private bool IsNonDuctilGeneralFailureMechanism ()
		{
			RCapacity[] Capacities = new RCapacity[4];
			RCapacity GoverningCapacity;
			
			Capacities[0] = m_windMomentCapacity;
			Capacities[1] = m_columnWebCrushing;
			Capacities[2] = m_columnWebBuckling;
			Capacities[3] = m_columnWebPanelDesigner.ColumnWebPanelShearCapacity;
			
			GoverningCapacity = Capacities[0];
			
			for (int i = 1; i < Capacities.Length; i++) {
				if (Capacities[i] > GoverningCapacity) {
					GoverningCapacity = Capacities[i];
				}
			}
			
			if (new ArrayList (new int[] {(int) CapacityTypes.WindMomentCapacity, (int) CapacityTypes.ColumnWebPanelShear}).Contains (GoverningCapacity.Name)) {
				return false;
			}
			
			return true;
		}
		
		private int UpdatePotencialCapacitiesGetPositiveWebTensionBolts ()
		{
			return m_boltsDesignInfo.InnerTopBoltGroupInfo.RowCount;
		}
		
		/// <summary>
		/// In the positive sense the bottom and haunch groups are both in compression.
		/// </summary>
		private int UpdatePotencialCapacitiesGetPositiveWebCompressionBolts ()
		{
			int Bolts = m_boltsDesignInfo.InnerBottomDesignBoltGroupInfo.RowCount;
			
			if (m_isHaunched) {
				Bolts += m_boltsDesignInfo.InnerHaunchBoltGroupInfo.RowCount;
			}
			
			return Bolts;
		}
		
		/// <summary>
		/// In the negative sense the bottom and haunch groups are both in tension and the top group
		/// is in compression.
		/// </summary>
		private int UpdatePotencialCapacitiesGetNegativeWebTensionBolts ()
		{
			int Bolts = m_boltsDesignInfo.InnerBottomBoltGroupInfo.RowCount;
			
			if (m_isHaunched) {
				Bolts += m_boltsDesignInfo.InnerHaunchBoltGroupInfo.RowCount;
			}
			
			return Bolts;
		}
		
		private int UpdatePotencialCapacitiesGetNegativeWebCompressionBolts ()
		{
			return m_boltsDesignInfo.InnerTopBoltGroupInfo.RowCount;
		}
		
		private double UpdatePotencialCapacitiesGetNegativeBoltVerticalSpacing ()
		{
			double Spacing = m_boltsDesignInfo.InnerBottomBoltGroupInfo.VerticalSpacing;
			
			if (m_isHaunched) {
				Spacing = m_boltsDesignInfo.InnerHaunchBoltGroupInfo.VerticalSpacing;
			}
			
			return Spacing;
		}
		
		/// <summary>
		/// Adds the flange thickness projected by its angle to the inner group's distance, using
		/// the haunch flange and angle when haunched.
		/// </summary>
		private double UpdatePotencialCapacitiesGetNegativeBoltDistanceToBeamFlange ()
		{
			double Distance = m_boltsDesignInfo.InnerBottomBoltGroupInfo.DistanceToBeamFlange + m_beamInfo.tfbot / MathEx.CosDeg (m_beamInfo.SlopeAngle);
			
			if (m_isHaunched) {
				Distance = m_boltsDesignInfo.InnerHaunchBoltGroupInfo.DistanceToBeamFlange + m_haunchInfo.SectionTf / MathEx.CosDeg (m_haunchInfo.BottomFlangeAngle);
			}
			
			return Distance;
		}
		
		private double UpdatePotencialCapacitiesGetNegativeBoltDistanceToOutsideBolts ()
		{
			double Distance = m_boltsDesignInfo.OuterBottomBoltGroupInfo.DistanceToBeamFlange;
			
			if (m_isHaunched) {
				Distance = m_boltsDesignInfo.OuterHaunchBoltGroupInfo.DistanceToBeamFlange;
			}
			
			return Distance;
		}
		
		/// <summary>
		/// Outside rows by extension: a flush plate has none. A plate extended at the top has an
		/// outside tension row only for POSITIVE and an outside compression row only for NEGATIVE.
		/// Both-extended and all other types, including ExtendedBottom, get one of each.
		/// </summary>
		private RBoltsPatternData UpdatePotencialCapacitiesGetBoltsPattern (int Position)
		{
			RBoltsPatternData BoltsPattern;
			
			BoltsPattern = default(RBoltsPatternData);
			BoltsPattern.SpaH = m_boltsDesignInfo.HorizontalSpacing;
			
			switch (Position) {
				case POSITIVE:
					BoltsPattern.InternalBoltsSpaV = m_boltsDesignInfo.InnerTopBoltGroupInfo.VerticalSpacing;
					BoltsPattern.DistanceToInsideBolts = m_boltsDesignInfo.InnerTopBoltGroupInfo.DistanceToBeamFlange + m_beamInfo.tftop / MathEx.CosDeg (m_beamInfo.SlopeAngle);
					BoltsPattern.DistanceToOutsideBolts = m_boltsDesignInfo.OuterTopBoltGroupInfo.DistanceToBeamFlange;
					BoltsPattern.WebTensionBolts = UpdatePotencialCapacitiesGetPositiveWebTensionBolts ();
					BoltsPattern.WebCompressionBolts = UpdatePotencialCapacitiesGetPositiveWebCompressionBolts ();
					break;
				case NEGATIVE:
					BoltsPattern.InternalBoltsSpaV = UpdatePotencialCapacitiesGetNegativeBoltVerticalSpacing ();
					BoltsPattern.DistanceToInsideBolts = UpdatePotencialCapacitiesGetNegativeBoltDistanceToBeamFlange ();
					BoltsPattern.DistanceToOutsideBolts = UpdatePotencialCapacitiesGetNegativeBoltDistanceToOutsideBolts ();
					BoltsPattern.WebTensionBolts = UpdatePotencialCapacitiesGetNegativeWebTensionBolts ();
					BoltsPattern.WebCompressionBolts = UpdatePotencialCapacitiesGetNegativeWebCompressionBolts ();
					break;
			}
			
			switch (m_plateInfo.PlateExtensionType) {
				case ExtendedPlateConfiguration.Flush:
					BoltsPattern.OutsideTensionBolts = 0;
					BoltsPattern.OutsideCompressionBolts = 0;
					break;
				case ExtendedPlateConfiguration.ExtendedTop:
					BoltsPattern.OutsideTensionBolts = Position == POSITIVE ? 1 : 0;
					BoltsPattern.OutsideCompressionBolts = Position == POSITIVE ? 0 : 1;
					break;
				case ExtendedPlateConfiguration.ExtendedBoth:
					BoltsPattern.OutsideTensionBolts = 1;
					BoltsPattern.OutsideCompressionBolts = 1;
					break;
				default:
					BoltsPattern.OutsideTensionBolts = 1;
					BoltsPattern.OutsideCompressionBolts = 1;
					break;
			}
			
			return BoltsPattern;
		}
		
		/// <summary>
		/// A full-penetration flange weld is passed as size 0; the flange used is the top for
		/// POSITIVE and the bottom for NEGATIVE.
		/// </summary>
		private RWeldsData UpdatePotencialCapacitiesGetWeldData (int Position)
		{
			RWeldsData WeldsData;
			
			if (Position == POSITIVE) {
				WeldsData.FlangeWeldSize = m_weldsDesignInfo.TopFlange.WeldType != WeldTypeDraw.FullPenetration ? m_weldsDesignInfo.TopFlange.WeldSize : 0.0;
			} else {
				WeldsData.FlangeWeldSize = m_weldsDesignInfo.BottomFlange.WeldType != WeldTypeDraw.FullPenetration ? m_weldsDesignInfo.BottomFlange.WeldSize : 0.0;
			}
			
			WeldsData.WebWeldSize = m_weldsDesignInfo.Web.WeldSize;
			
			return WeldsData;
		}
		
		/// <summary>
		/// Column end is passed only for POSITIVE. With a haunch, the bottom group's rows, spacing
		/// and distance to the flange are handed over, flagged as active for NEGATIVE.
		/// </summary>
		private RowPotencialCapacitiesBS UpdatePotencialCapacitiesCreatePotencialCapacities (int Position)
		{
			RowPotencialCapacitiesBS PotencialCapacities;
			
			PotencialCapacities = new RowPotencialCapacitiesBS (m_designCode, GetSupportBasicInfo (), m_beamInfo, m_plateInfo, m_boltsDesignInfo.Bolt,
				UpdatePotencialCapacitiesGetBoltsPattern (Position), UpdatePotencialCapacitiesGetWeldData (Position),
				Position == POSITIVE ? m_designParameters.IsColumnEnd : false, GetMinimumCompressionCapacity (Position), m_loads.Axial (), m_isSpliceConnection);
			
			if (m_isHaunched) {
				PotencialCapacities.AssignHaunchInfo (Position == NEGATIVE, m_haunchInfo, m_boltsDesignInfo.InnerBottomBoltGroupInfo.RowCount,
					m_boltsDesignInfo.InnerBottomBoltGroupInfo.VerticalSpacing,
					m_boltsDesignInfo.InnerBottomBoltGroupInfo.DistanceToBeamFlange + m_beamInfo.tfbot / MathEx.CosDeg (m_beamInfo.SlopeAngle),
					m_weldsHaunchDesignInfo.Flange.WeldSize);
			}
			
			return PotencialCapacities;
		}
		
		/// <summary>
		/// A top or both-sided transverse stiffener affects POSITIVE; a bottom or both-sided one
		/// affects NEGATIVE.
		/// </summary>
		private bool AssignStiffenersDataToRowPotentialCapacitiesHasTransverseStiffenerInfluence (int Position)
		{
			bool HasInfluence = false;
			
			if (!HasTransverseStiffener ()) {
				return HasInfluence;
			}
			
			switch (Position) {
				case POSITIVE:
					HasInfluence = new ArrayList (new TransverseStiffenerLocation[] {TransverseStiffenerLocation.Top, TransverseStiffenerLocation.Both}).Contains (m_columnWebPanelDesigner.TransverseStiffenerLocation);
					break;
				case NEGATIVE:
					HasInfluence = new ArrayList (new TransverseStiffenerLocation[] {TransverseStiffenerLocation.Bottom, TransverseStiffenerLocation.Both}).Contains (m_columnWebPanelDesigner.TransverseStiffenerLocation);
					break;
			}
			
			return HasInfluence;
		}
		
		/// <summary>
		/// The weaker material is chosen by yield strength, and its ultimate strength is used even
		/// if the other's is lower; on a tie the plate is taken.
		/// </summary>
		private double GetWeldCapacityPerFlangeWeakerMaterialFu ()
		{
			if (m_beamInfo.MaterialFy < m_plateInfo.MaterialFy) {
				return m_beamInfo.MaterialFu;
			}
			
			return m_plateInfo.MaterialFu;
		}
		
		private double GetWeldCapacityPerFlangeWeakerMaterialFy ()
		{
			if (m_beamInfo.MaterialFy < m_plateInfo.MaterialFy) {
				return m_beamInfo.MaterialFy;
			}
			
			return m_plateInfo.MaterialFy;
		}
		
		private double GetWeldCapacityWeakerMaterialFu ()
		{
			if (m_beamInfo.MaterialFy < m_plateInfo.MaterialFy) {
				return m_beamInfo.MaterialFu;
			}
			
			return m_plateInfo.MaterialFu;
		}
		
		private double GetWeldCapacityWeakerMaterialFy ()
		{
			if (m_beamInfo.MaterialFy < m_plateInfo.MaterialFy) {
				return m_beamInfo.MaterialFy;
			}
			
			return m_plateInfo.MaterialFy;
		}

		#endregion
	}
}
