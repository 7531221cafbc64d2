/*
 * Checks a beam-to-support end plate connection under the IS 800:2007 design code: the plate is
 * welded to the beam web and bolted to a column web, column flange or girder. The constructor
 * stores the design objects and copies three design variables: plate thickness, support bolt rows
 * and beam weld size. Every check reads these values through getters. The geometry and capacity
 * report methods pair each resistance with a demand, and a ConnectionDesigner evaluates each pair.
 * Optimize hands the optimizer getter and setter lambdas for the three variables, together with
 * the capacity and check delegates that read them, and then calls Run. Plate length depends on the
 * bolt row count, so changing that count changes most plate capacities.
 */
using System;
using XYZ = MathExtensions.XYZ;

using MathExtensions;

using Bentley.Structural.Units;

using ISConnectionDesign.Loads;

using ISConnectionDesign.LanguageStrings;


using General.Core;
using General.DataRepository;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelConnectionElements.Optimization;

using ISConnectionDesign.IS800_07.DesignCode;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;

namespace ISConnectionDesign.IS800_07.Design.EndPlate
{
	/// <summary>
	/// Implements IDesign (Report, Optimize), IDesignReport (geometry, capacities, warnings, notes,
	/// location) and IOptimizationNotification, which exposes the three optimized values and an
	/// AfterOptimization slot.
	/// </summary>
	internal class EndPlateDesign: IDesign, IDesignReport, IOptimizationNotification
	{
		#region Private Fields

		/// <summary>
		/// Load source for every demand: Rup supplies the design shear, Axial the tying force and
		/// AxialTension the prying tension. Report returns early when this is null.
		/// </summary>
		SupportBeamDesignLoadsShearConnectionsIS m_loads;
		/// <summary>
		/// Receives every ReportBegin/ReportEnd pair, every ReportCheck and ReportCapacity call,
		/// and every warning raised by this object.
		/// </summary>
		ConnectionDesigner m_designer;
		/// <summary>
		/// Collects the thickness, bolt-row and weld-size problems registered by Optimize, then
		/// solves them when Run is called.
		/// </summary>
		SteelFrameConnectionOptimizer m_optimizer;
		/// <summary>
		/// Supplies every code formula, material strength, limit and factor used below; this class
		/// only chooses which inputs to pass.
		/// </summary>
		DesignCodeIS m_designCode;

		/// <summary>
		/// Forwarded to every ReportCapacity call and to the beam-side and support-side section
		/// titles. It is also returned as IDesignReport.Location.
		/// </summary>
		int m_location;

		BoltGroupDesignInfo m_supportBolts;
		EndPlateDesignInfo m_endPlate;
		BeamDesignInfo m_beam;
		SupportDesignInfo m_support;
		BeamWeldDesignInfo m_beamWeld;
		NotchDesignInfo m_notch;
		JointType m_jointType;

		/// <summary>
		/// Holds the placed plate extent. Its MaxY/MinY are compared with the girder web limits,
		/// and the object is also handed to SupportBeamWarnings.
		/// </summary>
		RGeometricLimits m_limits;
		/// <summary>
		/// Not called here; forwarded unchanged, together with the next delegate, to
		/// SupportBeamWarnings in CollectWarnings.
		/// </summary>
		GetBooleanDelegate m_compatibilityCheck;
		GetBooleanDelegate m_connectorFitInBeamCheck;

		// Thickness of End plate connection  [mm]
		double m_endPlateThickness;
		// Number of bolt rows per Support for bolt grid in connection [Units of number e.g Bolts = 4]
		int m_supportBoltRows;
		// Size of beam weld of connection plate [mm]
		double m_beamWeldSize;

		#endregion

		#region Capacity Reports

		/// <summary>
		/// Each capacity report passes the resistance delegate first, the demand delegate second, a
		/// fixed numeric identifier and m_location. The resistance may be null where a check does
		/// not apply.
		/// </summary>
		private RCapacity ReportBeamWeldCapacity()
		{
			// Compares the combined fillet weld stress on the beam web with a weld strength based
			// on the weakest of plate Fu, beam Fu and electrode Fexx.
			return m_designer.ReportCapacity(this.GetFilletWeldStressResistance, this.GetFilletWeldStressDemand, 36, m_location);
		}

		private RCapacity ReportBeamWebShearGrossSectionCapacityAtBeamSide()
		{
			return m_designer.ReportCapacity(this.GetBeamWebShearGrossSectionCapacityAtBeamSide, this.GetDesignShear, 7, m_location);
		}

		private RCapacity ReportBoltsGroupShearCapacityAtSupportSide()
		{
			// The shear, slip and end plate bearing checks all use the same per-bolt demand, so
			// each resistance getter must return a single-bolt value.
			return m_designer.ReportCapacity(this.GetBoltGroupShearCapacityAtSupportSide, this.GetMaximumBoltShearLoadAtSupportSide, 18, m_location);
		}

		private RCapacity ReportBoltsSlipResistanceAtSupportSide()
		{
			return m_designer.ReportCapacity(this.GetBoltsSlipResistanceAtSupportSide, this.GetMaximumBoltShearLoadAtSupportSide, 44, m_location);
		}

		private RCapacity ReportBoltsGroupEndPlateBearingCapacityAtSupport()
		{
			return m_designer.ReportCapacity(this.GetBoltsGroupEndplateBearingCapacityAtSupportSide, this.GetMaximumBoltShearLoadAtSupportSide, 12, m_location);
		}

		private RCapacity ReportEndPlateBendingCapacity()
		{
			return m_designer.ReportCapacity(this.GetEndPlateBendingCapacity, this.GetBendingMomentDueToEccenctricity, 41, m_location);
		}

		private RCapacity ReportEndPlateShearGrossSectionCapacityAtSupportSide()
		{
			return m_designer.ReportCapacity(GetEndPlateShearGrossSectionCapacityAtSupportSide, this.GetDesignShear, 13, m_location);
		}

		private RCapacity ReportEndPlateNetSectionCapacityAtSupportSide()
		{
			return m_designer.ReportCapacity(GetEndPlateShearNetSectionCapacityAtSupportSide, this.GetDesignShear, 14, m_location);
		}

		private RCapacity ReportEndPlateBlockTearingCapacityAtSupportSide()
		{
			return m_designer.ReportCapacity(this.GetEndPlateBlockTearingResistanceAtSupportSide, this.GetDesignShear, 15, m_location);
		}

		private RCapacity ReportSupportShearGrossSectionCapacity()
		{
			return m_designer.ReportCapacity(this.GetSupportShearGrossSectionCapacity, this.GetDesignShear, 16, m_location);
		}

		private RCapacity ReportSupportShearNetSectionCapacity()
		{
			return m_designer.ReportCapacity(GetSupportShearNetSectionCapacity, this.GetDesignShear, 17, m_location);
		}

		private RCapacity ReportBoltsGroupSupportBearingCapacity()
		{
			// Bearing on the support uses a separate demand that adds the shear from an opposite
			// connection when the design code reports one on the web.
			return m_designer.ReportCapacity(GetBoltGroupBearingCapacityAtSupportSide, this.GetMaximumBoltShearLoadAtSupportingWeb, 19, m_location);
		}

		private RCapacity ReportEndPlateTyingCapacity()
		{
			// The tying check compares the plate plastic moment with the prying yield moment,
			// which is 0 when there is no axial tension.
			return m_designer.ReportCapacity(this.GetEndPlateTyingCapacity, this.GetYieldingMomentDueToPrying, 20, m_location);
		}

		private RCapacity ReportBoltsTensionCapacity()
		{
			return m_designer.ReportCapacity(this.GetSupportBoltsTensionCapacity, this.GetBoltTensionDueToPrying, 21, m_location);
		}

		private RCapacity ReportBeamWebTyingResistance()
		{
			return m_designer.ReportCapacity(this.GetBeamWebTyingResistance, this.GetDesignAxialForce, 43, m_location);
		}

		private RCapacity ReportBeamFlangeWeldTyingResistance()
		{
			return m_designer.ReportCapacity(this.GetBeamFlangeWeldTyingResistance, this.GetFilletWeldStressDemandDueTyingForce, 42, m_location);
		}

		protected RCapacity ReportSupportingColumnWebTyingCapacity()
		{
			return m_designer.ReportCapacity(GetSupportingColumnWebTyingCapacity, GetDesignAxialForce, 28, m_location);
		}

		protected RCapacity ReportSupportingColumnWallTyingCapacity()
		{
			return m_designer.ReportCapacity(GetSupportingColumnWallTyingResistance, this.GetDesignAxialForce, 29, m_location);
		}

		#endregion

		#region Connection Position And Tranlate

		/// <summary>
		/// Only girder joints offset the beam vertically for drawing. For example, with a 500
		/// girder and a 300 beam, FlushTop gives (500-300)/2 = 100, and NotFlushTop with
		/// DistanceTopGirder 30 gives 70.
		/// </summary>
		private double GetBeamVerticalEccentricityForDrawing()
		{
			if (m_jointType != JointType.BeamToGirder)
			{
				return 0;
			}
			switch (m_beam.GirderAlignment)
			{
				case GirderBeamAlignment.Flush: return 0;
				case GirderBeamAlignment.NotFlushTop: return ((m_support.Depth - m_beam.Depth) / 2) - m_beam.DistanceTopGirder;
				case GirderBeamAlignment.FlushTop: return ((m_support.Depth - m_beam.Depth) / 2);
				default: return 0;
			}
		}

		/// <summary>
		/// A zero dnb gives no shift. Otherwise the shift is dnb minus KBottom scaled by
		/// 1/cos(slope), so the same projected convention as the existing comment applies.
		/// </summary>
		private double GetVerticalTranslateDueBottomCopeDepth()
		{
			if (m_notch.dnb.IsZero())
			{
				return 0;
			}
			return m_notch.dnb - m_beam.KBottom / m_beam.SlopeAngle.CosDeg();
		}

		/// <summary>
		/// Gives the vertical offset of the plate centre from the beam centre, as used for drawing
		/// and for the bottom-flange distance check. A full-depth plate only takes the girder
		/// eccentricity.
		/// </summary>
		private double GetVerticalTranslate()
		{
			if (m_endPlate.IsFullDepth)
			{
				return 0 + GetBeamVerticalEccentricityForDrawing();
			}

			// Los cálculos se realizan con la altura proyectada y para dibujar se multiplica por cos(slopeAngle)
			// Mismo motivo para las DISTANCIAS dnt y dal
			switch (m_endPlate.ConnectionPosition)
			{
				// For example, with a flat beam (cos = 1) of depth 400, KTop = KBottom = 30, plate
				// length 220 and no cope: -(340)/2 + 110 = -60, before the cope and girder shifts
				// are added.
				case ConnectionPosition.BottomLocated: return (-(m_beam.Depth - m_beam.KTop - m_beam.KBottom) / m_beam.SlopeAngle.CosDeg()) / 2 + (GetEndPlateLength()) / 2 + GetVerticalTranslateDueBottomCopeDepth() + GetBeamVerticalEccentricityForDrawing();
				case ConnectionPosition.CenterLocated: return 0 + GetBeamVerticalEccentricityForDrawing();
				// Pushes the plate up against the largest of the user top edge distance, the
				// projected top K and dnt. For example, depth 400, plate 220 and a governing
				// offset of 40 give 200 - 110 - 40 = 50.
				case ConnectionPosition.TopLocated: return m_beam.Depth / m_beam.SlopeAngle.CosDeg() / 2 - (GetEndPlateLength()) / 2 - GetMaxDistanceBetweenEdgeTopAndCopeDepthAndKdimension() + GetBeamVerticalEccentricityForDrawing();
				default: throw new ArgumentException("Invalid connection position");
			}
		}

		/// <summary>
		/// A partial-depth plate takes its length from the bolt rows. When the optimizer changes
		/// m_supportBoltRows, the plate length changes, and so does every check that calls this
		/// method.
		/// </summary>
		private double GetEndPlateLength()
		{
			if (m_endPlate.IsFullDepth)
			{
				return m_endPlate.Length;
			}
			return GetCalculatedPlateLength(m_supportBoltRows);
		}

		/// <summary>
		/// Gives two edge distances plus the spaces between rows. For example, edge 40, spacing 70
		/// and 3 rows give 80 + 140 = 220. A single row gives only 2 × edge.
		/// </summary>
		private double GetCalculatedPlateLength(int rows)
		{
			return 2 * m_endPlate.VerticalEdgeDistance + (rows - 1) * m_supportBolts.LongitudinalSpacing;
		}

		#endregion Connection Position And Tranlate

		#region Plate Properties

		/// <summary>
		/// Reads the optimized field through the public property, so every thickness-dependent
		/// check sees the optimizer's current value.
		/// </summary>
		private double GetEndPlateThickness()
		{
			return EndPlateThickness;
		}

		#endregion

		#region Beam Global Data

		/// <summary>
		/// Compression is tested first, so a load set with both compression and tension is classed
		/// as Compression. The result feeds only the maximum plate bolt spacing.
		/// </summary>
		private StressType GetStressType()
		{
			if (!m_loads.MaxAxialCompression().IsZero())
			{
				return StressType.Compression;
			}
			if (!m_loads.MaxAxialTension().IsZero())
			{
				return StressType.Tension;
			}
			return StressType.None;
		}

		#endregion

		#region Support Global Data

		/// <summary>
		/// Thickness of member connected to end plate (the supporting member).
		/// </summary>
		/// <returns></returns>
		private double GetSupportConnectedThickness()
		{
			// Hollow sections are tested before the joint type, so an HSS support always uses
			// m_support.T. A joint type that is not listed falls through and yields 0.
			if (IsColumnHollowSection())
			{
				return m_support.T;
			}
			switch (m_jointType)
			{
				case JointType.BeamToColumnWeb:
				case JointType.BeamToGirder:
					return m_support.Tw;
				case JointType.BeamToColumnFlange: return m_support.TfBottom;
			}
			return 0;
		}

		/// <summary>
		/// Plate yield depends on both the plate thickness and its grade value m_endPlate.fy;
		/// tensile strength is looked up from the grade alone.
		/// </summary>
		private double GetEndPlateFy()
		{
			return m_designCode.MinimumYieldStrength(GetEndPlateThickness(), m_endPlate.fy);
		}

		private double GetEndPlateFu()
		{
			return m_designCode.MinimumTensileStrength(m_endPlate.fy);
		}

		/// <summary>
		/// The beam and the support each pick their yield strength from their thickest element, so
		/// a thick flange can lower the value used for web checks.
		/// </summary>
		private double GetBeamFy()
		{
			return m_designCode.MinimumYieldStrength(m_beam.ThickestElement, m_beam.Fyn);
		}

		private double GetBeamFu()
		{
			return m_designCode.MinimumTensileStrength(m_beam.Fyn);
		}

		private double GetSupportFy()
		{
			return m_designCode.MinimumYieldStrength(m_support.ThickestElement, m_support.Fyn);
		}

		private double GetSupportFu()
		{
			return m_designCode.MinimumTensileStrength(m_support.Fyn);
		}

		#endregion Support Global Data

		#region Checks

		#region Notch Checks

		/// <summary>
		/// A notch on a side counts only when both its depth and its length exceed the code's
		/// minimum notch dimension. A deep cut that is shorter than the minimum is treated as no
		/// notch.
		/// </summary>
		private double GetMinimumNotchDimension()
		{
			return m_designCode.MinimumNotchDimension();
		}

		private bool BeamHasTopNotch()
		{
			if (m_notch.dnt.IsGreaterThan(GetMinimumNotchDimension()))
			{
				return m_notch.lnt.IsGreaterThan(GetMinimumNotchDimension());
			}
			return false;
		}

		private bool BeamHasBottomNotch()
		{
			if (m_notch.dnb.IsGreaterThan(GetMinimumNotchDimension()))
			{
				return m_notch.lnb.IsGreaterThan(GetMinimumNotchDimension());
			}
			return false;
		}

		private bool IsBeamNotched()
		{
			return BeamHasTopNotch() || BeamHasBottomNotch();
		}

		private bool BeamHasDoubleNotch()
		{
			return BeamHasBottomNotch() && BeamHasTopNotch();
		}

		/// <summary>
		/// Derives the fillet radius as K minus the flange thickness and clamps it at 0, so a
		/// section whose K does not exceed its flange thickness has no fillet.
		/// </summary>
		private double GetBeamSectionTopFilletRadius()
		{
			return Math.Max(m_beam.KTop - m_beam.TfTop, 0.0);
		}

		private double GetBeamSectionBottomFilletRadius()
		{
			return Math.Max(m_beam.KBottom - m_beam.TfBottom, 0.0);
		}

		private double GetMinimumNotchDepth()
		{
			return m_designCode.MinimumNotchDepth(m_beam.TfTop, GetBeamSectionTopFilletRadius(), m_support.TfBottom, m_support.RBottom);
		}

		/// <summary>
		/// Non-girder joints return null, so the cope depth check has no lower bound. For a Flush
		/// beam deeper than the girder, half the excess is added: beam 600 and girder 500 add 50.
		/// </summary>
		private double? GetMinimumTopNotchDepth()
		{
			if (m_jointType != JointType.BeamToGirder)
			{
				return null;
			}
			double minimum = GetMinimumNotchDepth();
			if (m_jointType == JointType.BeamToGirder)
			{
				switch (m_beam.GirderAlignment)
				{
					case GirderBeamAlignment.Flush:
						if (m_beam.Depth.IsGreaterThan(m_support.Depth))
						{
							// Beam centroidal and taller than support
							minimum += Math.Abs((m_beam.Depth - m_support.Depth) / 2);
						}
						break;
					case GirderBeamAlignment.NotFlushTop:
						// Only a negative DistanceTopGirder reduces the minimum; a positive value
						// adds nothing.
						minimum += Math.Min(0.0, m_beam.DistanceTopGirder); // Negative value if inside support
						break;
				}
			}
			return minimum;
		}

		/// <summary>
		/// For flush top, bottom and centroidal move, the notch depth is also measure from the bottom of the void between the beam and the endplate.
		/// </summary>
		/// <returns></returns>
		private double? GetMinimumBottomNotchDepth()
		{
			if (m_jointType != JointType.BeamToGirder)
			{
				return null;
			}
			// A FlushTop beam on a deeper girder needs no bottom cope and returns 0 before the
			// switch, so the FlushTop case below is reached only when the girder is not deeper.
			if (m_support.Depth.IsGreaterThan(m_beam.Depth))
			{
				if (m_beam.GirderAlignment == GirderBeamAlignment.FlushTop)
				{
					return 0;
				}
			}
			double minimum = 0;
			switch (m_beam.GirderAlignment)
			{
				case GirderBeamAlignment.FlushTop:
					// Both I-section guards throw InvalidOperationException. This propagates out
					// of the report, and the surrounding try/finally still closes the paragraph.
					if (m_support.Shape != SectionShapes.I) throw new InvalidOperationException("Support should have an I shaped section");
					if (m_beam.Depth.IsGreaterThan(m_support.T))
					{
						// For example, beam depth 500, girder depth 450 and girder TfTop 20 give
						// 500 - (450 - 30) = 80.
						minimum = m_beam.Depth - (m_support.Depth - 1.5 * m_support.TfTop);
					}
					break;
				case GirderBeamAlignment.Flush:
					if (m_beam.Depth.IsGreaterThan(m_support.Depth))
					{
						if (m_support.Shape != SectionShapes.I) throw new InvalidOperationException("Support should have an I shaped section");
						// Evaluated only when the beam is deeper than the girder; in that case it
						// is half of beam depth minus m_support.T.
						minimum = (m_beam.Depth - m_support.T) / 2;
					}
					break;
				case GirderBeamAlignment.NotFlushTop:
					minimum += Math.Min(0.0, m_beam.DistanceTopGirder); // Negative value if inside support
					break;
			}
			return minimum;
		}

		#endregion Notch Checks

		/// <summary>
		/// Takes the hole size from the support's own hole type and slot direction. The result
		/// feeds the support net shear and the tying factors.
		/// </summary>
		private double GetSupportBoltHoleSize()
		{
			return m_designCode.BoltHoleDimension(m_supportBolts.Diameter, m_support.HoleType, true, m_support.SlotDirection);
		}

		private bool IsColumnHollowSection()
		{
			return m_support.Shape == SectionShapes.HSS;
		}

		/// <summary>
		/// Girder webs have no width limit and use MathEx.INFINITE. Column webs use FreeDepth and
		/// column flanges use Width. Any other joint type throws, and this surfaces during
		/// CollectWarnings.
		/// </summary>
		private double GetSupportConnectedWidth()
		{
			switch (m_jointType)
			{
				case JointType.BeamToGirder:
					return MathEx.INFINITE;
				case JointType.BeamToColumnWeb:
					return m_support.FreeDepth;
				case JointType.BeamToColumnFlange:
					return m_support.Width;
			}
			throw new ArgumentException("Only BCF BCW BG joints considered");

		}

		/// <summary>
		/// Only grades 4.6 and 8.8 use the diameter-based minimum thickness; every other grade
		/// falls back to the beam-depth rule below.
		/// </summary>
		private bool UsingBoltGradeLimitForThickness()
		{
			if (IsBolt4_6() || IsBolt8_8())
			{
				return true;
			}
			return false;
		}

		private bool IsBolt4_6()
		{
			if (m_supportBolts.Grade == BoltGrade.Bolt_4_6)
			{
				return true;
			}
			return false;
		}

		private bool IsBolt8_8()
		{
			if (m_supportBolts.Grade == BoltGrade.Bolt_8_8)
			{
				return true;
			}
			return false;
		}

		private double GetEndPlateMinimumPlateThickness()
		{
			if (UsingBoltGradeLimitForThickness())
			{
				if (IsBolt4_6())
				{
					return m_designCode.EndPlateMinimumPlateThicknessFor4_6Bolts(m_supportBolts.Diameter);
				}
				if (IsBolt8_8())
				{
					return m_designCode.EndPlateMinimumPlateThicknessFor8_8Bolts(m_supportBolts.Diameter);
				}
				return 0;
			}
			// For example, a 500 mm beam with a grade other than 4.6 or 8.8 needs 10 mm; a 450 mm
			// beam needs 8 mm, because the comparison is strictly greater.
			if (m_beam.Depth.IsGreaterThan(450 * GlobalUnitSystem.Length.mm))
			{
				return 10 * GlobalUnitSystem.Length.mm;
			}
			return 8 * GlobalUnitSystem.Length.mm;
		}

		/// <summary>
		/// Adds the drawing offset to half the difference between beam depth and plate length. For
		/// example, beam 400, plate 220 and offset 0 give 90.
		/// </summary>
		private double GetBottomPlateEdgeDistanceToBeamBottomFlange()
		{
			return GetVerticalTranslate() + (m_beam.Depth - GetEndPlateLength()) / 2;
		}

		/// <summary>
		/// Gives the highest Y the plate may reach on a girder web, measured below the girder top
		/// flange and its RTop. A non-girder joint, or an alignment that is not listed, uses the
		/// simpler formulas.
		/// </summary>
		private double GetGirderPositiveLimitY()
		{
			if (m_jointType != JointType.BeamToGirder)
			{
				return m_support.Depth / 2;
			}
			switch (m_beam.GirderAlignment)
			{
				case GirderBeamAlignment.Flush:
					return (m_support.Depth / 2) - m_support.TfTop - m_support.RTop;
				case GirderBeamAlignment.NotFlushTop:
					return (GetEndPlateLength() / 2) - m_endPlate.FlushExtensionLength + m_beam.DistanceTopGirder
															  - m_support.TfTop - m_support.RTop;
				case GirderBeamAlignment.FlushTop:
					return (GetEndPlateLength() / 2) - m_endPlate.FlushExtensionLength - m_support.TfTop - m_support.RTop;
			}
			return (m_support.Depth / 2) - m_support.TfTop - m_support.RTop;
		}

		/// <summary>
		/// Mirrors the positive limit, stepping up from the girder bottom flange and RBottom.
		/// CheckEndPlateDepthInsideAvailableGirderWebSpace uses the pair as a band.
		/// </summary>
		private double GetGirderNegativeLimitY()
		{
			if (m_jointType != JointType.BeamToGirder)
			{
				return -m_support.Depth / 2;
			}
			switch (m_beam.GirderAlignment)
			{
				case GirderBeamAlignment.Flush:
					return -(m_support.Depth / 2) + m_support.TfBottom + m_support.RBottom;
				case GirderBeamAlignment.NotFlushTop:
					// Porque la altura de la viga viene de la medida del K y ya coge el flange y el fillet radius del perfil
					return (GetEndPlateLength() / 2) - m_endPlate.FlushExtensionLength + m_beam.DistanceTopGirder
													- m_support.Depth + m_support.TfBottom + m_support.RBottom;
				case GirderBeamAlignment.FlushTop:
					return (GetEndPlateLength() / 2) - m_endPlate.FlushExtensionLength - m_support.Depth + m_support.TfBottom + m_support.RBottom;
			}
			return -(m_support.Depth / 2) + m_support.TfBottom + m_support.RBottom;
		}

		/// <summary>
		/// This height caps the plate length check and also sets the row limit in
		/// GetMaximumNumberOfBoltRows, so both depend on the notch and K inputs passed here.
		/// </summary>
		private double GetAvailableBeamWebHeight()
		{
			return m_designCode.ConnectorMaximumLength(m_endPlate.ConnectionPosition == ConnectionPosition.TopLocated, m_beam.Depth, m_endPlate.TopEdgeDistanceForTopConnectionPosition, m_notch.dnt, m_notch.dnb, m_beam.KTop, m_beam.KBottom);
		}

		/// <summary>
		/// Each geometry check packs the current value, a minimum and a maximum, and passes null
		/// where no limit is supplied. GetMaximumNumberOfBoltRows reads MaxValue from this check.
		/// </summary>
		private SmallDimensionCheckConstrains CheckPlateLength()
		{
			return new SmallDimensionCheckConstrains(GetEndPlateLength(), m_designCode.MinimumEndPlateLength(m_beam.ProjectedDepth), GetAvailableBeamWebHeight());
		}

		private SmallDimensionCheckConstrains CheckPlateThickness()
		{
			return new SmallDimensionCheckConstrains(GetEndPlateThickness(), GetEndPlateMinimumPlateThickness(), null);
		}

		/// <summary>
		/// Only an upper limit applies, and it comes from the plate thickness; the distance itself
		/// comes from the drawing offset.
		/// </summary>
		private SmallDimensionCheckConstrains CheckDistanceBetweenPlateBottomEdgeToBottomBeamFlange()
		{
			return new SmallDimensionCheckConstrains(GetBottomPlateEdgeDistanceToBeamBottomFlange(), null, m_designCode.RecommendedDistanceFromPlateBottomEdgeToBottomBeamFlange(GetEndPlateThickness()));
		}

		/// <summary>
		/// The plate and support vertical spacing checks test the same LongitudinalSpacing. The
		/// plate maximum depends on stress type and plate thickness; the support maximum uses
		/// StressType.None and the support thickness.
		/// </summary>
		private SmallDimensionCheckConstrains CheckEndPlateVerticalBoltSpacing()
		{
			return new SmallDimensionCheckConstrains(m_supportBolts.LongitudinalSpacing,
				m_designCode.MinimumBoltSpacing(m_supportBolts.Diameter),
				m_designCode.MaximumBoltSpacing(GetStressType(), GetEndPlateThickness()));
		}

		/// <summary>
		/// The vertical and horizontal edge checks differ only in the boolean passed to
		/// MinimumEdgeDistance. They share the same maximum, based on plate thickness and yield.
		/// </summary>
		private SmallDimensionCheckConstrains CheckEndPlateVerticalEdgeDistance()
		{
			return new SmallDimensionCheckConstrains(m_endPlate.VerticalEdgeDistance,
				m_designCode.MinimumEdgeDistance(m_supportBolts.Diameter, m_endPlate.HoleType, true, SlotDirection.Longitudinal),
				m_designCode.MaximumEdgeDistance(GetEndPlateThickness(), GetEndPlateFy()));
		}

		private SmallDimensionCheckConstrains CheckEndPlateHorizontalEdgeDistance()
		{
			return new SmallDimensionCheckConstrains(m_endPlate.HorizontalEdgeDistance,
				m_designCode.MinimumEdgeDistance(m_supportBolts.Diameter, m_endPlate.HoleType, false, SlotDirection.Longitudinal),
				m_designCode.MaximumEdgeDistance(GetEndPlateThickness(), GetEndPlateFy()));
		}

		/// <summary>
		/// Top and bottom cope depths are capped from beam depth and have girder-only minimums.
		/// Cope lengths have only a maximum, based on m_beam.Tw.
		/// </summary>
		private SmallDimensionCheckConstrains CheckBeamTopCopeDepth()
		{
			return new SmallDimensionCheckConstrains(m_notch.dnt, GetMinimumTopNotchDepth(), m_designCode.MaximumNotchDepth(m_beam.Depth));
		}

		private SmallDimensionCheckConstrains CheckBeamTopCopeLength()
		{
			return new SmallDimensionCheckConstrains(m_notch.lnt, null,
				m_designCode.EndPlateMaximumNotchLengthToPreventWebBuckling(m_beam.Tw));
		}

		private SmallDimensionCheckConstrains CheckBeamBottomCopeDepth()
		{
			return new SmallDimensionCheckConstrains(m_notch.dnb, GetMinimumBottomNotchDepth(), m_designCode.MaximumNotchDepth(m_beam.Depth));
		}

		private SmallDimensionCheckConstrains CheckBeamBottomCopeLength()
		{
			return new SmallDimensionCheckConstrains(m_notch.lnb, null,
				m_designCode.EndPlateMaximumNotchLengthToPreventWebBuckling(m_beam.Tw));
		}

		private SmallDimensionCheckConstrains CheckSupportVerticalBoltSpacing()
		{
			return new SmallDimensionCheckConstrains(m_supportBolts.LongitudinalSpacing,
				m_designCode.MinimumBoltSpacing(m_supportBolts.Diameter),
				m_designCode.MaximumBoltSpacing(StressType.None, GetSupportConnectedThickness()));
		}

		private SmallDimensionCheckConstrains CheckSupportHorizontalBoltSpacing()
		{
			// This check uses the transverse spacing between bolt columns.
			return new SmallDimensionCheckConstrains(m_supportBolts.TransverseSpacing,
				m_designCode.MinimumBoltSpacing(m_supportBolts.Diameter),
				m_designCode.MaximumBoltSpacing(StressType.None, GetSupportConnectedThickness()));
		}

		/// <summary>
		/// The checked value comes from the code's EdgeDistance, using the plate hole type and the
		/// support edge distance. It is reported only for column flange joints.
		/// </summary>
		private SmallDimensionCheckConstrains CheckSupportHorizontalEdgeDistance()
		{
			return new SmallDimensionCheckConstrains(
				m_designCode.EdgeDistance(m_endPlate.HoleType, m_supportBolts.Diameter, m_support.HorizontalEdgeDistance, m_support.SlotDirection == SlotDirection.Longitudinal),
				m_designCode.MinimumEdgeDistance(m_supportBolts.Diameter, m_support.HoleType, true, m_support.SlotDirection),
				m_designCode.MaximumEdgeDistance(GetEndPlateThickness(), GetEndPlateFy()));
		}

		/// <summary>
		/// Clearance from weld toe to bolt centre is (Width - Tw)/2 - edge - weld size. For
		/// example, width 150, Tw 8, edge 35 and weld 6 give 71 - 35 - 6 = 30. This must exceed
		/// half of WidthAcrossCorners, or code 4 is returned.
		/// </summary>
		private int? CheckSupportBoltsTransversalPosition()
		{
			if (((m_endPlate.Width - m_beam.Tw) / 2 - m_endPlate.HorizontalEdgeDistance - m_beamWeldSize)
				.IsGreaterThan(m_supportBolts.WidthAcrossCorners / 2))
			{
				return null;
			}
			return 4;
		}

		/// <summary>
		/// Null means the rows fit. For example, 3 rows at 70 with edge 40 need a ClearDepth above
		/// 220; otherwise code 4 is returned.
		/// </summary>
		private int? CheckAllowableSupportBoltsRowsForFullDepthEndPlate()
		{
			if (m_beam.ClearDepth.IsGreaterThan((m_supportBoltRows - 1) * m_supportBolts.LongitudinalSpacing + 2 * m_endPlate.VerticalEdgeDistance))
			{
				return null;
			}
			return 4;
		}

		/// <summary>
		/// Applies only to full-depth plates on girders. Code 17 is returned when the placed extent
		/// in m_limits goes beyond either girder web limit.
		/// </summary>
		private int? CheckEndPlateDepthInsideAvailableGirderWebSpace()
		{
			if (!m_endPlate.IsFullDepth)
			{
				return null;
			}
			if (m_jointType != JointType.BeamToGirder)
			{
				return null;
			}
			double placeMaxY = m_limits.MaxY;
			double placeMinY = m_limits.MinY;
			double maxY = GetGirderPositiveLimitY();
			double minY = GetGirderNegativeLimitY();
			if (placeMaxY > maxY || placeMinY < minY)
			{
				return 17;
			}
			return null;
		}


		private int? CheckBeamIsNotCopedForFullDepthEndPlate()
		{
			// Sólo no dejamos hacer full depth si está cortada
			if (m_endPlate.IsFullDepth && IsBeamNotched())
			{
				// Full-depth plates are flagged with code 18 whenever either notch qualifies under
				// the minimum-dimension rule.
				return 18;
			}
			return null;
		}

		#endregion

		#region Forces && Moments

		/// <summary>
		/// A full-depth plate is welded along the beam ClearDepth; otherwise the weld runs along
		/// the bolt-driven plate length, so changing the row count also changes the weld stress.
		/// </summary>
		private double GetWeldLengthOnBeamWeb()
		{
			if (m_endPlate.IsFullDepth)
			{
				return m_beam.ClearDepth;
			}
			return GetEndPlateLength();
		}

		/// <summary>
		/// The eccentric shear becomes a torsion moment (shear × eccentricity). This is passed with
		/// the bolt's offsets from the group centre and the group inertia.
		/// </summary>
		private double GetIndividualBoltShearLoad(double xi, double yi, double ibg, double shearLoad, double axialLoad, double eccentricity, int boltsNumber)
		{
			double torsionMoment = shearLoad * eccentricity;
			return m_designCode.BoltGroupIndividualShearLoad(axialLoad, shearLoad, torsionMoment, boltsNumber, xi, yi, ibg);
		}

		/// <summary>
		/// Places bolt (row, col) at x = col × transverse - centre.x and y = row × longitudinal -
		/// centre.y, and keeps the largest load. For example, 3 rows at 70 about centre.y 100 give
		/// y = -100, -30 and 40. An empty grid returns 0.
		/// </summary>
		private double GetMaximumBoltShearLoad(XYZ.xyz centre, double inertia, int columns, int rows, double longitudinalSpacing, double transverseSpacing, double shearLoad, double axialLoad, double eccentricity)
		{
			double result = 0.0;
			for (int iRow = 0; iRow < rows; ++iRow)
			{
				for (int iCol = 0; iCol < columns; ++iCol)
				{
					result = Math.Max(result, GetIndividualBoltShearLoad(iCol * transverseSpacing - centre.x, iRow * longitudinalSpacing - centre.y, inertia, shearLoad, axialLoad, eccentricity, rows * columns));
				}
			}
			return result;
		}

		/// <summary>
		/// For a single column, width 150, edge 35 and Tw 8 give 75 - 35 - 4 = 36. Each extra
		/// column adds one TransverseSpacing.
		/// </summary>
		private double GetBoltGroupEccentricityAtSupport()
		{
			return m_endPlate.Width / 2 + m_supportBolts.TransverseSpacing * (m_supportBolts.Columns - 1) - m_endPlate.HorizontalEdgeDistance - m_beam.Tw / 2;
		}

		/// <summary>
		/// For a single column this equals the eccentricity above; with more columns the spacing
		/// term is subtracted instead of added.
		/// </summary>
		private double GetDistanceFromBoltColumnToHalfRadius()
		{
			return m_endPlate.Width / 2 - m_endPlate.HorizontalEdgeDistance - m_supportBolts.TransverseSpacing * (m_supportBolts.Columns - 1) - m_beam.Tw / 2;
		}

		/// <summary>
		/// Spreads the whole axial tension equally over rows × columns, using the current optimized
		/// row count.
		/// </summary>
		private double GetTensionForcePerBolt()
		{
			return GetTensionForce() / GetSupportSideBoltsNumber();
		}

		private int GetSupportSideBoltsNumber()
		{
			return SupportBoltsRows * m_supportBolts.Columns;
		}

		#endregion

		#region Actions

		private double GetDesignAxialForce()
		{
			return m_loads.Axial();
		}

		private double GetDesignShear()
		{
			return m_loads.Rup();
		}

		private double GetTensionForce()
		{
			return m_loads.AxialTension();
		}

		#endregion Actions

		#region Functions

		#region Connector beam side

		#region Connector to beam weld

		/// <summary>
		/// Shear and axial stresses are computed separately over the same weld size and length,
		/// then merged by the code's equivalent stress rule.
		/// </summary>
		private double GetFilletWeldStressDemand()
		{
			double shearLoad = m_designCode.FilletWeldStressDueToIndividualShearForce(GetDesignShear(), m_beamWeldSize, GetWeldLengthOnBeamWeb(), 2);
			double axialLoad = m_designCode.FilletWeldStressDueToIndividualAxialForce(GetDesignAxialForce(), m_beamWeldSize, GetWeldLengthOnBeamWeb(), 2);
			return m_designCode.EquivalentWeldCombinedStress(axialLoad, shearLoad);
		}

		private double? GetFilletWeldStressResistance()
		{
			return m_designCode.FilletWeldDesignStrength(MathEx.Min(GetEndPlateFu(), GetBeamFu(), m_beamWeld.Weld.Fexx));
		}

		#endregion

		#region Web shear

		/// <summary>
		/// The gross shear area depends on the notch state (see GetBeamShearGrossSection) and is
		/// combined with beam yield, then reduced to a design value.
		/// </summary>
		private double? GetBeamWebShearGrossSectionCapacityAtBeamSide()
		{
			double nominal = m_designCode.NominalPlasticShearResistanceGrossSection(GetBeamShearGrossSection(), GetBeamFy());
			return m_designCode.DesignPlasticShearResistanceGrossSection(nominal);
		}

		#endregion

		#endregion

		#region Connector support side

		#region Bolts STRENGTH

		/// <summary>
		/// Takes the centre at plate length minus CentreOfPressure minus the vertical edge
		/// distance. Axial is passed as 0, so only shear and its eccentric torsion load the bolts.
		/// </summary>
		private double GetMaximumBoltShearLoadAtSupportSide()
		{
			// Peor caso de solicitaciones
			XYZ.xyz centre = new XYZ.xyz(0, GetEndPlateLength() - m_designCode.CentreOfPressure - m_endPlate.VerticalEdgeDistance, 0);
			double inertia = m_designCode.RectangularUniformBoltGroupInertia(centre,
				m_supportBolts.Columns, m_supportBoltRows, m_supportBolts.LongitudinalSpacing, m_supportBolts.TransverseSpacing);
			double shearLoad = GetDesignShear();
			return GetMaximumBoltShearLoad(centre, inertia, m_supportBolts.Columns, m_supportBoltRows, m_supportBolts.LongitudinalSpacing, m_supportBolts.TransverseSpacing, shearLoad, 0, GetBoltGroupEccentricityAtSupport());
		}

		private double GetBendingMomentDueToEccenctricity()
		{
			return m_designCode.BendingMomentDueToEccentricity(GetDesignShear(), GetBoltGroupEccentricityAtSupport());
		}

		private double GetMaximumBoltShearLoadAtSupportingWeb()
		{
			if (m_designCode.HasOppositeConnectionOnWeb)
			{
				// Peor caso de solicitaciones
				XYZ.xyz centre = new XYZ.xyz(0, GetEndPlateLength() - m_designCode.CentreOfPressure - m_endPlate.VerticalEdgeDistance, 0);
				double inertia = m_designCode.RectangularUniformBoltGroupInertia(centre,
					m_supportBolts.Columns, m_supportBoltRows, m_supportBolts.LongitudinalSpacing, m_supportBolts.TransverseSpacing);
				// With an opposite connection, the bolts through the web carry the shear from both
				// sides, Rup plus RupLeft; the geometry is still that of this plate.
				double shearLoad = m_loads.Rup() + m_loads.RupLeft();
				return GetMaximumBoltShearLoad(centre, inertia, m_supportBolts.Columns, m_supportBoltRows, m_supportBolts.LongitudinalSpacing, m_supportBolts.TransverseSpacing, shearLoad, 0, GetBoltGroupEccentricityAtSupport());
			}
			return GetMaximumBoltShearLoadAtSupportSide();
		}

		/// <summary>
		/// Uses a single-bolt nominal shear with one shear plane, then applies the code's design
		/// reduction.
		/// </summary>
		private double? GetBoltGroupShearCapacityAtSupportSide()
		{
			return m_designCode.BoltDesignShearStrength(GetSupportSingleBoltShearCapacity());
		}

		private double? GetBoltsSlipResistanceAtSupportSide()
		{
			// Returns null, meaning not applicable, unless the code enables friction grip at the
			// support and classes the bolt grade as high strength.
			if (!m_designCode.FrictionGripAtSupportSide || !m_designCode.IsHSBolt(m_supportBolts.Grade))
			{
				return null;
			}
			double nominal = m_designCode.BoltNominalShearSlipFrictionCapacity(m_supportBolts.Grade, m_supportBolts.Diameter,
				GetNumberOfShearPlanes(), GetCriticalHoleTypeReductionFactorKh());
			return m_designCode.BoltShearSlipFrictionStrength(nominal);
		}

		private double? GetBoltsGroupEndplateBearingCapacityAtSupportSide()
		{
			return m_designCode.BoltDesignBearingStrength(GetSingleBoltEndPlateVerticalBearingCapacityAtSupportSide());
		}

		private double? GetSupportBoltsTensionCapacity()
		{
			return m_designCode.BoltDesignTensionStrength(GetSupportSingleBoltTensionCapacity());
		}

		#endregion

		#region End Plate STRENGTH

		private double GetYieldingMomentDueToPrying()
		{
			// Returns 0 when there is no axial tension, so with shear alone the tying ratio has no
			// demand.
			if (m_loads.AxialTension().IsZero())
			{
				return 0;
			}
			double tensionForce = GetTensionForce();
			double distanceFromBoltColumnToHalfRadius = GetDistanceFromBoltColumnToHalfRadius();
			return m_designCode.PlateYieldingMomentDueToPrying(tensionForce, distanceFromBoltColumnToHalfRadius);
		}

		private double GetBoltTensionDueToPrying()
		{
			// For one bolt
			double pryingForce = m_designCode.BoltPryingForce(m_supportBolts.Grade, GetEndPlateFy(),
																m_designCode.BoltUltimateTensileStrength(m_supportBolts.Grade),
																GetTensionForce(), GetDistanceFromBoltColumnToHalfRadius(),
																m_endPlate.HorizontalEdgeDistance, GetEndPlateLength(), GetEndPlateThickness());
			// The prying force is computed for the whole plate and divided by the row count. It is
			// then combined with the direct tension per bolt.
			return m_designCode.BoltTensionDueToPrying(pryingForce / m_supportBoltRows, GetTensionForcePerBolt());
		}

		/// <summary>
		/// Bending resistance comes from plate yield and the elastic modulus of a plate of the
		/// current thickness and length. The demand is shear × bolt group eccentricity.
		/// </summary>
		private double? GetEndPlateBendingCapacity()
		{
			return m_designCode.AngleMomentCapacity(GetEndPlateFy(),
				m_designCode.PlateElasticSectionModulus(GetEndPlateThickness(), GetEndPlateLength()));
		}

		private double? GetEndPlateShearGrossSectionCapacityAtSupportSide()
		{
			double grossArea = m_designCode.WebSidePlateShearGrossArea(GetEndPlateLength(), GetEndPlateThickness());
			double nominal = m_designCode.NominalPlasticShearResistanceGrossSection(grossArea, GetEndPlateFy());
			return m_designCode.DesignPlasticShearResistanceGrossSection(nominal);
		}

		private double? GetEndPlateShearNetSectionCapacityAtSupportSide()
		{
			// The net area removes one hole per support bolt row from the plate length × thickness
			// section.
			double netArea = m_designCode.WebSidePShearNetArea(GetEndPlateThickness(), GetEndPlateLength(), m_supportBolts.Diameter,
				m_endPlate.HoleType, m_endPlate.SlotDirection, m_supportBoltRows);
			return m_designCode.DesignPlasticShearResistanceNetSection(netArea, GetEndPlateFu());
		}

		private double? GetEndPlateTyingCapacity()
		{
			double length = GetEndPlateLength();
			// The plastic moment is taken across the full plate length, so it grows with both
			// thickness and row count.
			return m_designCode.PlatePlasticMomentResistance(GetEndPlateFy(), length, GetEndPlateThickness());
		}

		#endregion

		#region Weld between End Plate and Beam Web Flanges STRENGTH

		private double GetFilletWeldStressDemandDueTyingForce()
		{
			// Both stress components use the same axial force over the plate width, rather than
			// the design shear.
			double shearLoad = m_designCode.FilletWeldStressDueToIndividualShearForce(GetDesignAxialForce(), m_beamWeldSize, m_endPlate.Width, 2);
			double axialLoad = m_designCode.FilletWeldStressDueToIndividualAxialForce(GetDesignAxialForce(), m_beamWeldSize, m_endPlate.Width, 2);
			return m_designCode.EquivalentWeldCombinedStress(axialLoad, shearLoad);
		}

		#endregion

		#region Shear Gross/Net Section STRENGTH

		/// <summary>
		/// Unnotched beams use the full section shear area. A double notch uses depth minus both
		/// notch depths, and a single notch uses a tee-section area.
		/// </summary>
		private double GetBeamShearGrossSection()
		{
			double topFilletRad = GetBeamSectionTopFilletRadius();
			double bottomFilletRad = GetBeamSectionBottomFilletRadius();
			double webHeight = m_beam.Depth - m_beam.TfTop - m_beam.TfBottom;
			if (!IsBeamNotched()) // Not notch
			{
				return m_designCode.BeamWebShearArea(m_beam.Area, m_beam.BfTop,
					m_beam.TfTop, m_beam.BfBottom,
					m_beam.TfBottom, m_beam.Tw, topFilletRad, bottomFilletRad, webHeight);
			}
			if (BeamHasDoubleNotch())
			{
				return m_designCode.ShearAreaAtDoubleNotchedBeam(m_beam.Depth, m_notch.dnt,
					m_notch.dnb, m_beam.Tw);
			}
			if (BeamHasTopNotch())
			{
				double teeSection = m_designCode.ShearAreaOfTheTeeSectionAtSingleNotchedBeam(
					m_beam.Depth, m_notch.dnt, m_beam.TfTop, m_beam.Tw, m_beam.BfTop);
				return m_designCode.BoltedBeamWebSingleNotchGrossArea(teeSection, m_beam.BfTop, m_beam.TfTop,
					m_beam.Tw, topFilletRad);
			}
			else // Bottom notch only
			{
				double teeSection = m_designCode.ShearAreaOfTheTeeSectionAtSingleNotchedBeam(
					m_beam.Depth, m_notch.dnb, m_beam.TfBottom, m_beam.Tw, m_beam.BfBottom);
				return m_designCode.BoltedBeamWebSingleNotchGrossArea(teeSection, m_beam.BfBottom, m_beam.TfBottom,
					m_beam.Tw, bottomFilletRad);
			}
		}

		private void GetLargestHoleTypeAtSupport(out HoleTypes holeType, out SlotDirection slotDirection)
		{
			holeType = m_endPlate.HoleType;
			slotDirection = m_endPlate.SlotDirection;
			if (m_endPlate.HoleType == HoleTypes.SlottedIn ||
				m_endPlate.HoleType == HoleTypes.StandatdryOverSize ||
				m_endPlate.HoleType == HoleTypes.Standatdry)
			{
				holeType = m_endPlate.HoleType;
				slotDirection = m_endPlate.SlotDirection;
			}
			// The support's hole type and slot direction replace the plate's when the support uses
			// one of the three listed types; otherwise the plate's values remain.
			if (m_support.HoleType == HoleTypes.SlottedIn ||
				m_support.HoleType == HoleTypes.StandatdryOverSize ||
				m_support.HoleType == HoleTypes.Standatdry)
			{
				holeType = m_support.HoleType;
				slotDirection = m_support.SlotDirection;
			}
		}

		private int GetNumberOfShearPlanes()
		{
			// Tenemos bolt in single shear
			return 1;
		}

		/// <summary>
		/// Takes the smaller hole factor from the plate and the support, so the more reducing hole
		/// governs slip. Each factor is flagged by whether its slot runs transversely.
		/// </summary>
		private double GetCriticalHoleTypeReductionFactorKh()
		{
			double lowerKhFromSupport = m_designCode.ShearSlipFrictionKh(m_support.HoleType, m_support.SlotDirection == SlotDirection.Transverse);
			return Math.Min(m_designCode.ShearSlipFrictionKh(m_endPlate.HoleType, m_endPlate.SlotDirection == SlotDirection.Transverse), lowerKhFromSupport);
		}

		private double GetSupportSingleBoltFrictionGripShearCapacity()
		{
			double lowerKhFromSupport = m_designCode.ShearSlipFrictionKh(m_support.HoleType, m_support.SlotDirection == SlotDirection.Transverse);
			double kh = m_designCode.ShearSlipFrictionKh(m_endPlate.HoleType, m_endPlate.SlotDirection == SlotDirection.Transverse);
			return m_designCode.BoltNominalShearSlipFrictionCapacity(m_supportBolts.Grade, m_supportBolts.Diameter, GetNumberOfShearPlanes(), Math.Min(kh, lowerKhFromSupport));
		}

		private double GetSupportSingleBoltShearCapacity()
		{
			return m_designCode.BoltNominalShearCapacity(m_supportBolts.Grade, GetNumberOfShearPlanes(), m_supportBolts.Diameter);
		}

		private double GetSingleBoltEndPlateVerticalBearingCapacityAtSupportSide()
		{
			m_designCode.BoltHoleDimension(m_supportBolts.Diameter, m_endPlate.HoleType, true, m_endPlate.SlotDirection);
			// kb combines grade, vertical edge distance, diameter, plate hole type, row spacing
			// and plate Fu. Nominal bearing then uses kb with the plate thickness.
			double kb = m_designCode.BoltBearingKbFactor(m_supportBolts.Grade, m_endPlate.VerticalEdgeDistance,
				m_supportBolts.Diameter, m_endPlate.HoleType, m_endPlate.SlotDirection,
				m_supportBolts.LongitudinalSpacing, GetEndPlateFu());
			return m_designCode.BoltNominalBearingCapacity(kb, m_supportBolts.Diameter,
				GetEndPlateThickness(), GetEndPlateFu());
		}

		#endregion

		#region Block tearing STRENGTH

		private double? GetEndPlateBlockTearingResistanceAtSupportSide()
		{
			m_designCode.BoltHoleDimension(m_supportBolts.Diameter, m_endPlate.HoleType, true, m_endPlate.SlotDirection);
			// Shear areas follow the vertical bolt line along the plate length; tension areas come
			// from the horizontal edge distance and the transverse spacing.
			double avg = m_designCode.WebSidePlateShearGrossArea(GetEndPlateLength(), GetEndPlateThickness());
			double avn = m_designCode.WebSidePlateBlockShearAreaAvn(GetEndPlateThickness(), GetEndPlateLength(), m_endPlate.VerticalEdgeDistance,
				m_supportBolts.Diameter, m_endPlate.HoleType, m_endPlate.SlotDirection, m_supportBoltRows);
			double atg = m_designCode.PlateMinimumGrossAreaAtg(m_endPlate.HorizontalEdgeDistance, GetEndPlateThickness());
			double atn = m_designCode.WebSidePlateBlockShearAreaAnt(GetEndPlateThickness(), m_supportBolts.TransverseSpacing, m_endPlate.HorizontalEdgeDistance,
				m_supportBolts.Diameter, m_endPlate.HoleType, m_endPlate.SlotDirection, false);
			return m_designCode.BlockShearStrength(avg, GetEndPlateFy(), atn, GetEndPlateFu(), avn, atg);
		}

		/// <summary>
		/// Takes the largest of the user top edge distance, the projected top K and dnt, so the
		/// plate clears whichever is lowest.
		/// </summary>
		private double GetMaxDistanceBetweenEdgeTopAndCopeDepthAndKdimension()
		{
			return MathEx.Max(m_endPlate.TopEdgeDistanceForTopConnectionPosition, m_beam.ProjectedKTopDimension, m_notch.dnt);
		}

		/// <summary>
		/// For example, CenterLocated with projected depth 400, plate 220 and edge 40 gives 200 -
		/// 110 + 40 = 130. A position that is not listed gives 0.
		/// </summary>
		private double GetDistanceFromTheFirstBoltRowToTheTopBeamFlange()
		{
			switch (m_endPlate.ConnectionPosition)
			{
				case ConnectionPosition.BottomLocated:
					return m_beam.ProjectedDepth - Math.Max(m_beam.ProjectedKBotDimension, m_notch.dnb) - GetEndPlateLength() + m_endPlate.VerticalEdgeDistance;
				case ConnectionPosition.CenterLocated: // Tambien para flush move es centrado y mismo resultado.
					return m_beam.ProjectedDepth / 2 - (GetEndPlateLength() / 2) + m_endPlate.VerticalEdgeDistance;
				case ConnectionPosition.TopLocated:
					// Desde el máximo para que considere el notch o el K o la edge distance definida por el usuario. Si es ml el mayor es el de usuario
					return GetMaxDistanceBetweenEdgeTopAndCopeDepthAndKdimension() + m_endPlate.VerticalEdgeDistance;
			}
			return 0;
		}

		private double GetDistanceFromTheSupportingMemberTopEndToTheFirstBoltRow()
		{
			switch (m_jointType)
			{
				case JointType.BeamToColumnWeb:
				case JointType.BeamToColumnFlange:
					// Only a column end limits the top end distance; elsewhere MathEx.INFINITE is
					// used, so the end distance does not govern.
					if (m_support.IsColumnEnd)
					{
						return GetDistanceFromTheFirstBoltRowToTheTopBeamFlange();
					}
					else
					{
						return MathEx.INFINITE;
					}
				case JointType.BeamToGirder:
					// On a girder the distance is measured from the girder top, so the beam's drop
					// below the girder top flange is added.
					return GetDistanceFromTheFirstBoltRowToTheTopBeamFlange() + GetDistanceFromGirderTopFlangeToBeamTopFlange();
				default:
					return 0;
			}
		}

		private double GetTopEndDistanceOfTheSupportingMember()
		{
			return m_designCode.TopEndDistanceOfTheSupportingMember(GetDistanceFromTheSupportingMemberTopEndToTheFirstBoltRow(), m_supportBolts.Diameter);
		}

		/// <summary>
		/// For example, Flush with girder 500 and projected beam 400 gives 50. FlushTop and any
		/// other alignment give 0.
		/// </summary>
		private double GetDistanceFromGirderTopFlangeToBeamTopFlange()
		{
			switch (m_beam.GirderAlignment)
			{
				case GirderBeamAlignment.Flush:
					return (m_support.Depth - m_beam.ProjectedDepth) / 2;
				case GirderBeamAlignment.NotFlushTop:
					return m_beam.DistanceTopGirder;
				default: // Continuing displacement not considered
					return 0;
			}
		}

		/// <summary>
		/// Subtracts the top distance and the bolt group length from the support depth.
		/// </summary>
		private double GetDistanceFromTheSupportingMemberBottomEndToTheLastBoltRow()
		{
			return m_support.Depth - (GetDistanceFromTheSupportingMemberTopEndToTheFirstBoltRow() +
				((SupportBoltsRows - 1) * m_supportBolts.LongitudinalSpacing));
		}

		/// <summary>
		/// Gives the spacing between the outer bolt lines from the plate width: 150 wide with edge
		/// 35 gives 80. It does not read TransverseSpacing.
		/// </summary>
		private double GetSupportBoltsHorizontalSpacing()
		{
			return m_endPlate.Width - m_endPlate.HorizontalEdgeDistance * 2;
		}

		private double GetBottomEndDistanceOfTheSupportingMember()
		{
			return m_designCode.BottomEndDistanceOfTheSupportingMember(GetDistanceFromTheSupportingMemberBottomEndToTheLastBoltRow(), GetSupportBoltsHorizontalSpacing(),
				m_supportBolts.Diameter, m_jointType == JointType.BeamToGirder);
		}

		/// <summary>
		/// The support shear area depends on connected thickness, both end distances, row count and
		/// spacing, so adding rows enlarges the shear area.
		/// </summary>
		private double GetSupportShearGrossArea()
		{
			return m_designCode.BoltedSupportingMemberShearArea(GetSupportConnectedThickness(), GetTopEndDistanceOfTheSupportingMember(), GetBottomEndDistanceOfTheSupportingMember(), SupportBoltsRows, m_supportBolts.LongitudinalSpacing);
		}

		private double? GetSupportShearGrossSectionCapacity()
		{
			double nominal = m_designCode.NominalPlasticShearResistanceGrossSection(GetSupportShearGrossArea(), GetSupportFy());
			return m_designCode.DesignPlasticShearResistanceGrossSection(nominal);
		}

		private double? GetSupportShearNetSectionCapacity()
		{
			double netArea = m_designCode.ShearNetAreaAtBeamWeb(GetSupportShearGrossArea(), m_supportBoltRows,
				GetSupportBoltHoleSize(), GetSupportConnectedThickness());
			return m_designCode.DesignPlasticShearResistanceNetSection(netArea, GetSupportFu());
		}

		private double GetSingleBoltSupportVerticalBearingCapacity()
		{
			m_designCode.BoltHoleDimension(m_supportBolts.Diameter, m_support.HoleType, true, m_support.SlotDirection);
			// Passing double.MaxValue as the edge distance removes the edge term from kb, so only
			// spacing, diameter and Fu govern bearing in the support.
			double kb = m_designCode.BoltBearingKbFactor(m_supportBolts.Grade, double.MaxValue, m_supportBolts.Diameter,
				m_support.HoleType, m_support.SlotDirection,
				m_supportBolts.LongitudinalSpacing, GetSupportFu());
			return m_designCode.BoltNominalBearingCapacity(kb, m_supportBolts.Diameter, GetSupportConnectedThickness(), GetSupportFu());
		}

		private double? GetBoltGroupBearingCapacityAtSupportSide()
		{
			return m_designCode.BoltDesignBearingStrength(GetSingleBoltSupportVerticalBearingCapacity());
		}

		private double GetSupportSingleBoltTensionCapacity()
		{
			return m_designCode.BoltNominalTensionCapacity(m_supportBolts.Grade, m_supportBolts.Diameter);
		}

		#endregion

		#region Tying STRENGTH

		private double GetSupportBoltHorizontalHoleSize()
		{
			return m_designCode.BoltHoleDimension(m_supportBolts.Diameter, m_beam.HoleType,
				false, m_beam.SlotDirection);
		}

		/// <summary>
		/// Combines the connected thickness with support Fu. The web factors below use
		/// FreeDepthBetweenFillets, and the wall factors use the connected width and m_support.T.
		/// </summary>
		private double GetColumnMplrd()
		{
			//Derived from tw
			return m_designCode.EndPlateSupportingColumnTyingMpl(GetSupportConnectedThickness(), GetSupportFu());
		}

		private double GetColumnWebEta1Factor()
		{
			return m_designCode.EndPlateSupportingColumnWebTyingEta1(SupportBoltsRows,
				m_supportBolts.LongitudinalSpacing, m_support.FreeDepthBetweenFillets,
				GetSupportBoltHoleSize());
		}

		private double GetColumWebBeta1Factor()
		{
			//Derived from vertical supporting element
			return m_designCode.EndPlateSupportingColumnWebTyingBeta1(GetSupportBoltsHorizontalSpacing(), m_support.FreeDepthBetweenFillets);
		}

		private double GetColumnWallBeta1Factor()
		{
			return m_designCode.EndPlateSupportingColumnWallTyingBeta1(GetSupportBoltsHorizontalSpacing(), GetHollowSectionSupportingMemberConnectedWidth(), m_support.T);
		}

		private double GetHollowSectionSupportingMemberConnectedWidth()
		{
			if (m_jointType == JointType.BeamToColumnFlange)
			{
				// For hollow sections, a column flange joint uses dimension A as the connected
				// width; other joints use B.
				return m_support.A;
			}
			return m_support.B;
		}

		private double GetColumnWallEta1Factor()
		{
			return m_designCode.EndPlateSupportingColumnWallTyingEta1(SupportBoltsRows,
				m_supportBolts.LongitudinalSpacing, GetSupportBoltHoleSize(),
				GetHollowSectionSupportingMemberConnectedWidth(), m_support.T);
		}

		private double GetColumnWebGamma1Factor()
		{
			return m_designCode.EndPlateSupportingColumnWebTyingGamma1(GetSupportBoltHoleSize(), m_support.FreeDepthBetweenFillets);
		}

		private double GetColumnWallGamma1Factor()
		{
			return m_designCode.EndPlateSupportingColumnWallTyingGamma1(GetSupportBoltHoleSize(), GetHollowSectionSupportingMemberConnectedWidth(), m_support.T);
		}

		private double? GetSupportingColumnWebTyingCapacity()
		{
			// Web and wall tying share the same plastic moment term and differ only in their three
			// factors.
			return m_designCode.EndPlateSupportingColumnTyingResistance(GetColumnMplrd(), GetColumnWebEta1Factor(), GetColumWebBeta1Factor(), GetColumnWebGamma1Factor());
		}

		private double? GetSupportingColumnWallTyingResistance()
		{
			return m_designCode.EndPlateSupportingColumnTyingResistance(GetColumnMplrd(), GetColumnWallEta1Factor(), GetColumnWallBeta1Factor(), GetColumnWallGamma1Factor());
		}

		#endregion

		#region Beam Web STRENGTH

		private double? GetBeamWebTyingResistance()
		{
			// The net area depends on whether the plate is full depth, so partial-depth plates use
			// the plate length within the beam depth.
			double netArea = m_designCode.BeamWebTensionNetArea(m_endPlate.IsFullDepth, m_beam.Depth,
				GetEndPlateLength(), m_beam.TfTop, m_beam.TfBottom, m_beam.Tw);
			return m_designCode.TensionRuptureNetSection(netArea, GetBeamFu());
		}

		private double? GetBeamFlangeWeldTyingResistance()
		{
			return m_designCode.FilletWeldDesignStrength(MathEx.Min(GetEndPlateFu(), GetBeamFu(), m_beamWeld.Weld.Fexx));
		}

		#endregion

		#endregion

		#endregion

		#region Report

		#region Capacities

		/// <summary>
		/// Each report section opens a paragraph and closes it in finally, so a throwing check such
		/// as an invalid connection position cannot leave the paragraph open.
		/// </summary>
		private void ReportConnectorBeamSideCapacities()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.PlateBeamSide);
			try
			{
				ReportBeamWeldCapacity();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void ReportBeamSideCapacities()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Beam);
			try
			{
				ReportBeamWebShearGrossSectionCapacityAtBeamSide();
				ReportBeamWebTyingResistance();
				ReportBeamFlangeWeldTyingResistance();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void ReportConnectorSupportSideCapacities()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.PlateSupportSide);
			try
			{
				ReportBoltsGroupShearCapacityAtSupportSide();
				ReportBoltsSlipResistanceAtSupportSide();
				ReportBoltsGroupEndPlateBearingCapacityAtSupport();
				ReportEndPlateBendingCapacity();
				ReportEndPlateShearGrossSectionCapacityAtSupportSide();
				ReportEndPlateNetSectionCapacityAtSupportSide();
				ReportEndPlateBlockTearingCapacityAtSupportSide();

				ReportEndPlateTyingCapacity();
				ReportBoltsTensionCapacity();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void ReportSupportSideCapacities()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Support);
			try
			{
				// Cortante y bearing
				ReportSupportShearGrossSectionCapacity();
				ReportSupportShearNetSectionCapacity();
				ReportBoltsGroupSupportBearingCapacity();
				// Girder joints return here, and finally still calls ReportEnd. Column joints
				// continue, and a hollow column web can receive both tying checks.
				if (m_jointType == JointType.BeamToGirder)
				{
					// No tyieng o block tearing
					return;
				}

				if (IsColumnHollowSection())
				{
					ReportSupportingColumnWallTyingCapacity();
				}
				if (m_jointType == JointType.BeamToColumnWeb)
				{
					ReportSupportingColumnWebTyingCapacity();
				}
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		#endregion

		#region Geometry

		private void ReportGeometryConnector()
		{
			m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.EndPlate);
			try
			{
				// Full-depth plates skip the length check. The distance to the bottom flange is
				// checked only for unnotched partial-depth plates.
				if (!m_endPlate.IsFullDepth) // Si es full length ya lo chequea el chequeo entero de serie
				{
					m_designer.ReportCheck(LanguageReport.Length, CheckPlateLength, DataType.Length);
				}
				m_designer.ReportCheck(LanguageReport.Thickness, CheckPlateThickness, DataType.Length);
				if (!IsBeamNotched())
				{
					if (!m_endPlate.IsFullDepth)
					{
						m_designer.ReportCheck(LanguageReport.VerticalDistanceBetweenPlateEdgeAndBeamFlange, CheckDistanceBetweenPlateBottomEdgeToBottomBeamFlange, DataType.Length);
					}
				}
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}
		private void ReportGeometryConnectorSupportSide()
		{
			m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.EndPlateSupportSide);
			try
			{
				m_designer.ReportCheck(LanguageReport.VerticalBoltSpacing, CheckEndPlateVerticalBoltSpacing, DataType.Length);
				if (!m_endPlate.IsFullDepth)
				{
					m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance, CheckEndPlateVerticalEdgeDistance, DataType.Length);
				}
				m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckEndPlateHorizontalEdgeDistance, DataType.Length);
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void ReportGeometryBeamSide()
		{
			m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.BeamSide(m_location));
			try
			{
				// When either side is notched, all four cope checks are reported, including those
				// for the side without a notch.
				if (IsBeamNotched())
				{
					m_designer.ReportCheck(LanguageReport.TopCopeDepth, CheckBeamTopCopeDepth, DataType.Length);
					m_designer.ReportCheck(LanguageReport.TopCopeLength, CheckBeamTopCopeLength, DataType.Length);
					m_designer.ReportCheck(LanguageReport.BottomCopeDepth, CheckBeamBottomCopeDepth, DataType.Length);
					m_designer.ReportCheck(LanguageReport.BottomCopeLength, CheckBeamBottomCopeLength, DataType.Length);
				}
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void ReportGeometrySupportSide()
		{
			m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.SupportSide(m_location));
			try
			{
				m_designer.ReportCheck(LanguageReport.VerticalBoltSpacing, CheckSupportVerticalBoltSpacing, DataType.Length);
				m_designer.ReportCheck(LanguageReport.HorizontalBoltSpacing, CheckSupportHorizontalBoltSpacing, DataType.Length);
				if (m_jointType == JointType.BeamToColumnFlange)
				{
					m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckSupportHorizontalEdgeDistance, DataType.Length);
				}
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		#endregion Limits

		#endregion Report

		#region Optimize

		#region Information

		private int GetMaximumNumberOfBoltRows()
		{
			// For example, available height 400, edge 40 and spacing 70 give (int)(320/70) + 1 = 5
			// rows. Their length, 80 + 280 = 360, stays within the length maximum; if it did not,
			// one row is removed.
			int rows = (int)((GetAvailableBeamWebHeight() - 2 * m_endPlate.VerticalEdgeDistance) / m_supportBolts.LongitudinalSpacing) + 1;
			if (GetCalculatedPlateLength(rows).IsGreaterThan(CheckPlateLength().MaxValue.Value))
			{
				rows--;
			}
			// The result is never below 2, which matches the lower bound of CheckBoltRowsNumber.
			return Math.Max(2, rows);
		}

		#endregion Information

		#region Checks

		private IntegerCheckConstrains CheckBoltRowsNumber()
		{
			return new IntegerCheckConstrains(SupportBoltsRows, 2, GetMaximumNumberOfBoltRows());
		}

		/// <summary>
		/// Full-depth plates need at least 2 rows and a group length plus
		/// InnerTopBoltBeamFlangeDistance below ClearDepth. Partial-depth plates need group length
		/// plus two edge distances below it. Both use the length tolerance.
		/// </summary>
		private bool CheckMaxBoltRows()
		{
			// Como es molesto para el usuario, ponemos tolerancia
			if (m_endPlate.IsFullDepth)
			{
				return m_beam.ClearDepth > (SupportBoltsRows - 1) * m_supportBolts.LongitudinalSpacing
						+ m_endPlate.InnerTopBoltBeamFlangeDistance + DesignCodeIS.ToleranceForLengths()
						&& SupportBoltsRows > 1;
			}
			return m_beam.ClearDepth > (SupportBoltsRows - 1) * m_supportBolts.LongitudinalSpacing
					+ 2 * m_endPlate.VerticalEdgeDistance + DesignCodeIS.ToleranceForLengths();
		}

		#endregion

		/// <summary>
		/// Tying and bolt tension checks join an optimization only when either axial extreme is
		/// nonzero.
		/// </summary>
		private bool GetConnectorHasAxial()
		{
			return !m_loads.MaxAxialCompression().IsZero() ||
				!m_loads.MaxAxialTension().IsZero();
		}

		private void OptimizeEndPlateThickness()
		{
			CapacityInfo capacityInfo = new CapacityInfo();
			capacityInfo.Reset();
			// The thickness search starts from the code's minimum for the current bolt grade and
			// beam depth.
			DimensionInfo dimInfo = new DimensionInfo("tp", 50 * GlobalUnitSystem.Length.mm, GetEndPlateMinimumPlateThickness(), 2 * GlobalUnitSystem.Length.mm);
			capacityInfo.AddCheck(CheckPlateThickness);
			capacityInfo.Reset();
			capacityInfo.AddCapacity(ReportEndPlateShearGrossSectionCapacityAtSupportSide);
			capacityInfo.AddCapacity(ReportEndPlateNetSectionCapacityAtSupportSide);
			capacityInfo.AddCapacity(ReportEndPlateBlockTearingCapacityAtSupportSide);
			capacityInfo.AddCapacity(ReportEndPlateBendingCapacity);
			if (GetConnectorHasAxial())
			{
				capacityInfo.AddCapacity(ReportEndPlateTyingCapacity);
				capacityInfo.AddCapacity(ReportBoltsTensionCapacity);
			}
			// The lambdas read and write m_endPlateThickness directly, so every capacity added
			// above sees each trial thickness.
			m_optimizer.OptimizeDimension(null, () => m_endPlateThickness, value => m_endPlateThickness = value, capacityInfo, dimInfo);
		}

		private void OptimizeEndPlateSupportBoltsRows()
		{
			CapacityInfo capacityInfo = new CapacityInfo();
			capacityInfo.Reset();
			capacityInfo.AddCapacity(ReportBoltsGroupShearCapacityAtSupportSide);
			capacityInfo.AddCapacity(ReportBoltsGroupEndPlateBearingCapacityAtSupport);
			capacityInfo.AddCapacity(ReportEndPlateBendingCapacity);
			capacityInfo.AddCapacity(ReportEndPlateShearGrossSectionCapacityAtSupportSide);
			capacityInfo.AddCapacity(ReportEndPlateNetSectionCapacityAtSupportSide);
			capacityInfo.AddCapacity(ReportEndPlateBlockTearingCapacityAtSupportSide);
			if (GetConnectorHasAxial())
			{
				capacityInfo.AddCapacity(ReportEndPlateTyingCapacity);
				capacityInfo.AddCapacity(ReportBoltsTensionCapacity);
			}
			// A partial-depth plate grows with rows, so its length check bounds the search. A
			// full-depth plate uses the integer row-count limits instead.
			if (!m_endPlate.IsFullDepth)
			{
				capacityInfo.AddCheck(CheckPlateLength);
			}
			else
			{
				capacityInfo.AddCheckInteger(CheckBoltRowsNumber);
			}
			// CheckMaxBoltRows is passed next to the row getter and setter.
			m_optimizer.OptimizeNRowBolts(null, () => m_supportBoltRows, value => m_supportBoltRows = value, CheckMaxBoltRows, capacityInfo);

		}

		private void OptimizeEndPlateBeamWeldSize()
		{
			CapacityInfo weldCapacityInfo = new CapacityInfo();
			weldCapacityInfo.Reset();
			weldCapacityInfo.AddCapacity(ReportBeamWeldCapacity);
			if (GetConnectorHasAxial())
			{
				weldCapacityInfo.AddCapacity(ReportBeamWebTyingResistance);
				weldCapacityInfo.AddCapacity(ReportBeamFlangeWeldTyingResistance);
			}
			// Weld sizes come from the code's allowed list; the tying checks are included only
			// when the connection carries axial load.
			m_optimizer.OptimizeWeldSize(null, () => m_beamWeldSize, value => m_beamWeldSize = value, null, weldCapacityInfo, m_designCode.AllowedWeldSizes());
		}

		#endregion Optimize

		#region Constructors

		public EndPlateDesign(SupportBeamDesignLoadsShearConnectionsIS loads,
							ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
							DesignCodeIS designCode,
							EndPlateDesignInfo endPlate, BeamDesignInfo beamInfo,
							SupportDesignInfo supportInfo, BoltGroupDesignInfo supportBolts,
							BeamWeldDesignInfo beamWeld, NotchDesignInfo notchInfo,
							JointType jointType, EndPlateOptimizableDesignInfo optimizableDesignInfo,
							RGeometricLimits limits, GetBooleanDelegate compatibilityCheck,
							GetBooleanDelegate connectorFitInBeamCheck,
							int location)

		{
			m_loads = loads;
			m_designer = designer;
			m_optimizer = optimizer;
			m_designCode = designCode;

			m_location = location;

			m_endPlate = endPlate;
			m_beam = beamInfo;
			m_support = supportInfo;
			m_supportBolts = supportBolts;
			m_beamWeld = beamWeld;
			m_notch = notchInfo;
			m_jointType = jointType;

			m_compatibilityCheck = compatibilityCheck;
			m_connectorFitInBeamCheck = connectorFitInBeamCheck;

			m_limits = limits;

			// The three optimizable values are copied into fields, so optimizer writes change only
			// this object until they are read back through the properties.
			m_endPlateThickness = optimizableDesignInfo.EndPlateThickness;
			m_beamWeldSize = optimizableDesignInfo.BeamWeldSize;
			m_supportBoltRows = optimizableDesignInfo.SupportBoltRows;
		}

		#endregion Constructors
		#region IDesignReport

		void IDesignReport.ReportGeometry()
		{
			// Sections are reported in a fixed order: plate, plate support side, beam side,
			// support side.
			ReportGeometryConnector();
			ReportGeometryConnectorSupportSide();
			ReportGeometryBeamSide();
			ReportGeometrySupportSide();
		}

		void IDesignReport.ReportCapacities()
		{
			ReportConnectorBeamSideCapacities();
			ReportBeamSideCapacities();
			ReportConnectorSupportSideCapacities();
			ReportSupportSideCapacities();
		}

		void IDesignReport.CollectWarnings()
		{
			// The support connected width is evaluated here, so a joint type that is not listed
			// throws before any warning is added.
			SupportBeamWarnings supportBeamWarnings = new SupportBeamWarnings(this, m_designer, m_loads, m_compatibilityCheck, m_connectorFitInBeamCheck, m_limits, m_jointType, GetSupportConnectedWidth());
			supportBeamWarnings.AddCompatibilityWarnings();
			supportBeamWarnings.AddConnectionSupportsMomentWarning();

			// AddWarning receives null when a check passes. The full-depth checks run only for
			// full-depth plates, and the girder space check only for girder joints.
			m_designer.AddWarning(this, CheckSupportBoltsTransversalPosition(), WarningTypes.Warning);
			if (m_endPlate.IsFullDepth)
			{
				if (m_jointType == JointType.BeamToGirder)
				{
					m_designer.AddWarning(this, CheckEndPlateDepthInsideAvailableGirderWebSpace(), WarningTypes.Warning);
				}

				m_designer.AddWarning(this, CheckBeamIsNotCopedForFullDepthEndPlate(), WarningTypes.Warning);
				m_designer.AddWarning(this, CheckAllowableSupportBoltsRowsForFullDepthEndPlate(), WarningTypes.Warning);
			}
		}

		void IDesignReport.CollectNotes()
		{
		}

		int IDesignReport.Location
		{
			get { return m_location; }
		}

		#endregion IDesignReport

		#region Interface IDesign 
		public void Report()
		{
			m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
			m_designer.ReportText(string.Empty);
			// The design code line is always written, but without loads no template report
			// follows.
			if (m_loads == null)
			{
				return;
			}
			DesignTemplate designTemplate = new DesignTemplate(m_designer, this, new EquationNomenclature(), this.m_loads.DataTable);
			designTemplate.Report();
		}
		
		public void Optimize()
		{
			// The three problems are registered in this order, and nothing is solved until Run.
			OptimizeEndPlateThickness();
			OptimizeEndPlateSupportBoltsRows();
			OptimizeEndPlateBeamWeldSize();
			m_optimizer.Run();
		}

		#endregion Interface IDesign

		#region IOptimizationNotification

		public double EndPlateThickness
		{
			// GetEndPlateThickness also reads this property, so checks always see the latest
			// optimizer write.
			get { return m_endPlateThickness; }
		}

		public double BeamWeldSize
		{
			get { return m_beamWeldSize; }
		}

		public int SupportBoltsRows
		{
			get { return m_supportBoltRows; }
		}

		/// <summary>
		/// Stored for IOptimizationNotification callers; nothing in this class raises or reads it.
		/// </summary>
		public AfterOptimizationEvent AfterOptimization { get; set; }

		#endregion

	}
}
