/*
 * Computes, reports and optimizes the design capacities of a bolted end-plate splice between
 * rectangular or circular hollow-section members, using an NZS 3404 design-code object for every
 * formula. The report methods pair a capacity method with a demand method and pass both to the
 * connection designer, inside begin/end paragraph calls. One flag chooses between two sets: a
 * moment end plate (bending with axial tension, plus shear) or an axial plate (tension,
 * compression, and tension with bending). Plate thickness, bolt rows, circular bolt count and weld
 * size live in mutable fields. The optimizer writes these fields through setter lambdas, and every
 * capacity and geometry check reads them, so results depend on what the last optimization run
 * left. Optimize tunes thickness first, then bolts, then weld, calling Run after each stage.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using General.Core;
using NZSConnectionDesign.Design;
using NZSConnectionDesign.LanguageStrings;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

namespace NZSConnectionDesign.NZS3404_1997.Design
{
	namespace EndPlateBS
	{
		#region Internal classes

		/// <summary>
		/// Holds the injected loads, design code, report writer and optimizer, along with the
		/// geometry that optimization may change. Capacity methods recompute on each call from the
		/// current field values, so nothing is cached between a change and a report.
		/// </summary>
		internal class EndPlateBSDesign : IDesign, IDesignReport, IOptimizationNotification
		{
			#region private data elements
			private readonly MemberDesignLoadsShearConnectionsNZS m_loads;
			private readonly ConnectionDesigner m_designer;
			private readonly SteelFrameConnectionOptimizer m_optimizer;
			private readonly DesignCodeNZS m_designCode;
			private readonly ConnectionDesignFramework.Joint.DesignParametersNZS m_designParameters;
			/// <summary>
			/// Passed to every ReportCapacity call and returned by IDesignReport.Location.
			/// </summary>
			private readonly int m_location;

			private MemberHSSInfo m_member;
			private PlateDesignInfo m_endPlate;
			private BoltDesignInfo m_bolts;
			private EndPlateBSWeldDesignInfo m_weld;
			/// <summary>
			/// Selects which capacity paragraphs are reported, and also sets the depth check, the
			/// class limit and the yield-stress limits in the geometry checks.
			/// </summary>
			private bool m_considerAsMomentEndPlate;
			/// <summary>
			/// Starting value comes from the optimizable parameters; OptimizeEndPlateThickness
			/// overwrites it in length units.
			/// </summary>
			private double m_endPlateThickness;
			/// <summary>
			/// Used only for circular members; OptimizeBoltsNumberCircular changes it.
			/// </summary>
			private int m_boltsNumberForCircularArray;
			private int m_boltColumns;
			/// <summary>
			/// OptimizeBoltsColumnsRectangular changes this count, not m_boltColumns.
			/// </summary>
			private int m_boltRows;
			/// <summary>
			/// Read by the fillet-weld capacities and the throat offsets in Dprima, E1prima and
			/// BPrima; OptimizeWeldSize changes it.
			/// </summary>
			private double m_weldSize;
			#endregion

			#region Design Capacity Equations

			private void ReportCapacitiesAxialTension()
			{
				m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, LanguageReport.AxialTension);
				// The try/finally makes sure ReportEnd closes the paragraph even if a capacity
				// method throws.
				try
				{
					ReportDC3BoltsInTension();
					ReportDC4WeldsInTension();
					ReportDC5EndPlateBending();
					ReportDC6LocalYieldingOnTension();
				}
				finally
				{
					m_designer.ReportEnd();
				}
			}

			private void ReportCapacitiesAxialCompression()
			{
				m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, LanguageReport.AxialCompression);
				try
				{
					ReportDC7WeldsInCompression();
				}
				finally
				{
					m_designer.ReportEnd();
				}
			}

			private void ReportCapacitiesAxialTensionAndBending()
			{
				m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, LanguageReport.AxialTensionAndBending);
				try
				{
					ReportDC8BoltsInTensionAndBending();
					ReportDC9WeldsInTensionAndBending();
					ReportDC10EndPlateBendingAndTension();
					ReportDC11LocalYieldingTensionAndBending();
				}
				finally
				{
					m_designer.ReportEnd();
				}
			}

			private double DesignCombinedTension()
			{
				// Both moment and axial force are magnitudes here, so sign does not reduce the
				// combined demand.
				double Ma = ActingMoment();
				double SectionZe = m_member.SectionZ;//for short end plates connections
				// This simplifies to N + M·A/Z. For example, N = 100 kN, M = 20 kNm, A = 5000 mm²
				// and Z = 200000 mm³ give (20 + 100 MPa) × 5000 mm² = 600 kN.
				return (ActingAxial() / m_member.SectionArea + Ma / SectionZe) * m_member.SectionArea;
			}

			private RCapacity ReportDC3BoltsInTension()
			{
				// Capacity and demand are passed as delegates, not values. The axial group
				// compares against ActingAxial, and DC8–DC11 compare against
				// DesignCombinedTension.
				return m_designer.ReportCapacity(DC3BoltsInTension, ActingAxial, 327, m_location);
			}

			private RCapacity ReportDC4WeldsInTension()
			{
				return m_designer.ReportCapacity(DC4WeldsInTension, ActingAxial, 328, m_location);
			}

			private RCapacity ReportDC5EndPlateBending()
			{
				return m_designer.ReportCapacity(DC5EndPlateBending, ActingAxial, 329, m_location);
			}

			private RCapacity ReportDC6LocalYieldingOnTension()
			{
				return m_designer.ReportCapacity(DC6LocalYieldingOnTension, ActingAxial, 330, m_location);
			}

			private RCapacity ReportDC7WeldsInCompression()
			{
				return m_designer.ReportCapacity(DC7WeldsInCompression, ActingAxial, 331, m_location);
			}

			private RCapacity ReportDC8BoltsInTensionAndBending()
			{
				return m_designer.ReportCapacity(DC8BoltsInTensionAndBending, DesignCombinedTension, 332, m_location);
			}

			private RCapacity ReportDC9WeldsInTensionAndBending()
			{
				return m_designer.ReportCapacity(DC9WeldsInTensionAndBending, DesignCombinedTension, 333, m_location);
			}

			private RCapacity ReportDC10EndPlateBendingAndTension()
			{
				return m_designer.ReportCapacity(DC10EndPlateBendingAndTension, DesignCombinedTension, 334, m_location);
			}

			private RCapacity ReportDC11LocalYieldingTensionAndBending()
			{
				return m_designer.ReportCapacity(DC11LocalYieldingTensionAndBending, DesignCombinedTension, 335, m_location);
			}

			private double? DC3BoltsInTension()
			{
				// A null return means no capacity value for this load case. DC4 and DC5 use the
				// same guard.
				if (!HasTension())
				{
					return null;
				}

				if (m_member.IsRectangular)
				{
					// The bolt check for rectangular sections builds on the plate tension capacity
					// from DC5. DC5 is non-null here because the tension guard above has already
					// passed.
					double Pp = DC5EndPlateBending().Value;
					int BoltsRowsTension = TotalNumberOfBolts(); //column effect already considered in Pp
					double WallThickness = m_member.WallThickness;
					double e2 = m_endPlate.E2;
					double Ao = GetEffectiveBoltHolesDiameter();
					double Spav = m_endPlate.SpaV;
					double e1 = m_endPlate.E1;
					double Tb = m_designCode.EndPlateSpliceRectBoltsCapacityTb(Pp, BoltsRowsTension, e2, Ao, Spav, e1, WallThickness);
					return m_designCode.EndPlateSpliceRectBoltsCapacityInAxialTension(m_bolts.Bolt, Pp, BoltsRowsTension, Tb);
				}
				else
				{
					// For circular sections the bolt capacity depends only on diameter, e1, wall
					// thickness and the bolt count.
					int BoltsRowsTension = TotalNumberOfBolts();
					return m_designCode.EndPlateSpliceCircBoltsCapacityInAxialTension(m_member.SectionDiameter, m_endPlate.E1, m_member.WallThickness, BoltsRowsTension, m_bolts.Bolt);
				}
			}

			private bool HasTension()
			{
				// A moment of either sign above the moment tolerance also counts as tension, even
				// when the axial force is zero or compressive.
				return m_loads.Axial() > DesignTolerances.Force || Math.Abs(m_loads.InPlaneMoment()) > DesignTolerances.Moment;
			}

			private bool HasCompression()
			{
				// True for any axial force below the force tolerance, which includes zero, or for
				// any significant moment.
				return m_loads.Axial() < DesignTolerances.Force || Math.Abs(m_loads.InPlaneMoment()) > DesignTolerances.Moment;
			}

			private bool HasCombinedTensionMoment()
			{
				bool HasCombineLoad = Math.Abs(m_loads.InPlaneMoment()) > DesignTolerances.Moment;
				// A significant moment already makes HasTension true, so this is true exactly when
				// the moment magnitude exceeds its tolerance.
				return HasTension() && HasCombineLoad;
			}

			private double? DC4WeldsInTension()
			{
				if (!HasTension())
				{
					return null;
				}

				// False selects the tension form of the effective weld length; DC7 passes true.
				double Leffw = EffectiveLengthOfFilletWeld(false);
				double Fexx = m_weld.Fexx;
				double Sw = m_weldSize;
				return m_designCode.WeldCapacityForFillets(Fexx, Sw, Leffw);
			}

			private double EffectiveLengthOfFilletWeld(bool InCompression)
			{
				if (m_member.IsRectangular)
				{
					// For rectangular sections the length depends on whether bolts sit on four
					// sides, on the section width and depth, on a corner radius from the wall
					// thickness, and on the compression flag.
					bool TransferringBoltsOnWeld = m_bolts.BoltsOnFourSides;
					double SectionLength = m_member.SectionWidth;
					double SectionWidth = m_member.SectionDepth;
					double Ccc = m_designCode.RectangularHollowSectionCornerRadius(m_member.WallThickness);
					return m_designCode.EndPlateSpliceRectangularEffectiveWeldLength(TransferringBoltsOnWeld, SectionLength, SectionWidth, Ccc, InCompression);
				}
				else
				{
					// The circular length depends only on the diameter, so InCompression has no
					// effect for circular sections.
					return m_designCode.EndPlateSpliceCircularEffectiveWeldLength(m_member.SectionDiameter);
				}
			}

			private double? DC5EndPlateBending()
			{
				if (!HasTension())
				{
					return null;
				}

				if (m_member.IsRectangular)
				{
					return GetPlateAndBoltResistanceForRectangularSection();
				}
				else
				{
					// For circular members the wall thickness is passed in the position named Ccc.
					double e1 = m_endPlate.E1;
					double tp = EndPlateThickness;
					double Db = m_member.SectionDiameter;
					double Ccc = m_member.WallThickness;
					double fyp = PlateFy();
					return m_designCode.DesignTensionResistanceOfCircularPlate(tp, fyp, Db, Ccc, e1);
				}
			}

			private double? GetPlateAndBoltResistanceForRectangularSection()
			{
				// All bolts from TotalNumberOfBolts count as transferring load to the plate.
				int TransferringBoltsOnPlate = TotalNumberOfBolts();
				double Tp = EndPlateThickness;
				double fyp = PlateFy();
				double e1 = m_endPlate.E1;
				double e2 = m_endPlate.E2;
				if (m_bolts.BoltsOnFourSides)
				{
					int BoltsColsRows = BoltColumns;
					// The full plate width is used.
					double Bp = GetRectangularEndPlateWidth(); //considering Beff3 = Beff4 = 0
					double BoltsDiameter = m_bolts.Diameter;
					return m_designCode.EndPlateCSFourSidesRigidTensionResistance(e1, TransferringBoltsOnPlate, Tp, fyp, Bp, BoltsColsRows, BoltsDiameter);
				}
				else
				{
					double SpacingVer = m_endPlate.SpaV;
					double Ao = GetEffectiveBoltHolesDiameter();
					double tw = m_member.WallThickness;
					// The two-sided formula uses vertical spacing, hole diameter and wall
					// thickness in place of the plate width.
					return m_designCode.DesignTwoSidesTensionResistance(TransferringBoltsOnPlate, SpacingVer, Tp, Ao, fyp, tw, m_bolts.Bolt, e1, e2);
				}
			}

			/// <summary>
			/// There is no tension guard here, so DC6 returns a value for any load. DC11 adds the
			/// guard only for the combined case.
			/// </summary>
			private double? DC6LocalYieldingOnTension()
			{
				if (m_member.IsRectangular)
				{
					if (m_bolts.BoltsOnFourSides)
					{
						// Net area is taken equal to gross area.
						double m_Anet = 1.0 * m_member.SectionArea;
						return m_designCode.EndPlateSpliceHSSRectFourSidesLocalYielding(m_member.SectionArea, m_member.MaterialFy, m_Anet, m_member.MaterialFu);
					}
					else
					{
						// Bearing length is twice the section width, one length per loaded side.
						double BearingLength = 2.0 * m_member.SectionWidth;
						return m_designCode.EndPlateSpliceHSSRectTwoSidesLocalYielding(m_member.MaterialFy, m_member.WallThickness, BearingLength);
					}
				}
				else
				{
					double Anet = 1.0 * m_member.SectionArea;
					double Ag = m_member.SectionArea;
					return m_designCode.EndPlateSpliceHSSCircLocalYielding(Ag, m_member.MaterialFy, Anet, m_member.MaterialFu);
				}
			}

			private double? DC7WeldsInCompression()
			{
				if (!HasCompression())
				{
					return null;
				}

				// True selects the compression form of the effective weld length for rectangular
				// sections.
				double Leffw = EffectiveLengthOfFilletWeld(true);
				double Fexx = m_weld.Fexx;
				double Sw = m_weldSize;
				return m_designCode.WeldCapacityForFillets(Fexx, Sw, Leffw);
			}

			private double? DC8BoltsInTensionAndBending()
			{
				//In NZS3404:2017, tension is provided until prequalified connections are developed.
				if (!HasCombinedTensionMoment())
				{
					// DC8–DC11 reuse the pure-tension capacities. Only the demand they are
					// compared with differs, because their report methods pass
					// DesignCombinedTension.
					return null;
				}
				else
				{
					return DC3BoltsInTension();
				}
			}

			private double? DC9WeldsInTensionAndBending()
			{
				if (!HasCombinedTensionMoment())
				{
					return null;
				}
				else
				{
					return DC4WeldsInTension();
				}
			}

			private double? DC10EndPlateBendingAndTension()
			{
				if (!HasCombinedTensionMoment())
				{
					return null;
				}
				else
				{
					return DC5EndPlateBending();
				}
			}

			private double? DC11LocalYieldingTensionAndBending()
			{
				if (!HasCombinedTensionMoment())
				{
					return null;
				}
				else
				{
					return DC6LocalYieldingOnTension();
				}
			}

			#endregion

			#region Design Capacity Equations Moments

			private void ReportCapacitiesBendingMomentAndAxialTension()
			{
				// The moment-plate set checks bolts and plate against DesignModificatedMoment.
				m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, LanguageReport.BendingMomentAxialTension);
				try
				{
					ReportMomentDC3BoltsInTension();
					ReportMomentDC5EndPlateBending();
					// Punching shear is reported only when bolts are on all four sides.
					if (m_bolts.BoltsOnFourSides)
					{
						ReportMomentDC6PunchingShear();
					}
				}
				finally
				{
					m_designer.ReportEnd();
				}
			}

			private void ReportCapacitiesShear()
			{
				// Shear checks compare bolt shear and plate tear-out with DesignShear.
				m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, LanguageReport.Shear);
				try
				{
					ReportMomentDC7BoltsInShear();
					ReportMomentDC8TearOutEndPlate();
				}
				finally
				{
					m_designer.ReportEnd();
				}
			}

			private double ActingMoment()
			{
				double ReductionFactor = 0.0;
				// Negative (hogging) moments enter the checks by their magnitude, as for the axial
				// force.
				return Math.Max(ReductionFactor, Math.Abs(m_loads.InPlaneMoment()));
			}

			private double ActingAxial()
			{
				double ReductionFactor = 0.0;
				// Uses the axial magnitude, so a compressive force is reported as a positive
				// demand.
				return Math.Max(ReductionFactor, Math.Abs(m_loads.Axial()));
			}

			/// <summary>
			/// Takes additional moment due to eccentricity of loads
			/// </summary>
			private double DesignModificatedMoment()
			{
				// Adds half the axial force times the lever arm from the plate length less e2. For
				// example, M = 20 kNm, N = 100 kN, length 300 mm and e2 40 mm give 20 + 50 kN ×
				// 260 mm = 33 kNm.
				return ActingMoment() + Math.Abs(ActingAxial() / 2 * (GetRectangularEndPlateLength() - m_endPlate.E2));
			}

			private double DesignShear()
			{
				// Unlike the axial and moment demands, the shear keeps its sign.
				return m_loads.Shear();
			}

			private RCapacity ReportMomentDC3BoltsInTension()
			{
				// The moment group compares capacities against DesignModificatedMoment; DC7 and
				// DC8 below use DesignShear.
				return m_designer.ReportCapacity(MomentDC3BoltsInTension, DesignModificatedMoment, 336, m_location);
			}

			private RCapacity ReportMomentDC4WeldsInTension()
			{
				return m_designer.ReportCapacity(MomentDC4WeldsInTension, DesignModificatedMoment, 337, m_location);
			}

			private RCapacity ReportMomentDC5EndPlateBending()
			{
				return m_designer.ReportCapacity(MomentDC5EndPlateBending, DesignModificatedMoment, 338, m_location);
			}

			private RCapacity ReportMomentDC6PunchingShear()
			{
				return m_designer.ReportCapacity(MomentDC6PunchingShear, DesignModificatedMoment, 339, m_location);
			}

			private RCapacity ReportMomentDC7BoltsInShear()
			{
				return m_designer.ReportCapacity(MomentDC7BoltsInShear, DesignShear, 340, m_location);
			}

			private RCapacity ReportMomentDC8TearOutEndPlate()
			{
				return m_designer.ReportCapacity(MomentDC8TearOutEndPlate, DesignShear, 341, m_location);
			}

			private RCapacity ReportMomentDC9WeldsInShear()
			{
				return m_designer.ReportCapacity(MomentDC9WeldsInShear, DesignShear, 342, m_location);
			}

			private double? MomentDC3BoltsInTension()
			{
				//Bolt Calculations, Moment case
				if (m_bolts.BoltsOnFourSides)
				{
					// With bolts on four sides, bolt tension needs only the bolt, e2 and the
					// weld-adjusted depth and edge distance.
					var Db = m_bolts.Bolt; //Bolt size
					double e2 = m_endPlate.E2; //Distance between bolt row and The closest plate edge outside loaded flanges
					double Dp = Dprima();
					double e1p = E1prima(); //Modfied distance between center bolt row and closest plate edge
					return m_designCode.EndPlateSpliceMoment4SidesBoltsInTension(Db, e2, Dp, e1p);
				}
				else
				{
					// The two-sided formula always assumes two transferring bolts, whatever the
					// row count.
					int TransferringBoltsOnPlate = 2;
					var Db = m_bolts.Bolt; //Bolt size
					double tp = m_endPlateThickness;
					double fyp = PlateFpl();
					double e1p = E1prima(); //Modfied distance between center bolt row and closest plate edge
					double Dp = Dprima();
					double Weq = this.Weq();
					double tw = m_member.WallThickness;
					double Db2 = m_member.SectionDepth;
					double Ap = EndPlateAp();
					// Weq recomputes the yield-line width each call from the current thickness and
					// weld size.
					return m_designCode.EndPlateSpliceMoment2SidesBoltsInTension(TransferringBoltsOnPlate, Db, tp, fyp, e1p, Dp, Weq, tw, Db2, Ap);
				}
			}

			private double Dprima()
			{
				// The fillet leg divided by √2 is the weld throat.
				double Ffw = m_weldSize;
				double Db = m_member.SectionDepth;
				// Section depth plus the weld throat. For example, 200 mm depth and an 8 mm weld
				// give 200 + 5.66 = 205.66 mm.
				return Db + Ffw / Math.Sqrt(2);
			}

			private double E1prima()
			{
				double Ffw = m_weldSize;
				double e1 = m_endPlate.E1;
				// e1 less the weld throat. For example, 40 − 8/√2 ≈ 34.34 mm.
				return e1 - Ffw / Math.Sqrt(2);
			}

			private double EndPlateC()
			{
				double Bp = GetRectangularEndPlateWidth();
				double Hc = m_member.SectionWidth;
				// Plate overhang on each side of the section, less e3. For example, width 300,
				// section width 200 and e3 35 give 50 − 35 = 15 mm.
				return (Bp - Hc) / 2 - m_endPlate.E3;
			}

			private double Weq()
			{
				int TransferringBoltsOnPlate = 2;
				// A zero or negative overhang falls back to the full plate width; otherwise Weq
				// comes from the yield-line moment.
				if (EndPlateC() < DesignTolerances.Length)
				{
					return GetRectangularEndPlateWidth();
				}
				else
				{
					double my_l = EndPlateMyl();
					double Db = m_member.SectionDepth;
					double Ccc = m_member.WallThickness;
					double tp = m_endPlateThickness;
					double fpl = PlateFpl();
					double Ao = GetEffectiveBoltHolesDiameter();
					double e1p = E1prima(); //Modfied distance between center bolt row and closest plate edge
					double Dp = Dprima();
					return m_designCode.EndPlateSpliceMomentWeq(my_l, Db, Ccc, tp, fpl, TransferringBoltsOnPlate, Ao, e1p, Dp);
				}
			}

			private double PlateFpl()
			{
				double Fy = PlateFy();
				double Fu = m_endPlate.Fu;
				// Combines the thickness-dependent plate yield with the plate ultimate strength.
				return m_designCode.EndPlateSpliceMomentFpl(Fy, Fu);
			}

			private double EndPlateMyl()
			{
				double Bp = GetRectangularEndPlateWidth();
				double Tp = m_endPlateThickness;
				double fyp = PlateFy();
				double Dp = Dprima();
				double e1p = E1prima(); //Modfied distance between center bolt row and closest plate edge
				double Hc = m_member.SectionWidth;
				double Db = m_member.SectionDepth;
				double wc = m_member.WallThickness;
				double e2 = m_endPlate.E2;
				// This e2 term is e1 + e2, the distance from the section face to the plate edge.
				double e2prima = m_endPlate.E1 + e2;
				double c = EndPlateC();
				double Ao = GetEffectiveBoltHolesDiameter();
				return m_designCode.EndPlateSpliceMomentMyl(Bp, Tp, fyp, Dp, e1p, Hc, Db, wc, e2, e2prima, c, Ao);
			}

			private double EndPlateAp()
			{
				double e2 = m_endPlate.E2;
				double tw = m_endPlateThickness;
				// The smaller of e2 and twice the end-plate thickness. For example, e2 = 40 and tp
				// = 16 give 32 mm.
				return Math.Min(e2, 2 * tw);
			}

			private double? MomentDC4WeldsInTension()
			{
				throw new Exception();
			}

			private double? MomentDC5EndPlateBending()
			{
				if (m_bolts.BoltsOnFourSides)
				{
					// With bolts on four sides, the capacity combines the thick-, intermediate-
					// and thin-plate mechanisms through the design code.
					double P1m = EndPlateMomentThickPlate();
					double P2m = EndPlateMomentIntermediatePlate();
					double P3m = EndPlateMomentThinPlate();
					return m_designCode.EndPlateSpliceMoment4SidesPlateBending(P1m, P2m, P3m);
				}
				else
				{
					// The two-sided form uses the bolt column count and passes the plate Fu
					// directly as fpl.
					int LinesOfBolts = m_boltColumns;
					var Db = m_bolts.Bolt;
					double Dp = Dprima();
					double tp = m_endPlateThickness;
					double fyp = PlateFy();
					double fpl = m_endPlate.Fu;
					double Weq = this.Weq();
					double Ao = GetEffectiveBoltHolesDiameter();
					double e1p = E1prima();
					double e2 = m_endPlate.E2;
					double Db2 = m_member.SectionDepth;
					double tw = m_member.WallThickness;
					return m_designCode.EndPlateSpliceMoment2SidesPlateBending(LinesOfBolts, Db, Dp, tp, fyp, fpl, Weq, Ao, e1p, e2, Db2, tw);
				}
			}

			private double EndPlateMomentThickPlate()
			{
				double m1p = M1p();
				double Dp = Dprima();
				double e1p = E1prima();
				// The reduction factor depends on section depth, the g distance and e1.
				double Rf = EndPlateHReductionFactor();
				double Db = m_member.SectionDepth;
				double Ccc = m_member.WallThickness;
				var Db2 = m_bolts.Bolt;
				return m_designCode.EndPlateSpliceMoment4SidesPlateBendingThickPlate(m1p, Dp, e1p, Rf, Db, Ccc, Db2);
			}

			private double EndPlateHReductionFactor()
			{
				double Hc = m_member.SectionDepth;
				double g = Gdistance();
				double e1 = m_endPlate.E1;
				return m_designCode.EndPlateSpliceFactorH(Hc, g, e1);
			}

			private double EndPlateMomentIntermediatePlate()
			{
				double m1p = M1p();
				double m2p = M2p();
				double m4p = M4p();
				double Dp = Dprima();
				double e1p = E1prima();
				double Rf = EndPlateHReductionFactor();
				double Db = m_member.SectionDepth;
				double Ccc = m_member.WallThickness;
				var Db2 = m_bolts.Bolt;
				double Ap = EndPlateAp();
				double MbpCalc = Mb();
				return m_designCode.EndPlateSpliceMoment4SidesPlateBendingIntermediatePlate(m1p, m2p, m4p, Dp, e1p, Rf, Db, Ccc, Db2, Ap, MbpCalc);
			}

			/// <summary>
			/// Same inputs and formula as PlateFpl; used by M1p–M5p.
			/// </summary>
			private double EndPlateFpl()
			{
				double Fy = PlateFy();
				double Fu = m_endPlate.Fu;
				return m_designCode.EndPlateSpliceMomentFpl(Fy, Fu);
			}

			private double M1p()
			{
				// M1p–M5p each turn one equivalent yield-line length into a plate moment, using
				// the current thickness and fpl.
				double tp = m_endPlateThickness;
				double fpl = EndPlateFpl();
				double Mp1 = EquivalentYieldLine1();
				return m_designCode.EndPlateSpliceMoment4SidesPlateBendingM1p(tp, fpl, Mp1);
			}

			private double M2p()
			{
				double tp = m_endPlateThickness;
				double fpl = EndPlateFpl();
				double Mp2 = EquivalentYieldLine2();
				return m_designCode.EndPlateSpliceMoment4SidesPlateBendingM2p(tp, fpl, Mp2);
			}

			private double M3p()
			{
				double tp = m_endPlateThickness;
				double fpl = EndPlateFpl();
				double Mp3 = EquivalentYieldLine3();
				return m_designCode.EndPlateSpliceMoment4SidesPlateBendingM3p(tp, fpl, Mp3);
			}

			private double M4p()
			{
				double tp = m_endPlateThickness;
				double fpl = EndPlateFpl();
				double Mp4 = EquivalentYieldLine4();
				return m_designCode.EndPlateSpliceMoment4SidesPlateBendingM4p(tp, fpl, Mp4);
			}

			private double M5p()
			{
				double tp = m_endPlateThickness;
				double fpl = EndPlateFpl();
				double Mp5 = EquivalentYieldLine5();
				return m_designCode.EndPlateSpliceMoment4SidesPlateBendingM5p(tp, fpl, Mp5);
			}

			private double EquivalentYieldLine1()
			{
				// The first yield-line length is simply B′.
				return BPrima();
			}

			private double BPrima()
			{
				// Section width plus the weld throat.
				return m_member.SectionWidth + m_weldSize / Math.Sqrt(2);
			}

			private double EquivalentYieldLine2()
			{
				double Bp1 = BPrima();
				double e1p = E1prima();
				double e2 = m_endPlate.E2;
				return m_designCode.EndPlateSpliceMomentEquivalentYieldLine2(Bp1, e1p, e2);
			}

			private double EquivalentYieldLine3()
			{
				double Bp1 = BPrima();
				double e1p = E1prima();
				double e2 = m_endPlate.E2;
				double g = Gdistance();
				double k = KFactor();
				return m_designCode.EndPlateSpliceMomentEquivalentYieldLine3(Bp1, e1p, e2, g, k);
			}

			private double Gdistance()
			{
				// Half the difference between section depth and transverse bolt spacing, as a
				// magnitude. For example, depth 200 and spacing 260 give 30 mm.
				return Math.Abs((m_member.SectionDepth - m_bolts.TransverseSpacing) / 2);
			}

			private double KFactor()
			{
				// For example, depth 200, e1 40 and e2 40 give 280/200 = 1.4.
				return (m_member.SectionDepth + m_endPlate.E1 + m_endPlate.E2) / m_member.SectionDepth;
			}

			private double EquivalentYieldLine4()
			{
				double Dp = Dprima();
				double e1p = E1prima();
				double e2 = m_endPlate.E2;
				return m_designCode.EndPlateSpliceMomentEquivalentYieldLine4(Dp, e1p, e2);
			}

			private double EquivalentYieldLine5()
			{
				double Dp = Dprima();
				double e1p = E1prima();
				double e2 = m_endPlate.E2;
				double g = Gdistance();
				double k = KFactor();
				double Hc = m_member.SectionDepth;
				return m_designCode.EndPlateSpliceMomentEquivalentYieldLine5(Dp, e1p, e2, g, k, Hc);
			}

			private double Mb()
			{
				// Depends only on the bolt, not on the plate.
				return m_designCode.EndPlateSpliceBoltPlasticMomentCapacity(m_bolts.Bolt);
			}

			private double EndPlateMomentThinPlate()
			{
				double m1p = M1p();
				double m2p = M2p();
				double m3p = M3p();
				double m5p = M5p();
				double mbp = Mb();
				double Dp = Dprima();
				double e1p = E1prima();
				double Hc = m_member.SectionDepth;
				double Ccc = m_member.WallThickness;
				return m_designCode.EndPlateSpliceMoment4SidesPlateBendingThinPlate(m1p, m2p, m3p, m5p, mbp, Dp, e1p, Hc, Ccc);
			}

			private double? MomentDC6PunchingShear()
			{
				double fpl = PlateFpl();
				double tp = m_endPlateThickness;
				double Hc = m_member.SectionDepth;
				double tw = m_member.WallThickness;
				double g = Gdistance();
				double Sw = m_weldSize;
				// Uses the bolt's width across flats, not its shank diameter.
				double Dbw = m_bolts.Bolt.WidthAcrossFlats;
				return m_designCode.EndPlateSpliceMomentPunchingShear(fpl, tp, Hc, tw, g, Sw, Dbw);
			}

			private double? MomentDC7BoltsInShear()
			{
				double LapSpliceLength = 1;
				// Counts bolt rows only; columns and the four-sides layout are not counted.
				int BoltRows = this.BoltRows;
				double BoltDiameter = m_bolts.Diameter;
				double BoltPitch = m_bolts.Bolt.PitchOfThread;
				var Grade = m_bolts.Grade;
				return m_designCode.BoltGroupShearCapacity(Grade, BoltDiameter, BoltPitch, BoltRows, LapSpliceLength);
			}

			private double? MomentDC8TearOutEndPlate()
			{
				double e1 = m_endPlate.E2 - 1.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm; //Needs to be considered outside the flange, assuming extreme case
				double s1 = m_endPlate.SpaV - 0.5 * GetEffectiveBoltHolesDiameter() - 1.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm; //Needs to be considered outside the flange, assuming extreme case
				double Dbw = m_bolts.Diameter;
				double tp = m_endPlateThickness;
				double fup = m_endPlate.Fu;
				// Bearing uses the smaller of the reduced edge and clear spacing. For example, e2
				// = 40, SpaV = 80 and a 22 mm hole give min(39, 68) = 39 mm.
				double BearingCapacity = m_designCode.SingleBoltBearingCapacity(Dbw, tp, fup, Math.Min(e1, s1));
				// The group bearing multiplier is 4 with bolts on four sides, otherwise 2.
				int FourSides = m_bolts.BoltsOnFourSides ? 4 : 2;
				return m_designCode.BoltGroupBearingCapacity(BearingCapacity, FourSides);
			}

			private double? MomentDC9WeldsInShear()
			{
				throw new System.Exception();
			}

			#endregion

			#region Design Geometric Variables

			private int TotalNumberOfBolts()
			{
				if (m_member.IsRectangular)
				{
					if (!m_bolts.BoltsOnFourSides)
					{
						// Two-sided plates have one line of BoltRows on each of two sides. For
						// example, 3 rows give 6 bolts.
						return 2 * BoltRows;
					}
					else
					{
						// Four-sided plates add a line of columns on each of the other two sides.
						// For example, 3 rows and 2 columns give 10 bolts.
						return 2 * BoltColumns + 2 * BoltRows;
					}
				}
				else
				{
					return BoltsNumberForCircularArray;
				}
			}

			private double GetRectangularEndPlateLength()
			{
				return m_endPlate.Length;
			}

			private double GetRectangularEndPlateWidth()
			{
				return m_endPlate.Width;
			}

			private double BoltsLinePerimeter()
			{
				// Bolt circle diameter is the section diameter plus e1 on each side. With 168 mm and
				// 40 mm: π·248 ≈ 779.1 mm.
				return Math.PI * (m_member.SectionDiameter + 2 * m_endPlate.E1);
			}

			private double GetBoltsSpacing()
			{
				if (m_member.IsRectangular)
				{
					// For rectangular sections the reported spacing is the vertical plate spacing.
					return m_endPlate.SpaV;
				}
				else
				{
					// Spacing divides the closed circle perimeter by n, the number of gaps. A count of
					// 0 or 1 returns the full perimeter instead of dividing by zero. With 6 bolts on
					// 779.1 mm: about 129.9 mm.
					return TotalNumberOfBolts() <= 1 ? BoltsLinePerimeter() : BoltsLinePerimeter() / TotalNumberOfBolts();
				}
			}

			private double GetEffectiveBoltHolesDiameter()
			{
				var Hole = m_endPlate.HoleType;
				// Hole size comes from bolt diameter, hole type and slot direction, with the
				// boolean argument fixed at false.
				return m_designCode.BoltHoleDimension(m_bolts.Diameter, Hole, false, m_endPlate.SlotDirection);
			}

			#endregion

			#region Design Material Properties

			private double PlateFy()
			{
				double tp = m_endPlateThickness;
				double Fy = m_endPlate.Fy;
				var PlateType = m_endPlate.PlateType;
				// Depends on m_endPlateThickness, so the yield stress can change as thickness is
				// optimized.
				return m_designCode.MinimumYieldStressConnectors(tp, Fy, PlateType);
			}

			private double MemberFy()
			{
				double tm = m_member.WallThickness;
				double Fy = m_member.MaterialFy;
				// The CHS flag is fixed to false here and in MemberFu.
				bool IsCHS = false;
				return m_designCode.MinimumYieldStressMembers(tm, Fy, IsCHS);
			}

			private double MemberFu()
			{
				double tm = m_member.WallThickness;
				double Fy = m_member.MaterialFy;
				bool IsCHS = false;
				return m_designCode.TensileStrengthMembers(tm, Fy, IsCHS);
			}

			#endregion

			#region Design Optmization

			private void OptimizeWeldSize()
			{
				// Candidate weld sizes are accepted against both the combined and the pure-tension
				// weld capacity.
				CapacityInfo Checks = new CapacityInfo();
				Checks.Reset();
				Checks.AddCapacity(ReportDC9WeldsInTensionAndBending);
				Checks.AddCapacity(ReportDC4WeldsInTension);
				double[] WeldSizes = new double[] { 6 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm, 8 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm, 10 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm };
				// The getter and setter lambdas let the optimizer read and write m_weldSize
				// directly. The always-true predicate places no extra condition.
				m_optimizer.OptimizeWeldSize(null, () => m_weldSize, value => m_weldSize = value, () => true, Checks, WeldSizes);
			}

			private void OptimizeBoltsColumnsRectangular()
			{
				// Varies m_boltRows against bolt tension capacity, a minimum of two rows and the
				// plate-length rule.
				CapacityInfo Checks = new CapacityInfo();
				Checks.Reset();
				Checks.AddCapacity(ReportDC3BoltsInTension);
				Checks.AddCheckBoolean(CheckMinBoltNumber);
				Checks.AddCheckBoolean(CheckPlateLength);
				m_optimizer.OptimizeNRowBolts(null, () => m_boltRows, value => m_boltRows = value, () => true, Checks);
			}

			private bool CheckMinBoltNumber()
			{
				// Requires at least two rows.
				return m_boltRows > 1;
			}

			private bool CheckPlateLength()
			{
				// The bolt rows plus both e3 margins must exceed the section depth. For example,
				// SpaV 80 and e3 35 give 230 mm for 3 rows, which passes a 200 mm depth, and 150
				// mm for 2 rows, which fails.
				return (m_boltRows - 1) * m_endPlate.SpaV + 2 * m_endPlate.E3 > m_member.SectionDepth;
			}

			private void OptimizeBoltsNumberCircular()
			{
				CapacityInfo Checks = new CapacityInfo();
				Checks.Reset();
				Checks.AddCapacity(ReportDC3BoltsInTension);
				Checks.AddCheckInteger(CheckBoltsNumber);
				m_optimizer.OptimizeNRowBolts(null, () => m_boltsNumberForCircularArray, value => m_boltsNumberForCircularArray = value, () => true, Checks);
			}

			private IntegerCheckConstrains CheckBoltsNumber()
			{
				// Lower bound of four bolts; null leaves no upper bound.
				int MinCircularBoltNumber = 4;
				return new IntegerCheckConstrains(TotalNumberOfBolts(), MinCircularBoltNumber, null);
			}

			private void OptimizeEndPlateThickness()
			{
				CapacityInfo Checks = new CapacityInfo();
				Checks.Reset();
				Checks.AddCapacity(ReportDC10EndPlateBendingAndTension);
				Checks.AddCapacity(ReportDC5EndPlateBending);
				// Candidate thicknesses are plain numbers; the setter converts them to length
				// units with the mm factor.
				double[] Values = new double[] { 12, 16, 20, 24 };
				// No getter is passed, so the optimizer sets thickness only through this lambda.
				m_optimizer.OptimizeEnumerator<double>(null, Thickness => { m_endPlateThickness = Thickness * Bentley.Structural.Units.GlobalUnitSystem.Length.mm; }, Values.GetEnumerator(), Checks);
			}

			#endregion

			#region IDesign Members

			public EndPlateBSDesign(MemberDesignLoadsShearConnectionsNZS loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeNZS designCode, ConnectionDesignFramework.Joint.DesignParametersNZS designParameters, bool ConsiderAsMomentEndPlate,
				MemberHSSInfo member, BoltDesignInfo bolts, PlateDesignInfo endPlate, EndPlateBSWeldDesignInfo welds, EndPlateBSOptimizableDesignInfo optimizableParamters, int location)
			{
				// Loads, designer, optimizer and code are kept as references. The optimizable
				// values below are copied into fields that later steps change.
				m_loads = loads;
				m_designer = designer;
				m_optimizer = optimizer;
				m_designCode = designCode;
				m_designParameters = designParameters;

				m_member = member;
				m_bolts = bolts;
				m_endPlate = endPlate;
				m_weld = welds;
				m_considerAsMomentEndPlate = ConsiderAsMomentEndPlate;

				m_endPlateThickness = optimizableParamters.EndPlateThickness;
				m_boltColumns = optimizableParamters.BoltColumns;
				m_boltRows = optimizableParamters.BoltRows;
				m_boltsNumberForCircularArray = optimizableParamters.BoltsNumberForCircularArray;
				m_weldSize = optimizableParamters.ColumnWeldSize;
				m_location = location;
			}

			private double GetMemberMomentCapacity()
			{
				double Fy = MemberFy();
				double Ze = GetMemberZe();
				// Moment capacity is the member yield stress times the effective section modulus.
				return m_designCode.MemberMomentCapacity(Fy, Ze);
			}

			private double GetMemberZe()
			{
				double Fy = MemberFy();
				double Sc = m_member.SectionZ;
				double Ss = m_member.SectionS;
				// Rectangular sections use depth and width; circular sections use diameter. Both
				// also take the section moduli and the member yield stress.
				if (m_member.IsRectangular)
				{
					double Db = m_member.SectionDepth;
					double Bf = m_member.SectionWidth;
					double tc = m_member.WallThickness;
					return m_designCode.EffectiveSectionModulusRHS(Db, Bf, tc, Fy, Sc, Ss);
				}
				else
				{
					double Db = m_member.SectionDiameter;
					double tc = m_member.WallThickness;
					return m_designCode.EffectiveSectionModulusCHS(Db, tc, Fy, Sc, Ss);
				}
			}

			private double GetMemberAxialCapacity()
			{
				// Tension or compression capacity is chosen by HasTension, so a significant moment
				// selects tension even when the axial force is compressive.
				bool Tension = HasTension();
				double Ag = m_member.SectionArea;
				double Ae = GetBeamEffectiveArea();
				double Fy = MemberFy();
				double Fu = MemberFu();
				return GetAxialCapacity(Tension, Ag, Ae, Fy, Fu);
			}

			private double GetAxialCapacity(bool isTension, double Ag, double Ae, double fy, double fu)
			{
				// Net area is taken equal to gross area.
				double An = Ag;
				double U = 1; // Weld
				if (isTension)
				{
					return m_designCode.MemberTensionCapacity(Ag, An, U, MemberFy(), MemberFu());
				}
				else
				{
					// The form factor comes from the ratio of effective to gross area.
					double Kf = m_designCode.ColumnPanelFormFactor(Ae, Ag);
					return m_designCode.MemberCompressionCapacity(Kf, Ag, MemberFy());
				}
			}

			private double GetBeamEffectiveArea()
			{
				double Fy = MemberFy();
				if (m_member.IsRectangular)
				{
					double Db = m_member.SectionDepth;
					double Bf = m_member.SectionWidth;
					double tc = m_member.WallThickness;
					double Ag = m_member.SectionArea;
					return m_designCode.SectionEffectiveAreaForRHS(Db, Bf, tc, Ag, Fy);
				}
				else
				{
					double Db = m_member.SectionDiameter;
					double tc = m_member.WallThickness;
					return m_designCode.SectionEffectiveAreaForCHS(Db, tc, Fy);
				}
			}

			#endregion

			#region IDesign members

			/// <summary>
			/// Reports the geometry and the capacities for the joint
			/// </summary>
			public void Report()
			{
				//Report DesignCode
				m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
				// The design-code line and a blank line are written even when there are no loads.
				m_designer.ReportText(string.Empty);//Spacing

				// Without loads, no geometry or capacities are reported.
				if (m_loads == null)
				{
					return;
				}

				// Hands this object, a nomenclature and the loads data table to a template, whose
				// Report produces the rest of the output.
				DesignTemplate DesignTemplate = new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable);
				DesignTemplate.Report();
			}

			/// <summary>
			/// Performs the optimization for the connection
			/// </summary>
			public void Optimize()
			{
				// Thickness is optimized first. The bolt checks read the plate capacity through
				// DC5, so they use the thickness left by the first Run.
				OptimizeEndPlateThickness();
				m_optimizer.Run();
				if (m_member.IsRectangular)
				{
					OptimizeBoltsColumnsRectangular();
				}
				else
				{
					OptimizeBoltsNumberCircular();
				}
				// Weld sizing comes last; its minimum in CheckWeldSize depends on the plate
				// thickness.
				m_optimizer.Run();
				OptimizeWeldSize();
				m_optimizer.Run();
			}
			#endregion

			#region IDesignReport Members

			void IDesignReport.ReportGeometry()
			{
				// Each geometry paragraph is opened and closed by its own method.
				ReportGeometryBolts();
				ReportGeometryWelds();
				ReportGeometryPlate();
				ReportGeometryMembers();
			}

			void IDesignReport.ReportCapacities()
			{
				// Only one capacity set is reported, chosen by the moment end-plate flag.
				if (m_considerAsMomentEndPlate)
				{
					ReportCapacitiesBendingMomentAndAxialTension();
					ReportCapacitiesShear();
				}
				else
				{
					ReportCapacitiesAxialTension();
					ReportCapacitiesAxialCompression();
					ReportCapacitiesAxialTensionAndBending();
				}
			}

			/// <summary>
			/// No warnings are collected.
			/// </summary>
			void IDesignReport.CollectWarnings()
			{
			}

			/// <summary>
			/// No notes are collected.
			/// </summary>
			void IDesignReport.CollectNotes()
			{
			}

			int IDesignReport.Location
			{
				get { return m_location; }
			}

			/// <summary>
			/// These expose the current, possibly optimized, field values.
			/// </summary>
			public double EndPlateThickness { get { return m_endPlateThickness; } }
			public int BoltColumns { get { return m_boltColumns; } }
			public int BoltRows { get { return m_boltRows; } }
			public int BoltsNumberForCircularArray { get { return m_boltsNumberForCircularArray; } }
			public double WeldSize { get { return m_weldSize; } }

			public AfterOptimizationEvent AfterOptimization { get; set; }
			#endregion

			#region Design Constrain Function Equations

			private void ReportGeometryBolts()
			{
				m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.GeometryCheck, LanguageReport.Bolts);
				try
				{
					m_designer.ReportCheck(LanguageReport.BoltDiameter, CheckBoltDiameter, DataType.eDiameter);
					m_designer.ReportCheck(LanguageReport.BoltsSpacing, CheckBoltsSpacing, DataType.eDiameter);
					m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckBoltsHorizontalEdgeDistance, DataType.eDiameter);
					// The vertical edge distance is reported only for rectangular sections.
					if (m_member.IsRectangular)
					{
						m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance, CheckBoltsVerticalEdgeDistance, DataType.eDiameter);
					}
				}
				finally
				{
					m_designer.ReportEnd();
				}
			}

			private void ReportGeometryWelds()
			{
				m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.GeometryCheck, LanguageReport.Welds);
				try
				{
					m_designer.ReportCheck(LanguageReport.WeldSize, CheckWeldSize, DataType.eDiameter);
				}
				finally
				{
					m_designer.ReportEnd();
				}
			}

			private void ReportGeometryPlate()
			{
				m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.GeometryCheck, LanguageReport.EndPlate);
				try
				{
					//Report Plate Grade
					m_designer.ReportCheck(LanguageReport.HSSMK_PlateYieldStress, CheckPlateYieldStress, DataType.ePressure);
					m_designer.ReportCheck(LanguageReport.Thickness, CheckPlateThickness, DataType.eDiameter);
				}
				finally
				{
					m_designer.ReportEnd();
				}
			}

			private void ReportGeometryMembers()
			{
				m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.GeometryCheck, LanguageReport.Beam);
				try
				{
					//Report Beam Grade
					m_designer.ReportCheck(LanguageReport.HSSMK_BeamYieldStress, CheckBeamYieldStress, DataType.ePressure);

					//Report Beam EuroCode Class
					m_designer.ReportCheck(LanguageReport.HSSMK_BeamWidthToThickness, CheckBeamEuroCodeClass);
					// The member depth limit is checked only for moment end plates.
					if (m_considerAsMomentEndPlate)
					{
						m_designer.ReportCheck(LanguageReport.HSSMK_BeamDepth, CheckMemberDepth, DataType.eDiameter);
					}
				}
				finally
				{
					m_designer.ReportEnd();
				}
			}

			private SmallDimensionCheckConstrains CheckPlateThickness()
			{
				double Tp = m_endPlateThickness;
				// The thickness must lie within the design-code minimum and maximum.
				double TpMax = m_designCode.EndPlateSpliceMaxPlateThickness();
				double TpMin = m_designCode.EndPlateSpliceMinPlateThickness();
				return new SmallDimensionCheckConstrains(Tp, TpMin, TpMax);
			}

			private SmallDimensionCheckConstrains CheckBoltsVerticalEdgeDistance()
			{
				double e3 = m_endPlate.E3;
				// e3 has only a lower bound, from the bolt diameter and the edge type in the
				// design parameters.
				double e3Min = m_designCode.GetMinimumEdgeDistance(m_bolts.Diameter, m_designParameters.EdgeType);
				return new SmallDimensionCheckConstrains(e3, e3Min, null);
			}

			private SmallDimensionCheckConstrains CheckBoltDiameter()
			{
				double BoltDiameter = m_bolts.Diameter;
				double BoltMaxDiameter = m_designCode.EndPlateSpliceMaxBoltDiameter();
				double BoltMinDiameter = m_designCode.EndPlateSpliceMinBoltDiameter();
				return new SmallDimensionCheckConstrains(BoltDiameter, BoltMinDiameter, BoltMaxDiameter);
			}

			private SmallDimensionCheckConstrains CheckBoltsHorizontalEdgeDistance()
			{
				double E2 = m_endPlate.E2;
				// e2 uses the same minimum edge distance as e3.
				double e2Min = m_designCode.GetMinimumEdgeDistance(m_bolts.Diameter, m_designParameters.EdgeType);
				return new SmallDimensionCheckConstrains(E2, e2Min, null);
			}

			private SmallDimensionCheckConstrains CheckBoltsSpacing()
			{
				// For circular sections this is the bolt-circle perimeter divided by the bolt
				// count.
				double s = GetBoltsSpacing();
				double sMin = m_designCode.GetMinimumBoltSpacing(m_bolts.Diameter);
				return new SmallDimensionCheckConstrains(s, sMin, null);
			}

			private SmallDimensionCheckConstrains CheckWeldSize()
			{
				double Sw = m_weldSize;
				// The minimum weld size follows the thinner of plate and wall; the maximum follows
				// the plate thickness alone.
				double SwMin = m_designCode.MinimumFilletWeldSize(Math.Min(m_endPlateThickness, m_member.WallThickness));
				double SwMax = m_designCode.MaximumFilletWeldSize(m_endPlateThickness);
				return new SmallDimensionCheckConstrains(Sw, SwMin, SwMax);
			}

			private SmallDimensionCheckConstrains CheckMemberDepth()
			{
				double MemberDepth = m_member.SectionDepth;
				double MemberMaxDepth = m_designCode.HSSEndPlateSpliceMaxMemberDepth();
				// Only an upper bound; null leaves the minimum open.
				return SmallDimensionCheckConstrains.Create(MemberDepth, null, MemberMaxDepth);
			}

			private SmallDimensionCheckConstrains CheckBeamYieldStress()
			{
				// The yield-stress limit depends on whether the plate is treated as a moment end
				// plate.
				double FyMax = m_designCode.HSSSpliceMemberYieldStressMax(m_considerAsMomentEndPlate);
				return SmallDimensionCheckConstrains.Create(MemberFy(), null, FyMax);
			}

			private SmallDimensionCheckConstrains CheckBeamEuroCodeClass()
			{
				double? EuroCodeClassMax = GetMaxEuroCodeClass();
				double EuroCodeClass = GetBeamSlendernessForEuroCodeClass();
				// The section class comes from the shape, the width-to-thickness value and the
				// member yield stress, and is checked against the maximum class.
				return SmallDimensionCheckConstrains.Create(m_designCode.GetSectionEuroCodeClass(m_member.IsRectangular, EuroCodeClass, MemberFy()), null, EuroCodeClassMax);
			}

			private double? GetMaxEuroCodeClass()
			{
				// Moment end plates allow class 1 at most; other end plates allow class 2.
				return m_considerAsMomentEndPlate ? 1 : 2;
			}

			private double GetBeamSlendernessForEuroCodeClass()
			{
				double MemberElementWidth = 0;
				if (!m_member.IsRectangular)
				{
					MemberElementWidth = m_member.SectionDiameter;
				}
				else
				{
					// The corner allowance is 1.5 times the wall thickness on each end. For
					// example, a 200×100×6 section gives 200 − 18 = 182 mm.
					double CornerRadius = 1.5 * m_member.WallThickness;
					MemberElementWidth = Math.Max(m_member.SectionDepth, m_member.SectionWidth) - 2 * CornerRadius;
				}
				return m_designCode.EndPlateSpliceWidthToThicknessRatio(!m_member.IsRectangular, MemberElementWidth, m_member.WallThickness);
			}

			private SmallDimensionCheckConstrains CheckPlateYieldStress()
			{
				double FyMax = m_designCode.HSSSplicePlateYieldStressMax(m_considerAsMomentEndPlate);
				// The plate yield stress here is the thickness-dependent value from PlateFy.
				return SmallDimensionCheckConstrains.Create(PlateFy(), null, FyMax);
			}

			#endregion
		}
		#endregion
	}
}
