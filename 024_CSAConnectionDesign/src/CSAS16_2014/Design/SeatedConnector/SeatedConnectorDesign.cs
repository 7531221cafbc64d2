/*
 * Checks and sizes a seated shear connection that carries a beam's shear into a support. The
 * connector is either an angle seat, bolted or welded to the support, or a welded tee seat. The
 * constructor stores the loads, designer, optimizer, code rules and geometry. The Assign methods
 * and IncludeAngleStiffener then pick the connector and fill the fields that every capacity getter
 * reads, so they come before Optimize or any report. Optimize hands setter delegates and capacity
 * checkers to the shared optimizer and then runs it, while the Report methods pass getter
 * delegates to the designer. The flags m_isTeeConnector and m_isBolted choose which capacities,
 * warnings and geometry checks apply.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Framework;
using SteelFrameConnectionElements.Optimization;
using MathExtensions;
using General.Core;
using CSAConnectionDesign.Loads;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using ConnectionDesignFramework.Reports;
using CSAConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using SteelFrameConnectionElements.Definitions.Elements;
using CSAConnectionDesign.Design;

namespace CSAConnectionDesign.CSAS16_2014.Design.SeatedConnector
{
	/// <summary>
	/// Represent a seated shear connection between a beam and a support.
	/// </summary>
	public class SeatedConnectorDesign : IDesign, IDesignReport, IOptimizationNotification
	{
		#region Fields

		private readonly ConnectionDesigner m_designer;
		private readonly SteelFrameConnectionOptimizer m_optimizer;
		private readonly DesignCodeCSA m_designCode;
		private readonly SupportBeamDesignLoadsShearConnectionsCSA m_loads;
		private readonly JointType m_jointType;
        private readonly BeamInfo m_beamInfo;
		private readonly SupportInfo m_supportInfo;

		/// <summary>
		/// Read only on the angle path, to decide which angle leg sits under the beam.
		/// </summary>
		private AngleDesignInfo m_angleInfo;

		private TeeDesignInfo m_teeInfo;

		// Top Angle\Plate
		private bool m_isBolted;
		/// <summary>
		/// Bolt rows on the support leg; the support bolt count is twice this, and
		/// OptimizeAngleSupportBoltsNumber overwrites it with 1 or 2.
		/// </summary>
		private int m_boltRows;
		private BoltGroupDesignInfo m_bolts;
		private HoleInfo m_supportHoles;
		private HoleInfo m_angleHoles;

		// Column
		private WeldDesignInfo m_supportWelds;
		/// <summary>
		/// Size of the connector-to-support weld, read by both the angle weld and tee weld
		/// capacities and written by both weld optimizers.
		/// </summary>
		private double m_supportWeldSize;

		// Angle Length up to Beam
		private double m_angleWeldedLength;
		private WeldDesignInfo m_plateWelds;
		private double m_plateWeldSize;

		// Stiffener
		private bool m_hasStiffener;
		private double m_stiffenerThickness;
		private Material m_stiffenerMaterial;
		private bool m_isTeeConnector;

		private Section m_angleSection;
		/// <summary>
		/// Used as the tee's weld length on the support and as the depth in the stiffener shear,
		/// support web and HSS face checks.
		/// </summary>
		private double m_plateVerticalDepth;
		
		private RGeometricLimits m_limits;

		private readonly GetBooleanDelegate m_compatibilityCheck;
		private readonly GetBooleanDelegate m_connectorFitInBeamCheck;

		private const int SUPPORT_BOLT_COLUMNS = 2;
		private readonly int m_location;
		#endregion

		#region Design

		/// <summary>
		/// With a plate length of 150 and a setback of 15, the bearing length is 135.
		/// </summary>
		private double StiffenedBearingLength()
		{
			// For the tee the bearing length is the plate length minus the setback and does not
			// depend on the load.
			double length_Lb = m_teeInfo.PlateLength - m_beamInfo.Setback;
			return length_Lb;
		}

		private double UnstiffenedBearingLength()
		{
			// The absolute value is taken so a negative shear gives the same bearing length as a
			// positive one.
			double Nf = System.Math.Abs(m_loads.Shear());
			double length_Lb = m_designCode.UnstiffenedBearingLength(m_beamInfo.Fy, m_beamInfo.E,
				m_beamInfo.Depth, m_beamInfo.BottomFlangeThickness, m_beamInfo.WebThickness,
				m_beamInfo.Kbot, m_beamInfo.Setback, AngleBeamSideLength(), Nf);
			return length_Lb;
		}

		/// <summary>
		/// Every bearing-dependent capacity (web crippling, angle bending, tee top-side bearing)
		/// goes through here, so the connector type alone decides which formula feeds them.
		/// </summary>
		private double BearingLength()
		{
			if (m_isTeeConnector)
			{
				return StiffenedBearingLength();
			}
			return UnstiffenedBearingLength();
		}

		/// <summary>
		/// The eccentricity is driven by the beam-side leg after the setback is removed, so a
		/// change to the angle section or setback moves it.
		/// </summary>
		private double EccentricityEf()
		{
			return m_designCode.UnstiffenedSupportWeldEccentricity(AngleBeamSideLength(), m_beamInfo.Setback);
		}

		#endregion


		#region Report Capacities

		#region Beam Capacities

		private RCapacity ReportBeamWebCrippling()
		{
			// The getter itself is passed, not its result, so the capacity is computed from
			// whatever field values hold when the designer calls it; the shear getter is passed
			// the same way as the demand.
			return m_designer.ReportCapacity(GetBeamWebCrippling, m_loads.Shear, 213, m_location);
		}

		private double? GetBeamWebCrippling()
		{
			// For an angle seat the bearing length depends on the shear, so this capacity changes
			// with the load as well as with the beam.
			double value = m_designCode.BeamWebCrippling(m_beamInfo.WebThickness, BearingLength(),
				m_beamInfo.BottomFlangeThickness, m_beamInfo.Fy, m_beamInfo.E);
			return value;
		}

		#endregion

		#region Angle Capacities

		private RCapacity ReportAngleBendingCapacity()
		{
			return m_designer.ReportCapacity(GetAngleBendingCapacity, m_loads.Shear, 214, m_location);
		}

		private double? GetAngleBendingCapacity()
		{
			// On a bolted seat the width comes from the bolt layout, and on a welded seat it comes
			// from the width set by OptimizeAngleLength.
			double w = AngleWidth();
			double t = AngleThickness();
			double angleFy = m_angleInfo.Fy;
			double Lb = BearingLength();
			double setback = m_beamInfo.Setback;
			double ra = AngleRa();
			double value = m_designCode.SeatAngleLegFlexuralResistance(m_isBolted, w, t, angleFy, Lb, setback, ra);

			return value;
		}

		private RCapacity ReportAngleWeldCapacity()
		{
			return m_designer.ReportCapacity(GetWeldCapacity, m_loads.Shear, 215, m_location);
		}

		private double? GetWeldCapacity()
		{
			double Fexx = m_supportWelds.Fexx;
			double weldSize = m_supportWeldSize;
			// The weld runs along the leg on the support, while the eccentricity comes from the
			// opposite leg on the beam.
			double legLengthOutBeam = AngleSupportSideLength();
			double eccentricity = EccentricityEf();

			return m_designCode.SeatWeldCapacity(Fexx, weldSize, legLengthOutBeam, eccentricity);
		}

		private RCapacity ReportAngleBoltCapacity()
		{
			return m_designer.ReportCapacity(GetBoltCapacity, m_loads.Shear, 216, m_location);
		}

		private double? GetBoltCapacity()
		{
			int boltRows = m_boltRows;
			double area = m_bolts.Area;
			BoltGrade grade = m_bolts.Grade;
			double d = m_bolts.Diameter;
			// m_boltRows is read at call time, so during optimization each candidate row count set
			// by the optimizer is checked.
			return m_designCode.UnstiffenedSeatBoltCombined(boltRows, area, grade, d);
		}

		#endregion

		#region Column Capacities

		private RCapacity ReportSupportBoltBearing()
		{
			if (m_isBolted)
			{
				// A welded seat has no support bolts, so null is returned and no bearing capacity
				// is reported.
				return m_designer.ReportCapacity(GetSupportBoltBearing, m_loads.Shear, 60, m_location);
			}
			return null;
		}

		private double? GetSupportBoltBearing()
		{
			// With 2 rows this gives 4 bolts bearing on the support.
			int total = GetSupportTotalBoltNumber();

			double value = m_designCode.UnstiffenedSeatBoltBearing(total, m_supportInfo.ConnectedThickness,
				m_bolts.Diameter, m_supportInfo.Fu,
				m_supportHoles.HoleType, m_supportHoles.SlotDirection);
			return value;
		}

		private RCapacity ReportSupportWebCapacity()
		{
			return m_designer.ReportCapacity(GetSupportWebCapacity, m_loads.Shear, 217, m_location);
		}

		private double? GetSupportWebCapacity()
		{
			// Only a web-connected support that is not an HSS gets this check; any other support
			// returns null.
			if (m_supportInfo.IsConnectedAtWeb && !m_supportInfo.IsHss)
			{
				double value = m_designCode.StiffenedSeatedSupportWebCapacity(m_supportInfo.Fy, m_supportInfo.Fu,
					m_supportInfo.ClearDepth, m_supportInfo.ConnectedThickness, m_teeInfo.PlateLength,
					m_plateVerticalDepth, m_teeInfo.PlateWidth);
				return value;
			}
			return null;
		}

		private RCapacity ReportSupportFaceCapacity()
		{
			return m_designer.ReportCapacity(GetSupportFaceCapacity, m_loads.Shear, 218, m_location);
		}

		private double HSSsectionB()
		{
			return m_supportInfo.ConnectedWidth;
		}

		private bool FaceCapacityAvailable()
		{
			double B = HSSsectionB();
			double b = m_plateVerticalDepth;
			// Returns false when B is within ZERO of 0.2b, or when (B − 0.4b)(7B + 0.4b) falls
			// below ZERO. With B = 60 and b = 200 the product is −20 × 500 = −10000, so the face
			// check is skipped.
			return !(System.Math.Abs(B - 0.2 * b) < MathEx.ZERO) && !((B - 0.4 * b) * (7 * B + 0.4 * b) < MathEx.ZERO);
		}

		private double? GetSupportFaceCapacity()
		{
			double value = m_designCode.SupportHSSFaceCapacity(m_supportInfo.Fy, HSSsectionB(),
				m_supportInfo.ConnectedThickness, m_plateVerticalDepth, m_teeInfo.PlateWidth);
			return value;
		}


		#endregion

		#region Seat Tee Capacities


		private RCapacity ReportStiffenerTopSideBearing()
		{
			return m_designer.ReportCapacity(GetStiffenerTopSideBearing, m_loads.Shear, 219, m_location);
		}

		private double? GetStiffenerTopSideBearing()
		{
			double Lb = BearingLength();
			// Uses the tee's fixed bearing length (plate length minus setback), so unlike the
			// angle case this capacity does not depend on the shear.
			return m_designCode.TopSideBoltBearing(Lb, m_teeInfo.PlateThickness, m_teeInfo.Fy);
		}

		private RCapacity ReportTeeWeldCapacity()
		{
			return m_designer.ReportCapacity(GetTeeWeldCapacity, m_loads.Shear, 220, m_location);
		}

		private double? GetTeeWeldCapacity()
		{
			// For the tee the weld runs the plate's vertical depth on the support, with an
			// eccentricity set by the plate width alone.
			double value = m_designCode.SeatWeldCapacity(m_supportWelds.Fexx, m_supportWeldSize,
				m_plateVerticalDepth, TeeWeldEccentricity());
			return value;
		}

		private double TeeWeldEccentricity()
		{
			return m_designCode.StiffenedSeatWeldEccentricity(m_teeInfo.PlateWidth);
		}

		protected RCapacity ReportTeeStiffenerShearYielding()
		{
			return m_designer.ReportCapacity(GetStiffenerShearYielding, m_loads.Shear, 221, m_location);
		}

		protected double? GetStiffenerShearYielding()
		{
			const double AREAFACTOR = 1.0;
			// Reads m_stiffenerThickness at call time, so it tracks each thickness tried by
			// OptimizeTeeStiffenerThickness.
			return m_designCode.ShearYielding(m_teeInfo.Fy, m_stiffenerThickness, m_plateVerticalDepth, AREAFACTOR);
		}

		#endregion

		private void ReportBeamCapacities()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Beam);
			// The try/finally closes the report paragraph even if a capacity call throws, keeping
			// ReportBegin and ReportEnd paired.
			try
			{
				ReportBeamWebCrippling();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void ReportSupportCapacities()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Column);
			try
			{
				// A tee gets the HSS face check only on an HSS support where the face formula
				// applies, and always calls the web check, which itself returns null unless the
				// support is web-connected and not an HSS. An angle gets only support bolt
				// bearing, which is null when welded.
				if (m_isTeeConnector)
				{
					if (m_supportInfo.IsHss && FaceCapacityAvailable())
					{
						ReportSupportFaceCapacity();
					}
					ReportSupportWebCapacity();
                }
				else
				{
					ReportSupportBoltBearing();
				}
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void ReportAngleCapacities()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Angle);
			try
			{
				ReportAngleBendingCapacity();
				// The angle is reported with either bolt or weld capacity, never both, following
				// the last bolted/welded assignment.
				if (m_isBolted)
				{
					ReportAngleBoltCapacity();
				}
				else
				{
					ReportAngleWeldCapacity();
				}
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void ReportTeeCapacities()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.SeatTee);
			try
			{
				ReportStiffenerTopSideBearing();
				ReportTeeWeldCapacity();
				ReportTeeStiffenerShearYielding();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		[ReportDisplayName("ReportCapacities", "Report")]
		public void ReportCapacities()
		{
			// The connector paragraph comes first, then the support, then the beam.
			if (m_isTeeConnector)
			{
				ReportTeeCapacities();
			}
			else
			{
				ReportAngleCapacities();
			}
			ReportSupportCapacities();
			ReportBeamCapacities();
		}
		#endregion

		#region Support methods
		private double AngleThickness()
		{
			return m_angleSection.T;
		}

		private double AngleBeamSideLength()
		{
			double length;
			// With legs a = 152 and b = 102 and this flag set, the leg on the beam is 102 − 13 =
			// 89 for a 13 setback.
			if (m_angleInfo.IsShorSideConnectedToBeam)
			{
				length = m_angleSection.b;
			}
			else
			{
				length = m_angleSection.a;
			}
			return length - m_beamInfo.Setback;
		}

		private double AngleSupportSideLength()
		{
			// Returns the opposite leg from AngleBeamSideLength, without subtracting the setback.
			if (m_angleInfo.IsShorSideConnectedToBeam)
			{
				return m_angleSection.a;
			}
			return m_angleSection.b;
		}

		private double AngleWidth()
		{
			if (m_isBolted)
			{
				// One horizontal spacing plus an edge distance on each side, for example 90 + 2 ×
				// 35 = 160.
				return 1 * m_bolts.HorizontalSpacing + 2.0 * m_angleHoles.HorizontalEdgeDistance;
			}
			return m_angleWeldedLength;
		}

		private double AngleRa()
		{
			return m_angleSection.r;
		}

		private int GetSupportTotalBoltNumber()
		{
			// The support always has two bolt columns, so only the row count varies.
			return SUPPORT_BOLT_COLUMNS * m_boltRows;
		}
		#endregion

		public SeatedConnectorDesign(SupportBeamDesignLoadsShearConnectionsCSA loads,
			ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
			DesignCodeCSA designCode, BeamInfo beamInfo, SupportInfo supportInfo, JointType jointType,
			RGeometricLimits limits, GetBooleanDelegate compatibilityMethod, GetBooleanDelegate fitInBeamMethod, int location)
		{
			// No connector is assigned yet; m_isTeeConnector starts false, so without
			// AssignTeeSeat the object behaves as an angle seat.
			m_loads = loads;
			m_designer = designer;
			m_optimizer = optimizer;
			m_jointType = jointType;
			m_designCode = designCode;
            m_location = location;

            m_beamInfo = beamInfo;
            m_supportInfo = supportInfo;
            m_limits = limits;
            m_compatibilityCheck = compatibilityMethod;
            m_connectorFitInBeamCheck = fitInBeamMethod;
		}

		public void AssignAngleSeat(AngleDesignInfo angleInfo, Section angleSection)
		{
			// Sets no mode flag; whether the angle is bolted or welded comes from
			// AssignBoltsOnAngleSupport or AssignAngleWelds.
			m_angleInfo = angleInfo;
			m_angleSection = angleSection;
		}

		public void AssignTeeSeat(TeeDesignInfo teeInfo, WeldDesignInfo supportWeldInfo, double supportWeldSize, 
			double stiffenerThickness,
			WeldDesignInfo plateWeldInfo, double plateWeldSize, double plateVerticalDepth)
		{
			// Switches to tee mode and marks the seat as stiffened and welded; a later
			// AssignBoltsOnAngleSupport would set m_isBolted back to true.
			m_isTeeConnector = true;
			m_hasStiffener = true;
			m_isBolted = false;

			m_teeInfo = teeInfo;

			m_stiffenerThickness = stiffenerThickness;
			// The stiffener is taken to be of the tee's own material.
			m_stiffenerMaterial = teeInfo.Material;

			m_supportWelds = supportWeldInfo;
			m_supportWeldSize = supportWeldSize;

			m_plateWelds = plateWeldInfo;
			m_plateWeldSize = plateWeldSize;
			m_plateVerticalDepth = plateVerticalDepth;
		}

		public void AssignBoltsOnAngleSupport(BoltGroupDesignInfo boltInfo, HoleInfo angleHoles, HoleInfo supportHoles,
			int boltRows)
		{
			// Sets the seat as bolted; whichever of this and AssignAngleWelds runs last decides
			// the angle's bolted/welded state.
			m_isBolted = true;

			m_bolts = boltInfo;

			m_angleHoles = angleHoles;
			m_supportHoles = supportHoles;
			m_boltRows = boltRows;
		}

		public void AssignAngleWelds(WeldDesignInfo weldInfo, double angleLength, double weldSize)
		{
			m_isBolted = false;
			m_supportWelds = weldInfo;
			m_supportWeldSize = weldSize;
			// On a welded angle this length is the angle's width in AngleWidth, until
			// OptimizeAngleLength replaces it.
			m_angleWeldedLength = angleLength;
		}

		public void IncludeAngleStiffener(double thickness, Material stiffenerMaterial, WeldDesignInfo plateWeldInfo, 
			double plateWeldSize)
		{
			// m_hasStiffener is read only by the tee stiffener optimizers, which Optimize calls
			// only in tee mode.
			m_hasStiffener = true;
			m_stiffenerMaterial = stiffenerMaterial;
			m_stiffenerThickness = thickness;
			m_plateWelds = plateWeldInfo;
			m_plateWeldSize = plateWeldSize;
		}

		#region IDesign Members

		public AfterOptimizationEvent AfterOptimization { get; set; }

        public int Location
        {
            get { return m_location; }
        }


        public void CollectNotes()
		{
		}

		public void CollectWarnings()
		{
			// The new object is not kept, so any effect comes from its constructor.
			new SupportBeamWarnings(this, m_designer, m_compatibilityCheck, m_connectorFitInBeamCheck, m_limits, m_jointType, m_supportInfo.ConnectedWidth);

			// Bolted seats are checked for bolt spacing against the support width; welded seats
			// are checked for room to weld. Both results are non-critical.
			if (m_isBolted)
				m_designer.AddWarning(this, CheckSeatAngleSupportBoltsFit(), WarningTypes.NonCritical);
			else
				m_designer.AddWarning(this, CheckConnectorFitsOnSupport(), WarningTypes.NonCritical);

		}

		private int? CheckConnectorFitsOnSupport()
		{
            // The support width less three HSS wall thicknesses must hold the connector width plus
            // a weld on each side. For example, 200 − 3 × 10 = 170 against 150 + 2 × 8 = 166 fits
            // and gives null.
            if (m_supportInfo.ConnectedWidth - 3 * m_supportInfo.HssT < RequiredSupportWidthForWelding())
				return 45;
			return null;
		}

		private double RequiredSupportWidthForWelding()
		{
            return m_isTeeConnector ? m_teeInfo.PlateWidth + 2 * m_supportWeldSize : AngleWidth() + 2 * m_supportWeldSize;
		}

		private int? CheckSeatAngleSupportBoltsFit()
		{
			// Warns when the support is narrower than the horizontal spacing of the two bolt
			// columns.
			return m_supportInfo.ConnectedWidth >= m_bolts.HorizontalSpacing ? null : 46;
		}

		public void Optimize()
		{
			// The tee branch sizes the stiffener thickness and then its welds. In the angle branch
			// the width is set before the weld, section and bolt optimizers, because their
			// capacity checks read AngleWidth.
			if (m_isTeeConnector)
			{
				OptimizeTeeStiffenerThickness();
				OptimizeTeeStiffenerWelds();
			}
			else
			{
				OptimizeAngleLength();
				OptimizeSupportWelds();
				OptimizeAngleSection();
				OptimizeAngleSupportBoltsNumber();
			}

            // Run is called only after every setter and checker has been handed to the optimizer.
            m_optimizer.Run();
		}

		[ReportDisplayName("Report", "Report")]
		public virtual void Report()
		{
			m_designer.ReportText(String.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
			m_designer.ReportText(string.Empty);

			if (m_loads != null)
			{
				DesignTemplate template = new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable);
				template.Report();
			}
		}

		#region Optimizations methods

		private void OptimizeAngleSection()
		{
			CapacityInfo checker = new CapacityInfo();
			checker.Reset();
			// A candidate section is checked for bending capacity and must also meet the minimum
			// beam-side leg and minimum thickness.
			checker.AddCapacity(ReportAngleBendingCapacity);
			checker.AddCheck(CheckAngleLegToBeam);
            checker.AddCheck(CheckAngleThickness);

            m_optimizer.OptimizePlateSection(null,
				delegate
				{
					return m_angleSection;
				}, delegate(Section value)
				{
					m_angleSection = value;
				},
				checker);
		}

		void OptimizeAngleLength()
		{
			// A bolted angle's width comes from its bolt layout, so only a welded angle is set to
			// the code minimum width for the beam flange.
			if (m_isBolted) return;

			m_angleWeldedLength = m_designCode.SeatingConnectorMinWidth(m_beamInfo.BottomFlangeWidth);
		}

		void OptimizeSupportWelds()
		{
			if (m_isBolted) return;

			// Candidate sizes in millimetres, converted to model units in the setter below.
			double[] weldsSizeMax = new[] { 3.0, 4, 5, 6.0, 8, 10.0, 12.0 }; //mm

			CapacityInfo checker = new CapacityInfo();
			checker.Reset();
			// The checker follows the connector type, so each candidate size is tested against the
			// weld capacity that reads m_supportWeldSize.
			if (m_isTeeConnector)
			{
				checker.AddCapacity(ReportTeeWeldCapacity);
			}
			else
			{
				checker.AddCapacity(ReportAngleWeldCapacity);
			}

            m_optimizer.OptimizeEnumerator(null, delegate (double weldSize)
				{
					m_supportWeldSize = weldSize * GlobalUnitSystem.Length.mm;
				}, weldsSizeMax.GetEnumerator(), checker);
		}

		void OptimizeAngleSupportBoltsNumber()
		{
			if (!m_isBolted) return;

			// One or two rows, giving two or four support bolts.
			int[] rows = new int[] { 1, 2 };

			CapacityInfo checker = new CapacityInfo();
			checker.Reset();
			checker.AddCapacity(ReportAngleBoltCapacity);

			m_optimizer.OptimizeEnumerator(null,
				delegate (int boltRows)
				{
                    m_boltRows = boltRows;
				}, rows.GetEnumerator(), checker);
		}

		void OptimizeTeeStiffenerThickness()
		{
			if (!m_hasStiffener) return;

			CapacityInfo checker = new CapacityInfo();
			checker.Reset();
			checker.AddCapacity(ReportTeeStiffenerShearYielding);

			// Candidate stiffener thicknesses in millimetres, converted to model units in the
			// setter.
			double[] thicknessMaxs = new[] { 12.0, 16, 19, 22}; // mm

			m_optimizer.OptimizeEnumerator(null, delegate (double thickness)
				{
					m_stiffenerThickness = thickness * GlobalUnitSystem.Length.mm;
				}, thicknessMaxs.GetEnumerator(), checker);
		}

		void OptimizeTeeStiffenerWelds()
		{
			if (!m_hasStiffener) return;

			// The tee range reaches 16 mm, above the 12 mm largest angle weld size.
			double[] weldsSizeMax = new[] { 3.0, 4, 5, 6.0, 8, 10.0, 12.0, 14.0, 16.0 }; //mm
			CapacityInfo checker = new CapacityInfo();
			checker.Reset();
			checker.AddCapacity(ReportTeeWeldCapacity);

			m_optimizer.OptimizeEnumerator(null, delegate (double weldSize)
				{
					// Writes the support weld size, which GetTeeWeldCapacity reads, not the plate
					// weld size.
					m_supportWeldSize = weldSize * GlobalUnitSystem.Length.mm;
				}, weldsSizeMax.GetEnumerator(), checker);
		}

		void OptimizeTeeStiffenerDepth()
		{
			m_plateVerticalDepth = m_designCode.SeatingTeeMinLengthOnSupport();
		}

		public double StiffenerThickness
		{
			get { return m_stiffenerThickness; }
		}

		/// <summary>
		/// Returns the plate weld size, which is set by the assignment methods and not by any
		/// optimizer here.
		/// </summary>
		public double StiffenerWeldSize
		{
			get { return m_plateWeldSize; }
		}

		/// <summary>
		/// Holds the weld size chosen by the optimizer for either connector type.
		/// </summary>
		public double WeldSize
		{
			get { return m_supportWeldSize; }
		}

		public int BoltRows
		{
			get { return m_boltRows; }
		}

		public Section AngleSection
		{
			get { return m_angleSection; }
		}

		public double AngleWeldedLength
		{
			get { return m_angleWeldedLength; }
		}

		public double PlateVerticalDepth
		{
			get { return m_plateVerticalDepth; }
		}
		#endregion
		#endregion

		#region IDesignReport Members

		public void ReportGeometry()
		{
			// The beam-side section reports nothing; the support and connector support-side
			// sections report only for bolted seats.
			ReportGeometryBeamSide();
			ReportGeometrySupportSide();
			ReportGeometryConnector();
			ReportGeometryConnectorSupportSide();
		}

		private void ReportGeometryConnector()
		{
			if (m_isTeeConnector)
			{
				ReportGeometryTee();
			}
			else
			{
				ReportGeometryAngle();
			}
		}

		private void ReportGeometryAngle()
		{
			m_designer.ReportBegin(EParagraphType.GeometryCheck, String.Format(LanguageReport.Angle));
			try
			{
				m_designer.ReportCheck(LanguageReport.SeatAngleLegToBeam, CheckAngleLegToBeam);
				m_designer.ReportCheck(LanguageReport.SeatAngleWidth, CheckAngleWidth);
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private SmallDimensionCheckConstrains CheckAngleLegToBeam()
		{
			// Pairs the beam-side leg, after the setback, with the code's minimum leg on the beam.
			return new SmallDimensionCheckConstrains(AngleBeamSideLength(), m_designCode.SeatingAngleMinLegOnBeam());
		}

		private SmallDimensionCheckConstrains CheckAngleWidth()
		{
			// The same code minimum width also sets the welded angle's width in
			// OptimizeAngleLength.
			return new SmallDimensionCheckConstrains(AngleWidth(), m_designCode.SeatingConnectorMinWidth(m_beamInfo.BottomFlangeWidth));
		}

		private SmallDimensionCheckConstrains CheckAngleThickness()
		{
			return new SmallDimensionCheckConstrains(AngleThickness(), m_designCode.SeatingConnectoMinrAngleThickness());
		}

		private void ReportGeometryTee()
		{
			m_designer.ReportBegin(EParagraphType.GeometryCheck,
				String.Format(LanguageReport.SeatTee));
			try
			{
				m_designer.ReportCheck(LanguageReport.SeatTeeWidth, CheckTeeWidth);
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}
		
		private SmallDimensionCheckConstrains CheckTeeWidth()
		{
			// The tee is held to the same minimum width rule as the angle.
			return new SmallDimensionCheckConstrains(m_teeInfo.PlateWidth, m_designCode.SeatingConnectorMinWidth(m_beamInfo.BottomFlangeWidth));
		}

		private void ReportGeometryBeamSide()
		{
		}

		private SmallDimensionCheckConstrains CheckEdgeDistance(double boltDiameter, double centerEdgeDistance, double plateThickness)
		{
			// Compares the edge distance with the code minimum for the bolt diameter; the plate
			// thickness does not enter the check.
			return new SmallDimensionCheckConstrains(centerEdgeDistance,
				m_designCode.MinimumEdgeDistance(boltDiameter));
		}

		private SmallDimensionCheckConstrains CheckSupportHorizontalEdgeDistance()
		{
			return CheckEdgeDistance(m_bolts.Diameter, m_supportHoles.HorizontalEdgeDistance,
				m_supportInfo.ConnectedThickness);
		}

		private void ReportGeometrySupportSide()
		{
			// Welded seats have no support bolts, so this section is skipped.
			if (!m_isBolted) return;
			m_designer.ReportBegin(EParagraphType.GeometryCheck,
				String.Format(LanguageReport.Support));
			try
			{
				m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckSupportHorizontalEdgeDistance);
				// Vertical spacing exists only between rows, so with a single row it is not
				// checked.
				if (m_boltRows > 1)
				{
					m_designer.ReportCheck(LanguageReport.VerticalBoltSpacing, CheckSupportSpaV);
				}
				m_designer.ReportCheck(LanguageReport.HorizontalBoltSpacing, CheckSupportSpaH);
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private SmallDimensionCheckConstrains CheckBoltSpacing(double diameter, double spacing, double thickness)
		{
			// Only the bolt diameter sets the minimum spacing; the thickness argument is not used.
			return new SmallDimensionCheckConstrains(spacing, m_designCode.MinimumBoltSpacing(diameter));
		}

		private SmallDimensionCheckConstrains CheckSupportSpaV()
		{
			return CheckBoltSpacing(m_bolts.Diameter, m_bolts.VerticalSpacing, m_supportInfo.ConnectedThickness);
		}

		private SmallDimensionCheckConstrains CheckSupportSpaH()
		{
			return CheckBoltSpacing(m_bolts.Diameter, m_bolts.HorizontalSpacing, m_supportInfo.ConnectedThickness);
		}

		private void ReportGeometryConnectorSupportSide()
		{
			if (!m_isBolted) return;
			// The title comes from the angle title formatted with the side name for m_location.
			m_designer.ReportBegin(EParagraphType.GeometryCheck,
				String.Format(LanguageReport.AngleTitle,
					LanguageReport.SupportSide(m_location)));
			try
			{
				m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance, CheckAngleSupportLeV);
				m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckAngleSupportLeH);
				// As on the support, vertical spacing is checked only when there is more than one
				// bolt row.
				if (m_boltRows > 1)
				{
					m_designer.ReportCheck(LanguageReport.VerticalBoltSpacing, CheckAngleSupportSpaV);
				}
				m_designer.ReportCheck(LanguageReport.HorizontalBoltSpacing, CheckAngleSupportSpaH);
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private SmallDimensionCheckConstrains CheckAngleSupportLeV()
		{
			return CheckEdgeDistance(m_bolts.Diameter, m_angleHoles.VerticalEdgeDistance, AngleThickness());
		}

		private SmallDimensionCheckConstrains CheckAngleSupportLeH()
		{
			return CheckEdgeDistance(m_bolts.Diameter, m_angleHoles.HorizontalEdgeDistance, AngleThickness());
		}

		private SmallDimensionCheckConstrains CheckAngleSupportSpaV()
		{
			return CheckBoltSpacing(m_bolts.Diameter, m_bolts.VerticalSpacing, AngleThickness());
		}

		private SmallDimensionCheckConstrains CheckAngleSupportSpaH()
		{
			return CheckBoltSpacing(m_bolts.Diameter, m_bolts.HorizontalSpacing, AngleThickness());
		}

		#endregion
    }
}
