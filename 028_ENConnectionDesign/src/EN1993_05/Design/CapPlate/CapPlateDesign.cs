/*
 * Designs a bolted cap plate joint between a column and a beam to EN rules, working through one of
 * two branches depending on whether the support is an I-section or a hollow section. Optimize
 * hands the cap plate thickness and then the support weld size to the shared optimizer, each with
 * its own checks and capacities, and only then calls Run. Reporting follows the same split: the
 * geometry checks and the capacities pick the I-section or hollow-section set through
 * IsISectionSupport. Every resistance reads CapPlateThickness and SupportWeldSize from the
 * connector at the moment it is called, so trial values written by the optimizer are picked up
 * directly.
 */
using System;

namespace ENConnectionDesign.EN1993_05.Design.CapPlate
{
	public partial class CapPlateDesign : ConnectionDesignFramework.Framework.IDesign, SteelFrameConnectionElements.Design.IDesignReport
	{
		private readonly ConnectionDesignFramework.Design.ConnectionDesigner m_designer;
		private readonly SteelFrameConnectionElements.Optimization.SteelFrameConnectionOptimizer m_optimizer;
		private readonly SteelFrameConnectionElements.Connector.TCapPlateConnector m_connector;
		private readonly global::ENConnectionDesign.EN1993_05.DesignCode.DesignCodeEN m_designCode;
		private readonly global::ENConnectionDesign.Loads.ColumnCapDesignLoadsEN m_loads;
		private readonly ConnectionDesignFramework.Joint.DesignParametersEN m_designParameters;
		private readonly int m_location;
		private readonly SteelFrameConnectionElements.Definitions.Elements.MemberHSSInfo m_member;
		private readonly PlateDesignInfo m_plate;
		private readonly BoltDesignInfo m_bolts;

		private readonly double m_weldFexx;

		private int? CheckBoltSpaHOnBeam()
		{
			return null;
		}

		private int? CheckSupportFitOnPlate()
		{
			return null;
		}

		/// <summary>
		/// Stores the inputs as they are. Location and the support weld Fexx are copied once here,
		/// while the IDesignReport Location property below reads the connector's value again on
		/// each access.
		/// </summary>
		public CapPlateDesign(global::ENConnectionDesign.Loads.ColumnCapDesignLoadsEN Loads, ConnectionDesignFramework.Design.ConnectionDesigner Designer, SteelFrameConnectionElements.Optimization.SteelFrameConnectionOptimizer Optimizer, global::ENConnectionDesign.EN1993_05.DesignCode.DesignCodeEN DesignCode, SteelFrameConnectionElements.Connector.TCapPlateConnector CapPlate, ConnectionDesignFramework.Joint.DesignParametersEN DesignParameters, SteelFrameConnectionElements.Definitions.Elements.MemberHSSInfo SupportInfo, PlateDesignInfo PlateInfo, BoltDesignInfo BoltInfo)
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

		void SteelFrameConnectionElements.Design.IDesignReport.CollectWarnings()
		{
			// Each geometry warning check returns a nullable code, which is handed to the designer
			// together with this design as the report owner.
			m_designer.AddWarning(this, CheckBoltSpaHOnBeam());
			m_designer.AddWarning(this, CheckSupportFitOnPlate());
		}

		void SteelFrameConnectionElements.Design.IDesignReport.CollectNotes()
		{
		}

		int SteelFrameConnectionElements.Design.IDesignReport.Location
		{
			get
			{
				return m_connector.Location;
			}
		}

		public void Report()
		{
			// Writes the design code description as a tab-indented line, then a blank line, before
			// the template lays out the rest of the report.
			m_designer.ReportText(string.Format("\t{0}: {1}", global::ENConnectionDesign.LanguageStrings.LanguageReport.DesignCode, m_designCode.Description));
			m_designer.ReportText(string.Empty);
			// The template gets this object as its IDesignReport and the loads' data table, so its
			// geometry, capacity, warning and note callbacks come back into this class.
			var design = new SteelFrameConnectionElements.Design.DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable);
			design.Report();
		}

		public void Optimize()
		{
			// The plate thickness is registered before the weld size, and Run is called last,
			// after both dimensions have been handed to the optimizer.
			InitializeOptimization();
			OptimizePlateThickness();
			OptimizeWeldSize();
			m_optimizer.Run();
		}

		private void InitializeOptimization()
		{
		}

		private void OptimizePlateThickness()
		{
			var limitations = new ConnectionDesignFramework.Design.CapacityInfo();
			// The thickness dimension "tp" is built from three lengths expressed in millimetres
			// through the global length unit.
			var thicknessDimension = new SteelConnectionElements.Optimization.DimensionInfo("tp", 50*Bentley.Structural.Units.GlobalUnitSystem.Length.mm, 15 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm, 2 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm);
			limitations.Reset();
			// This check's upper limit is MaximumBoltSpacing of the current plate thickness, so it
			// is evaluated again for each trial thickness.
			limitations.AddCheck(CheckPlateTransversalBoltSpacing);
			// A hollow-section support is governed by the T-stub plate and bolt tension capacity,
			// and an I-section support by the moment resistance of the bolted rows.
			if (!m_connector.IsISectionSupport)
				limitations.AddCapacity(ReportPlateAndBoltCapacity);
			else
				limitations.AddCapacity(ReportMomentResistance);

			// The getter and setter lambdas let the optimizer write each trial thickness straight
			// into the connector, where every resistance method reads it.
			m_optimizer.OptimizeDimension(null ,
				() => m_connector.CapPlateThickness,
				(double value) => { m_connector.CapPlateThickness = value; },
				limitations,
				thicknessDimension);
		}

		/// <summary>
		/// The support weld size is tried from the code's allowed sizes; a size passes the minimum
		/// effective throat and, on a hollow section support, the weld resistance (the same split
		/// as ReportCapacities).
		/// </summary>
		private void OptimizeWeldSize()
		{
			var limitations = new ConnectionDesignFramework.Design.CapacityInfo();
			limitations.Reset();
			limitations.AddCheck(CheckEndPlateEffectiveWeldThroatThickness);
			if (!m_connector.IsISectionSupport)
				limitations.AddCapacity(ReportWeldCapacity);
			// The weld-size getter and setter work on the connector's SupportWeldSize, and the
			// applicability predicate is a constant true lambda.
			m_optimizer.OptimizeWeldSize(null, GetSupportWeldSize, SetSupportWeldSize, () => true, limitations, m_designCode.AllowedWeldSizes());
		}

		public void ReportGeometry()
		{
			if (m_connector.IsISectionSupport)
				ReportGeometryISection();
			else
				ReportGeometryHSSSection();
		}

		public void ReportCapacities()
		{
			if (m_connector.IsISectionSupport)
				ReportISectionCapacities();
			else
				ReportHSSSectionCapacities();
		}

		/// <summary>
		/// Keeps the plate thickness between the code's minimum and maximum end plate thickness.
		/// </summary>
		private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckPlateThickness()
		{
			return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(
				m_connector.CapPlateThickness,
				m_designCode.MinimumEndPlateCSThickness(),
				m_designCode.MaximumEndPlateCSThickness());
		}

		private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckBoltsSpacing()
		{
			// Only a lower limit is given, which depends on bolt diameter; the null third argument
			// leaves the spacing without an upper bound.
			return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(
				m_bolts.TransverseSpacing,
				m_designCode.MinimumEndPlateCSBoltsSpacing(m_bolts.Diameter),
				null);
		}

		/// <summary>
		/// The effective throat comes from the current weld leg size and is compared against the
		/// code's minimum effective throat. The flange and web throat checks further down use the
		/// same expression.
		/// </summary>
		private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckEndPlateEffectiveWeldThroatThickness()
		{
			return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(
				m_designCode.FilletWeldEffectiveThroatThickness(m_connector.SupportWeldSize),
				m_designCode.EffectiveWeldThroatThickness(),
				null);
		}

		private void ReportGeometryHSSSection()
		{
			m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.GeometryCheck, global::ENConnectionDesign.LanguageStrings.LanguageReport.EndPlate);
			// The finally block closes the paragraph opened by ReportBegin even when a check
			// throws.
			try
			{
				m_designer.ReportCheck(global::ENConnectionDesign.LanguageStrings.LanguageReport.Thickness, CheckPlateThickness, General.Core.DataType.LengthMilli);
				m_designer.ReportCheck(global::ENConnectionDesign.LanguageStrings.LanguageReport.LongitudinalEdgeDistance, CheckPlateLongitudinalEdgeDistance, General.Core.DataType.LengthMilli);
				m_designer.ReportCheck(global::ENConnectionDesign.LanguageStrings.LanguageReport.TransversalEdgeDistance, CheckPlateTransversalEdgeDistance, General.Core.DataType.LengthMilli);
				m_designer.ReportCheck(global::ENConnectionDesign.LanguageStrings.LanguageReport.BoltsSpacing, CheckBoltsSpacing, General.Core.DataType.LengthMilli);
				m_designer.ReportCheck(global::ENConnectionDesign.LanguageStrings.LanguageReport.EffectiveWeldThroatThickness, CheckEndPlateEffectiveWeldThroatThickness, General.Core.DataType.LengthMilli);
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private double GetDesignTension()
		{
			// Only positive axial force counts as tension demand. For example, an axial value of
			// -120 gives 0 and a value of 80 gives 80.
			return Math.Max(0, m_loads.ColumnAxial());
		}

		private ConnectionDesignFramework.Design.RCapacity ReportPlateAndBoltCapacity()
		{
			// Passes the resistance and demand as delegates, together with a fixed identifier and
			// the joint location; the designer returns the RCapacity result.
			return m_designer.ReportCapacity(GetPlateAndBoltResistance, GetDesignTension, 57, m_location);
		}

		private double? GetPlateAndBoltResistance()
		{
			// The per-bolt tension resistance is built from the ultimate strength for the bolt
			// grade, the diameter and the thread pitch. The T-stub resistance then combines it
			// with the bolt count, longitudinal spacing, current plate thickness, hole size, edge
			// distances, plate Fy and the member wall thickness.
			double force = m_designCode.BoltTensionResistance(m_designCode.BoltUltimateTensileStrength(m_bolts.Grade), m_bolts.Diameter, m_bolts.Bolt.PitchOfThread);
			return m_designCode.DesignTensionResistanceOfTStub(TotalNumberOfBolts(), force, m_bolts.LongitudinalSpacing, m_connector.CapPlateThickness, GetPlateHoleSize(), m_plate.DistanceToColumnEdge, m_plate.LeH, m_plate.Material.Fy, m_bolts.Diameter, m_member.WallThickness);
		}

		private int TotalNumberOfBolts()
		{
			// The bolt count is a fixed four regardless of geometry, and both the T-stub check and
			// the bolt group check use it.
			return 4;
		}

		private ConnectionDesignFramework.Design.RCapacity ReportBoltsGroupCapacity()
		{
			return m_designer.ReportCapacity(GetBoltGroupResitance, GetDesignTension, 25, m_location);
		}

		private double? GetBoltGroupResitance()
		{
			// Repeats the per-bolt tension resistance from the T-stub calculation and scales it to
			// the whole group through the code's group formula.
			return m_designCode.BoltGroupTensionResistance(TotalNumberOfBolts(), m_designCode.BoltTensionResistance(m_designCode.BoltUltimateTensileStrength(m_bolts.Grade), m_bolts.Diameter, m_bolts.Bolt.PitchOfThread));
		}

		private ConnectionDesignFramework.Design.RCapacity ReportWeldCapacity()
		{
			return m_designer.ReportCapacity(GetWeldResistance, GetDesignTension, 73, m_location);
		}

		protected double? GetWeldResistance()
		{
			// Both the ultimate strength and the βw factor come from the weaker of plate and
			// member, as chosen by the two helpers below.
			double designShearStrenght = m_designCode.FilletWeldSimplifiesShearStrength(GetWeakerPartFu(), m_designCode.WeldFactorBetaW(GetWeakerPartFy()));
			double resistancePerLength = m_designCode.FilletWeldResistancePerUnitLength(designShearStrenght, m_designCode.FilletWeldEffectiveThroatThickness(m_connector.SupportWeldSize), GetWeldKFactor());
			// The weld length depends only on the hollow section's depth.
			double weldLength = m_designCode.EndPlateCSRHSWeldLength(m_member.SectionDepth);
			return m_designCode.FilletWeldTotalResistance(resistancePerLength, weldLength);
		}

		private double GetWeakerPartFy()
		{
			// The weaker part is the one with the smaller thickness times Fy. For example, a 20 mm
			// plate at 275 gives 5500, and an 8 mm wall at 355 gives 2840, so the member's Fy is
			// returned. On a tie the plate is used, because the test is strictly greater.
			if (m_connector.CapPlateThickness * m_plate.Material.Fy > m_member.WallThickness * m_member.MaterialFy)
				return m_member.MaterialFy;
			return m_plate.Material.Fy;
		}

		private double GetWeakerPartFu()
		{
			// Uses the same thickness times Fy comparison as GetWeakerPartFy, not Fu, so that Fu
			// and Fy always come from the same part.
			if (m_connector.CapPlateThickness * m_plate.Material.Fy > m_member.WallThickness * m_member.MaterialFy)
				return m_member.MaterialFu;
			return m_plate.Material.Fu;
		}

		private double GetWeldKFactor()
		{
			// A constant k factor, passed into the per-length weld resistance of the
			// hollow-section weld.
			return 1.225;
		}

		private void ReportHSSSectionCapacities()
		{
			m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, global::ENConnectionDesign.LanguageStrings.LanguageReport.EndPlate);
			try
			{
				// The three capacities are reported inside one paragraph. The axial-only note
				// below is written after ReportEnd, so it falls outside that paragraph.
				ReportPlateAndBoltCapacity();
				ReportBoltsGroupCapacity();
				ReportWeldCapacity();
			}
			finally
			{
				m_designer.ReportEnd();
			}
			m_designer.ReportText(global::ENConnectionDesign.LanguageStrings.LanguageReport.CapPlateHSSOnlyAxialLoad);
		}

		private void ReportISectionCapacities()
		{
			// Each capacity here reports on its own, and no enclosing paragraph is opened.
			ReportMomentResistance();
			ReportShearResistanceOfBoltRows();
			ReportFilletWeldShearResistance();
			ReportFlangeFilletWeldTransverseForceResistance();
		}

		private ConnectionDesignFramework.Design.RCapacity ReportMomentResistance()
		{
			// The demand is the in-plane moment. When a result comes back, the intermediate row
			// results are reported for its critical load through ExecuteMethodAt.
			var result = m_designer.ReportCapacity(GetMomentResistance, m_loads.InPlaneMoment,
				56, m_location);
			if (result != null)
				m_designer.ExecuteMethodAt(ReportMomentResistanceIntermediateResults, result.CriticLoadID);
			return result;
		}

		private double? GetMomentResistance()
		{
			// A new rows object is built on every call, so the moment resistance reflects the
			// current plate thickness and weld size.
			return GetCalculatedMoment().CalculateMomentResistance();
		}

		private void ReportMomentResistanceIntermediateResults()
		{
			GetCalculatedMoment().ReportIntermediateResults();
		}

		private ConnectionDesignFramework.Design.RCapacity ReportShearResistanceOfBoltRows()
		{
			return m_designer.ReportCapacity(GetShearResistanceOfBoltRows, m_loads.Shear, 72, m_location);
		}

		private double? GetShearResistanceOfBoltRows()
		{
			double boltShearResistance = m_designCode.BoltShearResistance(m_bolts.Bolt);
			// This is the bearing of one bolt on the cap plate, using its LeH and LeV edge
			// distances, its hole size, its thickness and a flag that is true for InOut slots.
			double rowPlateResistance = m_designCode.SingleBoltVerticalBearingResistance(m_plate.LeH, m_plate.LeV, GetMinimumBoltSpacing(), 
				m_bolts.TransverseSpacing, m_designCode.BoltUltimateTensileStrength(m_bolts.Grade), GetPlateTensileStrength(), m_bolts.Diameter,
				GetPlateHoleSize(), m_connector.CapPlateThickness, m_plate.HoleType, m_plate.SlotDirection == SteelFrameConnectionElements.SlotDirection.InOut);
			// This is bearing on the beam flange. The edge distance is (bf − s)/2, so a 200 mm
			// flange with 100 mm spacing gives 50 mm, and the beam's own hole type and slot flag
			// apply.
			double rowBeamResistance = m_designCode.SingleBoltVerticalBearingResistance(null, (m_connector.BeamSectionBf - m_bolts.TransverseSpacing) / 2, GetMinimumBoltSpacing(),
				m_bolts.TransverseSpacing, m_designCode.BoltUltimateTensileStrength(m_bolts.Grade), GetBeamTensileStrength(), m_bolts.Diameter,
				GetBeamHoleSize(), m_connector.BeamSectionTf, m_connector.BeamPlate.HoleType, m_connector.BeamPlate.VertSlot == SteelFrameConnectionElements.SlotDirection.InOut);

			// The weaker of plate and beam bearing governs each bolt. The group resistance then
			// combines it with the bolt shear resistance, the compression and tension row counts
			// and the two bolt columns.
			double sigleBoltResistance = Math.Min(rowPlateResistance, rowBeamResistance);
			return m_designCode.VerticaShearResistanceOfTheBoltGroup(GetCompressionRowsCount(), GetTensionRowsCount(), boltShearResistance, sigleBoltResistance, BoltColumns());
		}

		private double GetMinimumBoltSpacing()
		{
			return GetCalculatedMoment().MinimumBoltSpacing();
		}

		private BoltedEndPlateDesignRows GetCalculatedMoment()
		{
			// The rows object is given the plate and support rows info plus the compression
			// resistance of the support's top flange and web.
			BoltedEndPlateDesignRows result = new BoltedEndPlateDesignRows(m_loads, m_designer, m_designCode, m_location, CreateNegativeBoltedEndPlateRowInfo(), CreateNegativeBeamRowsInfo());
			result.AddCompressionResistance(global::ENConnectionDesign.LanguageStrings.LanguageReport.BeamTopFlangeAndWebCompression, GetBeamTopFlangeAndWebCompression);
			return result;
		}

		private BoltedEndPlateRowInfo CreateNegativeBoltedEndPlateRowInfo()
		{
			// The same support weld size is passed for all three weld arguments.
			return new BoltedEndPlateRowInfo(m_connector.BeamPlate.Section, m_connector.SupportPlate.Section, m_connector.BeamMaterialFy, m_connector.SupportMaterialFy, m_plate.Material, m_bolts.TransverseSpacing, GetPlateWidth(), m_connector.CapPlateThickness, m_bolts.Bolt, m_plate.LeH, m_connector.SupportWeldSize, m_connector.SupportWeldSize, m_connector.SupportWeldSize, BoltRowsInfo());
		}

		private double GetPlateLength()
		{
			// This is 2·LeH + 2·edge distance + section depth. For example, 40, 60 and 200 mm give
			// 400 mm.
			return m_plate.LeH * 2 + m_plate.DistanceToColumnEdge * 2 + m_member.SectionDepth;
		}

		private double GetPlateWidth()
		{
			// This is 2·LeV + transverse spacing. For example, LeV 40 mm and spacing 100 mm give
			// 180 mm.
			return m_plate.LeV * 2 + m_bolts.TransverseSpacing;
		}

		private BoltsRowsInfo BoltRowsInfo()
		{
			return new BoltsRowsInfo(1, m_plate.DistanceToColumnEdge, 0);
		}

		private double? GetBeamTopFlangeAndWebCompression()
		{
			var section = m_connector.SupportPlate.Section;
			// The thicker of flange and web is passed to the yield strength lookup.
			double smallestPlateThickness = Math.Max(section.tf, section.tw);
			double sigmaY = m_designCode.MinimumYieldStrength(smallestPlateThickness, m_connector.SupportMaterialFy);
			double topFlangeMD = m_designCode.BendingDesignResistance(section.Shape, section.bfTop, section.Depth, section.tfTop, section.tw, section.kTop, section.k1, section.Sxx, section.Zxx, sigmaY);
			// The bending resistance computed above is converted into a compression resistance
			// using the section's d and tf.
			return m_designCode.BeamFlangeAndWebCompression(topFlangeMD, section.d, section.tf);
		}

		private BeamDesignRowsInfo CreateNegativeBeamRowsInfo()
		{
			// The root zone K − tf is clamped at zero. For example, K 30 and tf 12 give 18, and K
			// below tf gives 0.
			return new BeamDesignRowsInfo(m_connector.SupportSectionD, m_connector.SupportSectionTf, m_connector.SupportSectionBf, m_connector.SupportSectionTw,
				Math.Max(0, m_connector.SupportSectionK - m_connector.SupportSectionTf), m_connector.SupportMaterialFy);
		}

		private double GetBeamTensileStrength()
		{
			// Tensile strength is looked up from the thicker of the beam flange and web, together
			// with the beam Fy.
			return m_designCode.TensileStrength(Math.Max(m_connector.BeamSectionTf, m_connector.BeamSectionTw), m_connector.BeamMaterialFy);
		}

		private int BoltColumns()
		{
				return 2;
		}

		private int GetCompressionRowsCount()
		{
			// Moment takes precedence over axial force. A moment above tolerance gives one
			// compression row and one tension row; otherwise, axial compression above tolerance
			// gives two rows.
			if (m_loads.InPlaneMoment() > ConnectionDesignFramework.Design.DesignTolerances.Moment)
				return 1;
			if (m_loads.ColumnAxialCompression() > ConnectionDesignFramework.Design.DesignTolerances.Force)
				return 2;
			return 0;
		}

		private int GetTensionRowsCount()
		{
			// The tension rows mirror the compression rows. For example, pure compression with no
			// tension above tolerance gives compression 2 and tension 0.
			if (m_loads.InPlaneMoment() > ConnectionDesignFramework.Design.DesignTolerances.Moment)
				return 1;
			if (m_loads.ColumnAxialTension() > ConnectionDesignFramework.Design.DesignTolerances.Force)
				return 2;
			return 0;
		}

		private double GetPlateTensileStrength()
		{
			// The plate Fu is taken from the code's thickness-dependent lookup for the current
			// plate thickness and its Fy.
			return m_designCode.TensileStrength(m_connector.CapPlateThickness, m_plate.Material.Fy);
		}

		private ConnectionDesignFramework.Design.RCapacity ReportFilletWeldShearResistance()
		{
			return m_designer.ReportCapacity(GetFilletWeldShearResistance, m_loads.Shear, 53, m_location);
		}

		private double? GetFilletWeldShearResistance()
		{
			double designShearStrenght = GetFilletDesignShearStrength();
			// The k factor is 1 for the web weld, whose throat is the leg divided by √2.
			double resistancePerLength = m_designCode.FilletWeldResistancePerUnitLength(designShearStrenght, GetColumnWebWeldThroat(), 1);
			return m_designCode.FilletWeldTotalResistance(resistancePerLength, GetColumnWebWeldLength());
		}

		private double GetFilletDesignShearStrength()
		{
			// The weakest Fu is taken over plate and beam, and the smallest βw over plate and
			// support Fy.
			double weakestPartFu = Math.Min(GetPlateTensileStrength(), GetBeamTensileStrength());
			double minimumBetaWFactor = Math.Min(m_designCode.WeldFactorBetaW(m_plate.Material.Fy), m_designCode.WeldFactorBetaW(m_connector.SupportMaterialFy));
			return m_designCode.FilletWeldSimplifiesShearStrength(weakestPartFu, minimumBetaWFactor);
		}

		private double GetColumnWebWeldLength()
		{
			// The support flange thickness and root radius are each passed twice, once for each of
			// the paired arguments.
			return m_designCode.WebWeldLength(m_connector.SupportSectionD, m_connector.SupportSectionTf, m_connector.SupportSectionTf, m_connector.SupportSectionR,
			   m_connector.SupportSectionR);
		}

		private double GetColumnWebWeldThroat()
		{
			// The throat of an equal-leg fillet weld is leg/√2, so an 8 mm leg gives about 5.66
			// mm.
			return m_connector.SupportWeldSize / Math.Sqrt(2);
		}

		private ConnectionDesignFramework.Design.RCapacity ReportFlangeFilletWeldTransverseForceResistance()
		{
			return m_designer.ReportCapacity(GetFilletTopFlangeWeldTransverseForceResistance, m_loads.Puf, 54, m_location);
		}

		private double? GetFilletTopFlangeWeldTransverseForceResistance()
		{
			double designShearStrenght = GetFilletDesignShearStrength();
			// The k factor for this flange weld comes from the code's weld angle constant for 45.
			double fillerWeldKFactor = m_designCode.WeldAngleConstant(45);
			double resistancePerLength = m_designCode.FilletWeldResistancePerUnitLength(designShearStrenght, GetTensionBeamFlangeWeldThroat(), fillerWeldKFactor);
			return m_designCode.FilletWeldTotalResistance(resistancePerLength, GetTensionBeamTopFlangeWeldLength());
		}

		private double GetTensionBeamFlangeWeldThroat()
		{
			return m_connector.SupportWeldSize / Math.Sqrt(2);
		}

		private double GetTensionBeamTopFlangeWeldLength()
		{
			// The top flange weld length depends on the support's bf, root radius and web
			// thickness.
			return m_designCode.TopFlangeWeldLength(m_connector.SupportSectionBf, m_connector.SupportSectionR, m_connector.SupportSectionTw);
		}

		private void ReportGeometryISectionConnector()
		{
			m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.GeometryCheck, global::ENConnectionDesign.LanguageStrings.LanguageReport.ExtendedEndPlate);
			try
			{
				// The maximum spacing depends on the current cap plate thickness and the minimum
				// on the plate hole size.
				m_designer.ReportCheck(global::ENConnectionDesign.LanguageStrings.LanguageReport.HorizontalBoltSpacing, CheckPlateTransversalBoltSpacing, General.Core.DataType.LengthMilli);
				m_designer.ReportCheck(global::ENConnectionDesign.LanguageStrings.LanguageReport.LongitudinalEdgeDistance, CheckPlateLongitudinalEdgeDistance, General.Core.DataType.LengthMilli);
				m_designer.ReportCheck(global::ENConnectionDesign.LanguageStrings.LanguageReport.TransversalEdgeDistance, CheckPlateTransversalEdgeDistance, General.Core.DataType.LengthMilli);
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckPlateTransversalBoltSpacing()
		{
			return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(m_bolts.TransverseSpacing, 
					m_designCode.MinimumTransverseBoltSpacing(GetPlateHoleSize()), 
					m_designCode.MaximumBoltSpacing(m_connector.CapPlateThickness));
		}

		private double GetPlateHoleSize()
		{
			// The hole size depends on the plate's hole type and slot direction, with true passed
			// as the third flag.
			return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_plate.HoleType, true, m_plate.SlotDirection);
		}

		private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckPlateLongitudinalEdgeDistance()
		{
			// LeV is checked with no slot direction, while LeH below is checked with InOut, so
			// slots only affect the transverse edge limits.
			return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(m_plate.LeV, 
				m_designCode.MinimumEdgeDistance(m_plate.HoleType, m_bolts.Diameter, true, SteelFrameConnectionElements.SlotDirection.NONE), 
				m_designCode.MaximumEdgeDistance(m_plate.HoleType, SteelFrameConnectionElements.SlotDirection.NONE, m_connector.CapPlateThickness));
		}

		private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckPlateTransversalEdgeDistance()
		{
			return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(
				m_plate.LeH, 
				m_designCode.MinimumEdgeDistance(m_plate.HoleType, m_bolts.Diameter, true, SteelFrameConnectionElements.SlotDirection.InOut),
				m_designCode.MaximumEdgeDistance(m_plate.HoleType, SteelFrameConnectionElements.SlotDirection.InOut, m_connector.CapPlateThickness));
		}

		private void ReportGeometryISectionBeamSide()
		{
			m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.GeometryCheck, global::ENConnectionDesign.LanguageStrings.LanguageReport.Beam);
			try
			{
				m_designer.ReportCheck(global::ENConnectionDesign.LanguageStrings.LanguageReport.HorizontalBoltSpacing, CheckBeamtHorizontalBoltSpacing, General.Core.DataType.LengthMilli);
				m_designer.ReportCheck(global::ENConnectionDesign.LanguageStrings.LanguageReport.HorizontalEdgeDistance, CheckBeamHorizontalEdgeDistance, General.Core.DataType.LengthMilli);
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckBeamtHorizontalBoltSpacing()
		{
			// On the beam side, the limits use the beam hole size and the beam flange thickness
			// instead of the plate's.
			return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(m_bolts.TransverseSpacing, m_designCode.MinimumTransverseBoltSpacing(GetBeamHoleSize()), m_designCode.MaximumBoltSpacing(m_connector.BeamSectionTf));
		}

		private double GetBeamHoleSize()
		{
			return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_connector.BeamPlate.HoleType, true, m_connector.BeamPlate.VertSlot);
		}

		private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckBeamHorizontalEdgeDistance()
		{
			// The beam plate's LeH is checked with InOut limits, and its maximum is based on the
			// beam flange thickness.
			return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(m_connector.BeamPlate.LeH, m_designCode.MinimumEdgeDistance(m_connector.BeamPlate.HoleType, m_bolts.Diameter, true, SteelFrameConnectionElements.SlotDirection.InOut), m_designCode.MaximumEdgeDistance(m_connector.BeamPlate.HoleType, SteelFrameConnectionElements.SlotDirection.InOut, m_connector.BeamSectionTf));
		}

		private void ReportGeometryISectionSupportSide()
		{
			m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.GeometryCheck, global::ENConnectionDesign.LanguageStrings.LanguageReport.Column);
				try
				{
					// All three throat checks evaluate the same support weld size and minimum, and
					// differ only in their report labels.
					m_designer.ReportCheck(global::ENConnectionDesign.LanguageStrings.LanguageReport.TopFlangeEffectiveWeldThroatThickness, CheckTopFlangeWeldThroatThickness, General.Core.DataType.LengthMilli);
					m_designer.ReportCheck(global::ENConnectionDesign.LanguageStrings.LanguageReport.BottomFlangeEffectiveWeldThroatThickness, CheckBottomFlangeWeldThroatThickness, General.Core.DataType.LengthMilli);
					m_designer.ReportCheck(global::ENConnectionDesign.LanguageStrings.LanguageReport.WebEffectiveWeldThroatThickness, CheckWebWeldThroatThickness, General.Core.DataType.LengthMilli);
				}
				finally
				{
					m_designer.ReportEnd();
				}
			}

		private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckTopFlangeWeldThroatThickness()
		{
			return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(
				m_designCode.FilletWeldEffectiveThroatThickness(m_connector.SupportWeldSize),
				m_designCode.EffectiveWeldThroatThickness(),
				null);
		}

		private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckBottomFlangeWeldThroatThickness()
		{
			return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(
				m_designCode.FilletWeldEffectiveThroatThickness(m_connector.SupportWeldSize),
				m_designCode.EffectiveWeldThroatThickness(),
				null);
		}

		private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckWebWeldThroatThickness()
		{
			return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(
				m_designCode.FilletWeldEffectiveThroatThickness(m_connector.SupportWeldSize),
				m_designCode.EffectiveWeldThroatThickness(),
				null);
		}

		private void ReportGeometryISection()
		{
			// The I-section geometry is reported in the order connector, beam side, support side,
			// each in its own paragraph.
			ReportGeometryISectionConnector();
			ReportGeometryISectionBeamSide();
			ReportGeometryISectionSupportSide();
		}

		private double GetSupportWeldSize()
		{
			// This getter and the setter below are the delegates through which OptimizeWeldSize
			// reads and writes the trial weld size on the connector.
			return m_connector.SupportWeldSize;
		}
		private void SetSupportWeldSize(double value)
		{
			m_connector.SupportWeldSize = value;
		}
	}
}
