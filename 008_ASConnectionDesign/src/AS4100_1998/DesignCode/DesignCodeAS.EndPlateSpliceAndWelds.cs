/*
 * Computes design capacities and geometry for hollow-section end-plate splices and for welds and
 * weld groups, as extra members of the DesignCodeAS partial class. Most public methods fix or
 * gather the inputs an equation class needs and return the result of its static Calc. Bolt work
 * starts from SingleBoltTensionCapacity; the moment checks divide that by PhiBoltTension to get a
 * nominal value, because their equations apply the factor themselves. The four-side moment methods
 * are meant to be chained: the yield-line lengths feed the M1p to M5p plate moments, those feed
 * the thick, intermediate and thin plate capacities, and those three feed the combined bending
 * capacity. Weld-group strength normalises lengths and eccentricity by Lw before asking a
 * WeldGroupList for its C factors.
 */
using System;
using Bentley.Structural.Units;
using MathExtensions;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using RWeldArrange = CSAConnectionDesign.RWeldArrange;
using TWeldGroup = CSAConnectionDesign.TWeldGroup;
using WeldGroupList = CSAConnectionDesign.WeldGroupList;

using ASConnectionDesign.AS4100_1998.Equations;
namespace ASConnectionDesign.AS4100_1998.DesignCode
{
	public partial class DesignCodeAS
	{
        /// <summary>
        /// Picks the effective weld length for a rectangular hollow section. Compression takes the
        /// four-side formula even when HasFourSideConnection is false. Only a two-side connection
        /// in tension uses the depth-only formula.
        /// </summary>
        public double EndPlateSpliceRectangularEffectiveWeldLength(bool HasFourSideConnection, double ColumnWidth, double ColumnDepth, double ColumnCornerRadius, bool InCompression)
		{
			if (InCompression)
			{
				return EqEndPlateSpliceRectFourSideEffectiveWeldLength.Calc(ColumnWidth, ColumnDepth, ColumnCornerRadius);
			}
			if (HasFourSideConnection)
			{
				return EqEndPlateSpliceRectFourSideEffectiveWeldLength.Calc(ColumnWidth, ColumnDepth, ColumnCornerRadius);
			}
			return EqEndPlateSpliceRectTwoSideEffectiveWeldLength.Calc(ColumnDepth);
		}
		public double EndPlateSpliceCircularEffectiveWeldLength(double columnDiameter)
		{
			return EqEndPlateSpliceCircEffectiveWeldLength.Calc(columnDiameter);
		}
		private double DesignBoltFactorr2(double d0, double e1)
		{
			return EqEndPlateCSCHSr2Factor.Calc(d0, e1);
		}
		private double DesignBoltFactorr3(double d0, double t)
		{
			return EqEndPlateCSCHSr3Factor.Calc(d0, t);
		}
		/// <summary>
		/// Chains the factors in order: r2 and r3 from the hole and geometry, k1 from both, k3 from
		/// k1, then f3 from k1 and k3. The circular plate resistance and the circular bolt capacity
		/// both use this result.
		/// </summary>
		private double DesignBoltFactorF3(double d0, double e1, double t)
		{
			double r2 = this.DesignBoltFactorr2(d0, e1);
			double r3 = this.DesignBoltFactorr3(d0, t);
			double k1 = EqEndPlateCSCHSk1Factor.Calc(r2, r3);
			double k3 = EqEndPlateCSCHSk3Factor.Calc(k1);
			return EqEndPlateCSCHSf3Factor.Calc(k1, k3);
		}
		public double DesignTensionResistanceOfCircularPlate(double tp, double fyp, double d0, double t, double e1)
		{
			double f3 = this.DesignBoltFactorF3(d0, e1, t);
			return EqEndPlateCSCHSPlateResistance.Calc(tp, fyp, f3);
		}
		/// <summary>
		/// Tension resistance of a plate bolted along two sides. It uses the same a′, b′ and delta
		/// terms as EndPlateSpliceRectBoltsCapacityTb, with a capacity factor of 0.9 set here
		/// rather than read from a class property.
		/// </summary>
		public double DesignTwoSidesTensionResistance(int nBolts, double p, double tp, double dh, double fyp, double t, Bolt bolt, double e1, double e2)
		{
			double boltTensionCapacity = this.SingleBoltTensionCapacity(bolt);
			double delta = EqEndPlateCSDeltaFactor.Calc(dh, p);
			// b′ and a′ move the bolt line by half a hole diameter: b′ toward the wall (adding
			// wall thickness t), a′ toward the plate edge.
			double bPrime = e1 - dh / 2.0 + t;
			double aPrime = e2 + dh / 2.0;
			double d = 0.9;
			// Equals 4b′/(φ·fyp·p). Dividing tp² by it gives the plate's capacity per bolt with no
			// prying contribution.
			double factor = 4.0 * bPrime / (d * fyp * p);
			// Prying ratio: (bolt capacity ÷ plate capacity − 1) scaled by a′/(delta·(e1+e2+t)).
			// It is negative when the bolt is weaker than the bare plate.
			double ratio = (boltTensionCapacity * factor / Math.Pow(tp, 2.0) - 1.0) * (aPrime / (delta * (e2 + e1 + t)));
			// Clamped to 0..1, so the result always lies between the plate-only value and
			// (1+delta) times it. For example, a ratio of 1.4 becomes 1 and a ratio of −0.2
			// becomes 0.
			double b = Math.Min(Math.Max(ratio, 0.0), 1.0);
			return Math.Pow(tp, 2.0) * (1.0 + delta * b) * nBolts / factor;
		}
		/// <summary>
		/// Prying distance b is passed through GetPryingB1 with the bolt diameter first. The
		/// tributary length is taken from the plate width and the number of bolts in a column.
		/// </summary>
		public double EndPlateCSFourSidesRigidTensionResistance(double Pryingb, int NtotalBolts, double PlateThickness, double Fyp, double PlateWidth, int NcolumnBolts, double BoltDiameter)
		{
			double pryingB = GetPryingB1(BoltDiameter, Pryingb);
			double tensileResistanceTributaryLength = EqEndPlateCSFourSidesTributaryLength.Calc(PlateWidth, NcolumnBolts);
			return EqEndPlateCSFourSidesRigidTensionResistance.Calc(PlateThickness, tensileResistanceTributaryLength, Fyp, NtotalBolts, pryingB);
		}
		public double EndPlateSpliceCircBoltsCapacityInAxialTension(double d0, double e1, double t, int Nbolts, Bolt bolt)
		{
			double f3 = this.DesignBoltFactorF3(d0, e1, t);
			double r1 = EqEndPlateCSCHSr1Factor.Calc(d0, e1);
			// This passes e1 as the second argument of the r2 helper. The helper is shared
			// with the f3 path, which passes e1 as that argument.
			double r2 = this.DesignBoltFactorr2(d0, e1);
			// kp reduces the bolt tension capacity for prying. The total capacity is then built
			// from Nbolts, kp and the capacity of a single bolt.
			double kp = EqEndPlateSpliceBoltTensionReductionFactorKp.Calc(f3, r1, r2);
			double boltTensionCapacity = this.SingleBoltTensionCapacity(bolt);
			return EqEndPlateSpliceBoltCapacityInTension.Calc(Nbolts, kp, boltTensionCapacity);
		}
		/// <summary>
		/// Nc/Nbolts/Tb is the share of Tb that the direct load takes. If Tb comes from
		/// EndPlateSpliceRectBoltsCapacityTb with the same Nc and Nbolts, this reduces to
		/// 1/(1+prying term), so it stays at or below 1 when that term is non-negative. Nbolts of
		/// zero gives an infinite or NaN double rather than an exception.
		/// </summary>
		public double EndPlateSpliceRectBoltsCapacityInAxialTension(Bolt bolt, double Nc, int Nbolts, double Tb)
		{
			double reductionFactor = Nc / Nbolts / Tb;
			double boltTensionCapacity = this.SingleBoltTensionCapacity(bolt);
			return EqEndPlateSpliceBoltCapacityInTension.Calc(Nbolts, reductionFactor, boltTensionCapacity);
		}
		/// <summary>
		/// Bolt force including prying: Nc/Nbolts·(1 + b′/a′·δφ/(1+δφ)), with φ fixed at 1.
		/// Example: Nc/Nbolts = 100, b′/a′ = 1 and δ = 0.5 give 100·(1 + 0.5/1.5) ≈ 133.3.
		/// </summary>
		public double EndPlateSpliceRectBoltsCapacityTb(double Nc, double Nbolts, double e2, double dh, double p, double e1, double t)
		{
			double delta = EqEndPlateCSDeltaFactor.Calc(dh, p);
			double aPrime = e2 + dh / 2.0;
			double bPrime = e1 - dh / 2.0 + t;
			double phi = 1.0;
			return Nc / Nbolts * (1.0 + bPrime / aPrime * (delta * phi / (1.0 + delta * phi)));
		}
		/// <summary>
		/// φ is fixed at 0.9 and u at 1.0 here; only the areas and strengths vary.
		/// </summary>
		public double EndPlateSpliceHSSCircLocalYielding(double Ag, double Fy, double An, double Fu)
		{
			double phi = 0.9;
			double u = 1.0;
			return EqEndPlateSpliceCircularMemberLocalYielding.Calc(phi, Ag, Fy, u, An, Fu);
		}
		public double EndPlateSpliceHSSRectTwoSidesLocalYielding(double Fy, double T, double Lbeff)
		{
			double phiYielding = 0.9;
			return EqEndPlateSpliceRectMemberTwoSideConnLocalYielding.Calc(phiYielding, Fy, T, Lbeff);
		}
		/// <summary>
		/// φ is 0.9 and both g and kt are held at 1.0, so these cases get no reduction from those
		/// two factors.
		/// </summary>
		public double EndPlateSpliceHSSRectFourSidesLocalYielding(double Ag, double Fy, double An, double Fu)
		{
			double phi = 0.9;
			double g = 1.0;
			double kt = 1.0;
			return EqEndPlateSpliceRectMemberFourSideConnLocalYielding.Calc(phi, Ag, Fy, g, An, Fu, kt);
		}
		/// <summary>
		/// Bolt tension check for a two-side moment splice. It combines the bolt's nominal tension
		/// and yield strength with the plate's effective strength Fpl and the equivalent yield-line
		/// width weq.
		/// </summary>
		public double EndPlateSpliceMoment2SidesBoltsInTension(int NTensionBolts, Bolt Bolt, double EndPlateThickness, double PlateFpl, double e1prima, double dprima, double weq, double SectionWallThickness, double SectionDepth, double aP)
		{
			double phiBoltTension = this.PhiBoltTension;
			double boltYieldStrength = this.BoltMinimumYieldingStrength(Bolt.Grade);
			// Removes the factor from the design capacity because the equation applies φ itself.
			// PhiBoltTension must be non-zero.
			double boltNominalTension = this.SingleBoltTensionCapacity(Bolt) / phiBoltTension;
			return EqEndPlateSpliceMoment2SideBoltsAxialTension.Calc(phiBoltTension, NTensionBolts, boltNominalTension, aP, Bolt.Diameter, boltYieldStrength, dprima, weq, e1prima, EndPlateThickness, PlateFpl, SectionDepth, SectionWallThickness);
		}
		/// <summary>
		/// Weighted plate strength used in the moment checks. Example: Fyp = 300 and Fup = 450 give
		/// (300 + 900)/3 = 400.
		/// </summary>
		public double EndPlateSpliceMomentFpl(double PlateFyp, double PlateFup)
		{
			return (PlateFyp + 2.0 * PlateFup) / 3.0;
		}
		public double EndPlateSpliceMoment4SidesBoltsInTension(Bolt Bolt, double e2, double dPrima, double e1Prima)
		{
			double phiBoltTension = this.PhiBoltTension;
			double boltNominalTension = this.SingleBoltTensionCapacity(Bolt) / phiBoltTension;
			return EqEndPlateSpliceMoment4SideBoltsAxialTension.Calc(phiBoltTension, boltNominalTension, dPrima, e1Prima, e2);
		}
		/// <summary>
		/// Equivalent yield-line width weq. It takes the Myl result from EndPlateSpliceMomentMyl,
		/// and EndPlateSpliceMoment2SidesPlateBending consumes it.
		/// </summary>
		public double EndPlateSpliceMomentWeq(double Myl, double SectionDepth, double SectionWallThickness, double EndPlateThickness, double PlateFpl, int NTensionBolts, double BoltHoleDiameter, double e1prima, double dPrima)
		{
			return EqEndPlateSpliceMoment2SideWeq.Calc(Myl, SectionDepth, SectionWallThickness, EndPlateThickness, PlateFpl, NTensionBolts, BoltHoleDiameter, e1prima, dPrima);
		}
		public double EndPlateSpliceMomentMyl(double EndPlateWidth, double EndPlateThickness, double PlateFyp, double dprima, double e1prima, double SectionWidth, double SectionDepth, double SectionWallThickness, double e2, double u, double c, double BoltHoleDiameter)
		{
			double distanceSum = dprima + e1prima;
			// Edge distance measured from the bolt line out to the plate edge, less the offset u.
			double edgeDistance = e2 + e1prima - u;
			// Yield-line width term: twice the edge distance times c, less the section width times
			// d′.
			double widthTerm = 2.0 * edgeDistance * c - SectionWidth * dprima;
			double term34 = EqEndPlateSpliceMoment2Sided34.Calc(e2, edgeDistance, distanceSum, widthTerm, BoltHoleDiameter);
			// Plastic moment per unit width of a rectangular plate, t²·fy/4. Example: a 20 mm
			// plate at fy 300 gives 400·300/4 = 30000 per unit width.
			double plateMomentCapacity = EndPlateThickness * EndPlateThickness * PlateFyp / 4.0;
			return EqEndPlateSpliceMoment2SideMyl.Calc(EndPlateWidth, dprima, distanceSum, SectionWidth, edgeDistance, widthTerm, term34, u, c, e1prima, SectionDepth, SectionWallThickness, plateMomentCapacity);
		}
		/// <summary>
		/// The plate strength is derived internally from Fy and Fu through EndPlateSpliceMomentFpl,
		/// so callers pass the raw strengths rather than Fpl.
		/// </summary>
		public double EndPlateSpliceMoment2SidesPlateBending(int NTensionBolts, Bolt Bolt, double dPrima, double EndPlateThickness, double EndPlateFy, double EndPlateFu, double Weq, double BoltHoleDiameter, double e1Prima, double e2, double SectionDepth, double SectionWallThickness)
		{
			double phiBending = this.PhiBending;
			double boltYieldStrength = this.BoltMinimumYieldingStrength(Bolt.Grade);
			double fpl = this.EndPlateSpliceMomentFpl(EndPlateFy, EndPlateFu);
			return EqEPSpliceM2sBending.Calc(phiBending, NTensionBolts, Bolt.Diameter, boltYieldStrength, dPrima, EndPlateThickness, fpl, Weq, e1Prima, BoltHoleDiameter, SectionDepth, SectionWallThickness);
		}
		/// <summary>
		/// Final step of the four-side chain. It combines the thick, intermediate and thin plate
		/// capacities with PhiBending.
		/// </summary>
		public double EndPlateSpliceMoment4SidesPlateBending(double McThickPlate, double McIntermediatePlate, double McThinPlate)
		{
			return EqEPSpliceM4sBending.Calc(this.PhiBending, McThickPlate, McIntermediatePlate, McThinPlate);
		}
		/// <summary>
		/// Thick-plate mode: M1p against the nominal bolt tension, obtained by dividing by
		/// PhiBoltTension as in the other moment checks.
		/// </summary>
		public double EndPlateSpliceMoment4SidesPlateBendingThickPlate(double M1p, double dPrima, double e1Prima, double h, double SectionDepth, double SectionWallThickness, Bolt Bolt)
		{
			double boltNominalTension = this.SingleBoltTensionCapacity(Bolt) / this.PhiBoltTension;
			return EqEPSpliceM4sThickPlate.Calc(M1p, boltNominalTension, dPrima, e1Prima, h, SectionDepth, SectionWallThickness);
		}
		public double EndPlateSpliceBoltPlasticMomentCapacity(Bolt Bolt)
		{
			double boltYieldStrength = this.BoltMinimumYieldingStrength(Bolt.Grade);
			return EqEPSpliceM4sMb.Calc(Bolt.Diameter, boltYieldStrength);
		}
		/// <summary>
		/// Two intermediate-plate mechanisms are evaluated, and the smaller capacity governs. Mb
		/// comes from EndPlateSpliceBoltPlasticMomentCapacity, and h comes from
		/// EndPlateSpliceFactorH.
		/// </summary>
		public double EndPlateSpliceMoment4SidesPlateBendingIntermediatePlate(double M1p, double M2p, double M4p, double dPrima, double e1Prima, double h, double SectionDepth, double SectionWallThickness, Bolt Bolt, double aP, double Mb)
		{
			double boltNominalTension = this.SingleBoltTensionCapacity(Bolt) / this.PhiBoltTension;
			double firstCapacity = EqEPSpliceM4sIntPlate1.Calc(M2p, dPrima, e1Prima, M1p, Mb, M4p, SectionDepth, SectionWallThickness);
			double secondCapacity = EqEPSpliceM4sIntPlate2.Calc(boltNominalTension, aP, M2p, Mb, e1Prima, h, M4p, M1p, dPrima, SectionDepth, SectionWallThickness);
			return Math.Min(firstCapacity, secondCapacity);
		}
		public double EndPlateSpliceFactorH(double SectionDepth, double DistanceGtoColumn, double e1)
		{
			return EqEPSpliceM4sH.Calc(SectionDepth, DistanceGtoColumn, e1);
		}
		public double EndPlateSpliceMoment4SidesPlateBendingThinPlate(double M1p, double M2p, double M3p, double M5p, double Mb, double dPrima, double e1Prima, double SectionDepth, double SectionWallThickness)
		{
			return EqEPSpliceM4sThinPlate.Calc(M1p, M2p, dPrima, M5p, Mb, e1Prima, M3p, SectionDepth, SectionWallThickness);
		}
		/// <summary>
		/// The M1p to M5p methods share one signature. Each pairs the plate thickness and Fpl with
		/// its own yield-line length, such as those from the EquivalentYieldLine methods.
		/// </summary>
		public double EndPlateSpliceMoment4SidesPlateBendingM1p(double EndPlateThickness, double Fpl, double EquivalentYieldLine)
		{
			return EqEPSpliceM4sM1p.Calc(EndPlateThickness, Fpl, EquivalentYieldLine);
		}
		public double EndPlateSpliceMoment4SidesPlateBendingM2p(double EndPlateThickness, double Fpl, double EquivalentYieldLine)
		{
			return EqEPSpliceM4sM2p.Calc(EndPlateThickness, Fpl, EquivalentYieldLine);
		}
		public double EndPlateSpliceMoment4SidesPlateBendingM3p(double EndPlateThickness, double Fpl, double EquivalentYieldLine)
		{
			return EqEPSpliceM4sM3p.Calc(EndPlateThickness, Fpl, EquivalentYieldLine);
		}
		public double EndPlateSpliceMoment4SidesPlateBendingM4p(double EndPlateThickness, double Fpl, double EquivalentYieldLine)
		{
			return EqEPSpliceM4sM4p.Calc(EndPlateThickness, Fpl, EquivalentYieldLine);
		}
		public double EndPlateSpliceMoment4SidesPlateBendingM5p(double EndPlateThickness, double Fpl, double EquivalentYieldLine)
		{
			return EqEPSpliceM4sM5p.Calc(EndPlateThickness, Fpl, EquivalentYieldLine);
		}
		public double EndPlateSpliceMomentEquivalentYieldLine2(double bPrima, double e1Prima, double e2)
		{
			return EqEPSpliceM4sL2.Calc(bPrima, e1Prima, e2);
		}
		/// <summary>
		/// Arguments are reordered to match the Calc parameter order (bPrima, g, e2, e1Prima, k);
		/// the public order is not the one the equation uses.
		/// </summary>
		public double EndPlateSpliceMomentEquivalentYieldLine3(double bPrima, double e1Prima, double e2, double g, double k)
		{
			return EqEPSpliceM4sL3.Calc(bPrima, g, e2, e1Prima, k);
		}
		public double EndPlateSpliceMomentEquivalentYieldLine4(double dPrima, double e1Prima, double e2)
		{
			return EqEPSpliceM4sL4.Calc(dPrima, e1Prima, e2);
		}
		/// <summary>
		/// Also reordered for the equation: e1Prima and SectionDepth come first and dPrima comes
		/// last.
		/// </summary>
		public double EndPlateSpliceMomentEquivalentYieldLine5(double dPrima, double e1Prima, double e2, double g, double k, double SectionDepth)
		{
			return EqEPSpliceM4sL5.Calc(e1Prima, SectionDepth, g, k, e2, dPrima);
		}
		/// <summary>
		/// Punching-shear capacity. It uses a tensile strength derived from Fpl and two shear
		/// lengths, one along the flange and one along the web. Both shear lengths include the weld
		/// size and the plate thickness.
		/// </summary>
		public double EndPlateSpliceMomentPunchingShear(double Fpl, double EndPlateThickness, double SectionDepth, double SectionWallThickness, double g, double t_weld, double BoltHeadSize)
		{
			double phiYielding = this.PhiYielding;
			double ftp = EqEPSpliceMFtp.Calc(Fpl);
			double lsf = EqEPSpliceMLsf.Calc(SectionDepth, SectionWallThickness, t_weld, EndPlateThickness);
			double lsw = EqEPSpliceMLsw.Calc(g, SectionWallThickness, BoltHeadSize, t_weld, EndPlateThickness);
			return EqEPSpliceMPunchingShear.Calc(phiYielding, ftp, EndPlateThickness, lsf, SectionDepth, SectionWallThickness, lsw, g);
		}
		/// <summary>
		/// Both bolt diameter limits are multiplied by the unit factor, so they come back in the
		/// current internal length units.
		/// </summary>
		public double EndPlateSpliceMinBoltDiameter()
		{
			return 16.0 * GlobalUnitSystem.Length.mm;
		}
		public double EndPlateSpliceMaxBoltDiameter()
		{
			return 24.0 * GlobalUnitSystem.Length.mm;
		}
		/// <summary>
		/// Maps the bool to a rectangular or circular hollow shape and reuses the mitred-knee
		/// width-to-thickness rule.
		/// </summary>
		public double EndPlateSpliceWidthToThicknessRatio(bool IsRectangular, double b, double t)
		{
			return this.HSSMitredKneeWidthToThicknessRatio(IsRectangular ? SectionShapes.HSS_RECT : SectionShapes.HSS_CIRC, b, t);
		}
		/// <summary>
		/// Overload that maps the bool to HSS_RECT or HSS_CIRC and defers to the shape-based
		/// overload.
		/// </summary>
		public double GetSectionEuroCodeClass(bool IsRectangular, double slenderness, double fy)
		{
			return this.GetSectionEuroCodeClass(IsRectangular ? SectionShapes.HSS_RECT : SectionShapes.HSS_CIRC, slenderness, fy);
		}
		public double EndPlateSpliceMinPlateThickness()
		{
			return EqEPSpliceMinPlateThickness.Calc();
		}
		public double EndPlateSpliceMaxPlateThickness()
		{
			return EqEPSpliceMaxPlateThickness.Calc();
		}
		/// <summary>
		/// Moment end plates and axial splices use separate yield-stress limits.
		/// HSSSplicePlateYieldStressMax follows the same split.
		/// </summary>
		public double HSSSpliceMemberYieldStressMax(bool ConsiderAsMomentEndPlate)
		{
			if (ConsiderAsMomentEndPlate)
			{
				return EqHSSSpliceMYieldStressMaxMom.Calc();
			}
			return EqHSSSpliceMYieldStressMax.Calc();
		}
		public double HSSSplicePlateYieldStressMax(bool ConsiderAsMomentEndPlate)
		{
			if (ConsiderAsMomentEndPlate)
			{
				return EqHSSSplicePlateYieldStressMaxMom.Calc();
			}
			return EqHSSSplicePlateYieldStressMax.Calc();
		}
		public double HSSEndPlateSpliceMaxMemberDepth()
		{
			return EqEPSpliceMaxMemberDepth.Calc();
		}
		/// <summary>
		/// Converts a truss weld type to the drawing enum for the three known values. Any other
		/// value throws ArgumentException.
		/// </summary>
		private WeldTypeDraw GetWeldTypeDrawFromTrussWeldType(TrussWeldType weldType)
		{
			switch (weldType)
			{
				case TrussWeldType.Fillet:
					return WeldTypeDraw.Fillet;
				case TrussWeldType.PartialPenetration:
					return WeldTypeDraw.PartialPenetration;
				case TrussWeldType.FullPenetration:
					return WeldTypeDraw.FullPenetration;
				default:
					throw new ArgumentException();
			}
		}
		/// <summary>
		/// Capacity per unit length for a count of connectors, with the long-weld factor kr held at
		/// 1.0.
		/// </summary>
		public double FilletWeldCapacityPerUnitLength(double fuw, double tw, int connectorNumber)
		{
			return EqWeldCapacityPerUnitLength.Calc(connectorNumber, this.PhiWeld(WeldTypeDraw.Fillet), fuw, tw, 1.0);
		}
		public double FilletWeldCapacityPerUnitLength(double fuw, double tw)
		{
			// The literal 1 is an int, so this calls the connector-count overload. Writing 1.0
			// would instead select the length overload and treat the value as a weld length.
			return this.FilletWeldCapacityPerUnitLength(fuw, tw, 1);
		}
		/// <summary>
		/// Applies the long-weld reduction factor kr, a function of weld length lw. A tolerance is
		/// added at each threshold, so a length just over a limit still falls in the lower band.
		/// </summary>
		public double FilletWeldCapacityPerUnitLength(double fuw, double tw, double lw)
		{
			double kr;
			if (lw < 1.7 * GlobalUnitSystem.Length.m + ToleranceForLengths())
			{
				kr = 1.0;
			}
			else if (lw < 8.0 * GlobalUnitSystem.Length.m + ToleranceForLengths())
			{
				// Linear band between 1.7 m and 8 m, with lw converted to plain metres. Example:
				// lw = 5 m gives 1.1 − 0.3 = 0.8. At 8 m the formula gives 0.62, which matches the
				// constant beyond it.
				kr = 1.1 - 0.06 * lw / GlobalUnitSystem.Length.m;
			}
			else
			{
				kr = 0.62;
			}
			return EqWeldCapacityPerUnitLength.Calc(this.PhiWeld(WeldTypeDraw.Fillet), fuw, tw, kr);
		}
		/// <summary>
		/// Multiplies the per-length capacity, already reduced by kr for this lw, by the weld
		/// length and the number of fillets.
		/// </summary>
		public double WeldCapacityForFillets(double fuw, double tw, double lw, int filletsNumber)
		{
			double fuwPerUnitLenth = this.FilletWeldCapacityPerUnitLength(fuw, tw, lw);
			return EqWeldCapacityForFillets.Calc(filletsNumber, fuwPerUnitLenth, lw);
		}
		public double WeldCapacityForFillets(double fuw, double tw, double lw)
		{
			return this.WeldCapacityForFillets(fuw, tw, lw, 1);
		}
		public double WebSidePlateWeldCapacity(double di, double phivw, double e)
		{
			return EqWSPWeldCapacity.Calc(di, phivw, e);
		}
		/// <summary>
		/// Returns a fresh ascending array of eleven sizes from 3 to 22 mm on each call, so callers
		/// may change it without affecting later calls.
		/// </summary>
		public double[] AllowedWeldSizes()
		{
			double[] weldSizes = new double[11];
			weldSizes[0] = 3.0 * GlobalUnitSystem.Length.mm;
			weldSizes[1] = 4.0 * GlobalUnitSystem.Length.mm;
			weldSizes[2] = 5.0 * GlobalUnitSystem.Length.mm;
			weldSizes[3] = 6.0 * GlobalUnitSystem.Length.mm;
			weldSizes[4] = 8.0 * GlobalUnitSystem.Length.mm;
			weldSizes[5] = 10.0 * GlobalUnitSystem.Length.mm;
			weldSizes[6] = 12.0 * GlobalUnitSystem.Length.mm;
			weldSizes[7] = 15.0 * GlobalUnitSystem.Length.mm;
			weldSizes[8] = 18.0 * GlobalUnitSystem.Length.mm;
			weldSizes[9] = 20.0 * GlobalUnitSystem.Length.mm;
			weldSizes[10] = 22.0 * GlobalUnitSystem.Length.mm;
			return weldSizes;
		}
		public double[] AllowedWeldSizesAccordingToWebSidePlateThickness()
		{
			return new double[]
			{
				6.0 * GlobalUnitSystem.Length.mm,
				8.0 * GlobalUnitSystem.Length.mm,
				10.0 * GlobalUnitSystem.Length.mm,
				12.0 * GlobalUnitSystem.Length.mm
			};
		}
		public double[] AllowedWeldSizesForEndPlateCS()
		{
			return new double[]
			{
				6.0 * GlobalUnitSystem.Length.mm,
				8.0 * GlobalUnitSystem.Length.mm,
				10.0 * GlobalUnitSystem.Length.mm
			};
		}
		/// <summary>
		/// The minimum from the plate-thickness equation is raised to a floor of 8 mm for extended
		/// configurations and 6 mm otherwise. Example: an equation result of 5 mm with an extended
		/// plate gives 8 mm.
		/// </summary>
		public double WebSidePlateMinimumWeldSize(double plateThickness, bool extendedConfiguration)
		{
			return Math.Max(EqWSPMinimumWeldSize.Calc(plateThickness), extendedConfiguration ? (8.0 * GlobalUnitSystem.Length.mm) : (6.0 * GlobalUnitSystem.Length.mm));
		}
		public bool IsWeldCategoryAdequateForDetailing()
		{
			return this.m_designParameters.WeldCategory == WeldingCategory.SP;
		}
		/// <summary>
		/// Returns null when the weld category is SP and the integer 8 for any other category.
		/// </summary>
		public int? CheckWeldCategoryForRecommendedDetailing()
		{
			if (this.IsWeldCategoryAdequateForDetailing())
			{
				return null;
			}
			return new int?(8);
		}
		public double EndPlateWeldCapacity(double phiVw, double plateLength)
		{
			return EqEndPlateWebInShearWeld.Calc(phiVw, plateLength);
		}
		public double WeldResultantDesignForcePerUnitLength(double vx, double vy, double vz)
		{
			// When vz tests as zero, the two-component resultant is used; otherwise the
			// three-component equation including axial force is used.
			if (MathEx.IsZero(vz))
			{
				return EqWeldResultantDesignForcePerUnitLength.Calc(vx, vy);
			}
			return EqWeldResultantDesignForceWithAxialPerUnitLength.Calc(vx, vy, vz);
		}
		public double WeldResultantForceXPerUnitLength(double Vx, double Lx)
		{
			return EqWeldResultantForceInXPerUnitLength.Calc(Vx, Lx);
		}
		public double WeldResultantForceYPerUnitLength(double Vy, double Ly)
		{
			return EqWeldResultantForceInYPerUnitLength.Calc(Vy, Ly);
		}
		public double WeldResultantForceZPerUnitLength(double Vz, double Lz)
		{
			return EqWeldResultantForceInZPerUnitLength.Calc(Vz, Lz);
		}
		public double WPCWeldGroupTotalLength(double aw, double dw)
		{
			return EqWCPWeldGroupTotalLengthLw.Calc(aw, dw);
		}
		public double WCPWeldGroupCentroid(double aw, double dw)
		{
			double lw = this.WPCWeldGroupTotalLength(aw, dw);
			return EqWCPWeldGroupCentroidXw.Calc(aw, lw);
		}
		/// <summary>
		/// Resultant per unit length on a weld group of length aw by dw. It builds the total
		/// length, the second moments about x and y, their polar sum and the centroid. The loads
		/// are then split by Nwcp and turned into x and y stresses that include the twist from Mz.
		/// </summary>
		public double WCPWeldGroupResultantForce(double Nw, double Vw, double Mw, double aw, double dw, int Nwcp)
		{
			double lw = this.WPCWeldGroupTotalLength(aw, dw);
			double iwx = EqWCPWeldGroupInertiaIwx.Calc(dw, aw);
			double iwy = EqWCPWeldGroupInertiaIwy.Calc(aw, dw);
			double iwp = EqWCPWeldGroupInertiaIwp.Calc(iwx, iwy);
			// WCPWeldGroupCentroid recomputes lw from aw and dw rather than taking the value
			// already held here.
			double xw = this.WCPWeldGroupCentroid(aw, dw);
			double fx = EqWCPWeldGroupActingFx.Calc(Nw, Nwcp);
			double fy = EqWCPWeldGroupActingFy.Calc(Vw, Nwcp);
			double mz = EqWCPWeldGroupActingMwz.Calc(Mw, Nwcp);
			double dx = EqWCPWeldForceInX.Calc(fx, lw, mz, dw, iwp);
			double dy = EqWCPWeldForceInY.Calc(fy, lw, mz, aw, xw, iwp);
			// Passes vz = 0, so the in-plane two-component resultant applies.
			return this.WeldResultantDesignForcePerUnitLength(dx, dy, 0.0);
		}
		/// <summary>
		/// Treats the welds as parallel lines of length Lw shared equally by connectorNumber
		/// connectors, checked elastically.
		/// </summary>
		public double ElasticEccentricLoadedOutOfPlaneParallelFilletWeldsForce(double Fx, double Vy, double Mz, double Lw, int connectorNumber)
		{
			double vx = Fx / (connectorNumber * Lw);
			double vy = Vy / (connectorNumber * Lw);
			// Mz·Lw/n/(Lw³/6) simplifies to 6Mz/(n·Lw²), the bending stress over a line's elastic
			// modulus Lw²/6. Example: Fx = 0, Mz = 10, n = 2 and Lw = 0.2 give 6·10/(2·0.04) =
			// 750.
			double vzTop = Fx / (connectorNumber * Lw) + Mz * Lw / connectorNumber / (Math.Pow(Lw, 3.0) / 6.0);
			double vzBottom = Fx / (connectorNumber * Lw) - Mz * Lw / connectorNumber / (Math.Pow(Lw, 3.0) / 6.0);
			// Takes the larger magnitude of the top and bottom values, so moments of either sign
			// are covered.
			double vz = Math.Max(Math.Abs(vzTop), Math.Abs(vzBottom));
			return this.WeldResultantDesignForcePerUnitLength(vx, vy, vz);
		}
		/// <summary>
		/// φ of 0.75 is fixed locally rather than read from a class property.
		/// </summary>
		public double DoubleAngleSupportWeldStrength(double fexx, int weldD, double L, double b)
		{
			double phiYieldingxAISC = 0.75;
			return EqAISCDoubleAngleSupportWeldStrength.Calc(phiYieldingxAISC, fexx, weldD, L, b);
		}
		/// <summary>
		/// Only reorders the arguments for GetWeldGroupAvailableStrength.
		/// </summary>
		public double WeldGroupShear(FilletArrangeType filletType, int weldD, Weld weld, double Lw, double Ltop, double Lbot, double ForceAngle, double WeldsEccentricity, int ConnectorNumber)
		{
			return this.GetWeldGroupAvailableStrength(ConnectorNumber, filletType, weldD, weld, ForceAngle, Lw, Ltop, Lbot, WeldsEccentricity);
		}
		public double GetWeldGroupAvailableStrength(int ConnectorNumber, FilletArrangeType FilletType, int WeldD, Weld Weld, double ForceAngle, double Lw, double Ltop, double Lbot, double WeldsEccentricity)
		{
			double C;
			double C2;
			this.WeldGroupCFactors(Weld, FilletType, Lw, Ltop, Lbot, WeldsEccentricity, ForceAngle, out C, out C2);
			return EqAISCWeldGroupAvailableStrength.Calc(ConnectorNumber, WeldD, Lw, C, C2);
		}
		/// <summary>
		/// Lengths and eccentricity are scaled by Lw, so the arrangement has a side length of 1.
		/// Example: Lw = 200, Ltop = 100 and Lbot = 50 give ratios of 0.5 and 0.25. Lw must be
		/// non-zero.
		/// </summary>
		private void WeldGroupCFactors(Weld Weld, FilletArrangeType FilletType, double Lw, double Ltop, double Lbot, double WeldsEccentricity, double ForceAngle, out double C, out double C1)
		{
			// Any FilletType not listed in the switch leaves the arrangement at its default value.
			RWeldArrange arrange = default(RWeldArrange);
			switch (FilletType)
			{
				case FilletArrangeType.Full:
					arrange.CompleteWeld(1.0, Ltop / Lw, Lbot / Lw);
					break;
				case FilletArrangeType.TopLateralBottom:
					arrange.CWeld(1.0, Ltop / Lw, Lbot / Lw);
					break;
				case FilletArrangeType.Lateral:
					arrange.CWeld(1.0, 0.0, 0.0);
					break;
				case FilletArrangeType.LateralBothSides:
					// Welds on both sides use the longer of Ltop and Lbot for the ratio.
					arrange.OnlyBothSidesWeld(1.0, Math.Max(Ltop, Lbot) / Lw);
					break;
			}
			WeldGroupList weldGroupList = new WeldGroupList();
			// C and C1 are produced for the ratio WeldsEccentricity/Lw at the force angle, with 1
			// passed as the fourth argument.
			weldGroupList.GetCFactors(WeldsEccentricity / Lw, ForceAngle, Weld, 1, arrange, out C, out C1);
		}
		/// <summary>
		/// Unlike WeldGroupCFactors, the fillet lengths are passed unscaled. The x centre of
		/// gravity is read from a TWeldGroup built with 0.0 as its first argument.
		/// </summary>
		public double WeldGroupXGravCenter(double fexx, int weldD, double sideFilletLength, double topFilletLength, double bottomFilletLength, double ForceAngle)
		{
			RWeldArrange arrange = default(RWeldArrange);
			arrange.CWeld(sideFilletLength, topFilletLength, bottomFilletLength);
			TWeldGroup tWeldGroup = new TWeldGroup(0.0, ForceAngle, fexx, weldD, arrange);
			return tWeldGroup.XGravCenter;
		}
		/// <summary>
		/// φ is chosen from the weld type, so fillet and penetration welds get their own factors.
		/// </summary>
		public double WebFilletWeldTensionDesignCapacity(WeldTypeDraw weldType, double f_uw, double t_ww, double d, double t_f)
		{
			return EqWeldTension.Calc(this.PhiWeld(weldType), f_uw, t_ww, d, t_f);
		}
		public double WeldGroupDesignForceX(double Fx, double Lx, double Mz, double y, double Iwp)
		{
			return EqWGDesignForcePerUnitLengthX.Calc(Fx, Lx, Mz, y, Iwp);
		}
		public double WeldGroupDesignForceY(double Fy, double Ly, double Mz, double x, double Iwp)
		{
			return EqWGDesignForcePerUnitLengthY.Calc(Fy, Ly, Mz, x, Iwp);
		}
	}
}
