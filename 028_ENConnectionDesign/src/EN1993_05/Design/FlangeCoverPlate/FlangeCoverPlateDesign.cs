/*
 * Checks a bolted flange cover plate splice of a beam or column against the design code, writes
 * the results into a design report, and drives the optimisation of bolt rows and plate
 * thicknesses. Every capacity item pairs a resistance function with a demand function and passes
 * both, with m_location, to the ConnectionDesigner. The resistance and demand functions call
 * m_designCode with geometry read from the bolt, plate, member, weaker-member and joint info
 * objects. Flange forces come from m_loads and are split between outer and interior plates by
 * axial ratios. The settable properties TopPlateThickness, BottomPlateThickness, BoltsRows and the
 * two plate lengths are read by the formulas on each call, so when the optimizer sets them through
 * lambdas the next evaluation sees the new value.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using MathExtensions;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using ENConnectionDesign.Loads;
using ENConnectionDesign.EN1993_05.DesignCode;
using System;
using LanguageReport = ENConnectionDesign.LanguageStrings.LanguageReport;

namespace ENConnectionDesign.EN1993_05.Design.FlangeCoverPlate
{
	/// <summary>
	/// Nothing is cached: each Get method recomputes from the injected info objects and the current
	/// property values, so results stay consistent after the optimizer changes a thickness or row
	/// count. For column splices the bottom plate sections are left out of the geometry and
	/// capacity reports, but the optimizer lists still include the bottom items.
	/// </summary>
	internal class FlangeCoverPlateDesign : IDesignReport
	{
		#region Capacities
		/// <summary>
		/// Slip resistance of the bolt group is compared with the larger flange force of the two
		/// flanges (GetAbsoluteMaximumFlangeForce), because m_bolts describes the bolts of both
		/// flanges. Each Report method passes its own fixed integer to ReportCapacity alongside the
		/// two delegates and m_location.
		/// </summary>
		protected RCapacity ReportBoltsSlipCapacity()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetBoltsSlipResistance), new SimpleFunctionDelegate(GetAbsoluteMaximumFlangeForce), 28, m_location);
		}

		/// <summary>
		/// Bolt shear uses the same demand as slip, the absolute maximum over both flanges, because
		/// GetBoltShearCapacity has no top or bottom variant.
		/// </summary>
		protected RCapacity ReportBoltsShearCapacity()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetBoltShearCapacity), new SimpleFunctionDelegate(GetAbsoluteMaximumFlangeForce), 22, m_location);
		}

		/// <summary>
		/// Plate bearing is checked per flange: the top plate bearing resistance is compared with
		/// the top flange's maximum force only. The bolt shear and slip items instead take the
		/// larger force of both flanges.
		/// </summary>
		protected RCapacity ReportTopBoltsFlangePlateBearingCapacity()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetTopBoltsGroupFlangePlateBearingCapacity), new SimpleFunctionDelegate(GetTopMaximumFlangeForce),
				133, m_location);
		}

		/// <summary>
		/// Bottom counterpart of the top plate bearing item, compared with the bottom flange's
		/// maximum force only.
		/// </summary>
		protected RCapacity ReportBottomBoltsFlangePlateBearingCapacity()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetBottomBoltsGroupFlangePlateBearingCapacity), new SimpleFunctionDelegate(GetBottomMaximumFlangeForce),
				134, m_location);
		}

		/// <summary>
		/// Bearing on the spliced member's own flange rather than on the cover plate. The demand is
		/// the same top flange force used for the plate bearing item.
		/// </summary>
		protected RCapacity ReportTopBoltsMemberFlangeBearingCapacity()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetTopBoltsGroupMemberFlangeBearingCapacity), new SimpleFunctionDelegate(GetTopMaximumFlangeForce),
				153, m_location);
		}

		protected RCapacity ReportBottomBoltsMemberFlangeBearingCapacity()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetBottomBoltsGroupMemberFlangeBearingCapacity), new SimpleFunctionDelegate(GetBottomMaximumFlangeForce),
				154, m_location);
		}

		/// <summary>
		/// Compression resistance is compared with the compressive share of the top flange force
		/// carried by the outer plate. The resistance function returns null for bearing-type
		/// splices and when that share is within the force tolerance.
		/// </summary>
		protected RCapacity ReportPlateCompressionAtMemberTopFlange()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetTopFlangePlateCompressionResistance), new SimpleFunctionDelegate(GetTopFlangePlateCompression),
				125, m_location);
		}

		protected RCapacity ReportPlateCompressionAtMemberBottomFlange()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetBottomFlangePlateCompressionResistance), new SimpleFunctionDelegate(
				GetBottomFlangePlateCompression), 126, m_location);
		}

		/// <summary>
		/// The gross, net and block tearing items of a flange share one demand, the outer plate's
		/// tensile share of that flange's force. A flange in pure compression therefore gives zero
		/// demand and null resistances.
		/// </summary>
		protected RCapacity ReportPlateGrossSectionTensionTopFlange()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetTopFlangePlateGrossSectionTension), new SimpleFunctionDelegate(GetTopFlangePlateTension),
				127, m_location);
		}

		protected RCapacity ReportPlateGrossSectionTensionBottomFlange()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetBottomFlangePlateGrossSectionTension), new SimpleFunctionDelegate(GetBottomFlangePlateTension),
				128, m_location);
		}

		protected RCapacity ReportPlateNetSectionTensionTopFlange()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetTopFlangePlateNetSectionTension), new SimpleFunctionDelegate(GetTopFlangePlateTension),
				129, m_location);
		}

		protected RCapacity ReportPlateNetSectionTensionBottomFlange()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetBottomFlangePlateNetSectionTension), new SimpleFunctionDelegate(GetBottomFlangePlateTension),
				130, m_location);
		}

		protected RCapacity ReportPlateBlockTearingTensionTopFlange()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetTopFlangePlateBlockTearingTension), new SimpleFunctionDelegate(GetTopFlangePlateTension),
				131, m_location);
		}

		protected RCapacity ReportPlateBlockTearingTensionBottomFlange()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetBottomFlangePlateBlockTearingTension), new SimpleFunctionDelegate(GetBottomFlangePlateTension),
				132, m_location);
		}

		/// <summary>
		/// The major-axis minimum resistances are compared with a requirement derived from the
		/// weaker member's bending resistance, not from the applied loads.
		/// </summary>
		protected RCapacity ReportPlateMinimumBendingResistanceMajorAxis()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetPlateMinimumBendingResistanceMajorAxis), new SimpleFunctionDelegate(GetPlateRequiredBendingResistanceMajorAxis),
				135, m_location);
		}

		/// <summary>
		/// Bolt group moment resistance is compared with the same requirement as the plate bending
		/// item above, GetPlateRequiredBendingResistanceMajorAxis.
		/// </summary>
		protected RCapacity ReportBoltsMinimumShearResistanceDueToMomentMajorAxis()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetBoltsMinimumShearResistanceMajorAxis), new SimpleFunctionDelegate(GetPlateRequiredBendingResistanceMajorAxis),
				136, m_location);
		}

		protected RCapacity ReportPlateMinimumBendingResistanceMinorAxis()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetPlateMinimumBendingResistanceMinorAxis), new SimpleFunctionDelegate(GetPlateRequiredBendingResistanceMinorAxis),
				137, m_location);
		}

		/// <summary>
		/// The minor-axis bolt check due to moment uses the bolt-specific demand
		/// GetBoltRequiredShearResistanceDueToMomentMinorAxis. Its resistance function is shared
		/// with the direct shear item further down.
		/// </summary>
		protected RCapacity ReportBoltsMinimumShearResistanceDueToMomentMinorAxis()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetBoltsMinimumShearResistanceMinorAxis), new SimpleFunctionDelegate(GetBoltRequiredShearResistanceDueToMomentMinorAxis),
				141, m_location);
		}

		/// <summary>
		/// Plate shear resistance is compared with a requirement obtained from the weaker member's
		/// axial compression resistance.
		/// </summary>
		protected RCapacity ReportPlateMinimumShearResistanceMinorAxis()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetPlateMinimumShearResistanceMinorAxis), new SimpleFunctionDelegate(GetPlateRequiredShearResistanceMinorAxis),
				139, m_location);
		}

		/// <summary>
		/// Same resistance as the moment item above, but the demand combines the direct required
		/// shear with half of an eccentricity moment; see GetBoltRequiredShearResistanceMinorAxis.
		/// </summary>
		protected RCapacity ReportBoltsMinimumShearResistanceMinorAxis()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetBoltsMinimumShearResistanceMinorAxis), new SimpleFunctionDelegate(GetBoltRequiredShearResistanceMinorAxis),
				142, m_location);
		}

		/// <summary>
		/// Every structural integrity item takes GetTyingForce as demand: the larger of half the
		/// vertical reaction and the tensile flange design force. The plate resistance functions
		/// return null when that force is within tolerance.
		/// </summary>
		protected RCapacity ReportStructuralIntegrityTyingTopPlateGrossTension()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetTyingTopPlateGrossTension), new SimpleFunctionDelegate(GetTyingForce),
				143, m_location);
		}

		protected RCapacity ReportStructuralIntegrityTyingBottomPlateGrossTension()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetTyingBottomPlateGrossTension), new SimpleFunctionDelegate(GetTyingForce),
				144, m_location);
		}

		protected RCapacity ReportStructuralIntegrityTyingTopPlateNetTension()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetTyingTopPlateNetTension), new SimpleFunctionDelegate(GetTyingForce), 145,
				m_location);
		}

		protected RCapacity ReportStructuralIntegrityTyingBottomPlateNetTension()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetTyingBottomPlateNetTension), new SimpleFunctionDelegate(GetTyingForce),
				146, m_location);
		}

		protected RCapacity ReportStructuralIntegrityTyingTopPlateBlockTearingTension()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetTyingTopPlateBlockTearingTension), new SimpleFunctionDelegate(GetTyingForce),
				147, m_location);
		}

		protected RCapacity ReportStructuralIntegrityTyingBottomPlateBlockTearingTension()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetTyingBottomPlateBlockTearingTension), new SimpleFunctionDelegate(GetTyingForce),
				148, m_location);
		}

		/// <summary>
		/// The tying bolt shear and bearing items reuse the ordinary bolt group resistances; only
		/// the demand differs.
		/// </summary>
		protected RCapacity ReportStructuralIntegrityTyingTopBoltsShearDueToTension()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetTyingTopBoltsShearResistance), new SimpleFunctionDelegate(GetTyingForce), 149,
				m_location);
		}

		protected RCapacity ReportStructuralIntegrityTyingBottomBoltsShearDueToTension()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetTyingBottomBoltsShearResistance), new SimpleFunctionDelegate(GetTyingForce),
				150, m_location);
		}

		protected RCapacity ReportStructuralIntegrityTyingTopBoltsBearingDueToTension()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetTyingTopBoltsBearingResistance), new SimpleFunctionDelegate(GetTyingForce), 151,
				m_location);
		}

		protected RCapacity ReportStructuralIntegrityTyingBottomBoltsBearingDueToTension()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetTyingBottomBoltsBearingResistance), new SimpleFunctionDelegate(GetTyingForce),
				152, m_location);
		}

		/// <summary>
		/// Interior plate items mirror the outer plate ones. They use the interior share of the
		/// flange force (inner axial ratio) and twice the single interior plate width, since the
		/// interior area is counted as two plates.
		/// </summary>
		protected RCapacity ReportInteriorPlateCompressionAtMemberTopFlange()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetTopFlangeInteriorPlateCompressionResistance), new SimpleFunctionDelegate(
				GetTopInteriorFlangePlateCompression), 163, m_location);
		}

		protected RCapacity ReportInteriorPlateCompressionAtMemberBottomFlange()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetBottomFlangeInteriorPlateCompressionResistance), new SimpleFunctionDelegate(
				GetBottomInteriorFlangePlateCompression), 164, m_location);
		}

		protected RCapacity ReportInteriorPlateGrossSectionTensionTopFlange()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetTopFlangeInteriorPlateGrossSectionTension), new SimpleFunctionDelegate(
				GetTopInteriorFlangePlateTension), 165, m_location);
		}

		protected RCapacity ReportInteriorPlateGrossSectionTensionBottomFlange()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetBottomFlangeInteriorPlateGrossSectionTension), new SimpleFunctionDelegate(
				GetBottomInteriorFlangePlateTension), 166, m_location);
		}

		protected RCapacity ReportInteriorPlateNetSectionTensionTopFlange()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetTopFlangeInteriorPlateNetSectionTension), new SimpleFunctionDelegate(
				GetTopInteriorFlangePlateTension), 167, m_location);
		}

		protected RCapacity ReportInteriorPlateNetSectionTensionBottomFlange()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetBottomFlangeInteriorPlateNetSectionTension), new SimpleFunctionDelegate(
				GetBottomInteriorFlangePlateTension), 168, m_location);
		}

		protected RCapacity ReportInteriorPlateBlockTearingTensionTopFlange()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetTopFlangeInteriorPlateBlockTearingTension), new SimpleFunctionDelegate(
				GetTopInteriorFlangePlateTension), 169, m_location);
		}

		protected RCapacity ReportInteriorPlateBlockTearingTensionBottomFlange()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetBottomFlangeInteriorPlateBlockTearingTension), new SimpleFunctionDelegate(
				GetBottomInteriorFlangePlateTension), 170, m_location);
		}

		/// <summary>
		/// Interior tying items use GetInteriorPlateTyingForce, which scales the tying force by the
		/// larger of the top and bottom inner axial ratios, so top and bottom share one demand.
		/// </summary>
		protected RCapacity ReportStructuralIntegrityTyingInteriorTopPlateGrossTension()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetTyingTopInteriorPlateGrossTension), new SimpleFunctionDelegate(GetInteriorPlateTyingForce),
				171, m_location);
		}

		protected RCapacity ReportStructuralIntegrityTyingBottomInteriorPlateGrossTension()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetTyingBottomInteriorPlateGrossTension), new SimpleFunctionDelegate(GetInteriorPlateTyingForce),
				172, m_location);
		}

		protected RCapacity ReportStructuralIntegrityTyingInteriorTopPlateNetTension()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetTyingTopInteriorPlateNetTension), new SimpleFunctionDelegate(GetInteriorPlateTyingForce),
				173, m_location);
		}

		protected RCapacity ReportStructuralIntegrityTyingBottomInteriorPlateNetTension()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetTyingBottomInteriorPlateNetTension), new SimpleFunctionDelegate(GetInteriorPlateTyingForce),
				174, m_location);
		}

		protected RCapacity ReportStructuralIntegrityTyingTopInteriorPlateBlockTearingTension()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetTyingTopInteriorPlateBlockTearingTension), new SimpleFunctionDelegate(GetInteriorPlateTyingForce),
				175, m_location);
		}

		protected RCapacity ReportStructuralIntegrityTyingBottomInteriorPlateBlockTearingTension()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetTyingBottomInteriorPlateBlockTearingTension), new SimpleFunctionDelegate(GetInteriorPlateTyingForce),
				176, m_location);
		}
		#endregion Capacities

		#region Checks
		/// <summary>
		/// Returns null when the bolt grade is one of the four grades with empty cases, and a
		/// warning code for any other grade. Putting the default label first does not change how a
		/// C# switch matches.
		/// </summary>
		private System.Nullable<int> CheckBoltGradeForSplicesSlipResistance()
		{
			BoltGrade grade = m_bolts.Grade;

			switch (grade)
			{
				default:
					return 12;
				case BoltGrade.G8_8:
				case BoltGrade.Gr106S:
				case BoltGrade.Gr125S:
				case BoltGrade.Gr150S:
					break;
			}
			return null;
		}

		/// <summary>
		/// Null only when slip resistance is enabled and the bolts have a slip class.
		/// CollectWarnings calls this only inside the slip-applicable branch, so there the code is
		/// returned exactly when the slip class is ClassNone.
		/// </summary>
		private System.Nullable<int> CheckBoltSlipClassForSplicesSlipResistance()
		{
			if (IsSlipResistanceApplicable() && BoltSlipClass.ClassNone != m_bolts.SlipClass)
				return null;
			return 13;
		}

		/// <summary>
		/// Warns only for a column splice with interior plates requested and members of different
		/// serial size. ConsiderEffectiveInteriorPlate drops the interior plates in that case, and
		/// this warning accompanies that.
		/// </summary>
		private System.Nullable<int> CheckMembersSerialSizeForInteriorPlateAdequacy()
		{
			if (IsVerticallyLoaded() && m_flangePlate.ConsiderInteriorPlate)
			{
				if (!m_jointAdditional.SameSerialSize)
					return 14;
			}
			return null;
		}

		/// <summary>
		/// Unequal top and bottom interior plate widths also make ConsiderEffectiveInteriorPlate
		/// false. Unlike the serial-size check, this one is not limited to column splices.
		/// </summary>
		private System.Nullable<int> CheckPlatesWidthsForInteriorPlateAdequacy()
		{
			if (m_flangePlate.ConsiderInteriorPlate && !EqualInteriorFlangePlatesWidth())
				return 15;
			return null;
		}

		/// <summary>
		/// Warns when the tensile flange design force, built from the largest moment, exceeds the
		/// limit for slip bolts and the bolts have no slip class. CollectWarnings invokes it only
		/// for bearing-type splices.
		/// </summary>
		private System.Nullable<int> CheckBearingTypeSpliceMaximumTensionForSlipBoltsUse()
		{
			if (MathEx.IsGreaterThan(GetMaximumAbsoluteTensileFlangeDesignForce(), GetBearingTypeSpliceMaximumTensionForSlipBoltsUse()))
			{
				if (BoltSlipClass.ClassNone == m_bolts.SlipClass)
					return 18;
			}
			return null;
		}
		#endregion Checks

		#region Formulas
		/// <summary>
		/// True when m_loads reports a positive maximum axial tension. The result selects which
		/// flange of the weaker member feeds the tensile force formulas: top when true, bottom
		/// otherwise.
		/// </summary>
		private bool MaxAxialTension()
		{
			return MathEx.IsGreaterThan(m_loads.MaxAxialTension(), MathEx.ZERO);
		}

		/// <summary>
		/// Strengths are looked up in the design code by thickness and nominal value. Changing
		/// TopPlateThickness during optimisation can therefore change the plate's fy and fu as
		/// well.
		/// </summary>
		private double GetTopPlateFy()
		{
			return m_designCode.MinimumYieldStrength(TopPlateThickness, m_flangePlate.fyn);
		}

		private double GetBottomPlateFy()
		{
			return m_designCode.MinimumYieldStrength(BottomPlateThickness, m_flangePlate.fyn);
		}

		private double GetTopPlateFu()
		{
			return m_designCode.TensileStrength(TopPlateThickness, m_flangePlate.fyn);
		}

		private double GetBottomPlateFu()
		{
			return m_designCode.TensileStrength(BottomPlateThickness, m_flangePlate.fyn);
		}

		/// <summary>
		/// Member strengths use the thickest element of the section, and the same value
		/// m_member.Fyn feeds both the fy and the fu lookup.
		/// </summary>
		private double GetMemberFy()
		{
			return m_designCode.MinimumYieldStrength(m_member.ThickestElement, m_member.Fyn);
		}

		private double GetWeakerMemberFy()
		{
			return m_designCode.MinimumYieldStrength(m_weakerMember.ThickestElement, m_weakerMember.Fyn);
		}

		private double GetMemberFu()
		{
			return m_designCode.TensileStrength(m_member.ThickestElement, m_member.Fyn);
		}

		private double GetBoltFub()
		{
			return m_designCode.BoltUltimateTensileStrength(m_bolts.Grade);
		}

		/// <summary>
		/// The boolean passed to BoltHoleDimension is true for the transversal dimension and false
		/// for the longitudinal one, together with the plate's hole type and slot direction.
		/// </summary>
		private double GetTopBoltPlateTransversalHoleSize()
		{
			return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_flangePlate.TopHoleType, true, m_flangePlate.TopSlotDirection);
		}

		private double GetTopBoltPlateLongitudinalHoleSize()
		{
			return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_flangePlate.TopHoleType, false, m_flangePlate.TopSlotDirection);
		}

		private double GetBottomBoltPlateTransversalHoleSize()
		{
			return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_flangePlate.BottomHoleType, true, m_flangePlate.BottomSlotDirection);
		}

		private double GetBottomBoltPlateLongitudinalHoleSize()
		{
			return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_flangePlate.BottomHoleType, false, m_flangePlate.BottomSlotDirection);
		}

		/// <summary>
		/// Only the transversal hole dimension is computed for the member flange. It is also reused
		/// by the member's longitudinal spacing checks and by member bearing.
		/// </summary>
		private double GetBoltMemberFlangeHoleSize()
		{
			return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_member.HoleType, true, m_member.SlotDirection);
		}

		/// <summary>
		/// Returns 2 when effective interior plates are considered and 1 otherwise. The count goes
		/// into the bolt shear, slip and bearing formulas, so enabling interior plates changes all
		/// of those resistances at once.
		/// </summary>
		private int GetConnectorNumber()
		{
			if (!ConsiderEffectiveInteriorPlate())
				return 1;
			return 2;
		}

		/// <summary>
		/// The plate width is derived from the bolt layout, not stored. For 2 columns at 100 mm
		/// spacing and a 40 mm transverse edge distance: width = 1·100 + 2·40 = 180 mm. With one
		/// column the width is just twice the edge distance.
		/// </summary>
		private double GetTopFlangePlateWidth()
		{
			return (m_bolts.Columns - 1) * m_bolts.TransverseSpacing + 2 * m_flangePlate.TopFlangeTransvEdgeDistance;
		}

		private double GetBottomFlangePlateWidth()
		{
			return (m_bolts.Columns - 1) * m_bolts.TransverseSpacing + 2 * m_flangePlate.BottomFlangeTransvEdgeDistance;
		}

		/// <summary>
		/// Width of one interior plate: half of what remains after removing 2·KTop from the outer
		/// plate width. Example: outer width 180 mm and KTop 30 mm give 0.5·(180 − 60) = 60 mm.
		/// </summary>
		private double GetTopInteriorFlangePlateWidth()
		{
			return 0.5 * (GetTopFlangePlateWidth() - (2 * m_member.KTop));
		}

		private double GetBottomInteriorFlangePlateWidth()
		{
			return 0.5 * (GetBottomFlangePlateWidth() - (2 * m_member.KBottom));
		}

		/// <summary>
		/// Edge distance on the interior plate: its width less the outer plate's transverse edge
		/// distance. With the 60 mm and 40 mm above this is 20 mm. Block tearing later takes the
		/// smaller of this and the outer edge distance.
		/// </summary>
		private double GetTopInteriorPlateTransverseEdgeDistance()
		{
			return GetTopInteriorFlangePlateWidth() - m_flangePlate.TopFlangeTransvEdgeDistance;
		}

		private double GetBottomInteriorPlateTransverseEdgeDistance()
		{
			return GetBottomInteriorFlangePlateWidth() - m_flangePlate.BottomFlangeTransvEdgeDistance;
		}

		private double GetTopFlangePlateArea()
		{
			return GetTopFlangePlateWidth() * TopPlateThickness;
		}

		private double GetBottomFlangePlateArea()
		{
			return GetBottomFlangePlateWidth() * BottomPlateThickness;
		}

		/// <summary>
		/// Doubled because the interior area counts two plates of the width above. These areas feed
		/// the axial ratios that split the flange force.
		/// </summary>
		private double GetTopInteriorFlangePlateArea()
		{
			return 2 * GetTopInteriorFlangePlateWidth() * TopPlateThickness;
		}

		private double GetBottomInteriorFlangePlateArea()
		{
			return 2 * GetBottomInteriorFlangePlateWidth() * BottomPlateThickness;
		}

		/// <summary>
		/// The outer and interior areas and the interior-plate flag go to the design code. It
		/// returns the outer plate's share, which scales the flange tension and compression.
		/// </summary>
		private double GetTopFlangeAxialRatio()
		{
			return m_designCode.OuterFlangePlateAxialRatio(GetTopFlangePlateArea(), GetTopInteriorFlangePlateArea(), ConsiderEffectiveInteriorPlate());
		}

		private double GetBottomFlangeAxialRatio()
		{
			return m_designCode.OuterFlangePlateAxialRatio(GetBottomFlangePlateArea(), GetBottomInteriorFlangePlateArea(), ConsiderEffectiveInteriorPlate());
		}

		/// <summary>
		/// Inner-share counterpart of the ratio above. It is used for the interior plate forces
		/// and, through the larger of top and bottom, for the interior tying force.
		/// </summary>
		private double GetTopInteriorFlangeAxialRatio()
		{
			return m_designCode.InnerFlangePlateAxialRatio(GetTopFlangePlateArea(), GetTopInteriorFlangePlateArea(), ConsiderEffectiveInteriorPlate());
		}

		private double GetBottomInteriorFlangeAxialRatio()
		{
			return m_designCode.InnerFlangePlateAxialRatio(GetBottomFlangePlateArea(), GetBottomInteriorFlangePlateArea(), ConsiderEffectiveInteriorPlate());
		}

		/// <summary>
		/// Distance between the first and last bolt row: 3 rows at 70 mm spacing give 140 mm, and
		/// one row gives zero. Every cover-splice bolt formula receives it together with the bolt
		/// diameter and packing thickness.
		/// </summary>
		private double GetSpliceLength()
		{
			return (BoltsRows - 1) * m_bolts.LongitudinalSpacing;
		}

		/// <summary>
		/// Edge distance from the outer bolt column to the member flange edge, with the bolt group
		/// centred on the flange. A 200 mm flange and 2 columns at 100 mm give 0.5·(200 − 100) = 50
		/// mm.
		/// </summary>
		private double GetTopMemberTransverseEdgeDistance()
		{
			return 0.5 * (m_member.BfTop - (m_bolts.Columns - 1) * m_bolts.TransverseSpacing);
		}

		private double GetBottomMemberTransverseEdgeDistance()
		{
			return 0.5 * (m_member.BfBottom - (m_bolts.Columns - 1) * m_bolts.TransverseSpacing);
		}

		private bool IsSlipResistanceApplicable()
		{
			return m_designParameters.ConsiderSlipResistance;
		}

		private bool IsHoleSlotAlignedWithForceDirection()
		{
			//The same slot directions for both plates...
			if (SlotDirection.ParallelToForce == m_flangePlate.TopSlotDirection && SlotDirection.ParallelToForce == m_member.SlotDirection)
				return true;
			return false;
		}

		/// <summary>
		/// Only column splices count as vertically loaded; beam splices and any other joint type
		/// return false.
		/// </summary>
		private bool IsVerticallyLoaded()
		{
			return JointType.ColumnSplice == m_positionType ;
		}

		/// <summary>
		/// A column splice counts as bearing type when the member gap is not greater than the
		/// length tolerance. Bearing-type splices skip the plate compression resistances, the bolt
		/// moment resistance and the minimum resistance report groups. Their flange forces come
		/// from net tension only.
		/// </summary>
		private bool IsBearingTypeSplice()
		{
			if (IsVerticallyLoaded())
				return !MathEx.IsGreaterThan(m_member.Gap, DesignCodeEN.ToleranceForLengths());
			return false;
		}

		private bool EqualInteriorFlangePlatesWidth()
		{
			return MathEx.IsApproximatelyEqual(m_jointAdditional.TopInteriorPlateWidth, m_jointAdditional.BottomInteriorPlateWidth);
		}

		/// <summary>
		/// Interior plates count only when they are requested, the members share a serial size, and
		/// the top and bottom interior widths are approximately equal. If any of these fails, only
		/// the outer plates are used.
		/// </summary>
		private bool ConsiderEffectiveInteriorPlate()
		{
			if (m_flangePlate.ConsiderInteriorPlate && m_jointAdditional.SameSerialSize)
				return EqualInteriorFlangePlatesWidth();
			return false;
		}

		/// <summary>
		/// Tying checks apply only to column splices with structural integrity enabled in the
		/// design parameters.
		/// </summary>
		private bool IsTyingResistanceRequirementsApplicable()
		{
			return JointType.ColumnSplice == m_positionType && m_designParameters.ConsiderStructuralIntegrity;
		}

		/// <summary>
		/// Lever arm between the outer plate centrelines: section depth plus half of each plate
		/// thickness, e.g. 300 + 0.5·15 + 0.5·15 = 315 mm. It turns plate and bolt forces into
		/// moment resistances.
		/// </summary>
		private double GetDistanceBetweenFlangeCoverPlatesCentres()
		{
			return m_jointAdditional.BiggerSectionDepth + 0.5 * TopPlateThickness + 0.5 * BottomPlateThickness;
		}

		/// <summary>
		/// Outer width minus one interior plate width. This spacing is passed to the interior plate
		/// elastic modulus for minor-axis bending.
		/// </summary>
		private double GetDistanceBetweenTopInteriorPlates()
		{
			return GetTopFlangePlateWidth() - GetTopInteriorFlangePlateWidth();
		}

		private double GetDistanceBetweenBottomInteriorPlates()
		{
			return GetBottomFlangePlateWidth() - GetBottomInteriorFlangePlateWidth();
		}

		/// <summary>
		/// Lever arm for the interior plates, measured inside the flanges: member depth minus both
		/// flange thicknesses minus half of each plate thickness, e.g. 300 − 10 − 10 − 7.5 − 7.5 =
		/// 265 mm.
		/// </summary>
		private double GetDistanceBetweenInteriorFlangeCoverPlatesCentres()
		{
			return m_member.Depth - m_member.TfTop - m_member.TfBottom - 0.5 * TopPlateThickness - 0.5 * BottomPlateThickness;
		}

		/// <summary>
		/// Uses the weaker member's plastic modulus Zxx. This resistance sets the minimum
		/// major-axis bending the cover plates must provide.
		/// </summary>
		private double GetWeakerMemberBendingResistanceMajorAxis()
		{
			return m_designCode.DesignResistanceForMajorAxisBendingClass1_2(m_weakerMember.Zxx, GetWeakerMemberFy());
		}

		/// <summary>
		/// Minor-axis resistance takes the smaller of the top and bottom elastic moduli and passes
		/// it to the same code routine used for major-axis bending.
		/// </summary>
		private double GetWeakerMemberBendingResistanceMinorAxis()
		{
			double unreducedElasticModulus = MathEx.Min(m_weakerMember.SyyTop, m_weakerMember.SyyBot);
			return m_designCode.DesignResistanceForMajorAxisBendingClass1_2(unreducedElasticModulus, GetWeakerMemberFy());
		}

		private double GetWeakerMemberAxialCompressionResistance()
		{
			return m_designCode.DesignSectionCompressionResistanceClass1_2_3(GetWeakerMemberFy(), m_weakerMember.Area);
		}

		/// <summary>
		/// The flange used for the limit follows MaxAxialTension: top flange thickness and width
		/// when axial tension is positive, bottom flange otherwise.
		/// </summary>
		private double GetBearingTypeSpliceMaximumTensionForSlipBoltsUse()
		{
			if (MaxAxialTension())
				return m_designCode.BearingTypeSpliceMaximumTensionForSlipBoltsUse(GetWeakerMemberFy(), m_weakerMember.TfTop, m_weakerMember.BfTop);
			return m_designCode.BearingTypeSpliceMaximumTensionForSlipBoltsUse(GetWeakerMemberFy(), m_weakerMember.TfBottom, m_weakerMember.BfBottom);
		}

		private double GetAbsoluteMoment()
		{
			return Math.Abs(m_loads.InPlaneMoment());
		}

		/// <summary>
		/// Asks the designer for the largest value of GetAbsoluteMoment; the index it also returns
		/// is not used. The result feeds only the tensile force used by the slip-bolt warning.
		/// </summary>
		private double GetMaximumMoment()
		{
			int index;
			return m_designer.MaximumValue(new SimpleFunctionDelegate(GetAbsoluteMoment), out index);
		}

		/// <summary>
		/// Net tension occurs when the moment exceeds the permanent compression times half the
		/// depth. Example: |M| = 100 kNm, compression 500 kN and depth 0.3 m give 500·0.3·0.5 = 75
		/// kNm, which is smaller, so net tension exists.
		/// </summary>
		private bool NetTensionOccurs()
		{
			return MathEx.IsGreaterThan(Math.Abs(m_loads.InPlaneMoment()), GetCompressiveAxialDueToPermanentLoad() * m_member.Depth * 0.5);
		}

		/// <summary>
		/// Continuing the example, net tension = 100 / 0.3 − 500·0.5 ≈ 333.3 − 250 = 83.3 kN. Below
		/// the threshold the result is 0, so this method never returns a negative value.
		/// </summary>
		private double GetNetTension()
		{
			if (NetTensionOccurs())
				return Math.Abs(m_loads.InPlaneMoment()) / m_member.Depth - GetCompressiveAxialDueToPermanentLoad() * 0.5;
			return 0.0;
		}

		/// <summary>
		/// Shared by the outer, interior and tying gross-section checks. It returns null when the
		/// demand does not exceed the force tolerance, so zero or compressive demand gives no
		/// tension resistance.
		/// </summary>
		private System.Nullable<double> GetFlangePlateGrossSectionTension(double TensionForce, double Afp, double plateFy)
		{
			if (!MathEx.IsGreaterThan(TensionForce, DesignCodeEN.ToleranceForForces()))
			{
				return null;
			}
			return m_designCode.DesignPlasticGrossSectionTensionResistance(Afp, plateFy);
		}

		/// <summary>
		/// The design code computes the net area from the thickness, the width, the transversal
		/// hole size and m_bolts.Columns.
		/// </summary>
		private System.Nullable<double> GetFlangePlateNetSectionTension(double TensionForce, double thickness, double plateWidth, double holeSize, double plateFu)
		{
			if (!MathEx.IsGreaterThan(TensionForce, DesignCodeEN.ToleranceForForces()))
			{
				return null;
			}
			double netTransversalArea = m_designCode.FlangeCoverPlateNetTransversalArea(thickness, plateWidth, holeSize, m_bolts.Columns);
			return m_designCode.DesignUltimateNetSectionTensionResistance(netTransversalArea, plateFu);
		}

		/// <summary>
		/// Block tearing on an outer plate. The net shear area runs along the bolt rows from the
		/// longitudinal edge distance, spacing and row count, and the net tension area runs across
		/// the columns.
		/// </summary>
		private System.Nullable<double> GetFlangePlateBlockTearingTension(double TensionForce, double thickness, double holeSizeLong, double holeSizeTrans, double plateFy,
			double plateFu, double longitEdgeDistance, double transvEdgeDistance)
		{
			if (!MathEx.IsGreaterThan(TensionForce, DesignCodeEN.ToleranceForForces()))
			{
				return null;
			}
			double netShearArea = m_designCode.FlangeCoverPlateNetShearArea(thickness, longitEdgeDistance, m_bolts.LongitudinalSpacing, holeSizeLong, BoltsRows);
			double netTensionArea;
			// The design code's tension-area formula uses the transverse spacing, so a single
			// column uses only the edge strip instead. Edge 40 mm, hole 22 mm and thickness 10 mm
			// give (40 − 11)·10 = 290 mm².
			if (m_bolts.Columns > 1)
			{
				netTensionArea = m_designCode.FlangeCoverPlateNetTensionArea(thickness, transvEdgeDistance, m_bolts.TransverseSpacing, holeSizeTrans);
			}
			else
			{
				netTensionArea = (transvEdgeDistance - 0.5 * holeSizeTrans) * thickness;
			}
			return m_designCode.DesignConcentricBlockTearingResistance(plateFy, plateFu, netTensionArea, netShearArea, 1/*CONNECTORS NUMBER == 1*/);
		}

		/// <summary>
		/// Builds the squash resistance of the plate cross-section and a buckling resistance over a
		/// length derived from the bolt spacing and extreme bolt spacing.
		/// FlangePlateCompressionResistance receives both, with the spacings and thickness, and
		/// returns the resistance.
		/// </summary>
		private double GetFlangePlateCompressionResistance(double width, double jointExtremeBoltsSpacing, double fy, double thickness)
		{
			double plateArea = thickness * width;
			double squashResistance = m_designCode.DesignSectionCompressionResistanceClass1_2_3(fy, plateArea);
			double Lcr = m_designCode.FlangePlateBucklingLengthLcr(m_bolts.LongitudinalSpacing, jointExtremeBoltsSpacing);
			double plateBuckling = m_designCode.PlateDesignBucklingResistance(m_flangePlate.E, fy, Lcr, plateArea, thickness);
			return m_designCode.FlangePlateCompressionResistance(squashResistance, plateBuckling, fy, m_bolts.LongitudinalSpacing, jointExtremeBoltsSpacing, thickness);
		}

		/// <summary>
		/// Interior plate block tearing takes the smaller of the interior and outer transverse edge
		/// distances and uses the single-line and fin-plate area formulas. It then calls the
		/// eccentric block tearing routine with the connector count of 1 or 2.
		/// </summary>
		private System.Nullable<double> GetInteriorPlateBlockTearingTension(double tensionForce, double longitEdgeDistance, double transvEdgeDistance, double interiorPlateTransverseEdgeDistance,
			double thickness, double holeDimensionLong, double holeDimensionTrans, double plateFy, double plateFu)
		{
			if (!MathEx.IsGreaterThan(tensionForce, DesignCodeEN.ToleranceForForces()))
			{
				return null;
			}
			// plateWidth holds (rows − 1)·spacing + longitudinal edge distance, e.g. 2·70 + 40 =
			// 180 mm, and is passed to the fin-plate net shear area formula.
			double plateWidth = (BoltsRows - 1) * m_bolts.LongitudinalSpacing + longitEdgeDistance;
			double transversEdgeDist = Math.Min(interiorPlateTransverseEdgeDistance, transvEdgeDistance);
			double netTensionArea = m_designCode.SingleBoltLineConnectorAnt(thickness, transversEdgeDist, holeDimensionTrans);
			double netShearArea = m_designCode.FinPlateBlockShearAnv(plateWidth, thickness, longitEdgeDistance, holeDimensionLong, BoltsRows);
			return m_designCode.DesignEccentricBlockTearingResistance(GetConnectorNumber(), plateFy, plateFu, netTensionArea, netShearArea);
		}

		/// <summary>
		/// The major-axis moment resistance of a plate pair is the lesser of two couples over the
		/// lever arm. One uses the weaker plate's compression resistance; the other uses the lowest
		/// gross or net tension resistance of either plate. It is called for the outer plates and,
		/// when interior plates count, again with the doubled interior widths.
		/// </summary>
		private double GetPairOfPlatesMinimumBendingResistanceMajorAxis(double topWidth, double bottomWidth, double distanceBetweenCoverPlates)
		{
			double topCompressionResistance = GetFlangePlateCompressionResistance(topWidth, m_jointAdditional.TopExtremeBoltsSpacing, GetTopPlateFy(), TopPlateThickness);
			double bottomCompressionResistance = GetFlangePlateCompressionResistance(bottomWidth, m_jointAdditional.BottomExtremeBoltsSpacing, GetBottomPlateFy(), BottomPlateThickness);
			double plateCompressionMomentResistance = m_designCode.FlangeMinimumCompressionResistanceMoment(MathEx.Min(topCompressionResistance, bottomCompressionResistance),
				distanceBetweenCoverPlates);

			double topTensionResistance = m_designCode.DesignPlasticGrossSectionTensionResistance(TopPlateThickness * topWidth, GetTopPlateFy());
			double bottomTensionResistance = m_designCode.DesignPlasticGrossSectionTensionResistance(BottomPlateThickness * bottomWidth, GetBottomPlateFy());
			double topPlateNetSectionTension = m_designCode.DesignUltimateNetSectionTensionResistance(m_designCode.FlangeCoverPlateNetTransversalArea(TopPlateThickness, topWidth,
				GetTopBoltPlateTransversalHoleSize(), m_bolts.Columns), GetTopPlateFu());
			double bottomPlateNetSectionTension = m_designCode.DesignUltimateNetSectionTensionResistance(m_designCode.FlangeCoverPlateNetTransversalArea(BottomPlateThickness, bottomWidth,
				GetBottomBoltPlateTransversalHoleSize(), m_bolts.Columns), GetBottomPlateFu());

			double plateTensionMinimumResistance = MathEx.Min(topTensionResistance, bottomTensionResistance);
			plateTensionMinimumResistance = MathEx.Min(plateTensionMinimumResistance, MathEx.Min(topPlateNetSectionTension, bottomPlateNetSectionTension));
			double plateTensionMomentResistance = m_designCode.FlangeMinimumTensionResistanceMoment(plateTensionMinimumResistance, distanceBetweenCoverPlates);

			return MathEx.Min(plateCompressionMomentResistance, plateTensionMomentResistance);
		}

		/// <summary>
		/// Minor-axis resistance adds the Class 3 bending resistances of the top and bottom plates
		/// from their elastic moduli. No minimum is taken, unlike the major-axis case.
		/// </summary>
		private double GetPairOfPlateMinimumBendingResistanceMinorAxis(double welTop, double welBottom)
		{
			double topResistance = m_designCode.DesignResistanceForMajorAxisBendingClass3(welTop, GetTopPlateFy());
			double bottomResistance = m_designCode.DesignResistanceForMajorAxisBendingClass3(welBottom, GetBottomPlateFy());
			return topResistance + bottomResistance;
		}

		/// <summary>
		/// Null when slip is not considered or the bolts have no slip class. Otherwise it computes
		/// a single-bolt slip resistance for the selected limit state, using the top plate's hole
		/// type. That value is then scaled to the rows × columns group with the cover-splice
		/// inputs.
		/// </summary>
		private System.Nullable<double> GetBoltsSlipResistance()
		{
			if (!IsSlipResistanceApplicable() || BoltSlipClass.ClassNone == m_bolts.SlipClass)
				return null;

			double slipResistance;

			switch (m_designParameters.SlipLimitState)
			{
				case SlipResistanceLimitState.Serviceability:
					slipResistance = m_designCode.BoltDesignSlipResistanceSLS(m_bolts.SlipClass, GetBoltFub(), m_bolts.Diameter, m_bolts.Pitch,
						GetConnectorNumber(), m_flangePlate.TopHoleType, IsHoleSlotAlignedWithForceDirection());
					return m_designCode.BoltGroupDesignSlipResistanceSLSInCoverSplice(m_bolts.Diameter, m_jointAdditional.PackingThickness, GetSpliceLength(),
						slipResistance, (BoltsRows * m_bolts.Columns));

				case SlipResistanceLimitState.Ultimate:
					slipResistance = m_designCode.BoltDesignSlipResistanceULS(m_bolts.SlipClass, GetBoltFub(), m_bolts.Diameter, m_bolts.Pitch,
						GetConnectorNumber(), m_flangePlate.TopHoleType, IsHoleSlotAlignedWithForceDirection());
					return m_designCode.BoltGroupDesignSlipResistanceULSInCoverSplice(m_bolts.Diameter, m_jointAdditional.PackingThickness, GetSpliceLength(),
						slipResistance, (BoltsRows * m_bolts.Columns));
			}
			return 0.0;// Error
		}

		/// <summary>
		/// Single-bolt shear resistance for the connector count is passed through the cover-splice
		/// formula, then taken to the group of rows × columns bolts, e.g. 3 rows × 2 columns = 6
		/// bolts.
		/// </summary>
		private System.Nullable<double> GetBoltShearCapacity()
		{
			double boltShearResistance = m_designCode.BoltShearResistance(GetConnectorNumber(), m_bolts.Grade, m_bolts.Diameter, m_bolts.Pitch);
			double topPlateShearResistance = m_designCode.SingleBoltDesignShearResistanceInCoverSplice(m_bolts.Diameter, m_jointAdditional.PackingThickness, GetSpliceLength(), boltShearResistance);
			return m_designCode.BoltGroupConcentricShearResistance(topPlateShearResistance, (BoltsRows * m_bolts.Columns));
		}

		/// <summary>
		/// Bearing of the bolts on the top cover plate, from its edge distances, longitudinal hole
		/// size, thickness and fu. The final flag says whether the plate slots run transverse to
		/// the force.
		/// </summary>
		private System.Nullable<double> GetTopBoltsGroupFlangePlateBearingCapacity()
		{
			double resistance = m_designCode.SingleBoltVerticalBearingResistance(
				m_flangePlate.TopFlangeLongitEdgeDistance, m_flangePlate.TopFlangeTransvEdgeDistance, m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing,
				GetBoltFub(), GetTopPlateFu(), m_bolts.Diameter, GetTopBoltPlateLongitudinalHoleSize(), TopPlateThickness,
				GetConnectorNumber(), m_flangePlate.TopHoleType, (SlotDirection.TransverseToForce == m_flangePlate.TopSlotDirection));
			return m_designCode.DesignBoltGroupBearingResistanceInCoverSplice(m_bolts.Diameter, m_jointAdditional.PackingThickness,
				GetSpliceLength(), resistance, BoltsRows * m_bolts.Columns);
		}

		private System.Nullable<double> GetBottomBoltsGroupFlangePlateBearingCapacity()
		{
			double resistance = m_designCode.SingleBoltVerticalBearingResistance(
				m_flangePlate.BottomFlangeLongitEdgeDistance, m_flangePlate.BottomFlangeTransvEdgeDistance, m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing,
				GetBoltFub(), GetBottomPlateFu(), m_bolts.Diameter, GetBottomBoltPlateLongitudinalHoleSize(), BottomPlateThickness,
				GetConnectorNumber(), m_flangePlate.BottomHoleType, (SlotDirection.TransverseToForce == m_flangePlate.BottomSlotDirection));
			return m_designCode.DesignBoltGroupBearingResistanceInCoverSplice(m_bolts.Diameter, m_jointAdditional.PackingThickness,
				GetSpliceLength(), resistance, BoltsRows * m_bolts.Columns);
		}

		/// <summary>
		/// Bearing on the member's top flange reuses the cover plate's edge distances, with the
		/// member's fu, hole size, hole type and flange thickness TfTop.
		/// </summary>
		private System.Nullable<double> GetTopBoltsGroupMemberFlangeBearingCapacity()
		{
			double resistance = m_designCode.SingleBoltVerticalBearingResistance(
				m_flangePlate.TopFlangeLongitEdgeDistance, m_flangePlate.TopFlangeTransvEdgeDistance, m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing,
				GetBoltFub(), GetMemberFu(), m_bolts.Diameter, GetBoltMemberFlangeHoleSize(), m_member.TfTop, m_member.HoleType,
				(SlotDirection.TransverseToForce == m_member.SlotDirection));
			return m_designCode.DesignBoltGroupBearingResistanceInCoverSplice(m_bolts.Diameter, m_jointAdditional.PackingThickness,
				GetSpliceLength(), resistance, BoltsRows * m_bolts.Columns);
		}

		private System.Nullable<double> GetBottomBoltsGroupMemberFlangeBearingCapacity()
		{
			double resistance = m_designCode.SingleBoltVerticalBearingResistance(
				m_flangePlate.BottomFlangeLongitEdgeDistance, m_flangePlate.BottomFlangeTransvEdgeDistance, m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing,
				GetBoltFub(), GetMemberFu(), m_bolts.Diameter, GetBoltMemberFlangeHoleSize(), m_member.TfBottom, m_member.HoleType,
				(SlotDirection.TransverseToForce == m_member.SlotDirection));
			return m_designCode.DesignBoltGroupBearingResistanceInCoverSplice(m_bolts.Diameter, m_jointAdditional.PackingThickness,
				GetSpliceLength(), resistance, BoltsRows * m_bolts.Columns);
		}

		/// <summary>
		/// Null for bearing-type splices and when the outer plate carries no compression beyond
		/// tolerance. Otherwise it returns the compression resistance of the full outer plate
		/// width.
		/// </summary>
		private System.Nullable<double> GetTopFlangePlateCompressionResistance()
		{
			if (IsBearingTypeSplice() || !MathEx.IsGreaterThan(GetTopFlangePlateCompression(), DesignCodeEN.ToleranceForForces()))
			{
				return null;
			}
			return GetFlangePlateCompressionResistance(GetTopFlangePlateWidth(), m_jointAdditional.TopExtremeBoltsSpacing, GetTopPlateFy(), TopPlateThickness);
		}

		private System.Nullable<double> GetBottomFlangePlateCompressionResistance()
		{
			if (IsBearingTypeSplice() || !MathEx.IsGreaterThan(GetBottomFlangePlateCompression(), DesignCodeEN.ToleranceForForces()))
			{
				return null;
			}
			return GetFlangePlateCompressionResistance(GetBottomFlangePlateWidth(), m_jointAdditional.BottomExtremeBoltsSpacing, GetBottomPlateFy(), BottomPlateThickness);
		}

		private System.Nullable<double> GetTopFlangePlateGrossSectionTension()
		{
			return GetFlangePlateGrossSectionTension(GetTopFlangePlateTension(), TopPlateThickness * GetTopFlangePlateWidth(), GetTopPlateFy());
		}

		private System.Nullable<double> GetBottomFlangePlateGrossSectionTension()
		{
			return GetFlangePlateGrossSectionTension(GetBottomFlangePlateTension(), BottomPlateThickness * GetBottomFlangePlateWidth(), GetBottomPlateFy());
		}

		private System.Nullable<double> GetTopFlangePlateNetSectionTension()
		{
			return GetFlangePlateNetSectionTension(GetTopFlangePlateTension(), TopPlateThickness, GetTopFlangePlateWidth(), GetTopBoltPlateTransversalHoleSize(), GetTopPlateFu());
		}

		private System.Nullable<double> GetBottomFlangePlateNetSectionTension()
		{
			return GetFlangePlateNetSectionTension(GetBottomFlangePlateTension(), BottomPlateThickness, GetBottomFlangePlateWidth(), GetBottomBoltPlateTransversalHoleSize(), GetBottomPlateFu());
		}

		private System.Nullable<double> GetTopFlangePlateBlockTearingTension()
		{
			return GetFlangePlateBlockTearingTension(GetTopFlangePlateTension(), TopPlateThickness, GetTopBoltPlateLongitudinalHoleSize(), GetTopBoltPlateTransversalHoleSize(), GetTopPlateFy(),
				GetTopPlateFu(), m_flangePlate.TopFlangeLongitEdgeDistance, m_flangePlate.TopFlangeTransvEdgeDistance);
		}

		private System.Nullable<double> GetBottomFlangePlateBlockTearingTension()
		{
			return GetFlangePlateBlockTearingTension(GetBottomFlangePlateTension(), BottomPlateThickness, GetBottomBoltPlateLongitudinalHoleSize(), GetBottomBoltPlateTransversalHoleSize(),
				GetBottomPlateFy(), GetBottomPlateFu(), m_flangePlate.BottomFlangeLongitEdgeDistance, m_flangePlate.BottomFlangeTransvEdgeDistance);
		}

		/// <summary>
		/// Resistance of the outer plate pair, plus that of the interior pair over its own lever
		/// arm when interior plates count. The interior widths are doubled to cover both interior
		/// plates of a flange.
		/// </summary>
		private System.Nullable<double> GetPlateMinimumBendingResistanceMajorAxis()
		{
			double ? resistance = GetPairOfPlatesMinimumBendingResistanceMajorAxis(GetTopFlangePlateWidth(), GetBottomFlangePlateWidth(),
				GetDistanceBetweenFlangeCoverPlatesCentres());
			if (ConsiderEffectiveInteriorPlate())
			{
				double? resistanceInt = GetPairOfPlatesMinimumBendingResistanceMajorAxis(2 * GetTopInteriorFlangePlateWidth(), 2 * GetBottomInteriorFlangePlateWidth(), GetDistanceBetweenInteriorFlangeCoverPlatesCentres());
				resistance = resistanceInt + resistance;
			}
			return resistance;
		}

		/// <summary>
		/// The weakest of top plate bearing, bottom plate bearing and bolt group shear is turned
		/// into a moment over the outer plate lever arm by the design code. Bearing-type splices
		/// get null.
		/// </summary>
		private System.Nullable<double> GetBoltsMinimumShearResistanceMajorAxis()
		{
			if (IsBearingTypeSplice())
			{
				return null;
			}
			return m_designCode.FlangeMinimumBoltGroupResistanceMoment(MathEx.Min(MathEx.Min((double)GetTopBoltsGroupFlangePlateBearingCapacity(), (double)GetBottomBoltsGroupFlangePlateBearingCapacity()), (double)GetBoltShearCapacity()),
				GetDistanceBetweenFlangeCoverPlatesCentres());
		}

		/// <summary>
		/// Each outer plate's elastic modulus is computed with a connector count of one. The
		/// interior pair uses a modulus based on the distance between the interior plates.
		/// </summary>
		private System.Nullable<double> GetPlateMinimumBendingResistanceMinorAxis()
		{
			double resistance = GetPairOfPlateMinimumBendingResistanceMinorAxis(m_designCode.PlateElasticSectionModulus(GetTopFlangePlateWidth(), TopPlateThickness, DesignCodeEN.GLOBAL_CONNECTORS_NUMBER_ONE),
				m_designCode.PlateElasticSectionModulus(GetBottomFlangePlateWidth(), BottomPlateThickness, DesignCodeEN.GLOBAL_CONNECTORS_NUMBER_ONE));
			if (ConsiderEffectiveInteriorPlate())
			{
				double resistanceInt = GetPairOfPlateMinimumBendingResistanceMinorAxis(m_designCode.InteriorFlangePlateElasticSectionModulus(GetDistanceBetweenTopInteriorPlates(), GetTopInteriorFlangePlateWidth(), TopPlateThickness),
					m_designCode.InteriorFlangePlateElasticSectionModulus(GetDistanceBetweenBottomInteriorPlates(), GetBottomInteriorFlangePlateWidth(), BottomPlateThickness));
				resistance += resistanceInt;
			}
			return resistance;
		}

		/// <summary>
		/// Shear resistances of the outer plates (connector count one) and, when effective, of the
		/// interior plates (connector count two) are added together.
		/// </summary>
		private System.Nullable<double> GetPlateMinimumShearResistanceMinorAxis()
		{
			double resistance = m_designCode.FlangeCoverPlatesMinimumShearResistance(GetTopPlateFy(), TopPlateThickness, GetTopFlangePlateWidth(), DesignCodeEN.GLOBAL_CONNECTORS_NUMBER_ONE) +
				m_designCode.FlangeCoverPlatesMinimumShearResistance(GetBottomPlateFy(), BottomPlateThickness, GetBottomFlangePlateWidth(), DesignCodeEN.GLOBAL_CONNECTORS_NUMBER_ONE);
			if (ConsiderEffectiveInteriorPlate())
			{
				resistance += m_designCode.FlangeCoverPlatesMinimumShearResistance(GetTopPlateFy(), TopPlateThickness, GetTopInteriorFlangePlateWidth(), DesignCodeEN.GLOBAL_CONNECTORS_NUMBER_TWO)
					+ m_designCode.FlangeCoverPlatesMinimumShearResistance(GetBottomPlateFy(), BottomPlateThickness, GetBottomInteriorFlangePlateWidth(), DesignCodeEN.GLOBAL_CONNECTORS_NUMBER_TWO);
			}
			return resistance;
		}

		/// <summary>
		/// For minor-axis checks the per-bolt resistance is governed by the smaller of bolt shear
		/// and the weaker plate's horizontal bearing. The chosen value then goes through the
		/// matching cover-splice reduction.
		/// </summary>
		private System.Nullable<double> GetBoltsMinimumShearResistanceMinorAxis()
		{
			double boltShearResistance = m_designCode.BoltShearResistance(GetConnectorNumber(), m_bolts.Grade, m_bolts.Diameter, m_bolts.Pitch);
			double topBoltBearingResistance = m_designCode.SingleBoltHorizontalBearingResistance(m_flangePlate.TopFlangeLongitEdgeDistance, m_flangePlate.TopFlangeTransvEdgeDistance,
				m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing, GetBoltFub(), GetTopPlateFu(), m_bolts.Diameter, GetTopBoltPlateLongitudinalHoleSize(), TopPlateThickness, m_bolts.Columns,
				GetConnectorNumber(), m_flangePlate.TopHoleType, (SlotDirection.TransverseToForce == m_flangePlate.TopSlotDirection));
			double bottomBoltBearingResistance = m_designCode.SingleBoltHorizontalBearingResistance(m_flangePlate.BottomFlangeLongitEdgeDistance, m_flangePlate.BottomFlangeTransvEdgeDistance,
				m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing, GetBoltFub(), GetBottomPlateFu(), m_bolts.Diameter, GetBottomBoltPlateLongitudinalHoleSize(), BottomPlateThickness,
				m_bolts.Columns, GetConnectorNumber(), m_flangePlate.BottomHoleType, (SlotDirection.TransverseToForce == m_flangePlate.BottomSlotDirection));
			double plateBearingResistance = MathEx.Min(topBoltBearingResistance, bottomBoltBearingResistance);
			// Shear governs only when it is strictly smaller; equal or larger shear falls through
			// to bearing.
			if (MathEx.IsLessThan((double)boltShearResistance, (double)plateBearingResistance))
			{
				return m_designCode.SingleBoltDesignShearResistanceInCoverSplice(m_bolts.Diameter, m_jointAdditional.PackingThickness, GetSpliceLength(), boltShearResistance);
			}
			return m_designCode.DesignBoltBearingResistanceInCoverSplice(m_bolts.Diameter, m_jointAdditional.PackingThickness, GetSpliceLength(), plateBearingResistance);
		}

		/// <summary>
		/// The tying plate checks reuse the ordinary gross, net and block tearing helpers with the
		/// tying force as demand. They return null only when the tying force is within tolerance.
		/// </summary>
		private System.Nullable<double> GetTyingTopPlateGrossTension()
		{
			return GetFlangePlateGrossSectionTension(GetTyingForce(), TopPlateThickness * GetTopFlangePlateWidth(), GetTopPlateFy());
		}

		private System.Nullable<double> GetTyingBottomPlateGrossTension()
		{
			return GetFlangePlateGrossSectionTension(GetTyingForce(), BottomPlateThickness * GetBottomFlangePlateWidth(), GetBottomPlateFy());
		}

		private System.Nullable<double> GetTyingTopPlateNetTension()
		{
			return GetFlangePlateNetSectionTension(GetTyingForce(), TopPlateThickness, GetTopFlangePlateWidth(), GetTopBoltPlateTransversalHoleSize(), GetTopPlateFu());
		}

		private System.Nullable<double> GetTyingBottomPlateNetTension()
		{
			return GetFlangePlateNetSectionTension(GetTyingForce(), BottomPlateThickness, GetBottomFlangePlateWidth(), GetBottomBoltPlateTransversalHoleSize(), GetBottomPlateFu());
		}

		private System.Nullable<double> GetTyingTopPlateBlockTearingTension()
		{
			return GetFlangePlateBlockTearingTension(GetTyingForce(), TopPlateThickness, GetTopBoltPlateLongitudinalHoleSize(), GetTopBoltPlateTransversalHoleSize(), GetTopPlateFy(),
				GetTopPlateFu(), m_flangePlate.TopFlangeLongitEdgeDistance, m_flangePlate.TopFlangeTransvEdgeDistance);
		}

		private System.Nullable<double> GetTyingBottomPlateBlockTearingTension()
		{
			return GetFlangePlateBlockTearingTension(GetTyingForce(), BottomPlateThickness, GetBottomBoltPlateLongitudinalHoleSize(), GetBottomBoltPlateTransversalHoleSize(),
				GetBottomPlateFy(), GetBottomPlateFu(), m_flangePlate.BottomFlangeLongitEdgeDistance, m_flangePlate.BottomFlangeTransvEdgeDistance);
		}

		/// <summary>
		/// Top and bottom tying shear return the same bolt group shear, since the shear resistance
		/// has no per-flange input.
		/// </summary>
		private System.Nullable<double> GetTyingTopBoltsShearResistance()
		{
			return GetBoltShearCapacity();
		}

		private System.Nullable<double> GetTyingBottomBoltsShearResistance()
		{
			return GetBoltShearCapacity();
		}

		/// <summary>
		/// Tying bearing is the ordinary plate bearing of that flange; the member flange bearing is
		/// not part of the tying set.
		/// </summary>
		private System.Nullable<double> GetTyingTopBoltsBearingResistance()
		{
			return GetTopBoltsGroupFlangePlateBearingCapacity();
		}

		private System.Nullable<double> GetTyingBottomBoltsBearingResistance()
		{
			return GetBottomBoltsGroupFlangePlateBearingCapacity();
		}

		private System.Nullable<double> GetTopFlangeInteriorPlateCompressionResistance()
		{
			if (IsBearingTypeSplice() || !MathEx.IsGreaterThan(GetTopInteriorFlangePlateCompression(), DesignCodeEN.ToleranceForForces()))
			{
				return null;
			}
			return GetFlangePlateCompressionResistance(2 * GetTopInteriorFlangePlateWidth(), m_jointAdditional.TopExtremeBoltsSpacing, GetTopPlateFy(), TopPlateThickness);
		}

		private System.Nullable<double> GetBottomFlangeInteriorPlateCompressionResistance()
		{
			if (IsBearingTypeSplice() || !MathEx.IsGreaterThan(GetBottomInteriorFlangePlateCompression(), DesignCodeEN.ToleranceForForces()))
			{
				return null;
			}
			return GetFlangePlateCompressionResistance(2 * GetBottomInteriorFlangePlateWidth(), m_jointAdditional.BottomExtremeBoltsSpacing, GetBottomPlateFy(), BottomPlateThickness);
		}

		private System.Nullable<double> GetTopFlangeInteriorPlateGrossSectionTension()
		{
			return GetFlangePlateGrossSectionTension(GetTopInteriorFlangePlateTension(), TopPlateThickness * 2 * GetTopInteriorFlangePlateWidth(), GetTopPlateFy());
		}

		private System.Nullable<double> GetBottomFlangeInteriorPlateGrossSectionTension()
		{
			return GetFlangePlateGrossSectionTension(GetBottomInteriorFlangePlateTension(), BottomPlateThickness * 2 * GetBottomInteriorFlangePlateWidth(), GetBottomPlateFy());
		}

		private System.Nullable<double> GetTopFlangeInteriorPlateNetSectionTension()
		{
			return GetFlangePlateNetSectionTension(GetTopInteriorFlangePlateTension(), TopPlateThickness, 2 * GetTopInteriorFlangePlateWidth(), GetTopBoltPlateTransversalHoleSize(), GetTopPlateFu());
		}

		private System.Nullable<double> GetBottomFlangeInteriorPlateNetSectionTension()
		{
			return GetFlangePlateNetSectionTension(GetBottomInteriorFlangePlateTension(), BottomPlateThickness, 2 * GetBottomInteriorFlangePlateWidth(), GetBottomBoltPlateTransversalHoleSize(), GetBottomPlateFu());
		}

		private System.Nullable<double> GetTopFlangeInteriorPlateBlockTearingTension()
		{
			return GetInteriorPlateBlockTearingTension(GetTopInteriorFlangePlateTension(), m_flangePlate.TopFlangeLongitEdgeDistance, m_flangePlate.TopFlangeTransvEdgeDistance,
				GetTopInteriorPlateTransverseEdgeDistance(), TopPlateThickness, GetTopBoltPlateLongitudinalHoleSize(), GetTopBoltPlateTransversalHoleSize(), GetTopPlateFy(), GetTopPlateFu());
		}

		private System.Nullable<double> GetBottomFlangeInteriorPlateBlockTearingTension()
		{
			return GetInteriorPlateBlockTearingTension(GetBottomInteriorFlangePlateTension(), m_flangePlate.BottomFlangeLongitEdgeDistance, m_flangePlate.BottomFlangeTransvEdgeDistance,
				GetBottomInteriorPlateTransverseEdgeDistance(), BottomPlateThickness, GetBottomBoltPlateLongitudinalHoleSize(), GetBottomBoltPlateTransversalHoleSize(), GetBottomPlateFy(), GetBottomPlateFu());
		}

		private System.Nullable<double> GetTyingTopInteriorPlateGrossTension()
		{
			return GetFlangePlateGrossSectionTension(GetInteriorPlateTyingForce(), TopPlateThickness * 2 * GetTopInteriorFlangePlateWidth(), GetTopPlateFy());
		}

		private System.Nullable<double> GetTyingBottomInteriorPlateGrossTension()
		{
			return GetFlangePlateGrossSectionTension(GetInteriorPlateTyingForce(), BottomPlateThickness * 2 * GetBottomInteriorFlangePlateWidth(), GetBottomPlateFy());
		}

		private System.Nullable<double> GetTyingTopInteriorPlateNetTension()
		{
			return GetFlangePlateNetSectionTension(GetInteriorPlateTyingForce(), TopPlateThickness, 2 * GetTopInteriorFlangePlateWidth(), GetTopBoltPlateTransversalHoleSize(), GetTopPlateFu());
		}

		private System.Nullable<double> GetTyingBottomInteriorPlateNetTension()
		{
			return GetFlangePlateNetSectionTension(GetInteriorPlateTyingForce(), BottomPlateThickness, 2 * GetBottomInteriorFlangePlateWidth(), GetBottomBoltPlateTransversalHoleSize(), GetBottomPlateFu());
		}

		private System.Nullable<double> GetTyingTopInteriorPlateBlockTearingTension()
		{
			return GetInteriorPlateBlockTearingTension(GetInteriorPlateTyingForce(), m_flangePlate.TopFlangeLongitEdgeDistance, m_flangePlate.TopFlangeTransvEdgeDistance,
				GetTopInteriorPlateTransverseEdgeDistance(), TopPlateThickness, GetTopBoltPlateLongitudinalHoleSize(), GetTopBoltPlateTransversalHoleSize(), GetTopPlateFy(), GetTopPlateFu());
		}

		private System.Nullable<double> GetTyingBottomInteriorPlateBlockTearingTension()
		{
			return GetInteriorPlateBlockTearingTension(GetInteriorPlateTyingForce(), m_flangePlate.BottomFlangeLongitEdgeDistance, m_flangePlate.BottomFlangeTransvEdgeDistance,
				GetBottomInteriorPlateTransverseEdgeDistance(), BottomPlateThickness, GetBottomBoltPlateLongitudinalHoleSize(), GetBottomBoltPlateTransversalHoleSize(), GetBottomPlateFy(), GetBottomPlateFu());
		}

		/// <summary>
		/// Returns the signed top flange force. For a bearing-type column splice this is only the
		/// net tension from the moment; otherwise it is the column or beam resultant from axial
		/// force and moment. Callers read positive values as tension and negative values as
		/// compression. Any other joint type gives zero.
		/// </summary>
		private double GetTopFlangeForce()
		{
			JointType jointType = m_positionType;
			switch (jointType)
			{
				case JointType.ColumnSplice:
					{
						if (IsBearingTypeSplice())
						{
							return GetNetTension();
						}
						// The column formula uses the weaker member's depth, top flange area and
						// total area.
						return m_designCode.ColumnTopFlangeResultantForce(m_loads.Axial(), m_loads.InPlaneMoment(), m_weakerMember.Depth, m_weakerMember.TfTop * m_weakerMember.BfTop, m_weakerMember.Area);
					}
				case JointType.BeamSplice:
					{
						// The beam formula takes area, Ixx and the flange and web thicknesses from
						// m_member, and the depth from m_weakerMember.
						return m_designCode.BeamTopFlangeResultantForce(m_loads.InPlaneMoment(), m_loads.Axial(), m_member.Area, m_member.Ixx, m_weakerMember.Depth, m_member.TfTop, m_member.TfBottom, m_member.Tw);
					}
			}
			return 0.0;
		}

		/// <summary>
		/// Bottom counterpart, using the bottom flange area in the column formula and the bottom
		/// resultant routine for beams.
		/// </summary>
		private double GetBottomFlangeForce()
		{
			JointType jointType = m_positionType;
			switch (jointType)
			{
				case JointType.ColumnSplice:
					{
						if (IsBearingTypeSplice())
						{
							return GetNetTension();
						}
						return m_designCode.ColumnBottomFlangeResultantForce(m_loads.Axial(), m_loads.InPlaneMoment(), m_weakerMember.Depth, m_weakerMember.TfBottom * m_weakerMember.BfBottom, m_weakerMember.Area);
					}
				case JointType.BeamSplice:
					{
						return m_designCode.BeamBottomFlangeResultantForce(m_loads.InPlaneMoment(), m_loads.Axial(), m_member.Area, m_member.Ixx, m_weakerMember.Depth, m_member.TfTop, m_member.TfBottom, m_member.Tw);
					}
			}
			return 0.0;
		}

		/// <summary>
		/// Keeps only the tensile part of the top flange force: a force of −120 gives 0 here and
		/// 120 from the compression counterpart. The previous ReferencesStorage state is saved and
		/// restored in finally, so a throwing force formula does not leave references switched off.
		/// </summary>
		private double GetTopFlangePlateTotalTension()
		{
			//Disregard reference storage. Do not want to store this reference. It is only used for the report (ignored for the optimizations)
			double topForce;
			bool referencesEnabled = ReferencesStorage.Enabled;

			try
			{
				ReferencesStorage.Enabled = false;
				double topFlangeForce = GetTopFlangeForce();
				topForce = Math.Max(topFlangeForce, 0.0);
			}
			finally
			{
				ReferencesStorage.Enabled = referencesEnabled;        // restore it
			}

			return topForce;
		}

		private double GetBottomFlangePlateTotalTension()
		{
			//Disregard reference storage. Do not want to store this reference. It is only used for the report (ignored for the optimizations)
			double bottomForce;
			bool referencesEnabled = ReferencesStorage.Enabled;

			try
			{
				ReferencesStorage.Enabled = false;
				bottomForce = Math.Max(GetBottomFlangeForce(), 0.0);
			}
			finally
			{
				ReferencesStorage.Enabled = referencesEnabled;        // restore it
			}

			return bottomForce;
		}

		/// <summary>
		/// Compression counterpart that returns the magnitude of the negative part. Both totals are
		/// non-negative, and at most one is non-zero for a given force.
		/// </summary>
		private double GetTopFlangePlateTotalCompression()
		{
			//Disregard reference storage. Do not want to store this reference. It is only used for the report (ignored for the optimizations)
			double topForce;
			bool referencesEnabled = ReferencesStorage.Enabled;

			try
			{
				ReferencesStorage.Enabled = false;
				topForce = Math.Abs(Math.Min(GetTopFlangeForce(), 0.0));
			}
			finally
			{
				ReferencesStorage.Enabled = referencesEnabled;        // restore it
			}

			return topForce;
		}

		private double GetBottomFlangePlateTotalCompression()
		{
			//Disregard reference storage. Do not want to store this reference. It is only used for the report (ignored for the optimizations)
			double bottomForce;
			bool referencesEnabled = ReferencesStorage.Enabled;

			try
			{
				ReferencesStorage.Enabled = false;
				bottomForce = Math.Abs(Math.Min(GetBottomFlangeForce(), 0.0));
			}
			finally
			{
				ReferencesStorage.Enabled = referencesEnabled;        // restore it
			}

			return bottomForce;
		}

		/// <summary>
		/// Outer plate tension is the total flange tension times the outer axial ratio: 400 kN
		/// tension and a ratio of 0.6 give 240 kN.
		/// </summary>
		private double GetTopFlangePlateTension()
		{
			return GetTopFlangePlateTotalTension() * GetTopFlangeAxialRatio();
		}

		private double GetTopFlangePlateCompression()
		{
			return GetTopFlangePlateTotalCompression() * GetTopFlangeAxialRatio();
		}

		private double GetBottomFlangePlateTension()
		{
			return GetBottomFlangePlateTotalTension() * GetBottomFlangeAxialRatio();
		}

		private double GetBottomFlangePlateCompression()
		{
			return GetBottomFlangePlateTotalCompression() * GetBottomFlangeAxialRatio();
		}

		/// <summary>
		/// The design code's splice rule takes the flange tension and compression totals, not the
		/// plate shares, and the result is used as a magnitude.
		/// </summary>
		private double GetTopMaximumFlangeForce()
		{
			return Math.Abs(m_designCode.SpliceMaximumFlangeForce(GetTopFlangePlateTotalTension(), GetTopFlangePlateTotalCompression()));
		}

		private double GetBottomMaximumFlangeForce()
		{
			return Math.Abs(m_designCode.SpliceMaximumFlangeForce(GetBottomFlangePlateTotalTension(), GetBottomFlangePlateTotalCompression()));
		}

		/// <summary>
		/// The larger of the top and bottom maximum forces, as decided by the design code. It is
		/// the demand for bolt slip and shear.
		/// </summary>
		private double GetAbsoluteMaximumFlangeForce()
		{
			return Math.Abs(m_designCode.MaximumAbsoluteFlangeForce(GetTopMaximumFlangeForce(), GetBottomMaximumFlangeForce()));
		}

		/// <summary>
		/// Negative permanent axial values are clamped to zero, so a tensile permanent load never
		/// lowers the moment needed for net tension.
		/// </summary>
		private double GetCompressiveAxialDueToPermanentLoad()
		{
			return Math.Max(m_designParameters.FactoredAxialDueToPermanentLoads, 0.0);
		}



		/// <summary>
		/// Uses the largest moment from the designer. The variant below uses the current moment and
		/// feeds the tying force.
		/// </summary>
		private double GetMaximumAbsoluteTensileFlangeDesignForce()
		{
			return m_designCode.MaximumTensileFlangeDesignForce(GetMaximumMoment(), GetCompressiveAxialDueToPermanentLoad(), m_weakerMember.Depth,
				(MaxAxialTension()) ? m_weakerMember.TfTop * m_weakerMember.BfTop : m_weakerMember.TfBottom * m_weakerMember.BfBottom, m_weakerMember.Area);
		}

		private double GetMaximumTensileFlangeDesignForce()
		{
			return m_designCode.MaximumTensileFlangeDesignForce(GetAbsoluteMoment(), GetCompressiveAxialDueToPermanentLoad(), m_weakerMember.Depth,
				(MaxAxialTension()) ? m_weakerMember.TfTop * m_weakerMember.BfTop : m_weakerMember.TfBottom * m_weakerMember.BfBottom, m_weakerMember.Area);
		}

		/// <summary>
		/// The required bending is derived only from the weaker member's resistance by the design
		/// code, with no applied load involved.
		/// </summary>
		private double GetPlateRequiredBendingResistanceMajorAxis()
		{
			return m_designCode.FlangeMinimumRequiredMajorAxisMoment(GetWeakerMemberBendingResistanceMajorAxis());
		}

		private double GetPlateRequiredBendingResistanceMinorAxis()
		{
			return m_designCode.FlangeMinimumRequiredMinorAxisMoment(GetWeakerMemberBendingResistanceMinorAxis());
		}

		/// <summary>
		/// Note the demand for plate shear is derived from axial compression resistance, not from a
		/// shear resistance of the member.
		/// </summary>
		private double GetPlateRequiredShearResistanceMinorAxis()
		{
			return m_designCode.WebMinimumRequiredMajorAxisShearResistance(GetWeakerMemberAxialCompressionResistance());
		}

		/// <summary>
		/// The required flange moment is spread over the bolt group by its inertia. Distances from
		/// the group centre to the corner bolt are half the group spans: 2 columns at 100 mm give
		/// 50 mm, and 3 rows at 70 mm give 70 mm. The bolt count passed is 2·columns·rows, 12 in
		/// this example.
		/// </summary>
		private double GetBoltRequiredShearResistanceDueToMomentMinorAxis()
		{
			double sminForFlanges = m_designCode.FlangeBoltsMinimumRequiredMinorAxisMoment(GetWeakerMemberBendingResistanceMinorAxis());
			double iBoltGroup = m_designCode.BoltGroupInertia(BoltsRows, m_bolts.Columns, m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing);
			double transversalDistFromCGtoBolt = 0.5 * (m_bolts.Columns - 1) * m_bolts.TransverseSpacing;
			double longitudinalDistFromCGtoBolt = 0.5 * (BoltsRows - 1) * m_bolts.LongitudinalSpacing;
			return m_designCode.FlangeSpliceCriticBoltResultantShearDueToMinorAxisMoment(0, 0, sminForFlanges, transversalDistFromCGtoBolt, longitudinalDistFromCGtoBolt,
				iBoltGroup, 2 * m_bolts.Columns * BoltsRows);
		}

		/// <summary>
		/// Combines the plate shear requirement as direct shear with half of the moment from its
		/// eccentricity. The eccentricity is half the splice length plus the larger longitudinal
		/// edge distance, e.g. 0.5·140 + 40 = 110 mm.
		/// </summary>
		private double GetBoltRequiredShearResistanceMinorAxis()
		{
			double webRequiredShearResistance = GetPlateRequiredShearResistanceMinorAxis();
			//The transversal distance from the point where the shear force is applied to CG of plates
			double transversalDistanceToCritBolt = 0.5 * GetSpliceLength() + Math.Max(m_flangePlate.TopFlangeLongitEdgeDistance, m_flangePlate.BottomFlangeLongitEdgeDistance);
			double sminForWebs = m_designCode.WebSpliceMomentDueEccentricity(webRequiredShearResistance, transversalDistanceToCritBolt);
			double iBoltGroup = m_designCode.BoltGroupInertia(BoltsRows, m_bolts.Columns, m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing);
			double transversalDistFromCGtoBolt = 0.5 * (m_bolts.Columns - 1) * m_bolts.TransverseSpacing;
			double longitudinalDistFromCGtoBolt = 0.5 * (BoltsRows - 1) * m_bolts.LongitudinalSpacing;
			return m_designCode.FlangeSpliceCriticBoltResultantShearDueToMinorAxisMoment(webRequiredShearResistance, 0, 0.5 * sminForWebs, transversalDistFromCGtoBolt,
				longitudinalDistFromCGtoBolt, iBoltGroup, 2 * m_bolts.Columns * BoltsRows);
		}

		/// <summary>
		/// Tying demand is the larger of half the vertical reaction and the current tensile flange
		/// design force: a 300 kN reaction and a 120 kN flange force give 150 kN.
		/// </summary>
		private double GetTyingForce()
		{
			return Math.Max(0.5 * m_designParameters.VerticalPermanentAndVariableLoadReaction, GetMaximumTensileFlangeDesignForce());
		}

		/// <summary>
		/// The interior tying force uses the larger inner ratio of the two flanges, so top and
		/// bottom interior plates face the same demand. Reference storage is suspended and restored
		/// as in the flange force totals.
		/// </summary>
		private double GetInteriorPlateTyingForce()
		{
			//Disregard reference storage. Do not want to store this reference. It is only used for the report (ignored for the optimizations)
			double interiorPlatesRatio;
			bool referencesEnabled = ReferencesStorage.Enabled;

			try
			{
				ReferencesStorage.Enabled = false;
				double tensionRatioInnerSplice = Math.Max(GetTopInteriorFlangeAxialRatio(), GetBottomInteriorFlangeAxialRatio());
				interiorPlatesRatio = GetTyingForce() * tensionRatioInnerSplice;
			}
			finally
			{
				ReferencesStorage.Enabled = referencesEnabled;        // restore it
			}

			return interiorPlatesRatio;
		}

		/// <summary>
		/// Interior forces use the same flange totals as the outer plates, scaled by the inner
		/// ratio instead of the outer one.
		/// </summary>
		private double GetTopInteriorFlangePlateTension()
		{
			return GetTopFlangePlateTotalTension() * GetTopInteriorFlangeAxialRatio();
		}

		private double GetTopInteriorFlangePlateCompression()
		{
			return GetTopFlangePlateTotalCompression() * GetTopInteriorFlangeAxialRatio();
		}

		private double GetBottomInteriorFlangePlateTension()
		{
			return GetBottomFlangePlateTotalTension() * GetBottomInteriorFlangeAxialRatio();
		}

		private double GetBottomInteriorFlangePlateCompression()
		{
			return GetBottomFlangePlateTotalCompression() * GetBottomInteriorFlangeAxialRatio();
		}

		#endregion Formulas

		#region Dimensions checks
		/// <summary>
		/// Each dimension check wraps the actual value with a design-code minimum, and where given
		/// a maximum, in SmallDimensionCheckConstrains. The minimum plate thickness follows the
		/// weaker member's flange thickness.
		/// </summary>
		private SmallDimensionCheckConstrains CheckTopFlangePlateThickness()
		{
			double minimumFlangeCoverPlateThickness = m_designCode.FlangeCoverPlateMinimumThickness(m_weakerMember.TfTop);
			return new SmallDimensionCheckConstrains(TopPlateThickness, minimumFlangeCoverPlateThickness);
		}

		private SmallDimensionCheckConstrains CheckBottomFlangePlateThickness()
		{
			double minimumFlangeCoverPlateThickness = m_designCode.FlangeCoverPlateMinimumThickness(m_weakerMember.TfBottom);
			return new SmallDimensionCheckConstrains(BottomPlateThickness, minimumFlangeCoverPlateThickness);
		}

		/// <summary>
		/// The length checked is the settable TopFlangePlateTotalLength, which is not derived from
		/// bolt rows in this class. It is still registered as a check when rows are optimised.
		/// </summary>
		private SmallDimensionCheckConstrains CheckTopPlateLength()
		{
			double minimumFlangeCoverPlateLength = m_designCode.FlangeCoverPlateMinimumLength(m_weakerMember.BfTop);
			return new SmallDimensionCheckConstrains(TopFlangePlateTotalLength, minimumFlangeCoverPlateLength);
		}

		private SmallDimensionCheckConstrains CheckBottomPlateLength()
		{
			double minimumFlangeCoverPlateLength = m_designCode.FlangeCoverPlateMinimumLength(m_weakerMember.BfBottom);
			return new SmallDimensionCheckConstrains(BottomFlangePlateTotalLength, minimumFlangeCoverPlateLength);
		}

		/// <summary>
		/// The width checked is the derived bolt-layout width, so changing columns, spacing or edge
		/// distance changes it.
		/// </summary>
		private SmallDimensionCheckConstrains CheckTopPlateWidth()
		{
			double minimumFlangeCoverPlateWidth = m_designCode.FlangeCoverPlateMinimumWidth(m_weakerMember.BfTop);
			return new SmallDimensionCheckConstrains(GetTopFlangePlateWidth(), minimumFlangeCoverPlateWidth);
		}

		private SmallDimensionCheckConstrains CheckBottomPlateWidth()
		{
			double minimumFlangeCoverPlateWidth = m_designCode.FlangeCoverPlateMinimumWidth(m_weakerMember.BfBottom);
			return new SmallDimensionCheckConstrains(GetBottomFlangePlateWidth(), minimumFlangeCoverPlateWidth);
		}

		/// <summary>
		/// The minimum bolt diameter depends on the packing thickness from the joint info.
		/// </summary>
		private SmallDimensionCheckConstrains CheckBoltDiameterWithPackingThickness()
		{
			double minimumBoltDiameter = m_designCode.PackedSpliceBoltMinimumDiameter(m_jointAdditional.PackingThickness);
			return new SmallDimensionCheckConstrains(m_bolts.Diameter, minimumBoltDiameter);
		}

		/// <summary>
		/// Plate spacing limits combine a minimum from the hole size and a maximum from the plate
		/// thickness, so optimising the thickness can move the upper limit.
		/// </summary>
		private SmallDimensionCheckConstrains CheckBoltsTopPlateLongitudinalSpacing()
		{
			double minimumBoltPitch = m_designCode.MinimumLongitudinalBoltSpacing(GetTopBoltPlateLongitudinalHoleSize());
			double maximumBoltPitch = m_designCode.MaximumBoltSpacing(TopPlateThickness);
			return new SmallDimensionCheckConstrains(m_bolts.LongitudinalSpacing, minimumBoltPitch, maximumBoltPitch);
		}

		private SmallDimensionCheckConstrains CheckBoltsBottomPlateLongitudinalSpacing()
		{
			double minimumBoltPitch = m_designCode.MinimumLongitudinalBoltSpacing(GetBottomBoltPlateLongitudinalHoleSize());
			double maximumBoltPitch = m_designCode.MaximumBoltSpacing(BottomPlateThickness);
			return new SmallDimensionCheckConstrains(m_bolts.LongitudinalSpacing, minimumBoltPitch, maximumBoltPitch);
		}

		private SmallDimensionCheckConstrains CheckBoltsTopPlateTransverseSpacing()
		{
			double mimimumBoltPitchTrans = m_designCode.MinimumTransverseBoltSpacing(GetTopBoltPlateTransversalHoleSize());
			double maximumBoltPitch = m_designCode.MaximumBoltSpacing(TopPlateThickness);
			return new SmallDimensionCheckConstrains(m_bolts.TransverseSpacing, mimimumBoltPitchTrans, maximumBoltPitch);
		}

		private SmallDimensionCheckConstrains CheckBoltsBottomPlateTransverseSpacing()
		{
			double? mimimumBoltPitchTrans = m_designCode.MinimumTransverseBoltSpacing(GetBottomBoltPlateTransversalHoleSize());
			double? maximumBoltPitch = m_designCode.MaximumBoltSpacing(BottomPlateThickness);
			return new SmallDimensionCheckConstrains(m_bolts.TransverseSpacing, mimimumBoltPitchTrans, maximumBoltPitch);
		}

		/// <summary>
		/// The minimum comes from hole type, diameter and slot direction; the maximum from hole
		/// type, slot direction and plate thickness.
		/// </summary>
		private SmallDimensionCheckConstrains CheckTopPlateLongitudinalEdgeDistance()
		{
			double? minimumEdgeDist = m_designCode.MinimumEdgeDistance(m_flangePlate.TopHoleType,  m_bolts.Diameter, false, m_flangePlate.TopSlotDirection);
			double? maximumEdgeDist = m_designCode.MaximumEdgeDistance(m_flangePlate.TopHoleType, m_flangePlate.TopSlotDirection, TopPlateThickness);
			return new SmallDimensionCheckConstrains(m_flangePlate.TopFlangeLongitEdgeDistance, minimumEdgeDist, maximumEdgeDist);
		}

		private SmallDimensionCheckConstrains CheckBottomPlateLongitudinalEdgeDistance()
		{
			double? minimumEdgeDist = m_designCode.MinimumEdgeDistance(m_flangePlate.BottomHoleType,  m_bolts.Diameter, false, m_flangePlate.BottomSlotDirection);
			double? maximumEdgeDist = m_designCode.MaximumEdgeDistance(m_flangePlate.BottomHoleType, m_flangePlate.BottomSlotDirection, BottomPlateThickness);
			return new SmallDimensionCheckConstrains(m_flangePlate.BottomFlangeLongitEdgeDistance, minimumEdgeDist, maximumEdgeDist);
		}

		private SmallDimensionCheckConstrains CheckTopPlateTransversalEdgeDistance()
		{
			double? minimumEdgeDist = m_designCode.MinimumEdgeDistance(m_flangePlate.TopHoleType,  m_bolts.Diameter, false, m_flangePlate.TopSlotDirection);
			double? maximumEdgeDist = m_designCode.MaximumEdgeDistance(m_flangePlate.TopHoleType, m_flangePlate.TopSlotDirection, TopPlateThickness);
			return new SmallDimensionCheckConstrains(m_flangePlate.TopFlangeTransvEdgeDistance, minimumEdgeDist, maximumEdgeDist);
		}

		private SmallDimensionCheckConstrains CheckBottomPlateTransversalEdgeDistance()
		{
			double? minimumEdgeDist = m_designCode.MinimumEdgeDistance(m_flangePlate.BottomHoleType,  m_bolts.Diameter, false, m_flangePlate.BottomSlotDirection);
			double? maximumEdgeDist = m_designCode.MaximumEdgeDistance(m_flangePlate.BottomHoleType, m_flangePlate.BottomSlotDirection, BottomPlateThickness);
			return new SmallDimensionCheckConstrains(m_flangePlate.BottomFlangeTransvEdgeDistance, minimumEdgeDist, maximumEdgeDist);
		}

		/// <summary>
		/// Member edge checks take the member's hole type, slot direction and flange thickness, but
		/// measure the internal edge distances stored on m_flangePlate.
		/// </summary>
		private SmallDimensionCheckConstrains CheckMemberTopLongitudinalInternalEdgeDistance()
		{
			double? minimumEdgeDist = m_designCode.MinimumEdgeDistance(m_member.HoleType,  m_bolts.Diameter, false, m_member.SlotDirection);
			double? maximumEdgeDist = m_designCode.MaximumEdgeDistance(m_member.HoleType, m_member.SlotDirection, m_member.TfTop);
			return new SmallDimensionCheckConstrains(m_flangePlate.TopInternalEdgeDistance, minimumEdgeDist, maximumEdgeDist);
		}

		private SmallDimensionCheckConstrains CheckMemberBottomLongitudinalInternalEdgeDistance()
		{
			double? minimumEdgeDist = m_designCode.MinimumEdgeDistance(m_member.HoleType, m_bolts.Diameter, false, m_member.SlotDirection);
			double? maximumEdgeDist = m_designCode.MaximumEdgeDistance(m_member.HoleType, m_member.SlotDirection, m_member.TfBottom);
			return new SmallDimensionCheckConstrains(m_flangePlate.BottomInternalEdgeDistance, minimumEdgeDist, maximumEdgeDist);
		}

		private SmallDimensionCheckConstrains CheckBoltsTopMemberLongitudinalSpacing()
		{
			double? minimumBoltPitch = m_designCode.MinimumLongitudinalBoltSpacing(GetBoltMemberFlangeHoleSize());
			double? maximumBoltPitch = m_designCode.MaximumBoltSpacing(m_member.TfTop);
			return new SmallDimensionCheckConstrains(m_bolts.LongitudinalSpacing, minimumBoltPitch, maximumBoltPitch);
		}

		private SmallDimensionCheckConstrains CheckBoltsBottomMemberLongitudinalSpacing()
		{
			double? minimumBoltPitch = m_designCode.MinimumLongitudinalBoltSpacing(GetBoltMemberFlangeHoleSize());
			double? maximumBoltPitch = m_designCode.MaximumBoltSpacing(m_member.TfBottom);
			return new SmallDimensionCheckConstrains(m_bolts.LongitudinalSpacing, minimumBoltPitch, maximumBoltPitch);
		}

		private SmallDimensionCheckConstrains CheckBoltsTopMemberTransverseSpacing()
		{
			double? mimimumBoltPitchTrans = m_designCode.MinimumTransverseBoltSpacing(GetBoltMemberFlangeHoleSize());
			double? maximumBoltPitch = m_designCode.MaximumBoltSpacing(m_member.TfTop);
			return new SmallDimensionCheckConstrains(m_bolts.TransverseSpacing, mimimumBoltPitchTrans, maximumBoltPitch);
		}

		private SmallDimensionCheckConstrains CheckBoltsBottomMemberTransverseSpacing()
		{
			double? mimimumBoltPitchTrans = m_designCode.MinimumTransverseBoltSpacing(GetBoltMemberFlangeHoleSize());
			double? maximumBoltPitch = m_designCode.MaximumBoltSpacing(m_member.TfBottom);
			return new SmallDimensionCheckConstrains(m_bolts.TransverseSpacing, mimimumBoltPitchTrans, maximumBoltPitch);
		}

		/// <summary>
		/// Checks the derived distance from GetTopMemberTransverseEdgeDistance, which places the
		/// bolt group in the middle of the flange width.
		/// </summary>
		private SmallDimensionCheckConstrains CheckBoltsTopMemberTransverseEdgeDistance()
		{
			double? minimumEdgeDist = m_designCode.MinimumEdgeDistance(m_member.HoleType,  m_bolts.Diameter, false, m_member.SlotDirection);
			double? maximumEdgeDist = m_designCode.MaximumEdgeDistance(m_member.HoleType, m_member.SlotDirection, m_member.TfTop);
			return new SmallDimensionCheckConstrains(GetTopMemberTransverseEdgeDistance(), minimumEdgeDist, maximumEdgeDist);
		}

		private SmallDimensionCheckConstrains CheckBoltsBottomMemberTransverseEdgeDistance()
		{
			double? minimumEdgeDist = m_designCode.MinimumEdgeDistance(m_member.HoleType, m_bolts.Diameter, false, m_member.SlotDirection);
			double? maximumEdgeDist = m_designCode.MaximumEdgeDistance(m_member.HoleType, m_member.SlotDirection, m_member.TfBottom);
			return new SmallDimensionCheckConstrains(GetBottomMemberTransverseEdgeDistance(), minimumEdgeDist, maximumEdgeDist);
		}
		#endregion Dimensions checks

		#region Reports
		/// <summary>
		/// Each report group opens a paragraph with ReportBegin and closes it in finally, so an
		/// exception inside a check does not leave the paragraph open.
		/// </summary>
		private void ReportGeometryConnector()
		{
			m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.FlangeCoverPlate);
			try
			{
				m_designer.ReportCheck(LanguageReport.BoltDiameter, new DoubleCheckDelegate(CheckBoltDiameterWithPackingThickness), DataType.LENGTH);
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		/// <summary>
		/// Transverse spacing is checked only when there is more than one bolt column, since one
		/// column has no transverse spacing.
		/// </summary>
		private void ReportGeometryTopConnector()
		{
			m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.TopFlangePlate(IsVerticallyLoaded()));
			try
			{
				m_designer.ReportCheck(LanguageReport.Thickness, new DoubleCheckDelegate(CheckTopFlangePlateThickness), DataType.LENGTH);
				m_designer.ReportCheck(LanguageReport.Length, new DoubleCheckDelegate(CheckTopPlateLength), DataType.LENGTH);
				m_designer.ReportCheck(LanguageReport.Width, new DoubleCheckDelegate(CheckTopPlateWidth), DataType.LENGTH);
				m_designer.ReportCheck(LanguageReport.BoltDiameter, new DoubleCheckDelegate(CheckBoltDiameterWithPackingThickness), DataType.LENGTH);
				m_designer.ReportCheck(LanguageReport.LongitudinalBoltSpacing, new DoubleCheckDelegate(CheckBoltsTopPlateLongitudinalSpacing), DataType.LENGTH);
				if (m_bolts.Columns > 1)
					m_designer.ReportCheck(LanguageReport.TransversalBoltSpacing, new DoubleCheckDelegate(CheckBoltsTopPlateTransverseSpacing), DataType.LENGTH);
				m_designer.ReportCheck(LanguageReport.LongitudinalEdgeDistance, new DoubleCheckDelegate(CheckTopPlateLongitudinalEdgeDistance), DataType.LENGTH);
				m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance, new DoubleCheckDelegate(CheckTopPlateTransversalEdgeDistance), DataType.LENGTH);
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void ReportGeometryBottomConnector()
		{
			m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.BottomFlangePlate(IsVerticallyLoaded()));
			try
			{
				m_designer.ReportCheck(LanguageReport.Thickness, new DoubleCheckDelegate(CheckBottomFlangePlateThickness), DataType.LENGTH);
				m_designer.ReportCheck(LanguageReport.Length, new DoubleCheckDelegate(CheckBottomPlateLength), DataType.LENGTH);
				m_designer.ReportCheck(LanguageReport.Width, new DoubleCheckDelegate(CheckBottomPlateWidth), DataType.LENGTH);
				m_designer.ReportCheck(LanguageReport.LongitudinalBoltSpacing, new DoubleCheckDelegate(CheckBoltsBottomPlateLongitudinalSpacing), DataType.LENGTH);
				m_designer.ReportCheck(LanguageReport.TransversalBoltSpacing, new DoubleCheckDelegate(CheckBoltsBottomPlateTransverseSpacing), DataType.LENGTH);
				m_designer.ReportCheck(LanguageReport.LongitudinalEdgeDistance, new DoubleCheckDelegate(CheckBottomPlateLongitudinalEdgeDistance), DataType.LENGTH);
				m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance, new DoubleCheckDelegate(CheckBottomPlateTransversalEdgeDistance), DataType.LENGTH);
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		/// <summary>
		/// The member-side paragraph is titled from m_location; transverse spacings again appear
		/// only with more than one column.
		/// </summary>
		private void ReportGeometryMember()
		{
			m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.BeamSide(m_location));
			try
			{
				m_designer.ReportCheck(LanguageReport.TopFlangeLongitudinalEdgeDistance, new DoubleCheckDelegate(CheckMemberTopLongitudinalInternalEdgeDistance), DataType.LENGTH);
				m_designer.ReportCheck(LanguageReport.BottomFlangeLongitudinalEdgeDistance, new DoubleCheckDelegate(CheckMemberBottomLongitudinalInternalEdgeDistance), DataType.LENGTH);
				m_designer.ReportCheck(LanguageReport.TopFlangeLongitudinalBoltSpacing, new DoubleCheckDelegate(CheckBoltsTopMemberLongitudinalSpacing), DataType.LENGTH);
				m_designer.ReportCheck(LanguageReport.BottomFlangeLongitudinalBoltSpacing, new DoubleCheckDelegate(CheckBoltsBottomMemberLongitudinalSpacing), DataType.LENGTH);
				if (m_bolts.Columns > 1)
				{
					m_designer.ReportCheck(LanguageReport.TopFlangeTransversalBoltSpacing, new DoubleCheckDelegate(CheckBoltsTopMemberTransverseSpacing), DataType.LENGTH);
					m_designer.ReportCheck(LanguageReport.BottomFlangeTransversalBoltSpacing, new DoubleCheckDelegate(CheckBoltsBottomMemberTransverseSpacing), DataType.LENGTH);
				}
				m_designer.ReportCheck(LanguageReport.TopFlangeTransversalEdgeDistance, new DoubleCheckDelegate(CheckBoltsTopMemberTransverseEdgeDistance), DataType.LENGTH);
				m_designer.ReportCheck(LanguageReport.BottomFlangeTransversalEdgeDistance, new DoubleCheckDelegate(CheckBoltsBottomMemberTransverseEdgeDistance), DataType.LENGTH);
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		/// <summary>
		/// Bolt shear and slip are reported once, outside the top and bottom plate paragraphs,
		/// since their demand covers both flanges.
		/// </summary>
		private void ReportBoltsCommonCapacities()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.FlangeCoverPlate);
			try
			{
				ReportBoltsShearCapacity();
				ReportBoltsSlipCapacity();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void ReportTopConnectorCapacities()
		{
			// Outer plates' report
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.TopFlangePlate(IsVerticallyLoaded()));
			try
			{
				ReportTopBoltsFlangePlateBearingCapacity();
				ReportPlateCompressionAtMemberTopFlange();
				ReportPlateGrossSectionTensionTopFlange();
				ReportPlateNetSectionTensionTopFlange();
				ReportPlateBlockTearingTensionTopFlange();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void ReportTopInteriorConnectorCapacities()
		{
			// Interior plates' report
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.TopInteriorFlangePlate(IsVerticallyLoaded()));
			try
			{
				ReportInteriorPlateCompressionAtMemberTopFlange();
				ReportInteriorPlateGrossSectionTensionTopFlange();
				ReportInteriorPlateNetSectionTensionTopFlange();
				ReportInteriorPlateBlockTearingTensionTopFlange();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void ReportBottomInteriorConnectorCapacities()
		{
			// Interior plates' report
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BottomInteriorFlangePlate(IsVerticallyLoaded()));
			try
			{
				ReportInteriorPlateCompressionAtMemberBottomFlange();
				ReportInteriorPlateGrossSectionTensionBottomFlange();
				ReportInteriorPlateNetSectionTensionBottomFlange();
				ReportInteriorPlateBlockTearingTensionBottomFlange();
			}
			finally
			{
				m_designer.ReportEnd();
			}

		}

		private void ReportBottomConnectorCapacities()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BottomFlangePlate(IsVerticallyLoaded()));
			try
			{
				ReportBottomBoltsFlangePlateBearingCapacity();
				ReportPlateCompressionAtMemberBottomFlange();
				ReportPlateGrossSectionTensionBottomFlange();
				ReportPlateNetSectionTensionBottomFlange();
				ReportPlateBlockTearingTensionBottomFlange();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		/// <summary>
		/// ReportCapacities calls both minimum-resistance groups only for splices that are not
		/// bearing type.
		/// </summary>
		private void ReportMinimumResistancesMajorAxis()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.MinimumFlangePlateCapacitiesMajor);
			try
			{
				ReportPlateMinimumBendingResistanceMajorAxis();
				ReportBoltsMinimumShearResistanceDueToMomentMajorAxis();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void ReportMinimumResistancesMinorAxis()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.MinimumFlangePlateCapacitiesMinor);
			try
			{
				ReportPlateMinimumBendingResistanceMinorAxis();
				ReportBoltsMinimumShearResistanceDueToMomentMinorAxis();
				ReportPlateMinimumShearResistanceMinorAxis();
				ReportBoltsMinimumShearResistanceMinorAxis();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void ReportTopStructuralIntegrityCapacities()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.StructuralIntegrityPlateTop(IsVerticallyLoaded()));
			try
			{
				ReportStructuralIntegrityTyingTopPlateGrossTension();
				ReportStructuralIntegrityTyingTopPlateNetTension();
				ReportStructuralIntegrityTyingTopPlateBlockTearingTension();
				ReportStructuralIntegrityTyingTopBoltsShearDueToTension();
				ReportStructuralIntegrityTyingTopBoltsBearingDueToTension();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void ReportBottomStructuralIntegrityCapacities()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.StructuralIntegrityPlateBottom(IsVerticallyLoaded()));
			try
			{
				ReportStructuralIntegrityTyingBottomPlateGrossTension();
				ReportStructuralIntegrityTyingBottomPlateNetTension();
				ReportStructuralIntegrityTyingBottomPlateBlockTearingTension();
				ReportStructuralIntegrityTyingBottomBoltsShearDueToTension();
				ReportStructuralIntegrityTyingBottomBoltsBearingDueToTension();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void ReportTopInteriorStructuralIntegrityCapacities()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.StructuralIntegrityPlateTopInterior(IsVerticallyLoaded()));
			try
			{
				ReportStructuralIntegrityTyingInteriorTopPlateGrossTension();
				ReportStructuralIntegrityTyingInteriorTopPlateNetTension();
				ReportStructuralIntegrityTyingTopInteriorPlateBlockTearingTension();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void ReportBottomInteriorStructuralIntegrityCapacities()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.StructuralIntegrityPlateBottomInterior(IsVerticallyLoaded()));
			try
			{
				ReportStructuralIntegrityTyingBottomInteriorPlateGrossTension();
				ReportStructuralIntegrityTyingBottomInteriorPlateNetTension();
				ReportStructuralIntegrityTyingBottomInteriorPlateBlockTearingTension();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		/// <summary>
		/// Column title for column splices, beam title for every other joint type.
		/// </summary>
		private string GetMemberTitle()
		{
			switch (m_positionType)
			{
				case JointType.ColumnSplice:
					return LanguageReport.Column;
				default:
					return LanguageReport.Beam;
			}
		}

		private void ReportMemberCapacities()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, GetMemberTitle());
			try
			{
				ReportTopBoltsMemberFlangeBearingCapacity();
				ReportBottomBoltsMemberFlangeBearingCapacity();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}
		#endregion Reports

		#region Fields
		/// <summary>
		/// Shared designer that receives every report paragraph, check, capacity and warning, and
		/// supplies MaximumValue.
		/// </summary>
		private readonly ConnectionDesignFramework.Design.ConnectionDesigner m_designer;
		/// <summary>
		/// Used only by the Optimize methods.
		/// </summary>
		private readonly SteelFrameConnectionElements.Optimization.SteelFrameConnectionOptimizer m_optimizer;
		private readonly DesignCodeEN m_designCode;
		private readonly MemberDesignLoadsMomentConnectionsEN m_loads;
		private readonly DesignParametersEN m_designParameters;
		private readonly BoltGroupDesignInfo m_bolts;
		private readonly FlangePlateDesignInfo m_flangePlate;
		private readonly MemberSpliceDesignInfo m_member;
		private readonly WeakerMemberDesignInfo m_weakerMember;
		private readonly FlangeSpliceJointAdditionalInfo m_jointAdditional;
		/// <summary>
		/// Index passed unchanged to every ReportCapacity call, used for the member paragraph title
		/// and exposed through Location.
		/// </summary>
		private readonly int m_location;
		/// <summary>
		/// Joint type that decides between column and beam formulas and whether the splice is
		/// vertically loaded.
		/// </summary>
		private readonly SteelFrameConnectionElements.JointType m_positionType;
		#endregion Fields

		#region Constructors
		/// <summary>
		/// Stores references only. BoltsRows, the plate thicknesses and the plate lengths stay at
		/// zero until the caller sets the properties, and every formula reads them.
		/// </summary>
		public FlangeCoverPlateDesign(MemberDesignLoadsMomentConnectionsEN loads, ConnectionDesigner designer, SteelFrameConnectionElements.Optimization.SteelFrameConnectionOptimizer optimizer,
			DesignCodeEN designCode, BoltGroupDesignInfo bolts, FlangePlateDesignInfo flangePlate, MemberSpliceDesignInfo member, WeakerMemberDesignInfo weakerMember,
			FlangeSpliceJointAdditionalInfo jointAdditional, DesignParametersEN designParameters, int location, SteelFrameConnectionElements.JointType positionType)
		{
			m_designer = designer;
			m_optimizer = optimizer;
			m_designCode = designCode;
			m_loads = loads;
			m_designParameters = designParameters;
			m_bolts = bolts;
			m_flangePlate = flangePlate;
			m_member = member;
			m_weakerMember = weakerMember;
			m_jointAdditional = jointAdditional;
			m_location = location;
			m_positionType = positionType;
		}
		#endregion Constructors

		#region IDesignReport Interface
		/// <summary>
		/// Writes the design code description and a blank line. Only when loads exist does it hand
		/// this object and the loads' data table to a DesignTemplate and call its Report.
		/// </summary>
		public void Report()
		{
			m_designer.ReportText(String.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
			m_designer.ReportText(String.Empty);
			if (null != m_loads)
			{
				DesignTemplate desing_template = new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable);
				desing_template.Report();
			}
		}

		/// <summary>
		/// Order sets the report layout: connector, top plate, bottom plate for beam splices only,
		/// then member side.
		/// </summary>
		public void ReportGeometry()
		{
			ReportGeometryConnector();
			ReportGeometryTopConnector();
			if (!IsVerticallyLoaded())
				ReportGeometryBottomConnector();
			ReportGeometryMember();
		}

		/// <summary>
		/// Interior paragraphs appear only when interior plates are effective, and bottom
		/// paragraphs only when the splice is not vertically loaded. Minimum resistances skip
		/// bearing-type splices, and tying paragraphs need IsTyingResistanceRequirementsApplicable.
		/// </summary>
		public void ReportCapacities()
		{
			ReportBoltsCommonCapacities();
			ReportTopConnectorCapacities();
			if (ConsiderEffectiveInteriorPlate())
				ReportTopInteriorConnectorCapacities();
			if (!IsVerticallyLoaded())
			{
				ReportBottomConnectorCapacities();
				if (ConsiderEffectiveInteriorPlate())
					ReportBottomInteriorConnectorCapacities();
			}
			ReportMemberCapacities();
			if (!IsBearingTypeSplice())
			{
				ReportMinimumResistancesMajorAxis();
				ReportMinimumResistancesMinorAxis();
			}

			if (IsTyingResistanceRequirementsApplicable())
			{
				ReportTopStructuralIntegrityCapacities();
				if (ConsiderEffectiveInteriorPlate())
					ReportTopInteriorStructuralIntegrityCapacities();
				if (!IsVerticallyLoaded())
				{
					ReportBottomStructuralIntegrityCapacities();
					if (ConsiderEffectiveInteriorPlate())
						ReportBottomInteriorStructuralIntegrityCapacities();
				}
			}
		}

		/// <summary>
		/// Bolt grade warnings are always added. Each Check method returns null when no warning is
		/// due, and that null is passed on to AddWarning as well.
		/// </summary>
		public void CollectWarnings()
		{
			DesignWarnings warnings = new DesignWarnings(this, m_designer, m_designCode);
			warnings.AddBoltWarnings(m_bolts.Grade);

			if (IsBearingTypeSplice())
				m_designer.AddWarning(this, CheckBearingTypeSpliceMaximumTensionForSlipBoltsUse(), WarningTypes.UlsSlipResistance);

			if (IsSlipResistanceApplicable())
			{
				m_designer.AddWarning(this, CheckBoltGradeForSplicesSlipResistance(), WarningTypes.UlsSlipResistance);
				m_designer.AddWarning(this, CheckBoltSlipClassForSplicesSlipResistance(), WarningTypes.UlsSlipResistance);
			}

			m_designer.AddWarning(this, CheckMembersSerialSizeForInteriorPlateAdequacy(), WarningTypes.BearingSplice);
			m_designer.AddWarning(this, CheckPlatesWidthsForInteriorPlateAdequacy(), WarningTypes.BearingSplice);
		}

		public void CollectNotes()
		{
		}

		/// <summary>
		/// Registers the plate length checks and each capacity that depends on the bolt row count.
		/// The optimizer then varies BoltsRows through the getter and setter lambdas. Tying
		/// capacities are added only when tying applies.
		/// </summary>
		public void OptimizeBoltRows(UpdateDataDelegate update)
		{
			CapacityInfo capacityInfo = new CapacityInfo();
			capacityInfo.Reset();
			capacityInfo.AddCheck(CheckTopPlateLength);
			capacityInfo.AddCheck(CheckBottomPlateLength);
			capacityInfo.AddCapacity(ReportBoltsSlipCapacity);
			capacityInfo.AddCapacity(ReportBoltsShearCapacity);
			capacityInfo.AddCapacity(ReportTopBoltsFlangePlateBearingCapacity);
			capacityInfo.AddCapacity(ReportBottomBoltsFlangePlateBearingCapacity);
			capacityInfo.AddCapacity(ReportTopBoltsMemberFlangeBearingCapacity);
			capacityInfo.AddCapacity(ReportBottomBoltsMemberFlangeBearingCapacity);
			capacityInfo.AddCapacity(ReportPlateBlockTearingTensionTopFlange);
			capacityInfo.AddCapacity(ReportPlateBlockTearingTensionBottomFlange);
			capacityInfo.AddCapacity(ReportBoltsMinimumShearResistanceDueToMomentMajorAxis);
			capacityInfo.AddCapacity(ReportBoltsMinimumShearResistanceDueToMomentMinorAxis);
			capacityInfo.AddCapacity(ReportBoltsMinimumShearResistanceMinorAxis);

			if (IsTyingResistanceRequirementsApplicable())
			{
				capacityInfo.AddCapacity(ReportStructuralIntegrityTyingTopPlateBlockTearingTension);
				capacityInfo.AddCapacity(ReportStructuralIntegrityTyingBottomPlateBlockTearingTension);
				capacityInfo.AddCapacity(ReportStructuralIntegrityTyingTopBoltsShearDueToTension);
				capacityInfo.AddCapacity(ReportStructuralIntegrityTyingBottomBoltsShearDueToTension);
				capacityInfo.AddCapacity(ReportStructuralIntegrityTyingTopBoltsBearingDueToTension);
				capacityInfo.AddCapacity(ReportStructuralIntegrityTyingBottomBoltsBearingDueToTension);
			}

			// The predicate BoltsRows < 15 is read by the optimizer against the current value and
			// bounds how far rows can grow.
			m_optimizer.OptimizeNRowBolts(update, () => BoltsRows, (int value) => { BoltsRows = value; }, () => BoltsRows < 15, capacityInfo);
		}

		/// <summary>
		/// Collects the top plate's thickness-sensitive checks and capacities, including the
		/// pair-based minimum resistances. It passes a DimensionInfo labelled tp, built from three
		/// millimetre lengths, and the optimizer writes candidate thicknesses back through the
		/// setter.
		/// </summary>
		public void OptimizeTopPlateThickness()
		{
			CapacityInfo capacityInfo = new CapacityInfo();
			capacityInfo.Reset();
			capacityInfo.AddCheck(CheckTopFlangePlateThickness);
			capacityInfo.AddCapacity(ReportPlateCompressionAtMemberTopFlange);
			capacityInfo.AddCapacity(ReportPlateGrossSectionTensionTopFlange);
			capacityInfo.AddCapacity(ReportPlateNetSectionTensionTopFlange);
			capacityInfo.AddCapacity(ReportPlateMinimumBendingResistanceMajorAxis);
			capacityInfo.AddCapacity(ReportPlateMinimumBendingResistanceMinorAxis);
			capacityInfo.AddCapacity(ReportPlateMinimumShearResistanceMinorAxis);

			if (IsTyingResistanceRequirementsApplicable())
			{
				capacityInfo.AddCapacity(ReportStructuralIntegrityTyingTopPlateGrossTension);
				capacityInfo.AddCapacity(ReportStructuralIntegrityTyingTopPlateNetTension);
			}

			// The lengths are built from GlobalUnitSystem.Length.mm, so they follow the active
			// unit system.
			DimensionInfo dimension = new DimensionInfo("tp", GlobalUnitSystem.Length.mm * 50, GlobalUnitSystem.Length.mm * 10, GlobalUnitSystem.Length.mm * 2);
			m_optimizer.OptimizeDimension(null, () => TopPlateThickness, (double value) => { TopPlateThickness = value; }, capacityInfo, dimension);
		}

		/// <summary>
		/// Bottom counterpart. Its minimum bending and shear items are the same pair-based checks
		/// as in the top optimisation, since they depend on both thicknesses.
		/// </summary>
		public void OptimizeBottomPlateThickness()
		{
			CapacityInfo capacityInfo = new CapacityInfo();
			capacityInfo.Reset();
			capacityInfo.AddCheck(CheckBottomFlangePlateThickness);
			capacityInfo.AddCapacity(ReportPlateCompressionAtMemberBottomFlange);
			capacityInfo.AddCapacity(ReportPlateGrossSectionTensionBottomFlange);
			capacityInfo.AddCapacity(ReportPlateNetSectionTensionBottomFlange);
			capacityInfo.AddCapacity(ReportPlateMinimumBendingResistanceMajorAxis);
			capacityInfo.AddCapacity(ReportPlateMinimumBendingResistanceMinorAxis);
			capacityInfo.AddCapacity(ReportPlateMinimumShearResistanceMinorAxis);

			if (IsTyingResistanceRequirementsApplicable())
			{
				capacityInfo.AddCapacity(ReportStructuralIntegrityTyingBottomPlateGrossTension);
				capacityInfo.AddCapacity(ReportStructuralIntegrityTyingBottomPlateNetTension);
			}

			DimensionInfo dimension = new DimensionInfo("tp", GlobalUnitSystem.Length.mm * 50, GlobalUnitSystem.Length.mm * 10, GlobalUnitSystem.Length.mm * 2);
			m_optimizer.OptimizeDimension(null, () => BottomPlateThickness, (double value) => { BottomPlateThickness = value; }, capacityInfo, dimension);
		}
		
		public int Location { get { return m_location; } }
		#endregion IDesignReport Interface
		
		#region Properties
		/// <summary>
		/// Read on each call by the formulas, and changed by the optimizer through lambdas.
		/// </summary>
		public double TopPlateThickness { get; set; }
		public double BottomPlateThickness { get; set; }
		/// <summary>
		/// Drives the splice length, shear areas, bolt group counts and bolt inertia.
		/// </summary>
		public int BoltsRows { get; set; }
		public double TopFlangePlateTotalLength { get; set; } // Top Cover plate total length
		public double BottomFlangePlateTotalLength { get; set; } // Bottom Cover plate total length
		#endregion Properties
	}
}
