/*
 * Checks and sizes a bolted splice plate that joins a brace to a gusset under axial load, using
 * the AS design-code object for every strength and detailing rule. Each Get* capacity method reads
 * three mutable values (longitudinal bolt rows, transverse bolt rows, plate thickness) plus fixed
 * bolt, plate, gusset and brace data. Each Report* wrapper hands one of these methods, with the
 * matching load, to the designer. Optimize registers three passes that change those mutable values
 * and rerun the relevant checks, then runs the optimizer and raises AfterOptimization. Tension
 * limit states see only the positive part of the axial load, and plate buckling sees only the
 * negative part.
 */
using System;
using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.Loads;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using General.Core;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

namespace ASConnectionDesign.AS4100_1998.Design.SplicePlates
{
	/// <summary>
	/// Implements design, reporting and optimization callbacks for one splice-plate location. Every
	/// capacity and check is recomputed on each call from the current field values, so results
	/// always match the latest values the optimizer has tried.
	/// </summary>
	internal class SplicePlateDesign : IDesign, IDesignReport, IOptimizationNotification
	{
		private readonly AxialDesignLoadsAS m_loads;

		private readonly ConnectionDesigner m_designer;

		private readonly SteelFrameConnectionOptimizer m_optimizer;

		private readonly DesignCodeAS m_designCode;

		private readonly BoltsSplicePlateDesignInfo m_bolts;

		private readonly SplicePlateDesignInfo m_plate;

		private readonly GussetSplicePlateDesignInfo m_gusset;

		private readonly BraceSplicePlateDesignInfo m_brace;

		/// <summary>
		/// Identifies this connection location and is passed to every capacity report so that
		/// results are tied to it.
		/// </summary>
		private readonly int m_location;

		/// <summary>
		/// Number of bolt rows along the brace axis. It is changed by the longitudinal optimization
		/// pass and drives the lap-splice length, the bolt count and the block-shear areas.
		/// </summary>
		private int m_boltsRowsLongitudinally;

		/// <summary>
		/// Number of bolt rows across the brace. It is changed by the transverse optimization pass
		/// and sets the plate width, for example 3 rows at 70 spacing with 35 edge distance giving
		/// 210.
		/// </summary>
		private int m_boltsRowsTransversely;

		/// <summary>
		/// Current plate thickness in internal length units. The thickness pass overwrites it with
		/// each candidate converted from millimetres.
		/// </summary>
		private double m_plateThickness;

		/// <summary>
		/// Each wrapper below passes a capacity delegate, the load to compare it with, a distinct
		/// numeric identifier and the location. The designer invokes the delegate, so the capacity
		/// is evaluated lazily against the current state.
		/// </summary>
		private RCapacity ReportBoltShearCapacity()
		{
			return m_designer.ReportCapacity(GetBoltsShearCapacity, m_loads.Axial, 275, m_location);
		}

		private RCapacity ReportBoltsSlipCapacity()
		{
			return m_designer.ReportCapacity(GetBoltsSlipCapacity, m_loads.Axial, 276, m_location);
		}

		private RCapacity ReportBoltBearingAtSplicePlate()
		{
			return m_designer.ReportCapacity(GetBoltBearingAtSplicePlate, m_loads.Axial, 277, m_location);
		}

		private RCapacity ReportBoltBearingAtBrace()
		{
			return m_designer.ReportCapacity(GetBoltBearingAtBrace, m_loads.Axial, 278, m_location);
		}

		private RCapacity ReportBoltBearingAtGusset()
		{
			return m_designer.ReportCapacity(GetBoltBearingAtGusset, m_loads.Axial, 279, m_location);
		}

		private RCapacity ReportBoltTearingAtSplicePlate()
		{
			return m_designer.ReportCapacity(GetBoltTearingAtSplicePlate, m_loads.Axial, 280, m_location);
		}

		private RCapacity ReportBoltTearingAtBrace()
		{
			return m_designer.ReportCapacity(GetBoltTearingAtBrace, m_loads.Axial, 281, m_location);
		}

		private RCapacity ReportBoltTearingAtGusset()
		{
			return m_designer.ReportCapacity(GetBoltTearingAtGusset, m_loads.Axial, 282, m_location);
		}

		private RCapacity ReportSplicePlateTensionYielding()
		{
			// Tension limit states are compared with GetAxialTension rather than the raw axial
			// load, so a compressive load is measured as zero demand.
			return m_designer.ReportCapacity(GetSplicePlateTensionYielding, GetAxialTension, 283, m_location);
		}

		private RCapacity ReportSplicePlateTensionRupture()
		{
			return m_designer.ReportCapacity(GetSplicePlateTensionRupture, GetAxialTension, 284, m_location);
		}

		private RCapacity ReportBlockShearRuptureAtSplicePlate()
		{
			return m_designer.ReportCapacity(GetBlockShearRuptureAtSplicePlate, GetAxialTension, 285, m_location);
		}

		private RCapacity ReportBlockShearRuptureAtBrace()
		{
			return m_designer.ReportCapacity(GetBlockShearRuptureAtBrace, GetAxialTension, 286, m_location);
		}

		private RCapacity ReportBlockShearRuptureAtGusset()
		{
			return m_designer.ReportCapacity(GetBlockShearRuptureAtGusset, GetAxialTension, 287, m_location);
		}

		private RCapacity ReportSplicePlateBuckling()
		{
			// Buckling is compared with GetAxialCompression, which is zero or negative.
			return m_designer.ReportCapacity(GetSplicePlateBuckling, GetAxialCompression, 288, m_location);
		}

		private double GetPlateFy()
		{
			// Plate yield and tensile strengths depend on the current thickness, so they change as
			// the thickness pass steps through candidates.
			return m_designCode.MinimumYieldStressConnectors(m_plateThickness, m_plate.MaterialFyn, m_plate.PlateComponentType);
		}

		private double GetPlateFu()
		{
			return m_designCode.TensileStrengthConnectors(m_plateThickness, m_plate.MaterialFyn, m_plate.PlateComponentType);
		}

		private double GetBraceFy()
		{
			// Brace strengths are looked up by web thickness, the ply the bolts pass through, and
			// by whether the section is built up.
			return m_designCode.MinimumYieldStressMembers(m_brace.WebThickness, m_brace.MaterialFyn, m_brace.IsBuiltUp);
		}

		private double GetBraceFu()
		{
			return m_designCode.TensileStrengthMembers(m_brace.WebThickness, m_brace.MaterialFyn, m_brace.IsBuiltUp);
		}

		private double GetGussetPlateFy()
		{
			return m_designCode.MinimumYieldStressConnectors(m_gusset.Thickness, m_gusset.MaterialFyn, m_gusset.PlateComponentType);
		}

		private double GetGussetPlateFu()
		{
			return m_designCode.TensileStrengthConnectors(m_gusset.Thickness, m_gusset.MaterialFyn, m_gusset.PlateComponentType);
		}

		private double GetKrFactorLapSplice()
		{
			// Lap length is the distance between the first and last longitudinal bolt rows. For
			// example, 3 rows at 70 spacing give (3 - 1) * 70 = 140, and a single row gives 0.
			double lj = (BoltsRowsLongitudinally - 1) * m_bolts.LongitudinalSpacing;
			return m_designCode.SingleBoltKrFactorLapSplice(lj);
		}

		private bool IsSlipResistanceApplicable()
		{
			return m_designCode.ConsiderSlipResistance;
		}

		private int GetTotalBoltNumber()
		{
			// Total bolts in one ply. Example: 3 transverse rows by 4 longitudinal rows give 12.
			return m_boltsRowsTransversely * m_boltsRowsLongitudinally;
		}

		private int GetConnectorNumber()
		{
			// Plate count: 2 for a double plate and 1 otherwise. Checks on the plate, and the bolt
			// shear check, scale by this number. Bearing, tear-out and block shear on the brace
			// and gusset pass 1, because each of those is a single ply.
			return m_plate.DoublePlate ? 2 : 1;
		}

		private double GetBoltPlateTransversalHoleSize()
		{
			// The transversal hole size uses VerticalStress false, and the longitudinal size below
			// uses true. The design code uses this flag with the slot direction to size the hole
			// in each direction.
			return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_plate.HoleType, VerticalStress: false, m_plate.SlotDirection);
		}

		private double GetBoltPlateLongitudinalHoleSize()
		{
			return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_plate.HoleType, VerticalStress: true, m_plate.SlotDirection);
		}

		private double GetBoltBraceTransversalHoleSize()
		{
			return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_brace.HoleType, VerticalStress: false, m_brace.SlotDirection);
		}

		private double GetBoltBraceLongitudinalHoleSize()
		{
			return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_brace.HoleType, VerticalStress: true, m_brace.SlotDirection);
		}

		private double GetBoltGussetTransversalHoleSize()
		{
			return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_gusset.HoleType, VerticalStress: false, m_gusset.SlotDirection);
		}

		private double GetBoltGussetLongitudinalHoleSize()
		{
			return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_gusset.HoleType, VerticalStress: true, m_gusset.SlotDirection);
		}

		private double GetPlateWidth()
		{
			// Width equals the transverse bolt pitch span plus one edge distance on each side.
			// Example: 3 rows, spacing 70, edge 35 give 2 * 70 + 2 * 35 = 210.
			return (m_boltsRowsTransversely - 1) * m_bolts.TransverseSpacing + 2.0 * m_plate.TransversalEdgeDistance;
		}

		private double GetMaximimumAllowedForceForBlockShearStrength()
		{
			// The cap is computed from the brace depth times the web thickness with the brace
			// material, and the result is scaled by ten. It limits only the inside block-shear
			// path of the splice plate.
			double af = m_brace.Depth * m_brace.WebThickness;
			return 10.0 * DesignCodeAS.MaximumAllowedCapacityForce(af, m_brace.MaterialFyn);
		}

		private bool BraceMemberWithJustOneFlange()
		{
			switch (m_brace.Shape)
			{
			case SectionShapes.I:
				return false;
			case SectionShapes.C:
				return true;
			default:
				throw new ArgumentException("Brace section shape not allowed");
			}
		}

		private double GetCalculatedTeeBraceFreeEdgeDistance()
		{
			// Valid only for the one-flange (C) brace. Callers must guard with
			// BraceMemberWithJustOneFlange, as ReportGeometryBrace does.
			if (!BraceMemberWithJustOneFlange())
			{
				throw new ArgumentException("Invalid brace shape");
			}
			// Assumes the plate is centred on the brace depth. Half the leftover depth plus the
			// plate edge distance gives the distance from the outer bolt line to the brace edge.
			// Example: depth 300, width 210, edge 35 give 0.5 * 90 + 35 = 80.
			return 0.5 * (m_brace.Depth - GetPlateWidth()) + m_plate.TransversalEdgeDistance;
		}

		private double GetMinimumPlateTopDistanceToIBraceTop()
		{
			// The plate is offset upward by the eccentricity. The remaining depth minus the top
			// gap gives the bottom gap, and the smaller of the two gaps is returned.
			double topDistance = 0.5 * m_brace.Depth - 0.5 * GetPlateWidth() - m_plate.Eccentricity;
			double bottomDistance = m_brace.Depth - GetPlateWidth() - topDistance;
			return Math.Min(topDistance, bottomDistance);
		}

		private double? GetBoltsShearCapacity()
		{
			// Bolt group shear combines grade, diameter, pitch, the bolt count in one ply, the
			// number of plates and the lap-splice reduction factor from the current longitudinal
			// layout.
			return m_designCode.BoltGroupShearCapacity(m_bolts.Grade, m_bolts.Diameter, m_bolts.Pitch, GetTotalBoltNumber(), GetConnectorNumber(), GetKrFactorLapSplice());
		}

		private double? GetBoltsSlipCapacity()
		{
			// Returns null when the design code does not consider slip resistance, so no slip
			// capacity is reported.
			if (!IsSlipResistanceApplicable())
			{
				return null;
			}
			m_designCode.ShearSlipFrictionKh(m_plate.HoleType, m_plate.SlotDirection == SlotDirection.Longitudinal);
			double braceKh = m_designCode.ShearSlipFrictionKh(m_brace.HoleType, m_brace.SlotDirection == SlotDirection.Longitudinal);
			double gussetKh = m_designCode.ShearSlipFrictionKh(m_gusset.HoleType, m_gusset.SlotDirection == SlotDirection.Longitudinal);
			// The friction check uses the smaller of the brace and gusset hole factors. Its bolt
			// count is the plate count times the bolts per ply, so a double plate with 12 bolts
			// passes 24.
			return m_designCode.BoltGroupFrictionShearCapacity(1.0, m_bolts.MinimumPretension, Math.Min(braceKh, gussetKh), m_bolts.Diameter, m_bolts.Pitch, GetConnectorNumber() * GetTotalBoltNumber(), m_bolts.Grade);
		}

		private double? GetBoltBearingAtSplicePlate()
		{
			// Single-bolt bearing is computed first. The bracing bearing strength then scales it
			// by the lap factor, the bolt count and the plate count.
			double vbs = m_designCode.BoltSimpleBearingCapacity(m_bolts.Diameter, m_plateThickness, GetPlateFu(), 1);
			return m_designCode.BracingBoltBearingStrength(vbs, GetKrFactorLapSplice(), GetTotalBoltNumber(), GetConnectorNumber());
		}

		private double? GetBoltBearingAtBrace()
		{
			double vbs = m_designCode.BoltSimpleBearingCapacity(m_bolts.Diameter, m_brace.WebThickness, GetBraceFu(), 1);
			return m_designCode.BracingBoltBearingStrength(vbs, GetKrFactorLapSplice(), GetTotalBoltNumber(), 1);
		}

		private double? GetBoltBearingAtGusset()
		{
			double vbs = m_designCode.BoltSimpleBearingCapacity(m_bolts.Diameter, m_gusset.Thickness, GetGussetPlateFu(), 1);
			return m_designCode.BracingBoltBearingStrength(vbs, GetKrFactorLapSplice(), GetTotalBoltNumber(), 1);
		}

		private double? GetBoltTearingAtSplicePlate()
		{
			// Tear-out and the tension checks below return null unless the axial load exceeds the
			// force tolerance. Under compression or near-zero load they therefore produce no
			// capacity.
			if (!MathExtensions.MathEx.IsGreaterThan(m_loads.Axial(), DesignCodeAS.ToleranceForForces()))
			{
				return null;
			}
			// The tear-out end distance for the splice plate uses the plate's own longitudinal
			// edge distance, combined with the plate hole size.
			double lej = m_designCode.BraceEdgeDistanceTearout(m_plate.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, GetBoltPlateLongitudinalHoleSize());
			// The tear-out capacity for one bolt uses the plate thickness and plate tensile
			// strength. The group value then scales by the lap factor, the bolt count and the
			// plate count.
			double vbf = m_designCode.BoltTearOutCapacity(lej, m_plateThickness, GetPlateFu(), 1);
			return m_designCode.BracingBoltTearOutStrength(vbf, GetKrFactorLapSplice(), GetTotalBoltNumber(), GetConnectorNumber());
		}

		private double? GetBoltTearingAtBrace()
		{
			if (!MathExtensions.MathEx.IsGreaterThan(m_loads.Axial(), DesignCodeAS.ToleranceForForces()))
			{
				return null;
			}
			double lej = m_designCode.BraceEdgeDistanceTearout(m_brace.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, GetBoltBraceLongitudinalHoleSize());
			double vbf = m_designCode.BoltTearOutCapacity(lej, m_brace.WebThickness, GetBraceFu(), 1);
			return m_designCode.BracingBoltTearOutStrength(vbf, GetKrFactorLapSplice(), GetTotalBoltNumber(), 1);
		}

		private double? GetBoltTearingAtGusset()
		{
			if (!MathExtensions.MathEx.IsGreaterThan(m_loads.Axial(), DesignCodeAS.ToleranceForForces()))
			{
				return null;
			}
			double lej = m_designCode.BraceEdgeDistanceTearout(m_gusset.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, GetBoltGussetLongitudinalHoleSize());
			double vbf = m_designCode.BoltTearOutCapacity(lej, m_gusset.Thickness, GetGussetPlateFu());
			return m_designCode.BracingBoltTearOutStrength(vbf, GetKrFactorLapSplice(), GetTotalBoltNumber(), 1);
		}

		private double? GetSplicePlateTensionYielding()
		{
			if (!MathExtensions.MathEx.IsGreaterThan(m_loads.Axial(), DesignCodeAS.ToleranceForForces()))
			{
				return null;
			}
			// Gross area is thickness times plate width. The plate count is passed separately, so
			// a double plate doubles the yielding capacity.
			double ag = m_plateThickness * GetPlateWidth();
			return m_designCode.TensionYieldingGrossSection(ag, GetPlateFy(), GetConnectorNumber());
		}

		private double? GetSplicePlateTensionRupture()
		{
			if (!MathExtensions.MathEx.IsGreaterThan(m_loads.Axial(), DesignCodeAS.ToleranceForForces()))
			{
				return null;
			}
			// The net-section correction factor is fixed at 1.0 for the splice plate.
			double correctionFactor = 1.0;
			double platesWidth = GetPlateWidth();
			// Net area removes one transversal hole per transverse bolt row from the plate width,
			// for each plate.
			double an = m_designCode.NetAreaTension(platesWidth, m_boltsRowsTransversely, GetBoltPlateTransversalHoleSize(), m_plateThickness, GetConnectorNumber());
			return m_designCode.TensionRuptureNetSection(correctionFactor, an, GetPlateFu());
		}

		private double? GetBlockShearRuptureAtSplicePlate()
		{
			if (!MathExtensions.MathEx.IsGreaterThan(m_loads.Axial(), DesignCodeAS.ToleranceForForces()))
			{
				return null;
			}
			// Two tear-out paths are evaluated. Case A is an inner block bounded by the bolt
			// lines, and its result is capped by the brace-based maximum force. Case B runs out to
			// the plate's free transverse edges. The smaller of the two governs.
			double maximimumAllowedForceForBlockShearStrength = GetMaximimumAllowedForceForBlockShearStrength();
			double agvBraceInsideGusset = m_designCode.BlockShearAgvTensionCaseA(m_bolts.LongitudinalSpacing, m_plateThickness, m_brace.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
			double anvBraceInsideGusset = m_designCode.BlockShearAnvTensionCaseA(m_bolts.LongitudinalSpacing, m_plateThickness, GetBoltBraceLongitudinalHoleSize(), m_brace.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
			double antBraceInsideGusset = m_designCode.BlockShearAntTensionCaseA(m_bolts.TransverseSpacing, m_plateThickness, GetBoltBraceTransversalHoleSize(), m_boltsRowsTransversely);
			double insideCapacity = m_designCode.GeneralBlockShear(GetPlateFu(), GetPlateFy(), agvBraceInsideGusset, anvBraceInsideGusset, antBraceInsideGusset, 1.0, GetConnectorNumber());
			double limitedInsideCapacity = Math.Min(maximimumAllowedForceForBlockShearStrength, insideCapacity);
			double agvBraceOutsideGusset = m_designCode.BlockShearAgvTensionCaseB(m_bolts.LongitudinalSpacing, m_plateThickness, m_plate.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
			double anvBraceOutsideGusset = m_designCode.BlockShearAnvTensionCaseB(m_bolts.LongitudinalSpacing, m_plateThickness, GetBoltPlateLongitudinalHoleSize(), m_plate.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
			double antBraceOutsideGusset = m_designCode.BlockShearAntTensionCaseB(m_bolts.TransverseSpacing, m_plateThickness, GetBoltPlateTransversalHoleSize(), m_plate.TransversalEdgeDistance, m_boltsRowsTransversely);
			double outsideCapacity = m_designCode.GeneralBlockShear(GetPlateFu(), GetPlateFy(), agvBraceOutsideGusset, anvBraceOutsideGusset, antBraceOutsideGusset, 1.0, GetConnectorNumber());
			return Math.Min(limitedInsideCapacity, outsideCapacity);
		}

		private double? GetBlockShearRuptureAtBrace()
		{
			if (!MathExtensions.MathEx.IsGreaterThan(m_loads.Axial(), DesignCodeAS.ToleranceForForces()))
			{
				return null;
			}
			double agv;
			double anv;
			double ant;
			if (BraceMemberWithJustOneFlange())
			{
				agv = m_designCode.BlockShearAgvTensionCaseB(m_bolts.LongitudinalSpacing, m_brace.WebThickness, m_brace.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
				anv = m_designCode.BlockShearAnvTensionCaseB(m_bolts.LongitudinalSpacing, m_brace.WebThickness, GetBoltBraceLongitudinalHoleSize(), m_brace.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
				ant = m_designCode.BlockShearAntTensionCaseB(m_bolts.TransverseSpacing, m_brace.WebThickness, GetBoltBraceTransversalHoleSize(), GetCalculatedTeeBraceFreeEdgeDistance(), m_boltsRowsTransversely);
			}
			else
			{
				agv = m_designCode.BlockShearAgvTensionCaseA(m_bolts.LongitudinalSpacing, m_brace.WebThickness, m_brace.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
				anv = m_designCode.BlockShearAnvTensionCaseA(m_bolts.LongitudinalSpacing, m_brace.WebThickness, GetBoltBraceLongitudinalHoleSize(), m_brace.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
				ant = m_designCode.BlockShearAntTensionCaseA(m_bolts.TransverseSpacing, m_brace.WebThickness, GetBoltBraceTransversalHoleSize(), m_boltsRowsTransversely);
			}
			return m_designCode.GeneralBlockShear(GetBraceFu(), GetBraceFy(), agv, anv, ant, 1.0, 1);
		}

		private double? GetBlockShearRuptureAtGusset()
		{
			if (!MathExtensions.MathEx.IsGreaterThan(m_loads.Axial(), DesignCodeAS.ToleranceForForces()))
			{
				return null;
			}
			// The gusset checks only the inner block of case A, using its own thickness, edge
			// distance and hole sizes.
			double agvGussetInsideLongitudinalBolts = m_designCode.BlockShearAgvTensionCaseA(m_bolts.LongitudinalSpacing, m_gusset.Thickness, m_gusset.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
			double anvGussetInsideLongitudinalBolts = m_designCode.BlockShearAnvTensionCaseA(m_bolts.LongitudinalSpacing, m_gusset.Thickness, GetBoltGussetLongitudinalHoleSize(), m_gusset.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
			double antGussetInsideLongitudinalBolts = m_designCode.BlockShearAntTensionCaseA(m_bolts.TransverseSpacing, m_gusset.Thickness, GetBoltGussetTransversalHoleSize(), m_boltsRowsTransversely);
			return m_designCode.GeneralBlockShear(GetGussetPlateFu(), GetGussetPlateFy(), agvGussetInsideLongitudinalBolts, anvGussetInsideLongitudinalBolts, antGussetInsideLongitudinalBolts, 1.0, 1);
		}

		private double? GetSplicePlateBuckling()
		{
			// Plate buckling uses an effective length factor of 0.7 and a resistance factor of
			// 1.0. The last argument is true only for a single plate.
			double k = 0.7;
			// The unbraced length is the larger of twice the plate end distance plus the brace
			// setback, or one longitudinal bolt spacing. Example: edge 35 and setback 15 give 85,
			// which exceeds spacing 70, so 85 is used.
			double length = Math.Max(2.0 * m_plate.LongitudinalEdgeDistance + m_brace.Setback, m_bolts.LongitudinalSpacing);
			double phi = 1.0;
			return m_designCode.DesignPlateCompressiveStrength(GetPlateWidth(), m_plateThickness, GetPlateFy(), length, k, phi, GetConnectorNumber(), !m_plate.DoublePlate);
		}

		private double GetAxialTension()
		{
			// Example: an axial load of 120 gives 120 here, and -50 gives 0.
			return Math.Max(m_loads.Axial(), 0.0);
		}

		private double GetAxialCompression()
		{
			// Example: -50 gives -50 here, and a tensile load of 120 gives 0. The buckling demand
			// is therefore never positive.
			return Math.Min(m_loads.Axial(), 0.0);
		}

		private SmallDimensionCheckConstrains CheckEdgeDistance(HoleTypes holeType, bool hasVerticalStress, SlotDirection slotDirection, double diameter, double centerEdgeDistance)
		{
			// The edge distance is adjusted for hole type, stress direction and slot direction. It
			// is then compared against a minimum set by bolt diameter and edge type. No maximum is
			// imposed.
			return new SmallDimensionCheckConstrains(m_designCode.CalculatedEdgeDistance(holeType, hasVerticalStress, slotDirection, diameter, centerEdgeDistance), m_designCode.GetMinimumEdgeDistance(m_bolts.Diameter, m_designCode.EdgeType), null);
		}

		private SmallDimensionCheckConstrains CheckBoltSpacing(double spacing, double thickness1, double thickness2)
		{
			// The minimum spacing comes from bolt diameter. The maximum is the smaller of the
			// limits for the two joined plies, so the thinner ply governs.
			return new SmallDimensionCheckConstrains(spacing, m_designCode.GetMinimumBoltSpacing(m_bolts.Diameter), Math.Min(m_designCode.GetMaximumBoltSpacing(thickness1), m_designCode.GetMaximumBoltSpacing(thickness2)));
		}

		private SmallDimensionCheckConstrains CheckBoltsLongitudinalSpacing()
		{
			return CheckBoltSpacing(m_bolts.LongitudinalSpacing, m_plateThickness, m_brace.WebThickness);
		}

		private SmallDimensionCheckConstrains CheckBoltsTransversalSpacing()
		{
			return CheckBoltSpacing(m_bolts.TransverseSpacing, m_plateThickness, m_brace.WebThickness);
		}

		private SmallDimensionCheckConstrains CheckSplicePlateLongitudinalEdgeDistance()
		{
			return CheckEdgeDistance(m_plate.HoleType, hasVerticalStress: true, m_plate.SlotDirection, m_bolts.Diameter, m_plate.LongitudinalEdgeDistance);
		}

		private SmallDimensionCheckConstrains CheckSplicePlateTransversalEdgeDistance()
		{
			return CheckEdgeDistance(m_plate.HoleType, hasVerticalStress: false, m_plate.SlotDirection, m_bolts.Diameter, m_plate.TransversalEdgeDistance);
		}

		private SmallDimensionCheckConstrains CheckBraceLongitudinalEdgeDistance()
		{
			return CheckEdgeDistance(m_brace.HoleType, hasVerticalStress: true, m_brace.SlotDirection, m_bolts.Diameter, m_brace.LongitudinalEdgeDistance);
		}

		private SmallDimensionCheckConstrains CheckBraceTransversalEdgeDistance()
		{
			// Uses the calculated free edge distance, so this check must run only for a C brace.
			return CheckEdgeDistance(m_brace.HoleType, hasVerticalStress: false, m_brace.SlotDirection, m_bolts.Diameter, GetCalculatedTeeBraceFreeEdgeDistance());
		}

		private SmallDimensionCheckConstrains CheckGussetLongitudinalEdgeDistance()
		{
			return CheckEdgeDistance(m_gusset.HoleType, hasVerticalStress: true, m_gusset.SlotDirection, m_bolts.Diameter, m_gusset.LongitudinalEdgeDistance);
		}

		private void ReportGeometrySplicePlate()
		{
			m_designer.ReportCheck(global::ASConnectionDesign.LanguageStrings.LanguageReport.LongitudinalBoltSpacing, CheckBoltsLongitudinalSpacing, DataType.eDistance);
			m_designer.ReportCheck(global::ASConnectionDesign.LanguageStrings.LanguageReport.TransversalBoltSpacing, CheckBoltsTransversalSpacing);
			m_designer.ReportCheck(global::ASConnectionDesign.LanguageStrings.LanguageReport.BRAC_SPL_SplicePlateLongitudinalEdgeDistanceAe1, CheckSplicePlateLongitudinalEdgeDistance);
			m_designer.ReportCheck(global::ASConnectionDesign.LanguageStrings.LanguageReport.BRAC_SPL_SplicePlateTransversalEdgeDistanceAe3, CheckSplicePlateTransversalEdgeDistance);
		}

		private void ReportGeometryBrace()
		{
			m_designer.ReportCheck(global::ASConnectionDesign.LanguageStrings.LanguageReport.BRAC_CLAW_BraceLongitudinalEdgeDistanceAe1, CheckBraceLongitudinalEdgeDistance);
			if (BraceMemberWithJustOneFlange())
			{
				m_designer.ReportCheck(global::ASConnectionDesign.LanguageStrings.LanguageReport.BRAC_CLAW_BraceTransversalEdgeDistanceAe3, CheckBraceTransversalEdgeDistance);
			}
		}

		private void ReportGeometryGusset()
		{
			m_designer.ReportCheck(global::ASConnectionDesign.LanguageStrings.LanguageReport.DB_GussetPlateLongitudinalEdgeDistanceAe1, CheckGussetLongitudinalEdgeDistance);
		}

		private void DesignCheckBoltsShearAndBearingAndTearOut()
		{
			// Each report group pairs ReportBegin with ReportEnd in a finally block, so the
			// paragraph is closed even if a capacity calculation throws.
			m_designer.ReportBegin(EParagraphType.DesignCapacity, global::ASConnectionDesign.LanguageStrings.LanguageReport.BRAC_CLAW_Bolts_Shear_Bearing);
			try
			{
				ReportBoltShearCapacity();
				ReportBoltsSlipCapacity();
				ReportBoltBearingAtSplicePlate();
				ReportBoltBearingAtBrace();
				ReportBoltBearingAtGusset();
				ReportBoltTearingAtSplicePlate();
				ReportBoltTearingAtBrace();
				ReportBoltTearingAtGusset();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void DesignCheckAxialTension()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, global::ASConnectionDesign.LanguageStrings.LanguageReport.BRAC_CLAW_Axial_Tension);
			try
			{
				ReportSplicePlateTensionYielding();
				ReportSplicePlateTensionRupture();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void DesignCheckBlockShear()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, global::ASConnectionDesign.LanguageStrings.LanguageReport.BRAC_CLAW_Block_Shear);
			try
			{
				ReportBlockShearRuptureAtSplicePlate();
				ReportBlockShearRuptureAtBrace();
				ReportBlockShearRuptureAtGusset();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void DesignCheckAxialCompression()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, global::ASConnectionDesign.LanguageStrings.LanguageReport.BRAC_CLAW_Axial_Compression);
			try
			{
				ReportSplicePlateBuckling();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private int GetMinimumNumberOfBoltRowsTransversely()
		{
			// Both row directions require at least two rows.
			return 2;
		}

		private int GetMinimumNumberOfBoltRowsLongitudinally()
		{
			return 2;
		}

		private double GetAvailableBraceWebDepth()
		{
			if (BraceMemberWithJustOneFlange())
			{
				return m_brace.Depth - Math.Max(m_brace.TopFlangeThickness, m_brace.TopK);
			}
			if (!m_brace.BottomFlangeThickness.HasValue || !m_brace.BottomK.HasValue)
			{
				throw new ArgumentException("Invalid two-flange section");
			}
			return m_brace.Depth - Math.Max(m_brace.TopFlangeThickness, m_brace.TopK) - Math.Max(m_brace.BottomFlangeThickness.Value, m_brace.BottomK.Value);
		}

		private double GetCalculatedPlateLength(int Rows, double levTop, double levBottom, double spacing)
		{
			// Length equals the edge distance at each end plus the span between the outer rows.
			// Example: 3 rows, edges 35, spacing 70 give 210.
			return levTop + levBottom + (Rows - 1) * spacing;
		}

		private int GetMaximumNumberOfBoltRowsTransversely()
		{
			// Estimates how many transverse rows fit in the usable web depth. Example: depth 260,
			// edge 35, spacing 70 give (260 - 70) / 70 = 2.71, which truncates to 2, plus 1 gives
			// 3 rows needing 210. The recheck then drops one row if that layout still exceeds the
			// depth.
			int rows = MathExtensions.MathEx.Trunc((GetAvailableBraceWebDepth() - 2.0 * m_plate.TransversalEdgeDistance) / m_bolts.TransverseSpacing) + 1;
			if (MathExtensions.MathEx.IsGreaterThan(GetCalculatedPlateLength(rows, m_plate.TransversalEdgeDistance, m_plate.TransversalEdgeDistance, m_bolts.TransverseSpacing), GetAvailableBraceWebDepth()))
			{
				rows--;
			}
			// The result is never below the two-row minimum, even when the web is too shallow for
			// two rows.
			return Math.Max(2, rows);
		}

		private int GetMaximumNumberOfBoltRowsLongitudinally()
		{
			// Longitudinal rows are limited to six.
			return 6;
		}

		private IntegerCheckConstrains CheckBoltRowsNumberTransversely()
		{
			return new IntegerCheckConstrains(m_boltsRowsTransversely, GetMinimumNumberOfBoltRowsTransversely(), GetMaximumNumberOfBoltRowsTransversely());
		}

		private IntegerCheckConstrains CheckBoltRowsNumberLongitudinally()
		{
			return new IntegerCheckConstrains(m_boltsRowsLongitudinally, GetMinimumNumberOfBoltRowsLongitudinally(), GetMaximumNumberOfBoltRowsLongitudinally());
		}

		private void OptimizeBoltRowsLongitudinally()
		{
			// Each pass gathers the integer bound check and the capacities that depend on that row
			// count. The optimizer evaluates them through the report delegates while it changes
			// the field with the setter.
			CapacityInfo capacityInfo = new CapacityInfo();
			capacityInfo.Reset();
			capacityInfo.AddCheckInteger(CheckBoltRowsNumberLongitudinally);
			capacityInfo.AddCapacity(ReportBoltShearCapacity);
			capacityInfo.AddCapacity(ReportBoltsSlipCapacity);
			capacityInfo.AddCapacity(ReportBoltBearingAtSplicePlate);
			capacityInfo.AddCapacity(ReportBoltBearingAtGusset);
			capacityInfo.AddCapacity(ReportBoltBearingAtBrace);
			capacityInfo.AddCapacity(ReportBlockShearRuptureAtSplicePlate);
			capacityInfo.AddCapacity(ReportBlockShearRuptureAtBrace);
			capacityInfo.AddCapacity(ReportBlockShearRuptureAtGusset);
			m_optimizer.OptimizeNRowBolts(null, () => m_boltsRowsLongitudinally, delegate(int value)
			{
				m_boltsRowsLongitudinally = value;
			}, () => m_boltsRowsLongitudinally <= GetMaximumNumberOfBoltRowsLongitudinally() && m_boltsRowsLongitudinally >= GetMinimumNumberOfBoltRowsLongitudinally(), capacityInfo);
		}

		private void OptimizeBoltRowsTransversely()
		{
			CapacityInfo capacityInfo = new CapacityInfo();
			capacityInfo.Reset();
			capacityInfo.AddCheckInteger(CheckBoltRowsNumberTransversely);
			capacityInfo.AddCapacity(ReportBoltShearCapacity);
			capacityInfo.AddCapacity(ReportBoltsSlipCapacity);
			capacityInfo.AddCapacity(ReportBoltBearingAtSplicePlate);
			capacityInfo.AddCapacity(ReportBoltBearingAtGusset);
			capacityInfo.AddCapacity(ReportBoltBearingAtBrace);
			capacityInfo.AddCapacity(ReportBlockShearRuptureAtSplicePlate);
			capacityInfo.AddCapacity(ReportBlockShearRuptureAtBrace);
			capacityInfo.AddCapacity(ReportBlockShearRuptureAtGusset);
			m_optimizer.OptimizeNRowBolts(null, () => m_boltsRowsTransversely, delegate(int value)
			{
				m_boltsRowsTransversely = value;
			}, () => m_boltsRowsTransversely <= GetMaximumNumberOfBoltRowsTransversely(), capacityInfo);
		}

		private void OptimizePlateThickness()
		{
			CapacityInfo capacityInfo = new CapacityInfo();
			capacityInfo.Reset();
			// The thickness pass rechecks spacing limits, because the maximum spacing depends on
			// plate thickness. It also rechecks every capacity that reads the plate thickness or
			// plate strengths.
			capacityInfo.AddCheck(CheckBoltsLongitudinalSpacing);
			capacityInfo.AddCheck(CheckBoltsTransversalSpacing);
			capacityInfo.AddCapacity(ReportBoltTearingAtSplicePlate);
			capacityInfo.AddCapacity(ReportBoltTearingAtGusset);
			capacityInfo.AddCapacity(ReportBoltTearingAtBrace);
			capacityInfo.AddCapacity(ReportBlockShearRuptureAtSplicePlate);
			capacityInfo.AddCapacity(ReportBlockShearRuptureAtBrace);
			capacityInfo.AddCapacity(ReportBlockShearRuptureAtGusset);
			capacityInfo.AddCapacity(ReportSplicePlateTensionYielding);
			capacityInfo.AddCapacity(ReportSplicePlateTensionRupture);
			capacityInfo.AddCapacity(ReportSplicePlateBuckling);
			// The candidate thicknesses are given in millimetres, in ascending order from 5 to 50.
			double[] enumerable = new double[14]
			{
				5.0, 6.0, 8.0, 10.0, 12.0, 16.0, 20.0, 25.0, 28.0, 32.0,
				36.0, 40.0, 45.0, 50.0
			};
			m_optimizer.OptimizeEnumerator<double>(null, delegate(double thickness)
			{
				// Converts each candidate from millimetres into the unit system's length units
				// before storing it.
				m_plateThickness = thickness * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
			}, enumerable.GetEnumerator(), capacityInfo);
		}

		private int? CheckBoltsAreInsideGusset()
		{
			// Without an assigned delegate there is nothing to check, so no warning code is
			// returned. Otherwise a false result yields warning code 30.
			if (CheckBoltsInsideGusset != null)
			{
				if (!CheckBoltsInsideGusset())
				{
					return 30;
				}
				return null;
			}
			return null;
		}

		private int? CheckPlateAdequateToBraceWebDimension()
		{
			if (BraceMemberWithJustOneFlange())
			{
				// For a C brace, the plate must be narrower than the usable web depth. Its centred
				// half-gap must also exceed the top flange or k distance, or warning code 12 is
				// returned.
				if (!(GetAvailableBraceWebDepth() > GetPlateWidth()) || !(m_brace.Depth / 2.0 - GetPlateWidth() / 2.0 > Math.Max(m_brace.TopFlangeThickness, m_brace.TopK)))
				{
					return 12;
				}
				return null;
			}
			double topClearance = m_brace.Depth / 2.0 - (GetPlateWidth() / 2.0 + m_plate.Eccentricity);
			double bottomClearance = m_brace.Depth / 2.0 - (GetPlateWidth() / 2.0 - m_plate.Eccentricity);
			if (topClearance > Math.Max(m_brace.TopFlangeThickness, m_brace.TopK) && bottomClearance > Math.Max(m_brace.BottomFlangeThickness.Value, m_brace.BottomK.Value))
			{
				return null;
			}
			return 12;
		}

		public SplicePlateDesign(AxialDesignLoadsAS loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeAS designCode, BoltsSplicePlateDesignInfo bolts, SplicePlateDesignInfo plate, GussetSplicePlateDesignInfo gusset, BraceSplicePlateDesignInfo brace, SplicePlateOptimizableDesignInfo optimizableParameters, int location)
		{
			m_loads = loads;
			m_designer = designer;
			m_optimizer = optimizer;
			m_designCode = designCode;
			m_bolts = bolts;
			m_plate = plate;
			m_gusset = gusset;
			m_brace = brace;
			m_location = location;
			// Bolt rows from the parameters become the transverse count, and bolt columns become
			// the longitudinal count. The plate thickness starts at the supplied value until the
			// optimizer changes it.
			m_boltsRowsTransversely = optimizableParameters.BoltRows;
			m_boltsRowsLongitudinally = optimizableParameters.BoltColumns;
			m_plateThickness = optimizableParameters.PlateThickness;
		}

		public void Optimize()
		{
			// The three passes are registered in order: longitudinal rows, transverse rows, then
			// thickness. Nothing changes until Run executes them. AfterOptimization is then
			// invoked, so it must be assigned before Optimize is called.
			OptimizeBoltRowsLongitudinally();
			OptimizeBoltRowsTransversely();
			OptimizePlateThickness();
			m_optimizer.Run();
			AfterOptimization();
		}

		public void Report()
		{
			// Reporting is skipped when no loads are supplied. Otherwise a template drives the
			// report, using this object as the report source and the loads' data table.
			if (m_loads != null)
			{
				new SimpleDesignTemplate(m_designer, this, m_loads.DataTable).Report();
			}
		}

		public void CollectNotes()
		{
		}

		public void CollectWarnings()
		{
			// Both warning checks return a code or null, and the designer records the result for
			// this design.
			m_designer.AddWarning(this, CheckBoltsAreInsideGusset());
			m_designer.AddWarning(this, CheckPlateAdequateToBraceWebDimension());
		}

		public void ReportCapacities()
		{
			// Capacity groups are reported in this order: bolts, axial tension, block shear, then
			// axial compression.
			DesignCheckBoltsShearAndBearingAndTearOut();
			DesignCheckAxialTension();
			DesignCheckBlockShear();
			DesignCheckAxialCompression();
		}

		public void ReportGeometry()
		{
			m_designer.ReportBegin(EParagraphType.GeometryCheck, global::ASConnectionDesign.LanguageStrings.LanguageReport.DC1_DetailingRequirements);
			try
			{
				ReportGeometrySplicePlate();
				ReportGeometryBrace();
				ReportGeometryGusset();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		public int Location => m_location;

		public int BoltsRowsLongitudinally => m_boltsRowsLongitudinally;

		public int BoltsRowsTransversely => m_boltsRowsTransversely;

		public double PlateThickness => m_plateThickness;

		public AfterOptimizationEvent AfterOptimization
		{
			get;
			set;
		}

		public GetBooleanDelegate CheckBoltsInsideGusset
		{
			get;
			set;
		}
	}
}
