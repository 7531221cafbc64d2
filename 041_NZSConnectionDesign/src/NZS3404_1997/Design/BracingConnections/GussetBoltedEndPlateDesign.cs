/*
 * Runs the design checks for one bolted end-plate interface in a bracing connection and writes
 * them into a report. The end plate is welded either to a gusset or to a beam web and flanges, and
 * is bolted to a supporting column flange or web. Private Get methods take sizes from m_geometry
 * and loads from m_loads and pass them to the design code object to get capacities and demands.
 * The Report methods pair each capacity with its demand and hand the pair to the designer, and the
 * public Fill methods register those pairs for outside use. Bolt rows, plate thickness and weld
 * sizes start as copies of the geometry in the constructor, then live in settable properties that
 * every calculation reads. m_rigidity is carried by reference through every bolt-row capacity
 * call.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using General.Core;
using MathExtensions;
using NZSConnectionDesign.LanguageStrings;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.Design.BoltedEndPlate;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using System;
using System.Linq;

namespace NZSConnectionDesign.NZS3404_1997.Design.BracingConnections
{
	/// <summary>
	/// Implements both the design and the report interfaces. Its results depend on the attachment
	/// flags in the geometry and on the joint type.
	/// </summary>
	internal class GussetBoltedEndPlateDesign : IDesign, IDesignReport
		{
			/// <summary>
			/// Loads provide the Axial, Shear, InPlaneMoment and ForceMagnitude values used as
			/// demands. Report returns at once if no loads were given.
			/// </summary>
			private readonly MemberDesignLoadsShearConnectionsNZS m_loads;
			private readonly ConnectionDesigner m_designer;
			private readonly DesignCodeNZS m_designCode;
			private readonly GussetEndPlateDesignInfo m_geometry;
			/// <summary>
			/// Goes with every capacity report and is exposed through Location for the report
			/// title.
			/// </summary>
			private readonly int m_location;
			/// <summary>
			/// Selects which support check runs: column flange bending for BeamToColumnFlange, web
			/// tying for BeamToColumnWeb.
			/// </summary>
			private readonly JointType m_jointType;

		/// <summary>
		/// Starts as null. It is passed by ref to BoltRowCapacity for every bolt row of both the
		/// end plate and the column flange, so whatever one call stores is seen by the next row and
		/// by the other axial capacity method.
		/// </summary>
		private bool? m_rigidity;

		/// <summary>
		/// Uses the EndPlateThickness property, not the geometry value, so a changed thickness
		/// changes the yield stress the design code returns.
		/// </summary>
		private double GetEndPlateFy()
		{
			return m_designCode.MinimumYieldStressConnectors(this.EndPlateThickness, m_geometry.EndPlateMaterial.Fy,
				m_geometry.EndPlateComponentType);
		}
		
		private double GetEndPlateFu()
		{
			return m_designCode.TensileStrengthConnectors(this.EndPlateThickness, m_geometry.EndPlateMaterial.Fy,
				m_geometry.EndPlateComponentType);
		}
		
		private double GetGussetPlateFy()
		{
			return m_designCode.MinimumYieldStressConnectors(m_geometry.GussetThickness, 
				m_geometry.GussetMaterial.Fy, m_geometry.GussetComponentType);
		}
		
		/// <summary>
		/// Column and beam strengths go through the members functions, with the built-up flag,
		/// instead of the connectors functions used for plates.
		/// </summary>
		private double GetColumnFlangeFy()
		{
			return m_designCode.MinimumYieldStressMembers(m_geometry.SupportTf, 
				m_geometry.SupportMaterialFy, m_geometry.ColumnIsBuiltUp);
		}
		
		private double GetColumnFlangeFu()
		{
			return m_designCode.TensileStrengthMembers(m_geometry.SupportTf, 
				m_geometry.SupportMaterialFy, m_geometry.ColumnIsBuiltUp);
		}
		
		private double GetColumnWebFu()
		{
			return m_designCode.TensileStrengthMembers(m_geometry.SupportTw,
				m_geometry.SupportMaterialFy, m_geometry.ColumnIsBuiltUp);
		}
		
		private double GetBeamWebFy()
		{
			return m_designCode.MinimumYieldStressMembers(m_geometry.BeamTw, m_geometry.BeamFy,
				m_geometry.BeamIsBuiltUp);
		}
		
		private double GetBeamFlangeFy()
		{
			return m_designCode.MinimumYieldStressMembers(m_geometry.BeamTf, m_geometry.BeamFy,
				m_geometry.BeamIsBuiltUp);
		}
		
		/// <summary>
		/// Distance from the first to the last bolt row: 3 rows at 70 spacing give (3 - 1) × 70 =
		/// 140.
		/// </summary>
		private double GetEndPlateLength()
		{
			return (BoltsRows - 1) * m_geometry.Bolts.Spacing;
		}
		
		/// <summary>
		/// Counts two bolts per row, one on each side of the gage, so 3 rows give 6 bolts.
		/// </summary>
		private int GetConnectionTotalBoltsNumber()
		{
			return BoltsRows * 2;
		}
		
		/// <summary>
		/// The vertical and horizontal hole sizes differ only in the boolean flag given to
		/// BoltHoleDimension. Together with the slot direction, that flag sets which hole dimension
		/// is returned.
		/// </summary>
		private double GetBoltPlateVerticalHoleSize()
		{
			return m_designCode.BoltHoleDimension(m_geometry.Bolt.Diameter, m_geometry.EndPlateHoleType, true,
				m_geometry.EndPlateSlotDirection);
		}
		
		private double GetBoltPlateHorizontalHoleSize()
		{
			return m_designCode.BoltHoleDimension(m_geometry.Bolt.Diameter, m_geometry.EndPlateHoleType,
				false, m_geometry.EndPlateSlotDirection);
		}
		
		private double GetBoltSupportVerticalHoleSize()
		{
			return m_designCode.BoltHoleDimension(m_geometry.Bolt.Diameter, m_geometry.SupportFlangeHoleType,
				true, m_geometry.SupportFlangeSlotDirection);
		}
		
		/// <summary>
		/// Overstrength demands are used only when seismic provisions are on and the beam is not
		/// Category_4. Otherwise the weld demands come from the applied loads.
		/// </summary>
		private bool OverStrengthApplies()
		{
			return m_designCode.SeismicProvisions && m_designCode.BeamCategoryType != MemberCategory.Category_4;
		}
		
		/// <summary>
		/// Builds the plate description for the effective-length calculation. All BoltsRows rows
		/// count as inner rows and none as outer. The weld type, weld and weld size come from the
		/// gusset weld when the plate is attached to the gusset, and from the beam flange weld
		/// otherwise.
		/// </summary>
		private FlangeInfo GetFlangeInfo()
		{
			var plateInfo = new FlangeInfo(0, 0, m_geometry.FirstBoltRow_Pf, m_geometry.Bolts.Spacing,
				m_geometry.EndPlateAttachedToGusset ? m_geometry.WeldsGussetToEndPlate.WeldType
				: m_geometry.WeldsBeamFlangeToEndPlate.WeldType,
				m_geometry.EndPlateAttachedToGusset ? m_geometry.WeldsGussetToEndPlate.Weld 
				: m_geometry.WeldsBeamFlangeToEndPlate.Weld,
				2)
			{
				InnerBoltsRowNro = BoltsRows,
				OuterBoltsRowNro = 0,
				WeldSize = m_geometry.EndPlateAttachedToGusset ? GussetToEndPlateWeldSize : FlangeWeldSize
			};
			return plateInfo;
		}
		
		/// <summary>
		/// Free flange width outside each bolt line: a support flange of 200 with gage 100 leaves
		/// 0.5 × (200 − 100) = 50.
		/// </summary>
		private double GetColumnFlangeAvailableHorizontalDistanceToEdge()
		{
			return 0.5 * (m_geometry.SupportBf - m_geometry.Bolts.Gage);
		}
		
		/// <summary>
		/// Plate length from the top edge to the bottom edge distance: first row at 40, 3 rows at
		/// 70 spacing and a 35 end distance give 40 + 140 + 35 = 215. It is compared with the
		/// gusset weld length in the warnings.
		/// </summary>
		private double GetExtendedPortionLength()
		{
			return  m_geometry.Bolts.DistanceRow1 + (BoltsRows - 1) * m_geometry.Bolts.Spacing + 
			        m_geometry.EndDistanceVertical;
		}
		
		/// <summary>
		/// The tying capacity is the plastic moment term of the web, from the column web thickness
		/// and its tensile strength. The eta, beta and gamma factors below adjust it for bolt
		/// layout and the web's free depth.
		/// </summary>
		private double GetColumnMplrd()
		{
			return m_designCode.SupportingColumnTyingMpl(m_geometry.SupportTw, GetColumnWebFu());
		}
		
		private double GetColumnWebEta1Factor()
		{
			return m_designCode.SupportingColumnWebTyingEta1(BoltsRows, m_geometry.Bolts.Spacing,
				m_geometry.SupportFreeDepth, GetBoltSupportVerticalHoleSize());
		}
		
		private double GetColumWebBeta1Factor()
		{
			return m_designCode.SupportingColumnWebTyingBeta1(m_geometry.Bolts.Gage, m_geometry.SupportFreeDepth);
		}
		
		private double GetColumnWebGamma1Factor()
		{
			return m_designCode.SupportingColumnWebTyingGamma1(GetBoltSupportVerticalHoleSize(),
				m_geometry.SupportFreeDepth);
		}
		
		/// <summary>
		/// Returns true when the bolt group reaches into the fillet zones of the beam. That is the
		/// case if the last row lies deeper than BeamDepth − (BeamKbot + d/2), or if the first row
		/// lies above BeamKtop + d/2.
		/// </summary>
		private bool GetAllowedBeamWebAndFlangeVerticalBoltDistances()
		{
			var distanceTop = m_geometry.Bolts.DistanceRow1;
			var distanceBottom = m_geometry.Bolts.DistanceRow1 + (BoltsRows - 1) * m_geometry.Bolts.Spacing;
			return (distanceBottom > (m_geometry.BeamDepth - (m_geometry.BeamKbot + m_geometry.Bolt.Diameter / 2)) ||
				(distanceTop < (m_geometry.BeamKtop + m_geometry.Bolt.Diameter / 2)));
		}
		
		/// <summary>
		/// Returns true when the first row is closer to the plate top than 1.25 bolt diameters.
		/// </summary>
		private bool GetAllowedAttachedToGussetVerticalBoltDistances()
		{
			var distanceTop = m_geometry.Bolts.DistanceRow1;
			return distanceTop < 1.25 * m_geometry.Bolt.Diameter;

		}

		/// <summary>
		/// bMin is the clear distance from the bolt-head corner to the centreline. Gage 100 and a
		/// corner width of 30 give (100 − 30) / 2 = 35, which is then compared with half the web
		/// thickness and half the flange width.
		/// </summary>
		private bool BoltsCanCollideBeamWebOrFlange()
		{
			var bMin = (m_geometry.Bolts.Gage - m_geometry.Bolt.WidthAcrossCorners) / 2;
			return (bMin < m_geometry.BeamTw / 2) || (bMin < m_geometry.BeamBf / 2);
		}
			
		/// <summary>
		/// Same clearance test as above, against half the gusset thickness. With bMin 35 and a 10
		/// gusset, 35 &lt; 5 is false, so no collision is flagged.
		/// </summary>
		private bool BoltsCanCollideAttachedToGussetPlate()
		{
			var bMin = (m_geometry.Bolts.Gage - m_geometry.Bolt.WidthAcrossCorners) / 2;
			return  bMin < m_geometry.GussetThickness  /2;
		}
		
		
		/// <summary>
		/// Gives null when the plate is not welded to the gusset, so this check has no capacity in
		/// that case. The transfer length comes from the gage, spacing and row count.
		/// </summary>
		private double? GetGussetToEndPlateLocalTensionCapacity()
		{
			if (!m_geometry.EndPlateAttachedToGusset)
				return null;
			var  transferLength = m_designCode.GussetEffectiveTransferLength(m_geometry.Bolts.Gage,
				m_geometry.Bolts.Spacing, BoltsRows);
			return m_designCode.GussetLocalTensionCapacity (GetGussetPlateFy (), transferLength,
					m_geometry.GussetThickness);
		}
		
		private double? GetGussetToEndPlateLocalShearCapacity()
		{
			if (!m_geometry.EndPlateAttachedToGusset)
				return null;
			var  transferLength = m_designCode.GussetEffectiveTransferLength(m_geometry.Bolts.Gage,
				m_geometry.Bolts.Spacing, BoltsRows);
			return m_designCode.GussetLocalShearCapacity (GetGussetPlateFy(), transferLength,
				m_geometry.GussetThickness);
		}
		
		/// <summary>
		/// The allowed interaction ratio is 1.0, given only when the gusset case applies, so it
		/// goes with the two local capacities above.
		/// </summary>
		private double? GetGussetToEndPlateCombinedStrengthMaximumRatio()
		{
			if (!m_geometry.EndPlateAttachedToGusset)
				return null;
			return 1.0;
		}
		
		/// <summary>
		/// Sums the bending capacity of the end plate over the bolt rows found by the
		/// effective-length calculator. The web thickness and weld size passed in are those of the
		/// gusset when attached, and those of the beam web otherwise.
		/// </summary>
		private double? GetEndPlateAxialCapacity()
		{
			var plateInfo = GetFlangeInfo();
			var boundaryConditions = new EffectiveLengthCalculator(m_designCode, plateInfo,
				b_i: m_geometry.EndPlateWidth,
				s_g: m_geometry.Bolts.Gage, 
				s_p: plateInfo.BoltPitches_sp,
				a_e1:null,
				t_ig: null,
				t_wg: null,
				t_w:
					m_geometry.EndPlateAttachedToGusset ? m_geometry.GussetThickness : m_geometry.BeamTw, 
				m_geometry.EndPlateAttachedToGusset ? GussetToEndPlateWeldSize : WebWeldSize,
				m_geometry.BeamTf);
			// Each row delegate, given e, returns its effective length and fills the two row
			// values that BoltRowCapacity needs.
			var rows = boundaryConditions.CalculateRows();
			var e = boundaryConditions.Get_e();
			// Tension for one bolt is its Ft for the grade times its tensile stress area. Every
			// row uses the same value.
			var boltTension = m_designCode.GetBoltFt(m_geometry.Bolt.Grade) *
				m_designCode.BoltTensileStressArea(m_geometry.Bolt.Diameter, m_geometry.Bolt.PitchOfThread);
			// With no rows the loop adds nothing and the capacity stays 0.
			double capacity = 0;
			foreach (var row in rows)
			{
				double rowFirst, rowSecond;
				var effectiveLength = row.Invoke(e, out rowFirst, out rowSecond);
				capacity += m_designCode.BoltRowCapacity(effectiveLength, rowFirst, rowSecond, GetEndPlateFy(),
					EndPlateThickness, boltTension, null, null, ref m_rigidity);
			}
			return capacity;
		}

		/// <summary>
		/// Gross shear of the end plate is taken over the same transfer length used for the gusset
		/// local checks, with the end plate's Fy and thickness.
		/// </summary>
		private double? GetEndPlateGrossShear()
		{
			var transferLength = m_designCode.GussetEffectiveTransferLength(m_geometry.Bolts.Gage,
				m_geometry.Bolts.Spacing, BoltsRows);
			return m_designCode.PlateShearCapacitySimple(GetEndPlateFy(), transferLength, EndPlateThickness, 2);
		}

		/// <summary>
		/// Strength of one bolt is the least of four single-bolt values: bolt shear, bearing on the
		/// end plate, bearing on the column flange, and end-plate tear-out.
		/// </summary>
		private double? GetIndividualBoltShearStrength()
		{
			var boltShear = m_designCode.BoltGroupShearCapacity(m_geometry.Bolt.Grade, m_geometry.Bolt.Diameter,
				m_geometry.Bolt.PitchOfThread, 1, m_designCode.SingleBoltKrFactorNonSplice());
			var plateBearing = m_designCode.BoltGroupSimpleBearingCapacity(m_geometry.Bolt.Diameter,
				EndPlateThickness, GetEndPlateFu(), 1);
			var columnFlangeBearing = m_designCode.BoltGroupSimpleBearingCapacity(m_geometry.Bolt.Diameter,
				m_geometry.SupportTf, GetColumnFlangeFu(), 1);
			// Tear-out uses an edge distance aey. It is derived from the row spacing less the
			// vertical hole size, and from FirstBoltRow_Pf.
			var ae2 = m_designCode.EndPlateAe2(m_geometry.Bolts.Spacing, GetBoltPlateVerticalHoleSize());
			var aey = m_designCode.EndPlateAey(m_geometry.FirstBoltRow_Pf, ae2);
			var tearOut = m_designCode.BoltGroupTearOutCapacity(aey, EndPlateThickness, GetEndPlateFu(), 1);
			return MathEx.Min(new[] { boltShear, plateBearing, columnFlangeBearing, tearOut });
		}

		private double? GetIndividualBoltTensionStrength()
		{
			return m_designCode.SingleBoltTensionCapacity(m_geometry.Bolt.Diameter, m_geometry.Bolt.PitchOfThread,
				m_geometry.Bolt.Grade);
		}

		/// <summary>
		/// The limit for the bolt shear and tension interaction ratio, paired with
		/// GetIndividualBoltCombinedRatio in the report.
		/// </summary>
		private double? GetIndividualBoltCombinedStrengthMaximumRatio()
		{
			return 1.0;
		}

		/// <summary>
		/// Gives null when the plate is not welded to the gusset or when the gusset weld is full
		/// penetration. Otherwise it is the direct shear capacity of a fillet weld of
		/// GussetToEndPlateWeldSize over the gusset weld length.
		/// </summary>
		private double? GetGussetToEndPlateWeldCapacity()
		{
			if (!m_geometry.EndPlateAttachedToGusset)
				return null;
			if (m_geometry.WeldsGussetToEndPlate.WeldType == WeldTypeDraw.FullPenetration)
				return null;
			var fexx = m_geometry.WeldsGussetToEndPlate.Weld.Fexx;
			var weldSize = GussetToEndPlateWeldSize;
			return m_designCode.EndPlateWeldDirectShear(fexx, weldSize, m_geometry.GussetWeldLength);
		}

		/// <summary>
		/// Gives null unless the plate is welded to the beam web and flanges with a weld that is
		/// not full penetration. The web weld capacity then uses the beam depth and flange
		/// thickness.
		/// </summary>
		private double? GetBeamWebToEndPlateWeldCapacity()
		{
			if (!m_geometry.EndPlateAttachedToBeamWebAndFlange)
				return null;
			if (m_geometry.WeldsBeamWebToEndPlate.WeldType == WeldTypeDraw.FullPenetration)
				return null;
			var fexx = m_geometry.WeldsBeamWebToEndPlate.Weld.Fexx;
			return m_designCode.WebFilletWeldTensionDesignCapacity(m_geometry.WeldsBeamWebToEndPlate.WeldType, fexx,
				WebWeldSize, m_geometry.BeamDepth, m_geometry.BeamTf);
		}

		private double? GetBeamFlangeToEndPlateWeldCapacity()
		{
			if (!m_geometry.EndPlateAttachedToBeamWebAndFlange)
				return null;
			if (m_geometry.WeldsBeamFlangeToEndPlate.WeldType == WeldTypeDraw.FullPenetration)
				return null;
			var fexx = m_geometry.WeldsBeamFlangeToEndPlate.Weld.Fexx;
			return m_designCode.FlangeWeldDesignTension(m_geometry.WeldsBeamFlangeToEndPlate.WeldType, fexx,
				FlangeWeldSize, m_geometry.BeamBf);
		}

		/// <summary>
		/// Same local tension and shear formulas as the gusset checks, with the beam web's yield
		/// stress and thickness instead of the gusset's.
		/// </summary>
		private double? GetBeamWebToEndPlateLocalTensionCapacity()
		{
			if (!m_geometry.EndPlateAttachedToBeamWebAndFlange)
				return null;
			var transferLength = m_designCode.GussetEffectiveTransferLength(m_geometry.Bolts.Gage,
				m_geometry.Bolts.Spacing, BoltsRows);
			return m_designCode.GussetLocalTensionCapacity(GetBeamWebFy(), transferLength, m_geometry.BeamTw);
		}

		private double? GetBeamWebToEndPlateLocalShearCapacity()
		{
			if (!m_geometry.EndPlateAttachedToBeamWebAndFlange)
				return null;
			var transferLength = m_designCode.GussetEffectiveTransferLength(m_geometry.Bolts.Gage,
				m_geometry.Bolts.Spacing, BoltsRows);
			return m_designCode.GussetLocalShearCapacity(GetBeamWebFy(), transferLength, m_geometry.BeamTw);
		}

		private double? GetBeamWebToEndPlateCombinedStrengthMaximumRatio()
		{
			if (!m_geometry.EndPlateAttachedToBeamWebAndFlange)
				return null;
			return 1.0;
		}

		/// <summary>
		/// Same row summation as the end-plate axial capacity, but over the column flange. It uses
		/// the support flange width, web thickness, root radius and flange thickness, with the
		/// column's Fy.
		/// </summary>
		private double? GetColumnFlangeAxialCapacity()
		{
			var plateInfo = GetFlangeInfo();
			var boundaryConditions = new EffectiveLengthCalculator(m_designCode, plateInfo,
				b_i: m_geometry.SupportBf,
				s_g: m_geometry.Bolts.Gage,
				s_p: plateInfo.BoltPitches_sp,
				a_e1: null,
				t_ig: null,
				t_wg: null,
				t_w: m_geometry.SupportTw,
				m_geometry.SupportR,
				null);
			var rows = boundaryConditions.CalculateRows();
			var e = boundaryConditions.Get_e();
			var boltTension = m_designCode.GetBoltFt(m_geometry.Bolt.Grade) *
				m_designCode.BoltTensileStressArea(m_geometry.Bolt.Diameter, m_geometry.Bolt.PitchOfThread);
			double capacity = 0;
			foreach (var row in rows)
			{
				double rowFirst, rowSecond;
				var effectiveLength = row.Invoke(e, out rowFirst, out rowSecond);
				capacity += m_designCode.BoltRowCapacity(effectiveLength, rowFirst, rowSecond, GetColumnFlangeFy(),
					m_geometry.SupportTf, boltTension, null, null, ref m_rigidity);
			}
			return capacity;
		}

		/// <summary>
		/// Gives null when the axial load is below the force tolerance, or when the joint is not to
		/// a column web. The tying check then has no capacity.
		/// </summary>
		private double? GetColumnWebTyingCapacity()
		{
			if (Math.Abs(m_loads.Axial()) < DesignCodeNZS.ToleranceForForces())
				return null;
			if (m_jointType != JointType.BeamToColumnWeb)
				return null;
			return m_designCode.SupportingColumnTyingResistance(GetColumnMplrd(), GetColumnWebEta1Factor(),
				GetColumWebBeta1Factor(), GetColumnWebGamma1Factor());
		}

		/// <summary>
		/// ReferencesStorage is switched off while the capacity methods are called again to form
		/// the ratio. The finally block restores the earlier setting even if a call throws.
		/// </summary>
		private double GetGussetToEndPlateCombinedRatio()
		{
			var referencesEnabled = ReferencesStorage.Enabled;
			try
			{
				ReferencesStorage.Enabled = false;
				// When either local capacity is null, which happens when the plate is not on the
				// gusset, the ratio falls through to 0.
				if (GetGussetToEndPlateLocalTensionCapacity().HasValue && GetGussetToEndPlateLocalShearCapacity().HasValue)
				{
					return m_designCode.GussetLocalCombinedInteraction(m_loads.Axial(),
						GetGussetToEndPlateLocalTensionCapacity().Value, m_loads.Shear(),
						GetGussetToEndPlateLocalShearCapacity().Value);
				}
			}
			finally
			{
				ReferencesStorage.Enabled = referencesEnabled;
			}
			return 0;
		}

		private double GetBeamWebToEndPlateCombinedRatio()
		{
			var referencesEnabled = ReferencesStorage.Enabled;
			try
			{
				ReferencesStorage.Enabled = false;
				if (GetBeamWebToEndPlateLocalTensionCapacity().HasValue && GetBeamWebToEndPlateLocalShearCapacity().HasValue)
				{
					return m_designCode.GussetLocalCombinedInteraction(m_loads.Axial(),
						GetBeamWebToEndPlateLocalTensionCapacity().Value, m_loads.Shear(),
						GetBeamWebToEndPlateLocalShearCapacity().Value);
				}
			}
			finally
			{
				ReferencesStorage.Enabled = referencesEnabled;
			}
			return 0;
		}

		/// <summary>
		/// The total shear and axial load are split per bolt by the design code using BoltsRows.
		/// </summary>
		private double GetIndividualBoltShearForce()
		{
			return m_designCode.GussetEndPlateBoltShear(m_loads.Shear(), BoltsRows);
		}

		private double GetIndividualBoltTensionForce()
		{
			return m_designCode.GussetEndPlateBoltTension(m_loads.Axial(), BoltsRows);
		}

		/// <summary>
		/// Combines the per-bolt shear and tension demands with their strengths into one
		/// interaction ratio, with references disabled as in the other combined ratios.
		/// </summary>
		private double GetIndividualBoltCombinedRatio()
		{
			var referencesEnabled = ReferencesStorage.Enabled;
			try
			{
				ReferencesStorage.Enabled = false;
				if (GetIndividualBoltShearStrength().HasValue && GetIndividualBoltTensionStrength().HasValue)
				{
					return m_designCode.GussetEndPlateBoltInteraction(GetIndividualBoltShearForce(),
						GetIndividualBoltShearStrength().Value, GetIndividualBoltTensionForce(),
						GetIndividualBoltTensionStrength().Value);
				}
			}
			finally
			{
				ReferencesStorage.Enabled = referencesEnabled;
			}
			return 0;
		}

		/// <summary>
		/// Under overstrength, the flange demand is the larger of the flange yield capacity and the
		/// flange overstrength force for the steel grade. Otherwise it is the moment over the lever
		/// arm plus the flange's area share of the axial load. For example, moment 50000, depth 300
		/// and tf 10 give 50000 / 290 ≈ 172.4, and axial 100 with bf 150 and area 5000 adds 100 ×
		/// 150 × 10 / 5000 = 30, for ≈ 202.4.
		/// </summary>
		private double GetFlangeYieldCapacity()
		{
			var bf = m_geometry.BeamBf;
			var tf = m_geometry.BeamTf;
			if (OverStrengthApplies())
			{
				var fy = GetBeamFlangeFy();
				SteelGradeSections grade = m_designCode.MaterialSteelGradeForSections(m_geometry.BeamFy);
				return Math.Max(m_designCode.FlangeYieldCapacity(bf, tf, fy),
					m_designCode.FlangeOverStrength(grade, bf, tf, fy));
			}
			var leverArm = m_geometry.BeamDepth - m_geometry.BeamTf;
			return m_loads.InPlaneMoment() / leverArm + m_loads.Axial() * bf * tf / m_geometry.BeamArea;
		}

		/// <summary>
		/// Without overstrength, the web share of the axial load is the web area over the section
		/// area. Axial 100, tw 8, depth 300, tf 10 and area 5000 give 100 × 8 × 280 / 5000 = 44.8.
		/// </summary>
		private double GetWebTensionYieldCapacity()
		{
			if (OverStrengthApplies())
			{
				return m_designCode.WebTensionsYieldCapacity(m_geometry.BeamDepth, m_geometry.BeamTf,
					m_geometry.BeamTw, GetBeamWebFy());
			}
			return m_loads.Axial() * m_geometry.BeamTw * (m_geometry.BeamDepth - 2 * m_geometry.BeamTf) /
				m_geometry.BeamArea;
		}

		/// <summary>
		/// Each subsection is opened with ReportBegin and closed in finally, so ReportEnd runs even
		/// if a capacity report throws and begin and end calls stay paired.
		/// </summary>
		private void ReportGussetToEndPlateLocalCapacities()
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

		private void ReportEndPlateCapacities()
		{
			m_designer.ReportBegin(EParagraphType.SubSection, LanguageReport.BRAC_GUS_EP_EndPlateCapacities);
			try
			{
				ReportEndPlateAxialCapacity();
				ReportEndPlateGrossShear();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void ReportBoltCapacities()
		{
			m_designer.ReportBegin(EParagraphType.SubSection, LanguageReport.BRAC_GUS_EP_BoltCapacities);
			try
			{
				ReportIndividualBoltShearStrength();
				ReportIndividualBoltTensionStrength();
				ReportIndividualBoltCombinedStrength();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void ReportGussetToEndPlateWeldCapacities()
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

		private void ReportBeamWebToEndPlateLocalCapacities()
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

		private void ReportColumnFlangeCapacities()
		{
			m_designer.ReportBegin(EParagraphType.SubSection, LanguageReport.BRAC_GUS_EP_ColumnFlangeCapacities);
			try
			{
				ReportColumnFlangeAxialCapacity();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void ReportColumnWebCapacities()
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
		/// Builds one detailing check. The design code's edge distance for the hole type, stress
		/// direction and slot direction is tested against the minimum edge distance for the bolt
		/// diameter, with no upper limit given.
		/// </summary>
		private SmallDimensionCheckConstrains CheckEdgeDistance(HoleTypes holeType, bool hasVerticalStress,
			SlotDirection slotDirection, double diameter, double centerEdgeDistance)
		{
			return new SmallDimensionCheckConstrains(
				m_designCode.CalculatedEdgeDistance(holeType, hasVerticalStress, slotDirection, diameter, centerEdgeDistance),
				m_designCode.GetMinimumEdgeDistance(m_geometry.Bolt.Diameter), null);
		}

		private SmallDimensionCheckConstrains CheckEndPlateVerticalEdgeDistance()
		{
			return CheckEdgeDistance(m_geometry.EndPlateHoleType, true, m_geometry.EndPlateSlotDirection,
				m_geometry.Bolt.Diameter, m_geometry.EndDistanceVertical);
		}

		private SmallDimensionCheckConstrains CheckEndPlateHorizontalEdgeDistance()
		{
			return CheckEdgeDistance(m_geometry.EndPlateHoleType, false, m_geometry.EndPlateSlotDirection,
				m_geometry.Bolt.Diameter, m_geometry.EdgeDistanceHorizontal);
		}

		private SmallDimensionCheckConstrains CheckColumnFlangeHorizontalEdgeDistance()
		{
			return CheckEdgeDistance(m_geometry.SupportFlangeHoleType, false, m_geometry.SupportFlangeSlotDirection,
				m_geometry.Bolt.Diameter, GetColumnFlangeAvailableHorizontalDistanceToEdge());
		}

		/// <summary>
		/// Gage and row spacing are both checked against the minimum spacing for the bolt diameter
		/// and the maximum spacing for the current end plate thickness.
		/// </summary>
		private SmallDimensionCheckConstrains CheckEndPlateHorizontalBoltSpacing()
		{
			return new SmallDimensionCheckConstrains(m_geometry.Bolts.Gage,
				m_designCode.GetMinimumBoltSpacing(m_geometry.Bolt.Diameter),
				m_designCode.GetMaximumBoltSpacing(EndPlateThickness));
		}

		private SmallDimensionCheckConstrains CheckEndPlateVerticalBoltSpacing()
		{
			return new SmallDimensionCheckConstrains(m_geometry.Bolts.Spacing,
				m_designCode.GetMinimumBoltSpacing(m_geometry.Bolt.Diameter),
				m_designCode.GetMaximumBoltSpacing(EndPlateThickness));
		}

		/// <summary>
		/// The fillet size limits come from the thinner of the two joined parts. An end plate of 20
		/// and a beam flange of 12 set the limits for 12.
		/// </summary>
		private SmallDimensionCheckConstrains CheckBeamFlangeWeldSize()
		{
			var thinner = Math.Min(EndPlateThickness, m_geometry.BeamTf);
			return new SmallDimensionCheckConstrains(FlangeWeldSize,
				m_designCode.MinimumFilletWeldSize(thinner), m_designCode.MaximumFilletWeldSize(thinner));
		}

		private SmallDimensionCheckConstrains CheckBeamWebWeldSize()
		{
			var thinner = Math.Min(EndPlateThickness, m_geometry.BeamTw);
			return new SmallDimensionCheckConstrains(WebWeldSize,
				m_designCode.MinimumFilletWeldSize(thinner), m_designCode.MaximumFilletWeldSize(thinner));
		}

		private SmallDimensionCheckConstrains CheckGussetToEndPlateWeldSize()
		{
			var thinner = Math.Min(EndPlateThickness, m_geometry.GussetThickness);
			return new SmallDimensionCheckConstrains(GussetToEndPlateWeldSize,
				m_designCode.MinimumFilletWeldSize(thinner), m_designCode.MaximumFilletWeldSize(thinner));
		}

		/// <summary>
		/// Geometry checks are registered as delegates with a label and the Length data type, so
		/// the designer evaluates them while reporting.
		/// </summary>
		private void ReportGeometryBoltsAndPlate()
		{
			m_designer.ReportCheck(LanguageReport.FEP_VerticalEdgeDistance,
				new DoubleCheckDelegate(CheckEndPlateVerticalEdgeDistance), DataType.Length);
			m_designer.ReportCheck(LanguageReport.FEP_HorizontalEdgeDistance,
				new DoubleCheckDelegate(CheckEndPlateHorizontalEdgeDistance), DataType.Length);
			m_designer.ReportCheck(LanguageReport.FEP_HorizontalBoltSpacing,
				new DoubleCheckDelegate(CheckEndPlateHorizontalBoltSpacing), DataType.Length);
			m_designer.ReportCheck(LanguageReport.FEP_VerticalBoltSpacing,
				new DoubleCheckDelegate(CheckEndPlateVerticalBoltSpacing), DataType.Length);
		}

		private void ReportGeometryFlangeSide()
		{
			m_designer.ReportCheck(LanguageReport.FEP_HorizontalEdgeDistance,
				new DoubleCheckDelegate(CheckColumnFlangeHorizontalEdgeDistance), DataType.Length);
		}

		/// <summary>
		/// Weld size checks are reported only for the weld that exists: the beam flange and web
		/// welds when attached to the beam, the gusset weld when attached to the gusset.
		/// </summary>
		private void ReporGeometryWelds()
		{
			if (m_geometry.EndPlateAttachedToBeamWebAndFlange)
			{
				m_designer.ReportCheck(LanguageReport.WeldSize, new DoubleCheckDelegate(CheckBeamFlangeWeldSize),
					DataType.Length);
				m_designer.ReportCheck(LanguageReport.WeldSize, new DoubleCheckDelegate(CheckBeamWebWeldSize),
					DataType.Length);
			}
			if (m_geometry.EndPlateAttachedToGusset)
			{
				m_designer.ReportCheck(LanguageReport.WeldSize, new DoubleCheckDelegate(CheckGussetToEndPlateWeldSize),
					DataType.Length);
			}
		}

		/// <summary>
		/// Each warning check returns its warning code only when its condition holds, and null
		/// otherwise.
		/// </summary>
		private int? WarningCheckPlateWidthForBeamWidth()
		{
			if (m_geometry.EndPlateAttachedToBeamWebAndFlange &&
			    MathEx.IsGreaterThan(m_geometry.BeamBf, m_geometry.EndPlateWidth))
				return 48;
			return null;
		}

		private int? WarningCheckSupportFlangeForPlateWidth()
		{
			if (MathEx.IsGreaterThan(m_geometry.EndPlateWidth, m_geometry.SupportBf))
				return 49;
			return null;
		}

		/// <summary>
		/// Flags a gusset weld longer than the end plate length from GetExtendedPortionLength.
		/// </summary>
		private int? CheckPlatePortionAdequateToGussetDimensions()
		{
			if (m_geometry.EndPlateAttachedToGusset &&
			    MathEx.IsGreaterThan(m_geometry.GussetWeldLength, GetExtendedPortionLength()))
				return 50;
			return null;
		}

		private int? CheckBeamToColumnBoltsInValidPositions()
		{
			// The else-if means that for a beam-attached plate whose bolts may collide but sit at
			// allowed depths, no warning is given and the gusset branch is not tested.
			if (m_geometry.EndPlateAttachedToBeamWebAndFlange && BoltsCanCollideBeamWebOrFlange())
			{
				if (GetAllowedBeamWebAndFlangeVerticalBoltDistances())
					return 12;
			}
			else if (m_geometry.EndPlateAttachedToGusset && BoltsCanCollideAttachedToGussetPlate() &&
			         GetAllowedAttachedToGussetVerticalBoltDistances())
			{
				return 12;
			}
			return null;
		}

		/// <summary>
		/// The optimizer argument is not stored.
		/// </summary>
		public GussetBoltedEndPlateDesign(MemberDesignLoadsShearConnectionsNZS loads, ConnectionDesigner designer,
			SteelFrameConnectionOptimizer optimizer, DesignCodeNZS designCode, int location,
			GussetEndPlateDesignInfo geometry, JointType jointType)
		{
			m_loads = loads;
			m_designer = designer;
			m_designCode = designCode;
			m_geometry = geometry;
			m_location = location;
			m_jointType = jointType;
			// Copies the sizes into the settable properties. From here on the calculations read
			// the properties, so setting them later changes every capacity that depends on them.
			BoltsRows = geometry.Bolts.Count;
			EndPlateThickness = geometry.EndPlateThickness;
			GussetToEndPlateWeldSize = geometry.WeldsGussetToEndPlate.WeldSize;
			FlangeWeldSize = geometry.WeldsBeamFlangeToEndPlate.WeldSize;
			WebWeldSize = geometry.WeldsBeamWebToEndPlate.WeldSize;
		}

		/// <summary>
		/// The gusset, end plate, bolt, weld and beam web groups are reported for every joint type.
		/// Then only the column flange group, or only the column web group, follows according to
		/// the joint type, and any other type gets neither.
		/// </summary>
		public void ReportCapacities()
		{
			ReportGussetToEndPlateLocalCapacities();
			ReportEndPlateCapacities();
			ReportBoltCapacities();
			ReportGussetToEndPlateWeldCapacities();
			ReportBeamWebToEndPlateLocalCapacities();
			if (m_jointType == JointType.BeamToColumnFlange)
			{
				ReportColumnFlangeCapacities();
				return;
			}
			if (m_jointType == JointType.BeamToColumnWeb)
				ReportColumnWebCapacities();
		}

		/// <summary>
		/// Nothing is reported when no loads were given. Otherwise a title with the location is
		/// written and the rest is passed to the design template along with the loads' data table.
		/// </summary>
		public void Report()
		{
			if (m_loads == null)
				return;
			m_designer.ReportTitle(LanguageReport.GussetEndPlateInterface(Location), ETitleType.Title);
			new SimpleDesignTemplate(m_designer, this, m_loads.DataTable).Report();
		}

		public void Optimize()
		{
		}

		/// <summary>
		/// Detailing checks are grouped in one geometry paragraph and closed in finally.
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

		/// <summary>
		/// Runs the four warning checks in a fixed order and passes each code, or null, to the
		/// designer.
		/// </summary>
		public void CollectWarnings()
		{
			m_designer.AddWarning(this, WarningCheckPlateWidthForBeamWidth(), WarningTypes.Warning);
			m_designer.AddWarning(this, WarningCheckSupportFlangeForPlateWidth(), WarningTypes.Warning);
			m_designer.AddWarning(this, CheckPlatePortionAdequateToGussetDimensions(), WarningTypes.Warning);
			m_designer.AddWarning(this, CheckBeamToColumnBoltsInValidPositions(), WarningTypes.Warning);
		}

		public void CollectNotes()
		{
		}

		public int Location
		{
			get { return m_location; }
		}

		/// <summary>
		/// Set by the constructor from the bolt count. It feeds plate length, bolt totals, transfer
		/// lengths, per-bolt forces and tying factors.
		/// </summary>
		public int BoltsRows { get; set; }

		public double EndPlateThickness { get; set; }

		public double GussetToEndPlateWeldSize { get; set; }

		public double WebWeldSize { get; set; }

		public double FlangeWeldSize { get; set; }

		/// <summary>
		/// Registers the capacities that depend on end plate thickness, so the caller can evaluate
		/// them without producing the whole report.
		/// </summary>
		public void FillCapacitiesForThickness(CapacityInfo capacities)
		{
			capacities.AddCapacity(new CapacityFunctionDelegate(ReportEndPlateAxialCapacity));
			capacities.AddCapacity(new CapacityFunctionDelegate(ReportEndPlateGrossShear));
		}

		public void FillCapacitiesForBolts(CapacityInfo capacities)
		{
			capacities.AddCapacity(new CapacityFunctionDelegate(ReportGussetToEndPlateLocalShearCapacity));
			capacities.AddCapacity(new CapacityFunctionDelegate(ReportGussetToEndPlateLocalTensionCapacity));
			capacities.AddCapacity(new CapacityFunctionDelegate(ReportGussetToEndPlateCombinedCapacity));
			capacities.AddCapacity(new CapacityFunctionDelegate(ReportBeamWebToEndPlateLocalShearCapacity));
			capacities.AddCapacity(new CapacityFunctionDelegate(ReportBeamWebToEndPlateLocalTensionCapacity));
			capacities.AddCapacity(new CapacityFunctionDelegate(ReportBeamWebToEndPlateCombinedCapacity));
			capacities.AddCapacity(new CapacityFunctionDelegate(ReportIndividualBoltShearStrength));
			capacities.AddCapacity(new CapacityFunctionDelegate(ReportIndividualBoltTensionStrength));
			capacities.AddCapacity(new CapacityFunctionDelegate(ReportIndividualBoltCombinedStrength));
		}

		/// <summary>
		/// The weld capacity is always registered, while the weld size check is added only when the
		/// plate is attached to the gusset. Without that attachment the capacity getter returns
		/// null.
		/// </summary>
		public void FillCapacitiesForGussetToEndPlateWelds(CapacityInfo capacities)
		{
			capacities.AddCapacity(new CapacityFunctionDelegate(ReportGussetToEndPlateWeldCapacity));
			if (m_geometry.EndPlateAttachedToGusset)
				capacities.AddCheck(new DoubleCheckDelegate(CheckGussetToEndPlateWeldSize));
		}

		public void FillCapacitiesForBeamFlangeWelds(CapacityInfo capacities)
		{
			capacities.AddCapacity(new CapacityFunctionDelegate(ReportBeamFlangeToEndPlateWeldCapacity));
			if (m_geometry.EndPlateAttachedToBeamWebAndFlange)
				capacities.AddCheck(new DoubleCheckDelegate(CheckBeamFlangeWeldSize));
		}

		public void FillCapacitiesForBeamWebWelds(CapacityInfo capacities)
		{
			capacities.AddCapacity(new CapacityFunctionDelegate(ReportBeamWebToEndPlateWeldCapacity));
			if (m_geometry.EndPlateAttachedToBeamWebAndFlange)
				capacities.AddCheck(new DoubleCheckDelegate(CheckBeamWebWeldSize));
		}

		public AfterOptimizationEvent AfterOptimization { get; set; }

		/// <summary>
		/// Each capacity report pairs a capacity getter with a demand function, a check code number
		/// and the location, and returns the designer's result.
		/// </summary>
		private RCapacity ReportGussetToEndPlateLocalShearCapacity()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetGussetToEndPlateLocalShearCapacity),
				new SimpleFunctionDelegate(m_loads.Shear), 261, m_location);
		}

		private RCapacity ReportGussetToEndPlateLocalTensionCapacity()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetGussetToEndPlateLocalTensionCapacity),
				new SimpleFunctionDelegate(m_loads.Axial), 260, m_location);
		}

		/// <summary>
		/// The combined check compares the computed interaction ratio with the 1.0 limit rather
		/// than a force with a capacity.
		/// </summary>
		private RCapacity ReportGussetToEndPlateCombinedCapacity()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetGussetToEndPlateCombinedStrengthMaximumRatio),
				new SimpleFunctionDelegate(GetGussetToEndPlateCombinedRatio), 262, m_location);
		}

		private RCapacity ReportEndPlateAxialCapacity()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetEndPlateAxialCapacity),
				new SimpleFunctionDelegate(m_loads.Axial), 263, m_location);
		}

		private RCapacity ReportEndPlateGrossShear()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetEndPlateGrossShear),
				new SimpleFunctionDelegate(m_loads.Shear), 269, m_location);
		}

		private RCapacity ReportIndividualBoltShearStrength()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetIndividualBoltShearStrength),
				new SimpleFunctionDelegate(GetIndividualBoltShearForce), 264, m_location);
		}

		private RCapacity ReportIndividualBoltTensionStrength()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetIndividualBoltTensionStrength),
				new SimpleFunctionDelegate(GetIndividualBoltTensionForce), 265, m_location);
		}

		private RCapacity ReportIndividualBoltCombinedStrength()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetIndividualBoltCombinedStrengthMaximumRatio),
				new SimpleFunctionDelegate(GetIndividualBoltCombinedRatio), 266, m_location);
		}

		/// <summary>
		/// Gusset weld capacity is compared with the load's ForceMagnitude instead of a single
		/// axial or shear component.
		/// </summary>
		private RCapacity ReportGussetToEndPlateWeldCapacity()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetGussetToEndPlateWeldCapacity),
				new SimpleFunctionDelegate(m_loads.ForceMagnitude), 268, m_location);
		}

		/// <summary>
		/// The beam web and flange weld demands are the web tension and flange force from the yield
		/// capacity methods, so they change with OverStrengthApplies.
		/// </summary>
		private RCapacity ReportBeamWebToEndPlateWeldCapacity()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetBeamWebToEndPlateWeldCapacity),
				new SimpleFunctionDelegate(GetWebTensionYieldCapacity), 205, m_location);
		}

		private RCapacity ReportBeamFlangeToEndPlateWeldCapacity()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetBeamFlangeToEndPlateWeldCapacity),
				new SimpleFunctionDelegate(GetFlangeYieldCapacity), 204, m_location);
		}

		private RCapacity ReportBeamWebToEndPlateLocalShearCapacity()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetBeamWebToEndPlateLocalShearCapacity),
				new SimpleFunctionDelegate(m_loads.Shear), 271, m_location);
		}

		private RCapacity ReportBeamWebToEndPlateLocalTensionCapacity()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetBeamWebToEndPlateLocalTensionCapacity),
				new SimpleFunctionDelegate(m_loads.Axial), 270, m_location);
		}

		private RCapacity ReportBeamWebToEndPlateCombinedCapacity()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetBeamWebToEndPlateCombinedStrengthMaximumRatio),
				new SimpleFunctionDelegate(GetBeamWebToEndPlateCombinedRatio), 272, m_location);
		}

		private RCapacity ReportColumnFlangeAxialCapacity()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetColumnFlangeAxialCapacity),
				new SimpleFunctionDelegate(m_loads.Axial), 267, m_location);
		}

		/// <summary>
		/// Reported only for column web joints by ReportCapacities. Its capacity is null when the
		/// axial load is below the tolerance.
		/// </summary>
		private RCapacity ReportColumnWebAxialCapacity()
		{
			return m_designer.ReportCapacity(new CapacityValueDelegate(GetColumnWebTyingCapacity),
				new SimpleFunctionDelegate(m_loads.Axial), 259, m_location);
		}
	}
}
