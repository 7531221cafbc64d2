/*
 * Designs and reports a bolted moment connection in which angles join the beam flanges to a
 * support flange, using the IS design-code object for every limit and strength formula. The
 * constructor copies loads, member data and bolt data into fields. The angle section and the beam
 * and support bolt counts stay mutable, because Optimize hands getter/setter delegates for them to
 * the optimizer. Geometry checks and capacity/demand pairs are exposed as delegates that the
 * designer evaluates and reports. Panel-zone and stiffener work goes to a ColumnPanelZoneDesign,
 * which must be assigned before the capacity and geometry reports run.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using ISConnectionDesign.IS800_07.DesignCode;
using ISConnectionDesign.IS800_07.Design.ColumnPanelZone;
using ISConnectionDesign.Loads;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using ConnectionDesignFramework.Joint;
using System.Linq;

namespace ISConnectionDesign.IS800_07.Design.MomentAngle
{
	/// <summary>
	/// Implements design, reporting and optimization notification for one moment-angle joint. Much
	/// of the state is read again on every call rather than cached, so results follow whatever
	/// section and bolt counts the optimizer has just set.
	/// </summary>
	internal class MomentAngleDesign : IDesign, IDesignReport, IOptimizationNotification
	{
		/// <summary>
		/// Splits the bolt info into separate beam-side and support-side bolt groups and four hole
		/// descriptions: angle-to-support, support, angle-to-beam and beam. The optimizable info
		/// supplies only the starting section and bolt counts, which Optimize may later overwrite.
		/// </summary>
		public MomentAngleDesign(SupportBeamDesignLoadsMomentConnectionsIS loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeIS designCode, DesignParametersIS designParameters, RGeometricLimits geometricLimits, int location, MomentAngleBasicDesignInfo angleBasicInfo, BeamDesignInfo beamInfo, SupportDesignInfo supportInfo, BoltsInfo boltsInfo, OptimizableDesignInfo optimizableInfo)
		{
			m_loads = loads;
			m_designer = designer;
			m_optimizer = optimizer;
			m_designCode = designCode;
			m_designParameters = designParameters;
			m_geometricLimits = geometricLimits;
			m_location = location;
			m_angleBasicInfo = angleBasicInfo;
			m_beam = beamInfo;
			m_support = supportInfo;
			m_supportBolts = boltsInfo.SupportBolts;
			m_beamBolts = boltsInfo.BeamBolts;
			m_holesAngleSupport = boltsInfo.HolesAngleSupport;
			m_holesSupport = boltsInfo.HolesSupport;
			m_holesAngleBeam = boltsInfo.HolesAngleBeam;
			m_holesBeam = boltsInfo.HolesBeam;
			m_angleSection = optimizableInfo.Section;
			m_boltColumnsSupport = optimizableInfo.BoltsColumnsSupport;
			m_boltRowsSupport = optimizableInfo.BoltsRowsSupport;
			m_boltColumnsBeam = optimizableInfo.BoltsColumnsBeam;
			m_boltRowsBeam = optimizableInfo.BoltsRowsBeam;
		}

		/// <summary>
		/// Order matters here. Bolt columns are fixed directly first, so the beam-side bolt totals
		/// used by the capacity delegates passed to the optimizer already include the chosen column
		/// count. Bolt rows come before the angle section, and Run is called last.
		/// </summary>
		public void Optimize()
		{
			OptimizeBoltCols();
			OptimizeBoltRows();
			OptimizeAngleSection();

			m_optimizer.Run();
		}

		/// <summary>
		/// The design-code header is written even when there are no loads. With null loads the
		/// method returns before the template is built, because the template reads
		/// m_loads.DataTable.
		/// </summary>
		public void Report()
		{
            m_designer.ReportText($"\t{LanguageStrings.LanguageReport.DesignCode}: {m_designCode.Description}");
			m_designer.ReportText(string.Empty);

			if (m_loads == null)
				return;

			var reportTemplate = new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable);
			reportTemplate.Report();
		}

		public void CollectNotes()
		{
		}

		/// <summary>
		/// Builds the support/beam warning helper for a column-flange-to-beam-flange joint. The
		/// helper gets the support's connected flange width, and its two nullable arguments are
		/// left null.
		/// </summary>
		public void CollectWarnings()
		{
			var warnings = new SupportBeamWarnings(
				this,
				m_designer,
				m_loads,
				null,
				null,
				m_geometricLimits,
				JointType.ColumnFlangeToBeamFlange,
				GetSupportConnectedWidth()
			);

			warnings.AddCompatibilityWarnings();
		}

		/// <summary>
		/// Index passed along with every ReportCapacity call, so each reported capacity is tied to
		/// this connection's location.
		/// </summary>
		public int Location => m_location;

		/// <summary>
		/// Report sections appear in this order. The stiffener section comes last because it first
		/// sets force delegates on the panel-zone designer and then asks it to report.
		/// </summary>
		public void ReportCapacities()
		{
			ReportConnectorCapacities();
			ReportConnectorBeamSideCapacities();
			ReportConnectorSupportSideCapacities();
			ReportBeamSideCapacities();
			ReportSupportSideCapacities();
			ReportTransversalStiffenerCapacities();
		}

		/// <summary>
		/// Geometry report paragraphs are written in this order: the angle as a whole, its beam
		/// leg, its support leg, then the beam, the support and the stiffeners.
		/// </summary>
		public void ReportGeometry()
		{
			ReportGeometryConnector();
			ReportGeometryConnectorBeamSide();
			ReportGeometryConnectorSupportSide();

			ReportGeometryBeamSide();
			ReportGeometrySupportSide();
			ReportGeometryStiffeners();
		}

		public AfterOptimizationEvent AfterOptimization { get; set; }

		/// <summary>
		/// Returns the current field value. Read it after Optimize to get the section the optimizer
		/// settled on.
		/// </summary>
		public Section OptimizedAngleSection => m_angleSection;

		public int OptimizedBeamBoltCols => m_boltColumnsBeam;

		public int OptimizedBeamBoltRows => m_boltRowsBeam;

		/// <summary>
		/// Must be set before ReportCapacities or ReportGeometry, since the support-side and
		/// stiffener reports call members on it.
		/// </summary>
		public ColumnPanelZoneDesign ColumnPanelZoneDesigner
		{
			get => m_columnPanelZoneDesigner;
			set => m_columnPanelZoneDesigner = value;
		}

		/// <summary>
		/// Builds a fresh info object from the current m_angleSection on each call. Every helper
		/// that reads angle thickness, leg length or fillet therefore sees the section the
		/// optimizer is currently trying.
		/// </summary>
		private MomentAngleDesignInfo CreateMomentAngleDesignInfo()
		{
			var angleGeometryInfo = new AngleBasicGeometryInfo(m_angleSection, m_angleBasicInfo.ShortSideOnBeam, m_angleBasicInfo.Length);
			return new MomentAngleDesignInfo(angleGeometryInfo, m_angleBasicInfo.Material);
		}

		#region Angle Properties

		/// <summary>
		/// Yield strength depends on the current angle thickness as well as on the material's
		/// nominal value. Because of that it changes when the optimizer swaps sections.
		/// </summary>
		private double GetAngleFy() => m_designCode.MinimumYieldStrength(CreateMomentAngleDesignInfo().Thickness, CreateMomentAngleDesignInfo().MaterialFyn);

		private double GetAngleFu() => m_designCode.MinimumTensileStrength(CreateMomentAngleDesignInfo().MaterialFyn);

		#endregion

		#region Beam Properties

		/// <summary>
		/// Takes the plate thickness explicitly because the code's yield strength depends on
		/// thickness. This lets top and bottom flanges of different thickness get their own values.
		/// </summary>
		private double GetBeamFy(double thickness) => m_designCode.MinimumYieldStrength(thickness, m_beam.Fyn);

		private double GetBeamFu() => m_designCode.MinimumTensileStrength(m_beam.Fyn);

		#endregion

		#region Support Properties

		private double GetSupportFu() => m_designCode.MinimumTensileStrength(m_support.Fyn);

		/// <summary>
		/// The support's yield strength is taken for its connected flange thickness, the plate the
		/// angle bolts into.
		/// </summary>
		private double GetSupportFy()
		{
			double thickness = m_support.ConnectedFlangeThickness;
			return m_designCode.MinimumYieldStrength(thickness, m_support.Fyn);
		}

		#endregion

		#region Bolts

		/// <summary>
		/// Beam-side bolt count is columns × rows. For example, 4 columns and 2 rows give 8 bolts,
		/// and this total feeds the shear and slip capacities.
		/// </summary>
		private int TotalBoltsOnBeamSide()
		{
			return m_boltColumnsBeam * m_boltRowsBeam;
		}

		private int TotalBoltsOnSupportSide()
		{
			return m_boltColumnsSupport * m_boltRowsSupport;
		}

		#endregion

		#region Small dimension checks

		/// <summary>
		/// Horizontal edge distance from the outermost support bolt to the flange edge, with the
		/// angle centred on the flange and then shifted by the beam's eccentricity. Example: flange
		/// width 250, angle length 200, bolt edge distance 35 and eccentricity −10 give 125 − 100 +
		/// 35 − 10 = 50. The absolute value makes an offset either way reduce the distance.
		/// </summary>
		private double MinSupportBoltHoleCenterEdgeDistance()
		{
			double legLength = CreateMomentAngleDesignInfo().Length;
			double halfColumnWidth = m_support.ConnectedFlangeWidth / 2.0;
			double halfAngleLength = legLength / 2;
			double distToBolt = m_supportBolts.TransversalEdgeDistance;
			double supportOffset = Math.Abs(m_beam.HorizontalEccentricity);

			return halfColumnWidth - halfAngleLength + distToBolt - supportOffset;
		}

		/// <summary>
		/// Centres the bolt columns on the given flange width and returns the distance left on each
		/// side. Example: width 200 with 2 columns at spacing 100 gives (200 − 100)/2 = 50, while 4
		/// columns at spacing 50 give (200 − 150)/2 = 25.
		/// </summary>
		private double MinBeamBoltHoleCenterTransversalEdgeDistance(double connectedWidth) => (connectedWidth - (m_boltColumnsBeam - 1) * m_beamBolts.TransverseSpacing) / 2.0;

		/// <summary>
		/// Distance along the beam from the last bolt row to the beam end, measured from the
		/// angle's beam leg. Example: leg 150, 2 rows at spacing 60, edge distance 40 and gap 10
		/// give 150 − 60 − 40 − 10 = 40.
		/// </summary>
		private double MinBeamBoltHoleCenterLongitudinalEdgeDistance() => CreateMomentAngleDesignInfo().LegToBeam - (m_boltRowsBeam - 1) * m_beamBolts.LongitudinalSpacing - m_beamBolts.LongitudinalEdgeDistance - m_beam.Gap;

		/// <summary>
		/// The thicker flange sets the maximum edge-distance limit used in CheckBeamLeV.
		/// </summary>
		private double BeamThickestFlange() => Math.Max(m_beam.TopConnectedThickness, m_beam.BottomConnectedThickness);

		/// <summary>
		/// Maximum bolt spacing on the beam leg is governed by the thinner of the given flange and
		/// the angle.
		/// </summary>
		private double AngleBeamThinnestPlate(double beamFlangeThickness) => Math.Min(beamFlangeThickness, CreateMomentAngleDesignInfo().Thickness);

		private double AngleSupportThinnestPlate() => Math.Min(m_support.ConnectedFlangeThickness, CreateMomentAngleDesignInfo().Thickness);

		#region Middle distances 

		/// <summary>
		/// Checks the support edge distance from MinSupportBoltHoleCenterEdgeDistance, adjusted by
		/// the code for the support hole type. The minimum is taken as for a standard hole, and the
		/// maximum comes from the support flange thickness and yield strength.
		/// </summary>
		private SmallDimensionCheckConstrains CheckSupportLeH()
		{
			var result = new SmallDimensionCheckConstrains(
				m_designCode.EdgeDistance(m_holesSupport.HoleType, m_supportBolts.Diameter, MinSupportBoltHoleCenterEdgeDistance(), false),
				MinValue: m_designCode.MinimumEdgeDistance(m_supportBolts.Diameter, HoleTypes.Standard, true, m_holesSupport.SlotDirection),
				MaxValue: m_designCode.MaximumEdgeDistance(m_support.ConnectedFlangeThickness, GetSupportFy()));

			return result;
		}

		/// <summary>
		/// Checks the beam-end edge distance derived from the angle's beam leg. The long-slot flag
		/// is set only for long slots, and the maximum uses the thicker flange.
		/// </summary>
		private SmallDimensionCheckConstrains CheckBeamLeV()
		{
			bool isLongSlot = m_holesBeam.SlotDirection == SlotDirection.SlottedLong;
			var result = new SmallDimensionCheckConstrains(
				m_designCode.EdgeDistance(m_holesBeam.HoleType, m_beamBolts.Diameter, MinBeamBoltHoleCenterLongitudinalEdgeDistance(), isLongSlot),
				MinValue: m_designCode.MinimumEdgeDistance(m_beamBolts.Diameter, m_holesBeam.HoleType, true, m_holesBeam.SlotDirection),
				MaxValue: m_designCode.MaximumEdgeDistance(BeamThickestFlange(), GetBeamFy(BeamThickestFlange())));

			return result;
		}

		/// <summary>
		/// Transversal edge distance on the top flange, from the top connected width and the beam
		/// bolt column layout.
		/// </summary>
		private SmallDimensionCheckConstrains CheckBeamTopFlangeLeH()
		{
			var result = new SmallDimensionCheckConstrains(
				m_designCode.EdgeDistance(m_holesBeam.HoleType, m_beamBolts.Diameter, MinBeamBoltHoleCenterTransversalEdgeDistance(m_beam.TopConnectedWidth), false),
				MinValue: m_designCode.MinimumEdgeDistance(m_beamBolts.Diameter, HoleTypes.Standard, true, m_holesBeam.SlotDirection),
				MaxValue: m_designCode.MaximumEdgeDistance(m_beam.TopConnectedThickness, GetBeamFy(m_beam.TopConnectedThickness)));

			return result;
		}

		/// <summary>
		/// Same check as the top flange, but it uses the bottom flange's connected width and
		/// thickness.
		/// </summary>
		private SmallDimensionCheckConstrains CheckBeamBottomFlangeLeH()
		{
			var result = new SmallDimensionCheckConstrains(
				m_designCode.EdgeDistance(m_holesBeam.HoleType, m_beamBolts.Diameter, MinBeamBoltHoleCenterTransversalEdgeDistance(m_beam.BottomConnectedWidth), false),
				MinValue: m_designCode.MinimumEdgeDistance(m_beamBolts.Diameter, HoleTypes.Standard, true, m_holesBeam.SlotDirection),
				MaxValue: m_designCode.MaximumEdgeDistance(m_beam.BottomConnectedThickness, GetBeamFy(m_beam.BottomConnectedThickness)));

			return result;
		}

		/// <summary>
		/// The minimum spacing depends only on bolt diameter. The maximum depends on the stress
		/// type and on the thinner of the top flange and the angle, so the tension and compression
		/// variants differ only in their upper limit.
		/// </summary>
		private SmallDimensionCheckConstrains CheckBeamTopFlangeLongitudinalBoltSpacingOnTension()
		{
			var result = new SmallDimensionCheckConstrains(
				m_beamBolts.LongitudinalSpacing,
				MinValue: m_designCode.MinimumBoltSpacing(m_beamBolts.Diameter),
				MaxValue: m_designCode.MaximumBoltSpacing(StressType.Tension, AngleBeamThinnestPlate(m_beam.TfTop)));

			return result;
		}

		private SmallDimensionCheckConstrains CheckBeamTopFlangeLongitudinalBoltSpacingOnCompression()
		{
			var result = new SmallDimensionCheckConstrains(
				m_beamBolts.LongitudinalSpacing,
				MinValue: m_designCode.MinimumBoltSpacing(m_beamBolts.Diameter),
				MaxValue: m_designCode.MaximumBoltSpacing(StressType.Compression, AngleBeamThinnestPlate(m_beam.TfTop)));

			return result;
		}

		/// <summary>
		/// Spacing between bolt columns on the top flange. StressType.None is passed here because
		/// the spacing runs across the flange force direction, not along it.
		/// </summary>
		private SmallDimensionCheckConstrains CheckBeamTopFlangeTransversalBoltSpacing()
		{
			var result = new SmallDimensionCheckConstrains(
				m_beamBolts.TransverseSpacing,
				MinValue: m_designCode.MinimumBoltSpacing(m_beamBolts.Diameter),
				MaxValue: m_designCode.MaximumBoltSpacing(StressType.None, AngleBeamThinnestPlate(m_beam.TfTop)));

			return result;
		}


		/// <summary>
		/// Bottom-flange version of the longitudinal spacing checks, with the limit driven by the
		/// bottom flange thickness.
		/// </summary>
		private SmallDimensionCheckConstrains CheckBeamBottomFlangeLongitudinalBoltSpacingOnTension()
		{
			var result = new SmallDimensionCheckConstrains(
				m_beamBolts.LongitudinalSpacing,
				MinValue: m_designCode.MinimumBoltSpacing(m_beamBolts.Diameter),
				MaxValue: m_designCode.MaximumBoltSpacing(StressType.Tension, AngleBeamThinnestPlate(m_beam.TfBottom)));

			return result;
		}

		private SmallDimensionCheckConstrains CheckBeamBottomFlangeLongitudinalBoltSpacingOnCompression()
		{
			var result = new SmallDimensionCheckConstrains(
				m_beamBolts.LongitudinalSpacing,
				MinValue: m_designCode.MinimumBoltSpacing(m_beamBolts.Diameter),
				MaxValue: m_designCode.MaximumBoltSpacing(StressType.Compression, AngleBeamThinnestPlate(m_beam.TfBottom)));

			return result;
		}

		private SmallDimensionCheckConstrains CheckBeamBottomFlangeTransversalBoltSpacing()
		{
			var result = new SmallDimensionCheckConstrains(
				m_beamBolts.TransverseSpacing,
				MinValue: m_designCode.MinimumBoltSpacing(m_beamBolts.Diameter),
				MaxValue: m_designCode.MaximumBoltSpacing(StressType.None, AngleBeamThinnestPlate(m_beam.TfBottom)));

			return result;
		}

		/// <summary>
		/// Support bolt spacing is checked against a minimum from the support bolt diameter and a
		/// maximum from the thinner of the support flange and the angle.
		/// </summary>
		private SmallDimensionCheckConstrains CheckSupportVerticalBoltSpacing()
		{
			var result = new SmallDimensionCheckConstrains(
				m_supportBolts.TransverseSpacing,
				MinValue: m_designCode.MinimumBoltSpacing(m_supportBolts.Diameter),
				MaxValue: m_designCode.MaximumBoltSpacing(StressType.None, AngleSupportThinnestPlate()));

			return result;
		}

		private SmallDimensionCheckConstrains CheckSupportHorizontalBoltSpacing()
		{
			var result = new SmallDimensionCheckConstrains(
				m_supportBolts.TransverseSpacing,
				MinValue: m_designCode.MinimumBoltSpacing(m_supportBolts.Diameter),
				MaxValue: m_designCode.MaximumBoltSpacing(StressType.None, AngleSupportThinnestPlate()));

			return result;
		}

		/// <summary>
		/// The angle must be at least as long as the wider of the two connected beam flanges.
		/// OptimizeBoltCols uses this length too.
		/// </summary>
		private double MinAngleLength() => Math.Max(m_beam.TopConnectedWidth, m_beam.BottomConnectedWidth);

		/// <summary>
		/// Only a lower bound is set; no maximum angle length is checked.
		/// </summary>
		private SmallDimensionCheckConstrains CheckAngleLength()
		{
			var result = new SmallDimensionCheckConstrains(
				CreateMomentAngleDesignInfo().Length,
				MinValue: MinAngleLength());

			return result;
		}

		/// <summary>
		/// Edge distance along the angle's beam leg. The long-slot flag and hole type come from the
		/// angle's beam-side holes, and the maximum comes from the current angle thickness and
		/// yield strength.
		/// </summary>
		private SmallDimensionCheckConstrains CheckAngleBeamLeV()
		{
			bool isLongSlot = m_holesAngleBeam.SlotDirection == SlotDirection.SlottedLong;
			var result = new SmallDimensionCheckConstrains(
				m_designCode.EdgeDistance(m_holesAngleBeam.HoleType, m_beamBolts.Diameter, m_beamBolts.LongitudinalEdgeDistance, isLongSlot),
				MinValue: m_designCode.MinimumEdgeDistance(m_beamBolts.Diameter, m_holesAngleBeam.HoleType, true, m_holesAngleBeam.SlotDirection),
				MaxValue: m_designCode.MaximumEdgeDistance(CreateMomentAngleDesignInfo().Thickness, GetAngleFy()));

			return result;
		}

		/// <summary>
		/// Transversal edge distance on the beam leg. Unlike the longitudinal check, it takes its
		/// minimum for a standard hole and passes false where that check passes true.
		/// </summary>
		private SmallDimensionCheckConstrains CheckAngleBeamLeH()
		{
			var result = new SmallDimensionCheckConstrains(
				m_designCode.EdgeDistance(m_holesAngleBeam.HoleType, m_beamBolts.Diameter, m_beamBolts.TransversalEdgeDistance, false),
				MinValue: m_designCode.MinimumEdgeDistance(m_beamBolts.Diameter, HoleTypes.Standard, false, m_holesAngleBeam.SlotDirection),
				MaxValue: m_designCode.MaximumEdgeDistance(CreateMomentAngleDesignInfo().Thickness, GetAngleFy()));

			return result;
		}

		/// <summary>
		/// Support-leg counterparts of the beam-leg edge checks, using the support bolt group and
		/// the angle-to-support hole description.
		/// </summary>
		private SmallDimensionCheckConstrains CheckAngleSupportLeV()
		{
			bool isLongSlot = m_holesAngleSupport.SlotDirection == SlotDirection.SlottedLong;
			var result = new SmallDimensionCheckConstrains(
				m_designCode.EdgeDistance(m_holesAngleSupport.HoleType, m_supportBolts.Diameter, m_supportBolts.LongitudinalEdgeDistance, isLongSlot),
				MinValue: m_designCode.MinimumEdgeDistance(m_supportBolts.Diameter, m_holesAngleSupport.HoleType, true, m_holesAngleSupport.SlotDirection),
				MaxValue: m_designCode.MaximumEdgeDistance(CreateMomentAngleDesignInfo().Thickness, GetAngleFy()));

			return result;
		}

		private SmallDimensionCheckConstrains CheckAngleSupportLeH()
		{
			var result = new SmallDimensionCheckConstrains(
				m_designCode.EdgeDistance(m_holesAngleSupport.HoleType, m_supportBolts.Diameter, m_supportBolts.TransversalEdgeDistance, false),
				MinValue: m_designCode.MinimumEdgeDistance(m_supportBolts.Diameter, HoleTypes.Standard, false, m_holesAngleSupport.SlotDirection),
				MaxValue: m_designCode.MaximumEdgeDistance(CreateMomentAngleDesignInfo().Thickness, GetAngleFy()));

			return result;
		}

		#endregion

		#region Large distances

		/// <summary>
		/// Space left between the bolt row farthest from the leg tip and the leg root must be at
		/// least angleFillet. Example: leg 100, 2 rows at spacing 40 and edge distance 30 give 100
		/// − 70 = 30, which passes against a clearance of 20.
		/// </summary>
		private SmallDimensionCheckConstrains CheckDistanceFromBoltLineToAngleFillet(double angleLeg, double angleFillet, int boltRows, double rowSpacing, double distToEdge)
		{
			double distFromMeatLine = (boltRows - 1) * rowSpacing + distToEdge;
			var result = new SmallDimensionCheckConstrains(
				angleLeg - distFromMeatLine,
				MinValue: angleFillet);

			return result;
		}

		/// <summary>
		/// The required clearance is the fillet radius plus the angle thickness, which keeps the
		/// bolts clear of the radiused root on the beam leg.
		/// </summary>
		private SmallDimensionCheckConstrains CheckAngleLegBeamBoltDistance() => CheckDistanceFromBoltLineToAngleFillet(CreateMomentAngleDesignInfo().LegToBeam, CreateMomentAngleDesignInfo().FilletRadius + CreateMomentAngleDesignInfo().Thickness, m_boltRowsBeam, m_beamBolts.LongitudinalSpacing, m_beamBolts.LongitudinalEdgeDistance);

		private SmallDimensionCheckConstrains CheckAngleLegSupportBoltDistance() => CheckDistanceFromBoltLineToAngleFillet(CreateMomentAngleDesignInfo().LegToSupport, CreateMomentAngleDesignInfo().FilletRadius + CreateMomentAngleDesignInfo().Thickness, m_boltRowsSupport, m_supportBolts.LongitudinalSpacing, m_supportBolts.LongitudinalEdgeDistance);

		#endregion

		#endregion

		#region Loads

		/// <summary>
		/// Lever arm G from the bolt row nearest the heel, taken as the support leg length minus
		/// the bolt edge distance. Example: leg 150 and edge 40 give 110.
		/// </summary>
		private double DistanceToLastRowOfBoltsOnSupportG() => CreateMomentAngleDesignInfo().LegToSupport - m_supportBolts.LongitudinalEdgeDistance;

		/// <summary>
		/// Tension on the support bolt row, computed by the design code from the in-plane moment,
		/// beam depth and G.
		/// </summary>
		private double PufAtBoltRowOnSupport() => m_designCode.MomentAnglePufOnLastBoltRow(m_loads.InPlaneMoment(), m_beam.Depth, DistanceToLastRowOfBoltsOnSupportG());

		/// <summary>
		/// Bending moment in the angle's support leg, from the row force, its lever arm G and the
		/// angle thickness. AngleMomentCapacity is the resistance it is compared with.
		/// </summary>
		private double MomentInAngleLeg()
		{
			double puf = PufAtBoltRowOnSupport();
			double distToPufLine = DistanceToLastRowOfBoltsOnSupportG();
			double thickness = CreateMomentAngleDesignInfo().Thickness;
			return m_designCode.ResultantMomentOnAngleLeg(puf, distToPufLine, thickness);
		}

		/// <summary>
		/// The demand for beam-side bolt shear and slip is the maximum flange tension the load
		/// object reports.
		/// </summary>
		private double PufAtBeamFlange() => m_loads.MaxPufTension();

		/// <summary>
		/// Flange force at the angle, with the moment arm taken to the far face of the angle (depth
		/// plus thickness). The absolute moment makes the result independent of bending direction.
		/// Example: M = 100, d + t = 0.5 and N = 20 give 200 + 10 = 210.
		/// </summary>
		private double PufAtAngleLeg()
		{
			double beamToAngle = m_beam.Depth + CreateMomentAngleDesignInfo().Thickness;
			return Math.Abs(m_loads.InPlaneMoment()) / beamToAngle + m_loads.Axial() / 2.0;
		}

		/// <summary>
		/// A positive moment is treated as putting the top flange in tension, and a negative result
		/// is clamped to zero. Example: M = 100, d = 0.5 and N = 20 give 210, while M = −100 gives
		/// −190, reported as 0.
		/// </summary>
		private double PufAtBeamTopFlangeAtTension()
		{
			double beamToAngle = m_beam.Depth;
			return Math.Max(m_loads.InPlaneMoment() / beamToAngle + m_loads.Axial() / 2.0, 0);
		}

		/// <summary>
		/// Mirror of the top-flange demand, with the moment sign reversed so that negative moments
		/// load the bottom flange.
		/// </summary>
		private double PufAtBeamBottomFlangeAtTension()
		{
			double beamToAngle = m_beam.Depth;
			return Math.Max(-m_loads.InPlaneMoment() / beamToAngle + m_loads.Axial() / 2.0, 0);
		}

		/// <summary>
		/// Half the distance between the flange mid-planes. Example: depth 500 and both flanges 20
		/// give (500 − 10 − 10)/2 = 240.
		/// </summary>
		private double GetTopDistanceOfAxialForceFromCentreOfCompression() => (m_beam.Depth - m_beam.TfTop / 2.0 - m_beam.TfBottom / 2.0) / 2.0;

		/// <summary>
		/// Moment about the compression centre including the axial force's eccentricity, clamped at
		/// zero. Example: M = −50, N = 100 and e = 0.24 give −26, which becomes 0. The Abs has no
		/// effect after the clamp.
		/// </summary>
		private double GetInPlanePositiveMoment() => Math.Abs(Math.Max(0, m_loads.InPlaneMoment() + m_loads.Axial() * GetTopDistanceOfAxialForceFromCentreOfCompression()));

		/// <summary>
		/// With a moment beyond tolerance, the answer is true only when the combined moment from
		/// GetInPlanePositiveMoment also exceeds tolerance. Without a significant moment, an axial
		/// force above the force tolerance gives false, and zero or negative axial gives true.
		/// </summary>
		private bool IsMomentCompressingTheTopFlange()
		{
			if (Math.Abs(m_loads.InPlaneMoment()) > DesignCodeIS.ToleranceForMoments())
			{
				double momentResultant = GetInPlanePositiveMoment();
				return momentResultant > DesignCodeIS.ToleranceForMoments();
			}
			else
			{
				if (m_loads.Axial() > DesignCodeIS.ToleranceForForces())
					return false;
				else
					return true;
			}
		}

		/// <summary>
		/// Finds the load case with the largest absolute in-plane moment and evaluates the
		/// compression test in that case only. The local starts as true and is overwritten inside
		/// the callback.
		/// </summary>
		private bool IsMaximumPositiveMoment()
		{
			bool isMaxPositiveMoment = true;

			int index;
			m_designer.MaximumValue(() => Math.Abs(m_loads.InPlaneMoment()), out index);
			m_designer.ExecuteMethodAt(() =>
			{
				isMaxPositiveMoment = IsMomentCompressingTheTopFlange();
			}, index);

			return isMaxPositiveMoment;
		}

		/// <summary>
		/// The top-flange tension force is computed only when the moment is below the moment
		/// tolerance. Otherwise 0 is returned, not null.
		/// </summary>
		private double? GetTopTensionFlangeForceDueBending()
		{
			bool condition = m_loads.InPlaneMoment() < DesignCodeIS.ToleranceForMoments();
			if (condition)
				return m_designCode.DesignForcesTensionFlange(m_loads.InPlaneMoment(), m_loads.Axial(), m_beam.Depth, m_beam.TfTop);

			return 0;
		}

		/// <summary>
		/// The bottom-flange tension force is computed when the moment is above minus the
		/// tolerance, and 0 otherwise.
		/// </summary>
		private double? GetBottomTensionFlangeForceDueBending()
		{
			bool condition = m_loads.InPlaneMoment() > -DesignCodeIS.ToleranceForMoments();
			if (condition)
				return m_designCode.DesignForcesTensionFlange(m_loads.InPlaneMoment(), m_loads.Axial(), m_beam.Depth, m_beam.TfBottom);

			return 0;
		}

		/// <summary>
		/// The top-flange compression force uses the same sign condition as the bottom tension.
		/// These two form the pair assigned for a positive governing moment.
		/// </summary>
		private double? GetCompressionTopFlangeForceDueBending()
		{
			bool condition = m_loads.InPlaneMoment() > -DesignCodeIS.ToleranceForMoments();
			if (condition)
				return m_designCode.DesignForcesCompressionFlange(m_loads.InPlaneMoment(), m_loads.Axial(), m_beam.Depth, m_beam.TfTop);

			return 0;
		}

		/// <summary>
		/// The bottom-flange compression force uses the same sign condition as the top tension,
		/// which is the pair assigned when the governing moment is negative.
		/// </summary>
		private double? GetCompressionBottomFlangeForceDueBending()
		{
			bool condition = m_loads.InPlaneMoment() < DesignCodeIS.ToleranceForMoments();
			if (condition)
				return m_designCode.DesignForcesCompressionFlange(m_loads.InPlaneMoment(), m_loads.Axial(), m_beam.Depth, m_beam.TfBottom);

			return 0;
		}

		#endregion

		#region Geometry reports

		/// <summary>
		/// ReportBegin and ReportEnd must stay paired. The finally block closes the paragraph even
		/// if a check throws, so later paragraphs are not nested in it.
		/// </summary>
		private void ReportGeometryConnector()
		{
			m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.MomentAngle);
			try
			{
				m_designer.ReportCheck(LanguageStrings.LanguageReport.Length, CheckAngleLength);
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		/// <summary>
		/// Flanges count as equal when their thicknesses differ by less than MathEx.ZERO. In that
		/// case the report shows one generic check instead of separate top and bottom ones.
		/// </summary>
		private bool BeamFlangesSameThickness() => Math.Abs(m_beam.TopConnectedThickness - m_beam.BottomConnectedThickness) < MathExtensions.MathEx.ZERO;

		private void ReportGeometryConnectorBeamSide()
		{
			m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.MomentAngleBeamSide);
			try
			{
				m_designer.ReportCheck(LanguageStrings.LanguageReport.LongitudinalEdgeDistance, CheckAngleBeamLeV);
				m_designer.ReportCheck(LanguageStrings.LanguageReport.TransversalEdgeDistance, CheckAngleBeamLeH);

				// With equal flanges, only the top-flange check is run, under an unqualified
				// label.
				if (BeamFlangesSameThickness())
					m_designer.ReportCheck(LanguageStrings.LanguageReport.TransversalBoltSpacing, CheckBeamTopFlangeTransversalBoltSpacing);
				else
				{
					m_designer.ReportCheck(LanguageStrings.LanguageReport.TopFlangeTransversalBoltSpacing, CheckBeamTopFlangeTransversalBoltSpacing);
					m_designer.ReportCheck(LanguageStrings.LanguageReport.BottomFlangeTransversalBoltSpacing, CheckBeamBottomFlangeTransversalBoltSpacing);
				}

				// Longitudinal spacing exists only between rows, so it is skipped for a single
				// beam bolt row.
				if (m_boltRowsBeam > 1)
				{
					if (BeamFlangesSameThickness())
					{
						m_designer.ReportCheck(LanguageStrings.LanguageReport.LongitudinalBoltSpacingOnTension, CheckBeamTopFlangeLongitudinalBoltSpacingOnTension);
						m_designer.ReportCheck(LanguageStrings.LanguageReport.LongitudinalBoltSpacingOnCompression, CheckBeamTopFlangeLongitudinalBoltSpacingOnCompression);
					}
					else
					{
						m_designer.ReportCheck(LanguageStrings.LanguageReport.TopFlangeLongitudinalBoltSpacingOnTension, CheckBeamTopFlangeLongitudinalBoltSpacingOnTension);
						m_designer.ReportCheck(LanguageStrings.LanguageReport.TopFlangeLongitudinalBoltSpacingOnCompression, CheckBeamTopFlangeLongitudinalBoltSpacingOnCompression);
						m_designer.ReportCheck(LanguageStrings.LanguageReport.BottomFlangeLongitudinalBoltSpacingOnTension, CheckBeamBottomFlangeLongitudinalBoltSpacingOnTension);
						m_designer.ReportCheck(LanguageStrings.LanguageReport.BottomFlangeLongitudinalBoltSpacingOnCompression, CheckBeamBottomFlangeLongitudinalBoltSpacingOnCompression);
					}
				}

				// Bolt-to-fillet clearance is reported for every layout, including a single row,
				// where the row spacing term becomes zero.
				m_designer.ReportCheck(LanguageStrings.LanguageReport.BoltDistanceToAngleFillet, CheckAngleLegBeamBoltDistance);
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void ReportGeometryConnectorSupportSide()
		{
			m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.MomentAngleSupportSide);
			try
			{
				m_designer.ReportCheck(LanguageStrings.LanguageReport.HorizontalEdgeDistance, CheckAngleSupportLeV);
				m_designer.ReportCheck(LanguageStrings.LanguageReport.VerticalEdgeDistance, CheckAngleSupportLeH);
				m_designer.ReportCheck(LanguageStrings.LanguageReport.HorizontalBoltSpacing, CheckSupportHorizontalBoltSpacing);
				// Spacing between support rows is reported only when there is more than one row.
				if (m_boltRowsSupport > 1)
					m_designer.ReportCheck(LanguageStrings.LanguageReport.VerticalBoltSpacing, CheckSupportVerticalBoltSpacing);
				m_designer.ReportCheck(LanguageStrings.LanguageReport.BoltDistanceToAngleFillet, CheckAngleLegSupportBoltDistance);
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void ReportGeometryBeamSide()
		{
			m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.Beam);
			try
			{
				m_designer.ReportCheck(LanguageStrings.LanguageReport.LongitudinalEdgeDistance, CheckBeamLeV);
				if (BeamFlangesSameThickness())
					m_designer.ReportCheck(LanguageStrings.LanguageReport.TransversalEdgeDistance, CheckBeamTopFlangeLeH);
				else
				{
					m_designer.ReportCheck(LanguageStrings.LanguageReport.TopFlangeTransversalEdgeDistance, CheckBeamTopFlangeLeH);
					m_designer.ReportCheck(LanguageStrings.LanguageReport.BottomFlangeTransversalEdgeDistance, CheckBeamBottomFlangeLeH);
				}
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		/// <summary>
		/// The support paragraph carries only the transversal edge-distance check based on flange
		/// width, angle length and beam eccentricity.
		/// </summary>
		private void ReportGeometrySupportSide()
		{
			m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.Support);
			try
			{
				m_designer.ReportCheck(LanguageStrings.LanguageReport.TransversalEdgeDistance, CheckSupportLeH);
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		/// <summary>
		/// Stiffener geometry is produced entirely by the panel-zone designer.
		/// </summary>
		private void ReportGeometryStiffeners()
		{
			m_columnPanelZoneDesigner.ReportGeometryTransverseStiffener();
		}

		#endregion

		#region Capacities

		/// <summary>
		/// Treats the angle leg as a rectangular plate whose width is the angle length and whose
		/// depth is its thickness. The code turns its elastic modulus and the angle's yield
		/// strength into a moment capacity.
		/// </summary>
		private double? AngleMomentCapacity()
		{
			double length = CreateMomentAngleDesignInfo().Length;
			double thickness = CreateMomentAngleDesignInfo().Thickness;
			double sectionModulus = m_designCode.PlateElasticSectionModulus(length, thickness);
			return m_designCode.AngleMomentCapacity(GetAngleFy(), sectionModulus);
		}

		/// <summary>
		/// Slip factors are found for the beam and the angle holes separately, and the smaller one
		/// governs the joint. The resulting per-bolt value is scaled by the total beam-side bolt
		/// count.
		/// </summary>
		private double? GetAngleBeamSlipFriction()
		{
			double khBeam = m_designCode.ShearSlipFrictionKh(m_holesBeam.HoleType, m_holesBeam.SlotDirection == SlotDirection.SlottedLong);
			double khAngle = m_designCode.ShearSlipFrictionKh(m_holesAngleBeam.HoleType, m_holesAngleBeam.SlotDirection == SlotDirection.SlottedLong);
			double nominalCapacity = m_designCode.BoltNominalShearSlipFrictionCapacity(m_beamBolts.Grade, m_beamBolts.Diameter, 1.0, Math.Min(khBeam, khAngle));
			return m_designCode.BoltShearSlipFrictionStrength(TotalBoltsOnBeamSide(), nominalCapacity);
		}

		/// <summary>
		/// Nominal shear per bolt is turned into the group strength using the beam-side bolt total,
		/// so it changes with the row count the optimizer picks.
		/// </summary>
		private double? AngleBeamBoltShearCapacity()
		{
			double nominalCapacity = m_designCode.BoltNominalShearCapacity(m_beamBolts.Grade, 1, m_beamBolts.Diameter);
			return m_designCode.BoltDesignShearStrength(TotalBoltsOnBeamSide(), nominalCapacity);
		}

		/// <summary>
		/// Support-side slip resistance follows the same pattern as the beam side, using the
		/// support and angle-to-support holes and the support bolt total.
		/// </summary>
		private double? GetAngleSupportSlipFriction()
		{
			double khSupport = m_designCode.ShearSlipFrictionKh(m_holesSupport.HoleType, m_holesSupport.SlotDirection == SlotDirection.SlottedLong);
			double khAngle = m_designCode.ShearSlipFrictionKh(m_holesAngleSupport.HoleType, m_holesAngleSupport.SlotDirection == SlotDirection.SlottedLong);
			double nominalCapacity = m_designCode.BoltNominalShearSlipFrictionCapacity(m_supportBolts.Grade, m_supportBolts.Diameter, 1.0, Math.Min(khSupport, khAngle));
			return m_designCode.BoltShearSlipFrictionStrength(TotalBoltsOnSupportSide(), nominalCapacity);
		}

		private double? AngleSupportBoltShearCapacity()
		{
			double nominalCapacity = m_designCode.BoltNominalShearCapacity(m_supportBolts.Grade, 1, m_supportBolts.Diameter);
			return m_designCode.BoltDesignShearStrength(TotalBoltsOnSupportSide(), nominalCapacity);
		}

		/// <summary>
		/// Tension capacity of the whole support bolt group. ReportAngleSupportBoltTensionCapacity
		/// compares it with the row force from PufAtBoltRowOnSupport.
		/// </summary>
		private double? AngleSupportBoltTensionCapacity()
		{
			double nominalCapacity = m_designCode.BoltNominalTensionCapacity(m_supportBolts.Grade, m_supportBolts.Diameter);
			return m_designCode.BoltDesignTensionStrengthPerBoltGroup(TotalBoltsOnSupportSide(), nominalCapacity);
		}

		/// <summary>
		/// Bearing on the angle's beam leg uses the angle's ultimate strength and thickness, with
		/// the kb factor taken from the beam bolt edge distance, spacing and angle hole type.
		/// </summary>
		private double? AngleBeamBoltBearingCapacity()
		{
			double kb = m_designCode.BoltBearingKbFactor(m_beamBolts.Grade, m_beamBolts.LongitudinalEdgeDistance, m_beamBolts.Diameter, m_holesAngleBeam.HoleType, m_holesAngleBeam.SlotDirection, m_beamBolts.LongitudinalSpacing, GetAngleFu());
			double nominalCapacity = m_designCode.BoltNominalBearingCapacity(kb, m_beamBolts.Diameter, CreateMomentAngleDesignInfo().Thickness, GetAngleFu());
			return m_designCode.BoltDesignBearingStrength(nominalCapacity);
		}

		private double? BeamTopFlangeBoltBearingCapacity() => GetBeamBoltBearingPerFlange(m_beam.TopConnectedThickness);

		private double? BeamBottomFlangeBoltBearingCapacity() => GetBeamBoltBearingPerFlange(m_beam.BottomConnectedThickness);

		/// <summary>
		/// Shared bearing calculation for either beam flange. It uses the beam's ultimate strength
		/// and the given flange thickness, while the hole type and slot come from the angle's
		/// beam-side holes.
		/// </summary>
		private double GetBeamBoltBearingPerFlange(double flangeThickness)
		{
			double kb = m_designCode.BoltBearingKbFactor(m_beamBolts.Grade, m_beamBolts.LongitudinalEdgeDistance, m_beamBolts.Diameter, m_holesAngleBeam.HoleType, m_holesAngleBeam.SlotDirection, m_beamBolts.LongitudinalSpacing, GetBeamFu());
			double nominalCapacity = m_designCode.BoltNominalBearingCapacity(kb, m_beamBolts.Diameter, flangeThickness, GetBeamFu());
			return m_designCode.BoltDesignBearingStrength(nominalCapacity);
		}

		/// <summary>
		/// Passes double.MaxValue where the beam-side bearing calls pass the longitudinal edge
		/// distance. The support flange thickness and support ultimate strength enter the nominal
		/// bearing capacity.
		/// </summary>
		private double? SupportBoltBearingCapacity()
		{
			double kb = m_designCode.BoltBearingKbFactor(m_supportBolts.Grade, double.MaxValue, m_supportBolts.Diameter, m_holesSupport.HoleType, m_holesSupport.SlotDirection, m_supportBolts.LongitudinalSpacing, GetSupportFu());
			double nominalCapacity = m_designCode.BoltNominalBearingCapacity(kb, m_supportBolts.Diameter, m_support.ConnectedFlangeThickness, GetSupportFu());
			return m_designCode.BoltDesignBearingStrength(nominalCapacity);
		}

		private double? AngleSupportBoltBearingCapacity()
		{
			double kb = m_designCode.BoltBearingKbFactor(m_supportBolts.Grade, double.MaxValue, m_supportBolts.Diameter, m_holesAngleSupport.HoleType, m_holesAngleSupport.SlotDirection, m_supportBolts.LongitudinalSpacing, GetAngleFu());
			double nominalCapacity = m_designCode.BoltNominalBearingCapacity(kb, m_supportBolts.Diameter, m_support.ConnectedFlangeThickness, GetAngleFu());
			return m_designCode.BoltDesignBearingStrength(nominalCapacity);
		}

		private double? AngleBeamBlockTearingTensionCapacity()
		{
			double holeLongitudinal = m_designCode.BoltHoleDimension(m_beamBolts.Diameter, m_holesAngleBeam.HoleType, true, m_holesAngleBeam.SlotDirection);
			double holeTransversal = m_designCode.BoltHoleDimension(m_beamBolts.Diameter, m_holesAngleBeam.HoleType, false, m_holesAngleBeam.SlotDirection);
			double thickness = CreateMomentAngleDesignInfo().Thickness;

			double atnCaseI = m_designCode.PlateBlockShearAtnTensionCaseI(m_boltColumnsBeam, thickness, m_beamBolts.TransverseSpacing, holeTransversal);
			double atgCaseI = m_designCode.PlateAtgTension(thickness, m_boltColumnsBeam, m_beamBolts.TransverseSpacing, 0.0);
			double avnCaseI = m_designCode.PlateBlockShearAvnTensionCaseI(m_boltRowsBeam, thickness, m_beamBolts.LongitudinalEdgeDistance, m_beamBolts.LongitudinalSpacing, holeLongitudinal);
			double avgCaseI = m_designCode.PlateBlockShearAvgTensionCaseI(m_boltRowsBeam, thickness, m_beamBolts.LongitudinalEdgeDistance, m_beamBolts.LongitudinalSpacing);
			double strengthCaseI = m_designCode.BlockShearStrength(avgCaseI, GetAngleFy(), atnCaseI, GetAngleFu(), avnCaseI, atgCaseI);

			double atnCaseII = m_designCode.PlateBlockShearAtnTensionCaseII(m_boltColumnsBeam, thickness, m_beamBolts.LongitudinalSpacing, holeTransversal, m_beamBolts.TransversalEdgeDistance);
			double atgCaseII = m_designCode.PlateAtgTension(thickness, m_boltColumnsBeam, m_beamBolts.TransverseSpacing, m_beamBolts.TransversalEdgeDistance);
			double avnCaseII = m_designCode.PlateBlockShearAvnTensionCaseII(m_boltRowsBeam, thickness, m_beamBolts.LongitudinalEdgeDistance, m_beamBolts.LongitudinalSpacing, holeLongitudinal);
			double avgCaseII = m_designCode.PlateBlockShearAvgTensionCaseII(m_boltRowsBeam, thickness, m_beamBolts.LongitudinalEdgeDistance, m_beamBolts.LongitudinalSpacing);
			double strengthCaseII = m_designCode.BlockShearStrength(avgCaseII, GetAngleFy(), atnCaseII, GetAngleFu(), avnCaseII, atgCaseII);

			return Math.Min(strengthCaseI, strengthCaseII);
		}

		/// <summary>
		/// Same two-case block shear as the beam leg, applied to the angle's support leg with the
		/// support bolt layout and the angle-to-support holes.
		/// </summary>
		private double? AngleSupportBlockShearCapacity()
		{
			double holeLongitudinal = m_designCode.BoltHoleDimension(m_supportBolts.Diameter, m_holesAngleSupport.HoleType, true, m_holesAngleSupport.SlotDirection);
			double holeTransversal = m_designCode.BoltHoleDimension(m_supportBolts.Diameter, m_holesAngleSupport.HoleType, false, m_holesAngleSupport.SlotDirection);
			double thickness = CreateMomentAngleDesignInfo().Thickness;

			double atnCaseI = m_designCode.PlateBlockShearAtnTensionCaseI(m_boltColumnsSupport, thickness, m_supportBolts.TransverseSpacing, holeTransversal);
			double atgCaseI = m_designCode.PlateAtgTension(thickness, m_boltColumnsSupport, m_supportBolts.TransverseSpacing, 0.0);
			double avnCaseI = m_designCode.PlateBlockShearAvnTensionCaseI(m_boltRowsSupport, thickness, m_supportBolts.LongitudinalEdgeDistance, m_supportBolts.LongitudinalSpacing, holeLongitudinal);
			double avgCaseI = m_designCode.PlateBlockShearAvgTensionCaseI(m_boltRowsSupport, thickness, m_supportBolts.LongitudinalEdgeDistance, m_supportBolts.LongitudinalSpacing);
			double strengthCaseI = m_designCode.BlockShearStrength(avgCaseI, GetAngleFy(), atnCaseI, GetAngleFu(), avnCaseI, atgCaseI);

			double atnCaseII = m_designCode.PlateBlockShearAtnTensionCaseII(m_boltColumnsSupport, thickness, m_supportBolts.TransverseSpacing, holeTransversal, m_supportBolts.TransversalEdgeDistance);
			double atgCaseII = m_designCode.PlateAtgTension(thickness, m_boltColumnsSupport, m_supportBolts.TransverseSpacing, m_supportBolts.TransversalEdgeDistance);
			double avnCaseII = m_designCode.PlateBlockShearAvnTensionCaseII(m_boltRowsSupport, thickness, m_supportBolts.LongitudinalEdgeDistance, m_supportBolts.LongitudinalSpacing, holeLongitudinal);
			double avgCaseII = m_designCode.PlateBlockShearAvgTensionCaseII(m_boltRowsSupport, thickness, m_supportBolts.LongitudinalEdgeDistance, m_supportBolts.LongitudinalSpacing);
			double strengthCaseII = m_designCode.BlockShearStrength(avgCaseII, GetAngleFy(), atnCaseII, GetAngleFu(), avnCaseII, atgCaseII);

			return Math.Min(strengthCaseI, strengthCaseII);
		}

		/// <summary>
		/// Block shear of one beam flange. The tension plane width is the flange's transversal edge
		/// distance, and the shear planes start from the geometric beam-end distance derived from
		/// the angle leg. The bolt group's own edge distance is not used here.
		/// </summary>
		private double GetBeamTearingTensionPerFlange(double flangeThickness, double transversalEdgeDistance)
		{
			double holeLongitudinal = m_designCode.BoltHoleDimension(m_beamBolts.Diameter, m_holesBeam.HoleType, true, m_holesBeam.SlotDirection);
			double holeTransversal = m_designCode.BoltHoleDimension(m_beamBolts.Diameter, m_holesBeam.HoleType, false, m_holesBeam.SlotDirection);
			double ant = m_designCode.BeamFlangeBlockShearAnt(transversalEdgeDistance, flangeThickness, holeTransversal);
			double agt = m_designCode.BeamFlangeBlockShearAgt(transversalEdgeDistance, flangeThickness);
			double anv = m_designCode.BeamFlangeBlockShearAnv(MinBeamBoltHoleCenterLongitudinalEdgeDistance(), flangeThickness, m_beamBolts.LongitudinalSpacing, holeLongitudinal, m_boltRowsBeam);
			double agv = m_designCode.BeamFlangeBlockShearAgv(MinBeamBoltHoleCenterLongitudinalEdgeDistance(), flangeThickness, m_beamBolts.LongitudinalSpacing, m_boltRowsBeam);
			return m_designCode.BlockShearStrength(agv, GetBeamFy(flangeThickness), ant, GetBeamFu(), anv, agt);
		}

		/// <summary>
		/// Each flange uses its own thickness and its own connected width for the transversal edge
		/// distance, so unequal flanges get separate results.
		/// </summary>
		private double? BeamTopFlangeBlockTearingTensionCapacity() => GetBeamTearingTensionPerFlange(m_beam.TfTop, MinBeamBoltHoleCenterTransversalEdgeDistance(m_beam.TopConnectedWidth));

		private double? BeamBottomFlangeBlockTearingTensionCapacity() => GetBeamTearingTensionPerFlange(m_beam.TfBottom, MinBeamBoltHoleCenterTransversalEdgeDistance(m_beam.BottomConnectedWidth));

		/// <summary>
		/// The support's connected flange width, passed into the compatibility warnings.
		/// </summary>
		private double GetSupportConnectedWidth() => m_support.ConnectedFlangeWidth;

		#endregion

		#region Capacity reports

		private void ReportConnectorCapacities()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.MomentAngle);
			try
			{
				ReportAngleMomentCapacity();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void ReportConnectorBeamSideCapacities()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.MomentAngleBeamSide);
			try
			{
				ReportAngleBeamBoltShearCapacity();
				// Slip resistance appears only when the code requests friction grip on the beam
				// side and the beam bolt grade counts as high strength. The same condition gates
				// it in OptimizeBoltRows.
				if (m_designCode.FrictionGripAtBeamSide)
					if (m_designCode.IsHSBolt(m_beamBolts.Grade))
						ReportAngleBeamBoltSlipResistance();
				ReportAngleBeamBoltBearingCapacity();
				ReportAngleBeamBoltBlockShearCapacity();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void ReportConnectorSupportSideCapacities()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.MomentAngleSupportSide);
			try
			{
				// The support-side paragraph reports only bolt tension. Support-side slip, shear,
				// bearing and block-shear functions are defined above but are not reported here.
				ReportAngleSupportBoltTensionCapacity();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		/// <summary>
		/// Beam bearing and block shear are reported per flange, each against that flange's tension
		/// demand.
		/// </summary>
		private void ReportBeamSideCapacities()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.Beam);
			try
			{
				ReportBeamTopFlangeBoltBearingCapacity();
				ReportBeamBottomFlangeBoltBearingCapacity();
				ReportBeamTopFlangeBoltBlockShearCapacity();
				ReportBeamBottomFlangeBoltBlockShearCapacity();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		/// <summary>
		/// Support capacities come entirely from the panel-zone designer, inside this class's own
		/// paragraph.
		/// </summary>
		private void ReportSupportSideCapacities()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.Support);
			try
			{
				m_columnPanelZoneDesigner.ReportColumnPanelZoneCapacities();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		/// <summary>
		/// Chooses the force pair from the load case with the largest moment. A compressed top
		/// flange gives top compression with bottom tension, and otherwise the reverse. Method
		/// groups are assigned, not computed values, so the panel-zone designer gets functions
		/// rather than numbers.
		/// </summary>
		private void ReportTransversalStiffenerCapacities()
		{
			bool isMomentPositive = IsMaximumPositiveMoment();

			if (isMomentPositive)
			{
				if (m_columnPanelZoneDesigner != null)
				{
					m_columnPanelZoneDesigner.TransverseStiffenerTopCompressionForce = GetCompressionTopFlangeForceDueBending;
					m_columnPanelZoneDesigner.TransverseStiffenerBottomTensionForce = GetBottomTensionFlangeForceDueBending;
				}
			}
			else
			{
				if (m_columnPanelZoneDesigner != null)
				{
					m_columnPanelZoneDesigner.TransverseStiffenerBottomCompressionForce = GetCompressionBottomFlangeForceDueBending;
					m_columnPanelZoneDesigner.TransverseStiffenerTopTensionForce = GetTopTensionFlangeForceDueBending;
				}
			}

			m_columnPanelZoneDesigner.ReportTransverseStiffenerCapacities();
		}

		/// <summary>
		/// Each ReportCapacity call pairs a capacity function with a demand function, a numeric
		/// identifier and the location. The returned RCapacity is also what CapacityInfo collects
		/// during optimization.
		/// </summary>
		private RCapacity ReportAngleMomentCapacity() => m_designer.ReportCapacity(AngleMomentCapacity, MomentInAngleLeg, 37, m_location);

		/// <summary>
		/// Bolt shear on the beam leg is compared with the maximum flange tension, not with the
		/// angle-leg force used for bearing.
		/// </summary>
		private RCapacity ReportAngleBeamBoltShearCapacity() => m_designer.ReportCapacity(AngleBeamBoltShearCapacity, PufAtBeamFlange, 0, m_location);

		private RCapacity ReportAngleBeamBoltSlipResistance() => m_designer.ReportCapacity(GetAngleBeamSlipFriction, PufAtBeamFlange, 44, m_location);

		/// <summary>
		/// Bearing and block shear on the angle's beam leg share the PufAtAngleLeg demand.
		/// </summary>
		private RCapacity ReportAngleBeamBoltBearingCapacity() => m_designer.ReportCapacity(AngleBeamBoltBearingCapacity, PufAtAngleLeg, 1, m_location);

		/// <summary>
		/// Each flange's bearing is compared with that flange's clamped tension, so a flange with
		/// no tension shows a zero demand.
		/// </summary>
		private RCapacity ReportBeamTopFlangeBoltBearingCapacity() => m_designer.ReportCapacity(BeamTopFlangeBoltBearingCapacity, PufAtBeamTopFlangeAtTension, 80, m_location);

		private RCapacity ReportBeamBottomFlangeBoltBearingCapacity() => m_designer.ReportCapacity(BeamBottomFlangeBoltBearingCapacity, PufAtBeamBottomFlangeAtTension, 81, m_location);

		private RCapacity ReportAngleSupportBoltTensionCapacity() => m_designer.ReportCapacity(AngleSupportBoltTensionCapacity, PufAtBoltRowOnSupport, 21, m_location);

		private RCapacity ReportAngleBeamBoltBlockShearCapacity() => m_designer.ReportCapacity(AngleBeamBlockTearingTensionCapacity, PufAtAngleLeg, 24, m_location);

		private RCapacity ReportBeamTopFlangeBoltBlockShearCapacity() => m_designer.ReportCapacity(BeamTopFlangeBlockTearingTensionCapacity, PufAtBeamTopFlangeAtTension, 96, m_location);

		private RCapacity ReportBeamBottomFlangeBoltBlockShearCapacity() => m_designer.ReportCapacity(BeamBottomFlangeBlockTearingTensionCapacity, PufAtBeamBottomFlangeAtTension, 97, m_location);

		#endregion

		#region Optimization

		/// <summary>
		/// The support bolt edge distance must leave room for the angle thickness and half a bolt
		/// diameter within the support leg. Example: leg 100, thickness 10 and diameter 20 give a
		/// maximum of 80.
		/// </summary>
		private SmallDimensionCheckConstrains CheckAngleSupportBoltsLocation()
		{
			var result = new SmallDimensionCheckConstrains(
				m_supportBolts.LongitudinalEdgeDistance,
				MaxValue: CreateMomentAngleDesignInfo().LegToSupport - CreateMomentAngleDesignInfo().Thickness - m_supportBolts.Diameter / 2.0);

			return result;
		}

		/// <summary>
		/// The angle section is searched against its moment capacity and two geometric checks. The
		/// local functions give the optimizer read and write access to m_angleSection, which every
		/// CreateMomentAngleDesignInfo call then picks up.
		/// </summary>
		private void OptimizeAngleSection()
		{
			var info = new CapacityInfo();
			info.Reset();
			info.AddCapacity(ReportAngleMomentCapacity);
			info.AddCheck(CheckAngleSupportBoltsLocation);
			info.AddCheck(CheckBeamLeV);

			void SetAngleSection(Section value) => m_angleSection = value;

			Section GetAngleSection() => m_angleSection;

			m_optimizer.OptimizePlateSection(null, GetAngleSection, SetAngleSection, info);
		}

		/// <summary>
		/// Counts how many rows fit on the beam leg after removing the thickness and two edge
		/// strips, truncated, plus one. Example: leg 150, thickness 10, edge 30 and spacing 50 give
		/// (150 − 10 − 60)/50 = 1.6, which becomes 1 + 1 = 2.
		/// </summary>
		private int MaxBoltRowsToFitOnAngleLegToBeam() => (int) ((CreateMomentAngleDesignInfo().LegToBeam - CreateMomentAngleDesignInfo().Thickness - m_beamBolts.TransversalEdgeDistance * 2.0) / m_beamBolts.TransverseSpacing) + 1;

		/// <summary>
		/// Bolt rows are searched against beam-side shear, plus slip when friction grip with
		/// high-strength bolts applies. The last lambda is true only while the row count lies
		/// strictly between 1 and the fitting maximum.
		/// </summary>
		private void OptimizeBoltRows()
		{
			var info = new CapacityInfo();
			info.Reset();
			info.AddCapacity(ReportAngleBeamBoltShearCapacity);

			if (m_designCode.FrictionGripAtBeamSide)
				if (m_designCode.IsHSBolt(m_beamBolts.Grade))
					info.AddCapacity(ReportAngleBeamBoltSlipResistance);

			m_optimizer.OptimizeNRowBolts(null, () => m_boltRowsBeam, value => { m_boltRowsBeam = value; }, () => m_boltRowsBeam > 1 && m_boltRowsBeam < MaxBoltRowsToFitOnAngleLegToBeam(), info);
		}

		/// <summary>
		/// Angle length needed for a given number of bolt columns. Example: 2 columns, spacing 100
		/// and edge 40 give 100 + 80 = 180.
		/// </summary>
		private double CurrentAngleLength(int boltsNumber) => (boltsNumber - 1) * m_beamBolts.TransverseSpacing + 2.0 * m_beamBolts.TransversalEdgeDistance;

		/// <summary>
		/// Chooses only 2 or 4 columns, with no search. If two columns would make the angle shorter
		/// than the widest flange, four are used. Example: 180 against a 200 flange selects 4.
		/// </summary>
		private void OptimizeBoltCols()
        {
			double angleLengthWith2Columns = CurrentAngleLength(2);

			if (angleLengthWith2Columns < MinAngleLength())
				m_boltColumnsBeam = 4;
			else
				m_boltColumnsBeam = 2;
		}
		#endregion

		#region Private variables

		/// <summary>
		/// Set once in the constructor and read-only afterwards.
		/// </summary>
		private readonly int m_location;
		private readonly RGeometricLimits m_geometricLimits;
		private readonly ConnectionDesignFramework.Joint.DesignParametersIS m_designParameters;
		private readonly SupportBeamDesignLoadsMomentConnectionsIS m_loads;
		private readonly ConnectionDesigner m_designer;
		private readonly SteelFrameConnectionOptimizer m_optimizer;
		private readonly DesignCodeIS m_designCode;

		private readonly MomentAngleBasicDesignInfo m_angleBasicInfo;
		private readonly BeamDesignInfo m_beam;
		private readonly SupportDesignInfo m_support;
		private readonly BoltGroupDesignInfo m_supportBolts;
		private readonly BoltGroupDesignInfo m_beamBolts;
		private readonly BoltHoleInfo m_holesAngleSupport;
		private readonly BoltHoleInfo m_holesSupport;
		private readonly BoltHoleInfo m_holesAngleBeam;
		private readonly BoltHoleInfo m_holesBeam;

		/// <summary>
		/// Assigned through ColumnPanelZoneDesigner after construction and used by the stiffener
		/// and support reports.
		/// </summary>
		private ColumnPanelZoneDesign m_columnPanelZoneDesigner;
		/// <summary>
		/// Optimizer-controlled state. These fields start from the optimizable info and are changed
		/// through the delegates set up in the Optimize helpers or directly by OptimizeBoltCols.
		/// </summary>
		private Section m_angleSection;
		private int m_boltColumnsSupport;
		private int m_boltRowsSupport;
		private int m_boltColumnsBeam;
		private int m_boltRowsBeam;
		#endregion
	}
}
