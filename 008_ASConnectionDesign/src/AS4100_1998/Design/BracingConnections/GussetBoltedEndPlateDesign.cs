/*
 * Checks a bolted end plate that joins either a gusset plate or a beam web and flange to a
 * supporting member, using formulas supplied by DesignCodeAS. Each capacity comes from a nullable
 * Get method that returns null when its check does not apply. A Report method pairs that capacity
 * with a demand taken from m_loads and hands both, as delegates, to
 * ConnectionDesigner.ReportCapacity with a label and Location. ReportCapacities and ReportGeometry
 * group these checks into subsections, each wrapped in ReportBegin and ReportEnd. BoltsRows,
 * EndPlateThickness and the weld sizes are seeded from the geometry in the constructor and read
 * each time a calculation runs, so changing them changes later results.
 */
using System;
using System.Linq;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.LanguageStrings;
using ASConnectionDesign.Loads;

namespace ASConnectionDesign.AS4100_1998.Design.BracingConnections
{
	/// <summary>
	/// Takes part in the designer's report and design workflow through IDesign and IDesignReport;
	/// Report hands the object to SimpleDesignTemplate, which drives the report sections.
	/// </summary>
	class GussetBoltedEndPlateDesign : IDesign, IDesignReport
	{
		/// <summary>
		/// Supplies the Shear, Axial, InPlaneMoment and ForceMagnitude methods. Several are passed
		/// as method groups rather than called, so the designer reads the demand when it evaluates
		/// the check.
		/// </summary>
		readonly MemberDesignLoadsShearConnectionsAS m_loads;
		readonly ConnectionDesigner m_designer;
		readonly DesignCodeAS m_designCode;
		readonly GussetEndPlateDesignInfo m_geometry;
		/// <summary>
		/// Tags every reported capacity and the report title, so results from several interfaces
		/// can be told apart.
		/// </summary>
		readonly int m_location;
		/// <summary>
		/// Decides whether the column web tying check runs; it runs only for
		/// JointType.BeamToColumnWeb.
		/// </summary>
		readonly JointType m_jointType;

		public int Location
		{
			get { return m_location; }
		}

		/// <summary>
		/// Counts bolt rows, with two bolts per row: total bolts are BoltsRows * 2, and the tension
		/// capacity call passes 2 bolts per row.
		/// </summary>
		public int BoltsRows { get; set; }
		public double EndPlateThickness { get; set; }
		public double GussetToEndPlateWeldSize { get; set; }
		public double WebWeldSize { get; set; }
		public double FlangeWeldSize { get; set; }

		/// <summary>
		/// Report methods pass a capacity delegate and a demand delegate rather than values, so
		/// ReportCapacity evaluates both with the current property values.
		/// </summary>
		RCapacity ReportGussetToEndPlateLocalShearCapacity()
		{
			return m_designer.ReportCapacity(GetGussetToEndPlateLocalShearCapacity, m_loads.Shear, LanguageReport.BracingGussetEndPlateMinLocalCapLco, Location);
		}
		RCapacity ReportGussetToEndPlateLocalTensionCapacity()
		{
			return m_designer.ReportCapacity(GetGussetToEndPlateLocalTensionCapacity, m_loads.Axial, LanguageReport.BracingGussetEndPlateMinLocalCapTen, Location);
		}
		/// <summary>
		/// The capacity is a limit ratio of 1 and the demand is the shear–tension interaction
		/// ratio, so the check passes when the interaction does not exceed unity.
		/// </summary>
		RCapacity ReportGussetToEndPlateCombinedCapacity()
		{
			return m_designer.ReportCapacity(GetGussetToEndPlateCombinedStrengthMaximumRatio, GetGussetToEndPlateCombinedRatio, LanguageReport.BracingGussetEndPlateMinLocalCapCom, Location);
		}

		RCapacity ReportEndPlateGrossShear()
		{
			return m_designer.ReportCapacity(GetEndPlateGrossShear, m_loads.Shear, LanguageReport.BracingGussetEndPlateMinBLoc, Location);
		}
		RCapacity ReportBoltShearStrength()
		{
			return m_designer.ReportCapacity(GetBoltShearStrength, m_loads.Shear, LanguageReport.BracingGussetEndPlateBoltShearStr, Location);
		}
		/// <summary>
		/// The demand is the floored axial tension from GetAxialTension, not the raw axial load.
		/// </summary>
		RCapacity ReportBoltsTensionCapacityPryingAction()
		{
			return m_designer.ReportCapacity(GetBoltsTensionCapacityPryingAction, GetAxialTension, LanguageReport.BracingGussetEndPlateBoltTensionPrying, Location);
		}

		/// <summary>
		/// Floors the demand at DesignTolerances.Force; for example, an axial load of −50
		/// (compression) or 0 is reported as that tolerance.
		/// </summary>
		private double GetAxialTension()
		{
			return Math.Max(m_loads.Axial(), DesignTolerances.Force);
		}

		RCapacity ReportGussetToEndPlateWeldCapacity()
		{
			return m_designer.ReportCapacity(GetGussetToEndPlateWeldCapacity, m_loads.ForceMagnitude, LanguageReport.BracingGussetEndPlateGussetEpTransLoad, Location);
		}
		/// <summary>
		/// The weld is compared with the share of axial load carried by the beam web
		/// (GetWebTensionYieldCapacity), not with the full connection force.
		/// </summary>
		RCapacity ReportBeamWebToEndPlateWeldCapacity()
		{
			return m_designer.ReportCapacity(GetBeamWebToEndPlateWeldCapacity, GetWebTensionYieldCapacity, LanguageReport.BracingGussetEndPlateBeamWebToEpYieldCap, Location);
		}
		RCapacity ReportBeamFlangeToEndPlateWeldCapacity()
		{
			return m_designer.ReportCapacity(GetBeamFlangeToEndPlateWeldCapacity, GetFlangeYieldCapacity, LanguageReport.BracingGussetEndPlateBeamFlangeToEpYieldCap, Location);
		}

		RCapacity ReportBeamWebToEndPlateLocalShearCapacity()
		{
			return m_designer.ReportCapacity(GetBeamWebToEndPlateLocalShearCapacity, m_loads.Shear, LanguageReport.BracingGussetEndPlateLocalCapCle, Location);
		}
		RCapacity ReportBeamWebToEndPlateLocalTensionCapacity()
		{
			return m_designer.ReportCapacity(GetBeamWebToEndPlateLocalTensionCapacity, m_loads.Axial, LanguageReport.BracingGussetEndPlateLocalCapTen, Location);
		}
		RCapacity ReportBeamWebToEndPlateCombinedCapacity()
		{
			return m_designer.ReportCapacity(GetBeamWebToEndPlateCombinedStrengthMaximumRatio, GetBeamWebToEndPlateCombinedRatio, LanguageReport.BracingGussetEndPlateLocalCapCom, Location);
		}
		/// <summary>
		/// The label refers to column web axial capacity, and the value comes from the tying
		/// resistance in GetColumnWebTyingCapacity.
		/// </summary>
		RCapacity ReportColumnWebAxialCapacity()
		{
			return m_designer.ReportCapacity(GetColumnWebTyingCapacity, m_loads.Axial, LanguageReport.BracingGussetEndPlateColWebAxCap, Location);
		}

		/// <summary>
		/// Yield stress comes from a design-code lookup on plate thickness and component type, so a
		/// change to EndPlateThickness can change Fy.
		/// </summary>
		double GetEndPlateFy()
		{
			return m_designCode.MinimumYieldStressConnectors(EndPlateThickness, m_geometry.EndPlateMaterial.Fy,
															 m_geometry.EndPlateComponentType);
		}
		double GetEndPlateFu()
		{
			return m_designCode.TensileStrengthConnectors(EndPlateThickness, m_geometry.EndPlateMaterial.Fy,
														  m_geometry.EndPlateComponentType);
		}

		double GetGussetPlateFy()
		{
			return m_designCode.MinimumYieldStressConnectors(m_geometry.GussetThickness, m_geometry.GussetMaterial.Fy,
														  m_geometry.GussetComponentType);
		}
		/// <summary>
		/// Support strengths are keyed on the thickness of the part in question (flange SupportTf
		/// or web SupportTw) and on whether the column is built up.
		/// </summary>
		double GetColumnFlangeFy()
		{
			return m_designCode.MinimumYieldStressMembers(m_geometry.SupportTf, m_geometry.SupportMaterialFy,
														  m_geometry.ColumnIsBuiltUp);
		}
		double GetColumnFlangeFu()
		{
			return m_designCode.TensileStrengthMembers(m_geometry.SupportTf, m_geometry.SupportMaterialFy,
														  m_geometry.ColumnIsBuiltUp);
		}

		double GetColumnWebFu()
		{
			return m_designCode.TensileStrengthMembers(m_geometry.SupportTw, m_geometry.SupportMaterialFy,
													   m_geometry.ColumnIsBuiltUp);
		}

		double GetBeamWebFy()
		{
			return m_designCode.MinimumYieldStressMembers(m_geometry.BeamTw, m_geometry.BeamFy, m_geometry.BeamIsBuiltUp);
		}
		double GetBeamFlangeFy()
		{
			return m_designCode.MinimumYieldStressMembers(m_geometry.BeamTf, m_geometry.BeamFy, m_geometry.BeamIsBuiltUp);
		}

		/// <summary>
		/// Gives the span from the first bolt row to the last; for example, 4 rows at 70 spacing
		/// give 210, and a single row gives 0. It is used as the gusset weld length.
		/// </summary>
		double GetEndPlateLength()
		{
			return (BoltsRows - 1) * m_geometry.Bolts.Spacing;
		}

		int GetConnectionTotalBoltsNumber()
		{
			return BoltsRows * 2;
		}

		/// <summary>
		/// The boolean selects the vertical (true) or horizontal (false) hole dimension, which
		/// differ for slotted holes depending on slot direction.
		/// </summary>
		double GetBoltPlateVerticalHoleSize()
		{
			return m_designCode.BoltHoleDimension(m_geometry.Bolt.Diameter,
												  m_geometry.EndPlateHoleType, true, m_geometry.EndPlateSlotDirection);
		}
		double GetBoltPlateHorizontalHoleSize()
		{
			return m_designCode.BoltHoleDimension(m_geometry.Bolt.Diameter,
												  m_geometry.EndPlateHoleType, false, m_geometry.EndPlateSlotDirection);
		}
		double GetBoltSupportVerticalHoleSize()
		{
			return m_designCode.BoltHoleDimension(m_geometry.Bolt.Diameter,
												  m_geometry.SupportFlangeHoleType, true,
												  m_geometry.SupportFlangeSlotDirection);
		}
		
		/// <summary>
		/// Gives the distance from each bolt line to the support flange edge, assuming bolts
		/// centred on the flange; for example, SupportBf 200 and gage 100 give 50.
		/// </summary>
		double GetColumnFlangeAvailableHorizontalDistanceToEdge()
		{
			return 0.5 * (m_geometry.SupportBf - m_geometry.Bolts.Gage);
		}

		/// <summary>
		/// Adds the top distance to row 1, the span between rows and the bottom end distance; for
		/// example, 40 + 3 * 70 + 35 = 285 for 4 rows. CheckPlatePortionAdequateToGussetDimensions
		/// compares it with the gusset weld length.
		/// </summary>
		double GetExtendedPortionLength()
		{
			return m_geometry.Bolts.DistanceRow1 + (BoltsRows - 1) * m_geometry.Bolts.Spacing + m_geometry.EndDistanceVertical;
		}

		/// <summary>
		/// Plastic moment from column web thickness and web Fu; it feeds
		/// SupportingColumnTyingResistance together with the eta1, beta1 and gamma1 factors below.
		/// </summary>
		double GetColumnMplrd()
		{
			return m_designCode.SupportingColumnTyingMpl(m_geometry.SupportTw, GetColumnWebFu());
		}

		double GetColumnWebEta1Factor()
		{
			return m_designCode.SupportingColumnWebTyingEta1(BoltsRows, m_geometry.Bolts.Spacing, m_geometry.SupportFreeDepth, GetBoltSupportVerticalHoleSize());
		}

		double GetColumWebBeta1Factor()
		{
			return m_designCode.SupportingColumnWebTyingBeta1(m_geometry.Bolts.Gage, m_geometry.SupportFreeDepth);
		}

		double GetColumnWebGamma1Factor()
		{
			return m_designCode.SupportingColumnWebTyingGamma1(GetBoltSupportVerticalHoleSize(), m_geometry.SupportFreeDepth);
		}

		/// <summary>
		/// Returns true when a bolt row lies outside the clear band of the beam web. That happens
		/// when the first row is closer to the top than BeamKtop + d/2, or the last row is beyond
		/// BeamDepth − (BeamKbot + d/2). For example, with depth 400, Kbot 30 and d 20, the last
		/// row may reach 360. With row 1 at 50 and 4 rows at 100, the last row sits at 350, so the
		/// result is false.
		/// </summary>
		bool GetAllowedBeamWebAndFlangeVerticalBoltDistances()
		{
			var row1Distance = m_geometry.Bolts.DistanceRow1;
			var lastBoltRowDistance = m_geometry.Bolts.DistanceRow1 + (BoltsRows - 1) * m_geometry.Bolts.Spacing;

			return(lastBoltRowDistance > m_geometry.BeamDepth - (m_geometry.BeamKbot + 0.5 * m_geometry.Bolt.Diameter) ||
			row1Distance < m_geometry.BeamKtop + 0.5*m_geometry.Bolt.Diameter);
		}
		/// <summary>
		/// Returns true when the first row is nearer the plate top than 1.25 bolt diameters, for
		/// example under 25 for d = 20.
		/// </summary>
		bool GetAllowedAttachedToGussetVerticalBoltDistances()
		{
			return m_geometry.Bolts.DistanceRow1 < 1.25*m_geometry.Bolt.Diameter;
		}
		/// <summary>
		/// The clearance is half the gage less the bolt width across corners; for example, gage 100
		/// and width 35 give 32.5. The method returns true when that clearance is below half the
		/// web thickness or half the flange width.
		/// </summary>
		bool BoltsCanCollideBeamWebOrFlange()
		{
			var horDistanceAlongCenters = 0.5d * (m_geometry.Bolts.Gage - m_geometry.Bolt.WidthAcrossCorners);
			return horDistanceAlongCenters < 0.5d * m_geometry.BeamTw || horDistanceAlongCenters < 0.5d * m_geometry.BeamBf;
		}
		bool BoltsCanCollideAttachedToGussetPlate()
		{
			var horDistanceAlongCenters = 0.5d * (m_geometry.Bolts.Gage - m_geometry.Bolt.WidthAcrossCorners);
			return horDistanceAlongCenters < 0.5d * m_geometry.GussetThickness;
		}

		/// <summary>
		/// Returns null when the plate is welded to a beam instead of a gusset, so the gusset check
		/// drops out. The effective transfer length comes from gage, spacing and row count, and the
		/// beam web checks below use the same formula.
		/// </summary>
		double? GetGussetToEndPlateLocalTensionCapacity()
		{
			if (!m_geometry.EndPlateAttachedToGusset)
				return null;
			var eta = m_designCode.GussetEffectiveTransferLength(m_geometry.Bolts.Gage, m_geometry.Bolts.Spacing, BoltsRows);
			return m_designCode.GussetLocalTensionCapacity(GetGussetPlateFy(), eta, m_geometry.GussetThickness);
		}
		double? GetGussetToEndPlateLocalShearCapacity()
		{
			if (!m_geometry.EndPlateAttachedToGusset)
				return null;
			var eta = m_designCode.GussetEffectiveTransferLength(m_geometry.Bolts.Gage, m_geometry.Bolts.Spacing, BoltsRows);
			return m_designCode.GussetLocalShearCapacity(GetGussetPlateFy(), eta, m_geometry.GussetThickness);
		}
		/// <summary>
		/// The limit for the combined interaction ratio is 1; it is null under the same condition
		/// as the local capacities, so the combined check disappears with them.
		/// </summary>
		double? GetGussetToEndPlateCombinedStrengthMaximumRatio()
		{
			if (!m_geometry.EndPlateAttachedToGusset)
				return null;
			return 1;
		}

		/// <summary>
		/// Runs whatever the plate is attached to, with a factor of 0.9 and the same effective
		/// transfer length as the local gusset checks.
		/// </summary>
		double? GetEndPlateGrossShear()
		{
			var eta = m_designCode.GussetEffectiveTransferLength(m_geometry.Bolts.Gage, m_geometry.Bolts.Spacing, BoltsRows);
			return m_designCode.EndPlateInShear(0.9, GetEndPlateFy(), EndPlateThickness, eta);
		}

		/// <summary>
		/// Works in a chain. It takes the bolt shear capacity from grade, diameter and thread
		/// pitch. It derives the effective end distance from spacing, vertical hole size and end
		/// distance, then the plate tear-out per bolt. The two are combined into a single-bolt
		/// capacity, which is then scaled for 2 * BoltsRows bolts.
		/// </summary>
		double? GetBoltShearStrength()
		{
			var boltItem = m_geometry.Bolt;

			var fnv = m_designCode.BoltShearCapacity(boltItem.Grade, boltItem.Diameter, boltItem.PitchOfThread);
			var ae2 = m_designCode.EndPlateAe2(m_geometry.Bolts.Spacing, GetBoltPlateVerticalHoleSize());
			var aey = m_designCode.EndPlateAey(m_geometry.EndDistanceVertical, ae2);
			var v1 = m_designCode.EndPlateTearOutInEndPlateComponent(EndPlateThickness, boltItem.Diameter, GetEndPlateFu(), aey);
			var vbt = m_designCode.EndPlateSingleBoltShearCapacity(fnv, v1);
			return m_designCode.EndPlateBoltGroupShearCapacity(2 * BoltsRows, vbt);
		}

		/// <summary>
		/// Shear enters as an absolute value, so its sign does not change the tension left for each
		/// bolt. fUni is fixed at 1 and the demand is spread over every bolt in the connection.
		/// </summary>
		double GetTensionPerBolt()
		{
			var fUni = 1;
			return m_designCode.GetAvailableTensionPerBolt(m_geometry.Bolt.Area, Math.Abs(m_loads.Shear()),
													m_designCode.GetBoltFv(m_geometry.Bolt.Grade),
													m_designCode.GetBoltFt(m_geometry.Bolt.Grade), fUni,
													GetConnectionTotalBoltsNumber());
		}

		double GetSupportTensionCapacity()
		{
			var fUni = 1;
			return m_designCode.BoltsTensionCapacity(BoltsRows, 2, GetTensionPerBolt(), fUni);
		}

		/// <summary>
		/// The prying lever b comes from the gage and the support web thickness. The coefficient
		/// also depends on plate Fu, thickness, edge and end distances, row layout and the tension
		/// per bolt.
		/// </summary>
		double GetPryingCoefficient()
		{
			var b = m_designCode.EndPlatePryingB(m_geometry.Bolts.Gage, m_geometry.SupportTw);

			return m_designCode.BoltsPryingCoefficient(m_geometry.EndPlateHoleType, m_geometry.EndPlateSlotDirection,
													   m_geometry.EndPlateMaterial.Fu, EndPlateThickness,
													   m_geometry.Bolt.Diameter, m_geometry.EdgeDistanceHorizontal,
													   BoltsRows, m_geometry.Bolts.Spacing, m_geometry.EndDistanceVertical,
													   GetTensionPerBolt(), b);
		}
		/// <summary>
		/// Returns null for axial values below MathEx.ZERO, so prying is checked only when the
		/// connection is in tension.
		/// </summary>
		double? GetBoltsTensionCapacityPryingAction()
		{
			if (m_loads.Axial() < MathEx.ZERO)
				return null;
			return m_designCode.BoltsTensionCapacityPryingAction(GetSupportTensionCapacity(), GetPryingCoefficient(), 1);
		}

		/// <summary>
		/// Returns null for a plate attached to a beam or for a groove weld, so only fillet welds
		/// are checked. The capacity per unit length is multiplied by the bolt-row span from
		/// GetEndPlateLength.
		/// </summary>
		double? GetGussetToEndPlateWeldCapacity()
		{
			if(!m_geometry.EndPlateAttachedToGusset)
				return null;
			var weldType = m_geometry.WeldsGussetToEndPlate.WeldType;
			if(weldType == WeldTypeDraw.Groove)
				return null;
			var fxx = m_geometry.WeldsGussetToEndPlate.Weld.Fexx;
			var weldSize = GussetToEndPlateWeldSize;
			var capacityPerUnitLength = m_designCode.FilletWeldCapacityPerUnitLength(fxx, weldSize);

			return m_designCode.EndPlateWeldCapacity(capacityPerUnitLength, GetEndPlateLength());
		}
		/// <summary>
		/// Returns null under the same attachment and groove-weld conditions. Beam depth and flange
		/// thickness are passed so the design code can derive the web weld length.
		/// </summary>
		double? GetBeamWebToEndPlateWeldCapacity()
		{
			if(!m_geometry.EndPlateAttachedToBeamWebAndFlange)
				return null;
			var weldType = m_geometry.WeldsBeamWebToEndPlate.WeldType;
			if(weldType == WeldTypeDraw.Groove)
				return null;
			var fxx = m_geometry.WeldsBeamWebToEndPlate.Weld.Fexx;
			var weldSize = WebWeldSize;
			var beamDepth = m_geometry.BeamDepth;
			var beamTf = m_geometry.BeamTf;
			return m_designCode.WebFilletWeldTensionDesignCapacity(m_geometry.WeldsBeamWebToEndPlate.WeldType, fxx, weldSize, beamDepth, beamTf);
		}
		/// <summary>
		/// The flange fillet capacity is taken over the beam flange width BeamBf.
		/// </summary>
		double? GetBeamFlangeToEndPlateWeldCapacity()
		{
			if(!m_geometry.EndPlateAttachedToBeamWebAndFlange)
				return null;
			var weldType = m_geometry.WeldsBeamFlangeToEndPlate.WeldType;
			if(weldType == WeldTypeDraw.Groove)
				return null;
			var fxx = m_geometry.WeldsBeamFlangeToEndPlate.Weld.Fexx;
			var weldSize = FlangeWeldSize;
			var beamBf = m_geometry.BeamBf;
			return m_designCode.WeldCapacityForFillets(fxx, weldSize, beamBf);
		}

		
		/// <summary>
		/// Uses the same effective-length and capacity formulas as the gusset checks, with the beam
		/// web's Fy and thickness in place of the gusset's.
		/// </summary>
		double? GetBeamWebToEndPlateLocalTensionCapacity()
		{
			if (!m_geometry.EndPlateAttachedToBeamWebAndFlange)
				return null;
			var eta = m_designCode.GussetEffectiveTransferLength(m_geometry.Bolts.Gage, m_geometry.Bolts.Spacing, BoltsRows);
			return m_designCode.GussetLocalTensionCapacity(GetBeamWebFy(), eta, m_geometry.BeamTw);
		}
		double? GetBeamWebToEndPlateLocalShearCapacity()
		{
			if (!m_geometry.EndPlateAttachedToBeamWebAndFlange)
				return null;
			var eta = m_designCode.GussetEffectiveTransferLength(m_geometry.Bolts.Gage, m_geometry.Bolts.Spacing, BoltsRows);
			return m_designCode.GussetLocalShearCapacity(GetBeamWebFy(), eta, m_geometry.BeamTw);
		}
		double? GetBeamWebToEndPlateCombinedStrengthMaximumRatio()
		{
			if (!m_geometry.EndPlateAttachedToBeamWebAndFlange)
				return null;
			return 1;
		}

		/// <summary>
		/// Returns null when the absolute axial load is below the force tolerance, in either sign,
		/// or when the joint does not frame into a column web.
		/// </summary>
		double? GetColumnWebTyingCapacity()
		{
			if(Math.Abs(m_loads.Axial()) < DesignCodeAS.ToleranceForForces())
				return null;
			if (m_jointType != JointType.BeamToColumnWeb)
				return null;
			return m_designCode.SupportingColumnTyingResistance(GetColumnMplrd(), GetColumnWebEta1Factor(), GetColumWebBeta1Factor(), GetColumnWebGamma1Factor());
		}

		/// <summary>
		/// Turns reference recording off while it recalculates the two capacities, and the finally
		/// block restores the previous flag even if a calculation throws. A ratio of 0 is returned
		/// when either capacity is null.
		/// </summary>
		double GetGussetToEndPlateCombinedRatio()
		{
			var referencesEnabled = ReferencesStorage.Enabled;
			try
			{
				ReferencesStorage.Enabled = false;
				var tensionCapacity = GetGussetToEndPlateLocalTensionCapacity();
				var shearCapacity = GetGussetToEndPlateLocalShearCapacity();
				if (tensionCapacity == null || shearCapacity == null)
					return 0d;

				return m_designCode.GussetLocalCombinedInteraction(m_loads.Axial(), tensionCapacity.Value,
				                                                  m_loads.Shear(), shearCapacity.Value);
			}
			finally
			{
				ReferencesStorage.Enabled = referencesEnabled;
			}

		}
		/// <summary>
		/// Mirrors the gusset ratio for the beam web, with the same suppression and restoring of
		/// ReferencesStorage.Enabled and the same 0 fallback.
		/// </summary>
		double GetBeamWebToEndPlateCombinedRatio()
		{
			var referencesEnabled = ReferencesStorage.Enabled;
			try
			{
				ReferencesStorage.Enabled = false;
				var localtensionCapacity = GetBeamWebToEndPlateLocalTensionCapacity();
				var localshearCapacity = GetBeamWebToEndPlateLocalShearCapacity();
				if (localtensionCapacity == null || localshearCapacity == null)
					return 0d;

				return m_designCode.GussetLocalCombinedInteraction(m_loads.Axial(), localtensionCapacity.Value,
																  m_loads.Shear(), localshearCapacity.Value);
			}
			finally
			{
				ReferencesStorage.Enabled = referencesEnabled;
			}
		}

		/// <summary>
		/// Flange force is the moment divided by the lever arm (depth − tf) plus the flange's area
		/// share of the axial load. For example, M 50,000,000 over 385 gives about 129,870. Axial
		/// 200,000 times 180 * 15 / 8000 gives 67,500, for a total of about 197,370.
		/// </summary>
		double GetFlangeYieldCapacity()
		{
			var bf = m_geometry.BeamBf;
			var tf = m_geometry.BeamTf;
			var lb = (m_geometry.BeamDepth - m_geometry.BeamTf);
			return m_loads.InPlaneMoment() / lb + m_loads.Axial()*bf*tf/m_geometry.BeamArea;
		}
		/// <summary>
		/// Web force is the axial load scaled by the clear web area over the gross area. For
		/// example, 200,000 * 9 * (400 − 30) / 8000 = 83,250.
		/// </summary>
		double GetWebTensionYieldCapacity()
		{
			return m_loads.Axial() * m_geometry.BeamTw*(m_geometry.BeamDepth-2*m_geometry.BeamTf) / m_geometry.BeamArea;
		}

		/// <summary>
		/// ReportEnd runs in finally, so the subsection is closed even when a check throws, and
		/// later sections do not nest inside it.
		/// </summary>
		void ReportGussetToEndPlateLocalCapacities()
		{
			m_designer.ReportBegin(EParagraphType.SubSection, LanguageReport.BRAC_GUS_EP_GussetToEndPlateLocalCapacities);
			try
			{
				ReportGussetToEndPlateLocalShearCapacity();
				ReportGussetToEndPlateLocalTensionCapacity();
				ReportGussetToEndPlateCombinedCapacity();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		/// <summary>
		/// Prying tension is reported before gross shear, which sets their order in the report.
		/// </summary>
		void ReportEndPlateCapacities()
		{
			m_designer.ReportBegin(EParagraphType.SubSection, LanguageReport.BRAC_GUS_EP_EndPlateCapacities);
			try
			{
				ReportBoltsTensionCapacityPryingAction();
				ReportEndPlateGrossShear();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}
		void ReportBoltCapacities()
		{
			m_designer.ReportBegin(EParagraphType.SubSection, LanguageReport.BRAC_GUS_EP_BoltCapacities);
			try
			{
				ReportBoltShearStrength();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}
		
		void ReportGussetToEndPlateWeldCapacities()
		{
			m_designer.ReportBegin(EParagraphType.SubSection, LanguageReport.BRAC_GUS_EP_WeldCapacities);
			try
			{
				ReportGussetToEndPlateWeldCapacity();
				ReportBeamFlangeToEndPlateWeldCapacity();
				ReportBeamWebToEndPlateWeldCapacity();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}
		void ReportBeamWebToEndPlateLocalCapacities()
		{
			m_designer.ReportBegin(EParagraphType.SubSection, LanguageReport.BRAC_GUS_EP_BeamWebToEndPlateLocalCapacities);
			try
			{
				ReportBeamWebToEndPlateLocalShearCapacity();
				ReportBeamWebToEndPlateLocalTensionCapacity();
				ReportBeamWebToEndPlateCombinedCapacity();
			}
			finally
			{
				m_designer.ReportEnd();
			}

		}

		void ReportColumnWebCapacities()
		{
			m_designer.ReportBegin(EParagraphType.SubSection, LanguageReport.BRAC_AA_DesignColumnWebCapacity);
			try
			{
				ReportColumnWebAxialCapacity();
			}
			finally
			{
				m_designer.ReportEnd();
			}

		}


		/// <summary>
		/// The actual value is the edge distance adjusted by CalculatedEdgeDistance for hole type,
		/// stress direction and slot. The minimum is taken from the bolt diameter and the code's
		/// EdgeType, with no upper limit.
		/// </summary>
		SmallDimensionCheckConstrains CheckEdgeDistance(HoleTypes holeType, bool hasVerticalStress, SlotDirection slotDirection, double diameter, double centerEdgeDistance)
		{
			return new SmallDimensionCheckConstrains(
				m_designCode.CalculatedEdgeDistance(holeType, hasVerticalStress, slotDirection, diameter,
													centerEdgeDistance),
												 m_designCode.GetMinimumEdgeDistance(m_geometry.Bolt.Diameter,
																					  m_designCode.EdgeType)
				);

		}
		SmallDimensionCheckConstrains CheckEndPlateVerticalEdgeDistance()
		{
			return CheckEdgeDistance(m_geometry.EndPlateHoleType,
			                         true,
			                         m_geometry.EndPlateSlotDirection,
			                         m_geometry.Bolt.Diameter,
			                         m_geometry.EndDistanceVertical
				);
		}

		SmallDimensionCheckConstrains CheckEndPlateHorizontalEdgeDistance()
		{
			return CheckEdgeDistance(m_geometry.EndPlateHoleType,
									 false,
			                         m_geometry.EndPlateSlotDirection, 
									 m_geometry.Bolt.Diameter,
									 m_geometry.EdgeDistanceHorizontal
				);
		}
		SmallDimensionCheckConstrains CheckColumnFlangeHorizontalEdgeDistance()
		{
			return CheckEdgeDistance(m_geometry.SupportFlangeHoleType, false,
			                         m_geometry.SupportFlangeSlotDirection, 
									 m_geometry.Bolt.Diameter,
			                         GetColumnFlangeAvailableHorizontalDistanceToEdge());
		}
		/// <summary>
		/// Gage must lie between a minimum set by bolt diameter and a maximum set by end plate
		/// thickness; the vertical pitch check below uses the same limits.
		/// </summary>
		SmallDimensionCheckConstrains CheckEndPlateHorizontalBoltSpacing()
		{
			return new SmallDimensionCheckConstrains(
				m_geometry.Bolts.Gage,
				m_designCode.GetMinimumBoltSpacing(m_geometry.Bolt.Diameter),
				m_designCode.GetMaximumBoltSpacing(EndPlateThickness)
				);
		}
		SmallDimensionCheckConstrains CheckEndPlateVerticalBoltSpacing()
		{
			return new SmallDimensionCheckConstrains(
				m_geometry.Bolts.Spacing,
				m_designCode.GetMinimumBoltSpacing(m_geometry.Bolt.Diameter),
				m_designCode.GetMaximumBoltSpacing(EndPlateThickness)
				);
		}

		/// <summary>
		/// Weld size limits come from the thinner of the two parts joined, here the end plate or
		/// the beam flange.
		/// </summary>
		SmallDimensionCheckConstrains CheckBeamFlangeWeldSize()
		{
			return new SmallDimensionCheckConstrains(FlangeWeldSize,
				m_designCode.MinimumFilletWeldSize(Math.Min(EndPlateThickness, m_geometry.BeamTf)),
				m_designCode.MaximumFilletWeldSize(Math.Min(EndPlateThickness, m_geometry.BeamTf))
				);
		}
		SmallDimensionCheckConstrains CheckBeamWebWeldSize()
		{
			return new SmallDimensionCheckConstrains(WebWeldSize,
				m_designCode.MinimumFilletWeldSize(Math.Min(EndPlateThickness, m_geometry.BeamTw)),
				m_designCode.MaximumFilletWeldSize(Math.Min(EndPlateThickness, m_geometry.BeamTw))
				);
		}
		SmallDimensionCheckConstrains CheckGussetToEndPlateWeldSize()
		{
			return new SmallDimensionCheckConstrains(GussetToEndPlateWeldSize,
				m_designCode.MinimumFilletWeldSize(Math.Min(EndPlateThickness, m_geometry.GussetThickness)),
				m_designCode.MaximumFilletWeldSize(Math.Min(EndPlateThickness, m_geometry.GussetThickness))
				);
		}
		void ReportGeometryBoltsAndPlate()
		{
			m_designer.ReportCheck(LanguageReport.FEP_VerticalEdgeDistance, CheckEndPlateVerticalEdgeDistance, DataType.Length);
			m_designer.ReportCheck(LanguageReport.FEP_HorizontalEdgeDistance, CheckEndPlateHorizontalEdgeDistance, DataType.Length);
			m_designer.ReportCheck(LanguageReport.FEP_HorizontalBoltSpacing, CheckEndPlateHorizontalBoltSpacing, DataType.Length);
			m_designer.ReportCheck(LanguageReport.FEP_VerticalBoltSpacing, CheckEndPlateVerticalBoltSpacing, DataType.Length);
		}

		void ReportGeometryFlangeSide()
		{
			m_designer.ReportCheck(LanguageReport.FEP_HorizontalEdgeDistance, CheckColumnFlangeHorizontalEdgeDistance, DataType.Length);
		}

		/// <summary>
		/// Weld size checks appear only for the attachment in use: beam flange and web welds,
		/// gusset weld, or both if both flags are set.
		/// </summary>
		void ReporGeometryWelds()
		{
			if (m_geometry.EndPlateAttachedToBeamWebAndFlange)
			{
				m_designer.ReportCheck(LanguageReport.WeldSize, CheckBeamFlangeWeldSize, DataType.Length);
				m_designer.ReportCheck(LanguageReport.WeldSize, CheckBeamWebWeldSize, DataType.Length);
			}
			if(m_geometry.EndPlateAttachedToGusset)
				m_designer.ReportCheck(LanguageReport.WeldSize, CheckGussetToEndPlateWeldSize, DataType.Length);
		}

		/// <summary>
		/// Each check returns a warning code or null, and every result is handed to AddWarning with
		/// this object and the Warning type.
		/// </summary>
		public void CollectWarnings()
		{
			m_designer.AddWarning(this, WarningCheckPlateWidthForBeamWidth(), WarningTypes.Warning);
			m_designer.AddWarning(this, WarningCheckSupportFlangeForPlateWidth(), WarningTypes.Warning);
			m_designer.AddWarning(this, CheckPlatePortionAdequateToGussetDimensions(), WarningTypes.Warning);
			m_designer.AddWarning(this, CheckBeamToColumnBoltsInValidPositions(), WarningTypes.Warning);
		}

		/// <summary>
		/// Applies only to beam-attached plates; a beam flange wider than the plate yields code 42.
		/// </summary>
		int? WarningCheckPlateWidthForBeamWidth()
		{
			if (m_geometry.EndPlateAttachedToBeamWebAndFlange && m_geometry.BeamBf.IsGreaterThan(m_geometry.EndPlateWidth))
				return 42;//Warning. Plate Width Less Beam Width
			return null;
		}
		/// <summary>
		/// Yields code 43 when the plate is wider than the support flange, whatever the attachment.
		/// </summary>
		int? WarningCheckSupportFlangeForPlateWidth()
		{
			if (m_geometry.EndPlateWidth.IsGreaterThan(m_geometry.SupportBf))
				return 43;//Support Flange is narrower than end plate width
			return null;
		}
		/// <summary>
		/// Compares the gusset weld length with the plate length below row 1 plus the bolt span and
		/// end distance.
		/// </summary>
		int? CheckPlatePortionAdequateToGussetDimensions()
		{
			if (m_geometry.EndPlateAttachedToGusset && m_geometry.GussetWeldLength.IsGreaterThan(GetExtendedPortionLength()))
				return 44;//End Plate is not large enough
			return null;
		}
		/// <summary>
		/// Returns code 13 only when both the horizontal clearance test and the vertical position
		/// test are true. The gusset branch is reached only when the plate is not attached to a
		/// beam.
		/// </summary>
		int? CheckBeamToColumnBoltsInValidPositions()
		{
			if(m_geometry.EndPlateAttachedToBeamWebAndFlange)
			{
				if (BoltsCanCollideBeamWebOrFlange())
				{
					if(GetAllowedBeamWebAndFlangeVerticalBoltDistances())
						return 13;
				}
			}
			else if(m_geometry.EndPlateAttachedToGusset)
			{
				if (BoltsCanCollideAttachedToGussetPlate() && GetAllowedAttachedToGussetVerticalBoltDistances())
					return 13;
			}
			return null;
		}

		/// <summary>
		/// Copies the bolt row count, plate thickness and the three weld sizes from the geometry
		/// into the mutable properties that the calculations read.
		/// </summary>
		public GussetBoltedEndPlateDesign(MemberDesignLoadsShearConnectionsAS loads,
										  ConnectionDesigner designer,
										 SteelFrameConnectionOptimizer optimizer,
										 DesignCodeAS designCode,
										 int location,
										 GussetEndPlateDesignInfo geometry, JointType jointType)
		{
			m_loads = loads;
			m_designer = designer;
			m_designCode = designCode;
			m_geometry = geometry;
			m_location = location;
			m_jointType = jointType;

			BoltsRows = geometry.Bolts.Count;
			EndPlateThickness = geometry.EndPlateThickness;
			GussetToEndPlateWeldSize = geometry.WeldsGussetToEndPlate.WeldSize;
			FlangeWeldSize = geometry.WeldsBeamFlangeToEndPlate.WeldSize;
			WebWeldSize = geometry.WeldsBeamWebToEndPlate.WeldSize;

		}

		/// <summary>
		/// Always reports the same five subsections in a fixed order, each of which can hold checks
		/// that return null. The column web section is added only for beam-to-column-web joints.
		/// </summary>
		public void ReportCapacities()
		{
			ReportGussetToEndPlateLocalCapacities();
			ReportEndPlateCapacities();
			ReportBoltCapacities();
			ReportGussetToEndPlateWeldCapacities();
			ReportBeamWebToEndPlateLocalCapacities();
			if (m_jointType == JointType.BeamToColumnWeb)
				ReportColumnWebCapacities();
		}



		#region IDesignerReport

		/// <summary>
		/// Does nothing when no loads were supplied, so no title or template output appears for
		/// this interface.
		/// </summary>
		public void Report()
		{
			if (m_loads == null)
				return;

			m_designer.ReportTitle(LanguageReport.GussetEndPlateInterface(Location), ETitleType.Title);

			var template = new SimpleDesignTemplate(m_designer, this, m_loads.DataTable);
			template.Report();
		}

		#endregion

		#region IDesign

		public void Optimize()
		{
		}

		#endregion

		/// <summary>
		/// Groups the bolt, flange-side and weld geometry checks under one detailing-requirements
		/// paragraph that is closed in finally.
		/// </summary>
		public void ReportGeometry()
		{
			m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.DC1_DetailingRequirements);
			try
			{
				ReportGeometryBoltsAndPlate();
				ReportGeometryFlangeSide();
				ReporGeometryWelds();
			}
			finally
			{
				m_designer.ReportEnd();
			}

		}

		public void CollectNotes()
		{
		}


		/// <summary>
		/// Registers report delegates rather than results, so CapacityInfo can evaluate them again
		/// after properties such as EndPlateThickness change.
		/// </summary>
		public void FillCapacitiesForThickness(CapacityInfo capacities)
		{
			capacities.AddCapacity(ReportEndPlateGrossShear);
		}

		/// <summary>
		/// Registers the gusset and beam web local checks together, since their effective length
		/// depends on BoltsRows, gage and spacing. Checks that do not apply return null.
		/// </summary>
		public void FillCapacitiesForBolts(CapacityInfo capacities)
		{
			capacities.AddCapacity(ReportGussetToEndPlateLocalShearCapacity);
			capacities.AddCapacity(ReportGussetToEndPlateLocalTensionCapacity);
			capacities.AddCapacity(ReportGussetToEndPlateCombinedCapacity);
			capacities.AddCapacity(ReportBeamWebToEndPlateLocalShearCapacity);
			capacities.AddCapacity(ReportBeamWebToEndPlateLocalTensionCapacity);
			capacities.AddCapacity(ReportBeamWebToEndPlateCombinedCapacity);
	
		}

		/// <summary>
		/// The weld capacity is always registered, and the size check is added only when the plate
		/// is attached to a gusset.
		/// </summary>
		public void FillCapacitiesForGussetToEndPlateWelds(CapacityInfo capacities)
		{
			capacities.AddCapacity(ReportGussetToEndPlateWeldCapacity);
			if(m_geometry.EndPlateAttachedToGusset)
				capacities.AddCheck(CheckGussetToEndPlateWeldSize);
		}
		public void FillCapacitiesForBeamFlangeWelds(CapacityInfo capacities)
		{
			capacities.AddCapacity(ReportBeamFlangeToEndPlateWeldCapacity);
			if (m_geometry.EndPlateAttachedToBeamWebAndFlange)
			{
				capacities.AddCheck(CheckBeamFlangeWeldSize);
			}
		}

		public void FillCapacitiesForBeamWebWelds(CapacityInfo capacities)
		{
			capacities.AddCapacity(ReportBeamWebToEndPlateWeldCapacity);
			if (m_geometry.EndPlateAttachedToBeamWebAndFlange)
			{
				capacities.AddCheck(CheckBeamWebWeldSize);
			}
			
		}

		public AfterOptimizationEvent AfterOptimization { get; set; }
	}
}
