/*
 * Supplies IS 800 design-code calculations for steel connections: I-section classification and
 * bending resistance, a column-web reduction factor, chord-face resistance, and checks for plates,
 * fin plates, angle cleats and splices. Most public methods pass their inputs to a static Eq*
 * class and, where one is needed, add gamma_m0 or gamma_m5 from m_partialSafetyFactors. Some
 * methods branch on m_designParameters flags; some write equation text to ReferencesStorage when
 * it is enabled. The Class 4 bending path runs in a fixed order: effective flange width, then an
 * iterative effective web and neutral axis, then the effective second moment of area, then the
 * smaller elastic modulus.
 */
using System;
using System.Linq;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Analysis;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using General.Core;
using ConnectionDesignFramework.Design;
using ISConnectionDesign.IS800_07.Equations;
using Bentley.Structural.Units;
using MathExtensions;

namespace ISConnectionDesign.IS800_07.DesignCode
{
	public partial class DesignCodeIS : IEffectiveLengths
	{
        #region Class Equations Member
        public double BeamFlangeSlendernessRatio(double b, double tf)
		{
			return EqBeamFlangeSlendernessRatio.Calc(b, tf);
		}

		public double BeamWebSlendernessRatio(double d, double tw)
		{
			return EqBeamWebSlendernessRatio.Calc(d, tw);
		}

		public Types.SectionClassification BeamSectionIClassification(double fy, double bf, double d, double tf, double tw, double k, double k1)
		{
			double epsilon = EpsilonConstant(fy);
			// The flange ratio uses half the flange width as the outstand, so bf = 200 gives b =
			// 100 against tf, while the web ratio takes the full depth d.
			double beamFlangeSlendernessRatio = BeamFlangeSlendernessRatio(bf / 2, tf);
			double beamWebSlendernessRatio = BeamWebSlendernessRatio(d, tw);

			BeamClassificationParameters beamClassificationParameters = new BeamClassificationParameters(beamFlangeSlendernessRatio, beamWebSlendernessRatio, epsilon);

			// Flange ratio, web ratio and epsilon go together into BeamClassification, and its
			// BeamSectionCriticalClassification result is returned unchanged.
			return new BeamClassification().BeamSectionCriticalClassification(beamClassificationParameters);
		}

		/// <summary>
		/// sY is the first moment, about mid-web, of the flange strip removed from the compression
		/// flange, (bf − bw_f)·tf, with a lever arm of hw/2 + tf/2 to the flange mid-thickness.
		/// Dividing it by A1 gives the neutral-axis shift zS. When bw_f equals bf, both outputs are
		/// zero.
		/// </summary>
		private void GetMemberClass4CentroidSectionStep1(double bw_f, double bf, double tf, double hw, double tw, double A1, out double sY, out double zS)
		{
			sY = ((bf * tf) - (bw_f * tf)) * ((hw / 2.0d) + tf / 2.0d);
			zS = sY / A1;
		}

		/// <summary>
		/// Returns psi, the stress ratio across the web depth measured inside the welds. With zS =
		/// 0 the two distances are equal and psi is −1; a shift of the axis moves psi away from −1.
		/// </summary>
		private double GetMemberClass4StressGradient(double hw, double a, double zS)
		{
			return -(((hw / 2.0d) - a - zS) / ((hw / 2.0d) - a + zS));
		}

		private double GetMemberClass4kSigma(double pSi)
		{
			// At psi = −1 this gives 7.81 + 6.29 + 9.78 = 23.88, the web buckling coefficient for
			// symmetric bending.
			return 7.81 - (6.29 * pSi) + (9.78 * Math.Pow(pSi, 2.0d));
		}

		/// <summary>
		/// Effective width of one compression flange outstand, using the 0.43 buckling coefficient
		/// of an outstand. b is the clear outstand beyond half the web and the weld size a. b_w_f
		/// is the flange width kept: two effective outstands plus web and weld. At or below a
		/// slenderness p1 of 0.748 the outstand is fully effective (ro = 1).
		/// </summary>
		private void GetMemberClass4EffectiveWidthOfFlange(double bf, double tw, double tf, double a, double epsilon, out double b_eff_f, out double b_w_f)
		{
			// Example: bf = 200, tw = 10, a = 0, tf = 10, epsilon = 1 gives b = 95 and p1 = 9.5 /
			// 18.62 ≈ 0.51, so ro = 1 and b_w_f = 190 + 10 = 200, the whole flange.
			double b = (bf / 2.0d) - (tw / 2.0d) - a;
			double kSigmaCompressionFlange = 0.43d;
			double p1 = b / tf / (28.4 * epsilon * Math.Sqrt(kSigmaCompressionFlange));
			double ro = p1 <= 0.748 ? 1.0 : (p1 - 0.188) / (Math.Pow(p1, 2.0d));
			b_eff_f = ro * b;
			b_w_f = ((2.0d * b_eff_f) + tw + a);
		}

		/// <summary>
		/// Finds the effective web strips b_1 and b_2 and the neutral-axis shift zS by fixed-point
		/// iteration. Each pass sizes the web for the current zS, removes the ineffective web hole,
		/// and recomputes the centroid from the flange moment plus the hole moment. All outputs
		/// start at zero so every out parameter is set on every path.
		/// </summary>
		private void GetMemberClass4EffectiveWidthOfWeb(double bf, double tf, double hw, double a, double tw, double epsilon, out double zS, out double b_w_f, out double b_1, out double b_2)
		{
			zS = 0.0;
			b_w_f = 0.0;
			b_1 = 0.0;
			b_2 = 0.0;
			double b_eff_f;
			GetMemberClass4EffectiveWidthOfFlange(bf, tw, tf, a, epsilon, out b_eff_f, out b_w_f);
			double sY, hc, be1, be2, steppedZS;
			// Gross area of the effective section: the compression flange counts at width b_w_f,
			// the other flange at its full width bf, and the web at its full depth.
			double A1 = (b_w_f + bf) * tf + (hw * tw);
			// hc receives the first moment from the flange step. Each pass adds the web hole
			// term of that pass to this flange moment.
			GetMemberClass4CentroidSectionStep1(b_w_f, bf, tf, hw, tw, A1, out hc, out zS);
			double hcFlange = hc;
			double previousZS = 0.00;
			// At most 101 passes run; if the centroid never settles, zS keeps the value used in
			// the last pass.
			for (int i = 0; i <= 100; i++)
			{
				// Stops once the recomputed centroid equals the one used. The first pass always
				// sizes the web, also for a fully effective flange (zS = 0).
				if (i != 0 && MathEx.IsApproximatelyEqual(previousZS, zS)) { break; }
				// Every pass after the first uses the centroid computed at the end of the previous
				// pass.
				if (i != 0) { zS = previousZS; }

				double pSi = GetMemberClass4StressGradient(hw, a, zS);
				double longiHWeb = hw - (2 * a);
				double kSigma = GetMemberClass4kSigma(pSi);
				// The web slenderness uses the depth between the welds, hw − 2a, and the buckling
				// coefficient for the current psi.
				double lamdap = (longiHWeb) / tw / (28.4 * epsilon * Math.Sqrt(kSigma));
				// At psi = −1 the limit is 0.5 + √0.14 ≈ 0.874; above it, ro = (lamdap − 0.11) /
				// lamdap².
				double ro = lamdap <= 0.5 + Math.Sqrt(0.085 - 0.055 * pSi) ? 1.0 : (lamdap - (0.055 * (3 + pSi))) / Math.Pow(lamdap, 2.0d);
				double beta = (hw - (2 * a)) / 2.0d + zS;

				// sY is reused here as the effective compressed web depth. At psi = −1 it is ro
				// times half of hw − 2a.
				sY = ro * (longiHWeb / (1.00 - pSi));
				be1 = 0.4 * sY;
				// The effective compressed depth is split 40 % next to the compression flange
				// (be1) and 60 % next to the neutral axis (be2).
				be2 = 0.6 * sY;
				b_1 = be1 + a;
				// Width of the ineffective hole: compressed depth beta minus both effective parts.
				// With ro = 1 and zS = 0, beta and be1 + be2 both equal half of hw − 2a, so the
				// hole is zero and the loop stops on its second pass.
				steppedZS = (beta - be1 - be2);
				b_2 = (hw - (beta + a) + be2);
				// Removes the web hole from the gross area. Its first moment is added to the
				// flange moment with its lever arm from mid-web.
				double Aeff = A1 - steppedZS * tw;
				hc = hcFlange + steppedZS * tw * (hw / 2.00 - b_1 - steppedZS / 2.00);
				// New centroid shift: the combined first moment divided by the reduced area. The
				// next pass compares it with the shift it was computed from.
				previousZS = hc / Aeff;
			}
		}

		/// <summary>
		/// Effective second moment about the shifted neutral axis. h1 and h2 are the distances from
		/// that axis to the two flange–web junctions. Flanges enter as area times squared distance
		/// to their mid-thickness. Each web strip enters with its own b³tw/12 term plus its
		/// parallel-axis term, measured from its junction inward.
		/// </summary>
		private void GetMemberClass4MomentInertiaXX(double hw, double zS, double bw, double bf, double tw, double tf, double b_w_f, double b_1, double b_2, out double h1, out double h2, out double I_eff_y)
		{
			h1 = hw / 2.0d + zS;
			h2 = hw - h1;
			double I1 = b_w_f * tf * Math.Pow(h1 + tf / 2.0d, 2.0d);
			double I2 = bf * tf * Math.Pow(h2 + tf / 2.0d, 2.0d);
			double I3 = (tw * Math.Pow(b_1, 3.0d) / 12.0d) + (b_1 * tw) * Math.Pow(h1 - b_1 / 2.0d, 2.0d);
			double I4 = (tw * Math.Pow(b_2, 3.0d) / 12.0d) + (b_2 * tw) * Math.Pow(h2 - b_2 / 2.0d, 2.0d);
			I_eff_y = I1 + I2 + I3 + I4;
		}

		/// <summary>
		/// Class 4 elastic modulus from the effective section. Distances are taken to the outer
		/// flange faces (h + tf), and the smaller of the two moduli is returned.
		/// </summary>
		private double GetMemberClass4SectionModulus(double hw, double bf, double tw, double tf, double a, double epsilon)
		{
			double bw_f, b1, b2, zS;
			GetMemberClass4EffectiveWidthOfWeb(bf, tf, hw, a, tw, epsilon, out zS, out bw_f, out b1, out b2);

			double h1, h2, I_eff_y;
			GetMemberClass4MomentInertiaXX(hw, zS, hw - 2 * a, bf, tw, tf, bw_f, b1, b2, out h1, out h2, out I_eff_y);

			double Sx_top = I_eff_y / (h1 + tf);
			double Sx_bot = I_eff_y / (h2 + tf);

			return Math.Min(Sx_top, Sx_bot);
		}

		/// <summary>
		/// Chooses the section modulus by class: plastic Zxx for Classes 1 and 2, elastic Sxx for
		/// Class 3, and the iterated effective modulus for Class 4, each times fy / gamma_m0.
		/// </summary>
		public double BendingDesignResistance(SectionShapes shape, double bf, double d, double tf, double tw, double k, double k1, double Sxx, double Zxx, double fy)
		{
			// The shape check runs before the storage flag is saved, so a rejected shape leaves
			// ReferencesStorage untouched.
			if (shape != SectionShapes.I)
				throw new ArgumentException("Only W sections are allowed for this method");
			bool referencesStorageEnabled = ReferencesStorage.Enabled;

			try
			{
				// Recording is off while classifying and sizing, so these steps add no equations;
				// the finally block restores the saved value even if a step throws.
				ReferencesStorage.Enabled = false;

				switch (BeamSectionIClassification(fy, bf, d, tf, tw, k, k1))
				{
					case Types.SectionClassification.Class1:
					case Types.SectionClassification.Class2:
						return Zxx * fy / m_partialSafetyFactors.gamma_m0;
					case Types.SectionClassification.Class3:
						return Sxx * fy / m_partialSafetyFactors.gamma_m0;
					case Types.SectionClassification.Class4:
						// The web depth between flanges is d − 2tf, and the weld size a is zero
						// for a rolled section.
						return GetMemberClass4SectionModulus(d - 2 * tf, bf, tw, tf, 0.00, EpsilonConstant(fy)) * fy / m_partialSafetyFactors.gamma_m0;
					default:
						// Any classification outside the four classes yields a resistance of zero.
						return 0.0;
				}
			}
			finally
			{
				ReferencesStorage.Enabled = referencesStorageEnabled;
			}
		}

		public double BeamFlangeAndWebCompression(double McRd, double h, double tfb)
		{
			return EqFcfbRdBeamFlangeAndWeb.Calc(McRd, h, tfb);
		}

		public double MinimumTensileAction(double memberTensileCapacity)
		{
			// Thirty percent of the member capacity, for example 500 kN gives 150 kN.
			return 0.3 * memberTensileCapacity;
		}

		public double MinimumCompressiveAction(double memberCompressiveCapacity)
		{
			return 0.3 * memberCompressiveCapacity;
		}

		/// <summary>
		/// Picks the omega formula by the range beta falls in and records the matching range text
		/// before returning. The comparisons use MathEx tolerances, so beta equal to 0.5 takes the
		/// first branch. Beta below 0 or above 2 returns 1.0 and records nothing.
		/// </summary>
		public double ReductionFactorOmega(double beta, double beffwc, double twc, double Avc)
		{
			if (MathEx.IsGreaterOrEqualThan(beta, 0.0) && MathEx.IsLessOrEqualThan(beta, 0.5))
			{
				AddEquationForReductionFactorOmega("0.0 ≥ {0}b{0} ≥ 0.5");
				return EqReductionFactorCase1.Calc();
			}
			else if (MathEx.IsGreaterThan(beta, 0.5) && MathEx.IsLessThan(beta, 1.0))
			{
				AddEquationForReductionFactorOmega("0.5 > {0}b{0} > 1.0");
				return EqReductionFactorCase2.Calc(EqReductionFactor1.Calc(beffwc, twc, Avc), beta);
			}
			else if (MathEx.IsEqual(beta, 1.0))
			{
				AddEquationForReductionFactorOmega("{0}b{0} = 1.0");
				return EqReductionFactorCase3.Calc(EqReductionFactor1.Calc(beffwc, twc, Avc));
			}
			else if (MathEx.IsGreaterThan(beta, 1.0) && MathEx.IsLessThan(beta, 2.0))
			{
				AddEquationForReductionFactorOmega("1.0 > {0}b{0} > 2.0");
				var Ip = EqReductionFactor1.Calc(beffwc, twc, Avc);
				var Ipp = EqReductionFactor2.Calc(beffwc, twc, Avc);
				// Between 1 and 2 the case-4 equation takes both reduction factors, each computed
				// from the same beffwc, twc and Avc.
				return EqReductionFactorCase4.Calc(Ip, beta, Ipp);
			}
			else if (MathEx.IsEqual(beta, 2.0))
			{
				AddEquationForReductionFactorOmega("{0}b{0} = 2.0");
				return EqReductionFactorCase5.Calc(EqReductionFactor2.Calc(beffwc, twc, Avc));
			}
			else
			{
				return 1.0;
			}
		}

		public double DesignTensionResistanceUnstiffenedColumnWeb(double omega, double befftwc, double twc, double fywc)
		{
			return EqFtwcRdUnstiffenedColumnWeb.Calc(omega, befftwc, twc, fywc, m_partialSafetyFactors.gamma_m0);
		}

		public double DesignPlasticShearResistanceColumn(double fywc, double Avc)
		{
			return EqDesignPlasticShearResistanceColumn.Calc(fywc, Avc, m_partialSafetyFactors.gamma_m0);
		}

		public double RectangularChordFaceFailureDueToLongitudinalPlateForce(double b0, double fy0, double t0, double h1, double t1, double sigma0)
		{
			double f;

			// N is the chord stress ratio sigma0 / fy0, divided by gamma_m5.
			double N = (sigma0 / fy0) / m_partialSafetyFactors.gamma_m5;

			if (MathEx.IsLessOrEqualThan(N, 0.0))
			{
				// Zero or negative N leaves the full chord-face strength, f = 1.
				f = 1.0;
			}
			else
			{
				// Example: N = 0.5 gives 1.3 × 0.5 = 0.65; N = 0.2 gives 1.04, which is capped at
				// 1.0.
				f = Math.Min(1.0, 1.3 * (1.0 - N));
			}
			return f * fy0 * Math.Pow(t0, 2.0) * (2.0 * h1 / b0 + 4.0 * Math.Sqrt(1.0 - (t1 / b0))) / m_partialSafetyFactors.gamma_m5;
		}

		public double AxialForceAndBendingUniaxialInteraction(double N, double Nd, double My, double Mdy)
		{
			return EqAxialAndMinorAxisBendingInteraction.Calc(N, Nd, My, Mdy);
		}

		public double EndPlateMinimumPlateThicknessFor4_6Bolts(double h_b)
		{
			return EqEndPlateMinimumThicknessFor4_6.Calc(h_b);
		}

		public double EndPlateMinimumPlateThicknessFor8_8Bolts(double h_b)
		{
			return EqEndPlateMinimumThicknessFor8_8.Calc(h_b);
		}
		public double RecommendedDistanceFromPlateBottomEdgeToBottomBeamFlange(double t_p)
		{
			return EqRecommendedDistanceFromPlateBotEdgeToBeamBotFlange.Calc(t_p);
		}

		public double WebSidePlateRecommendedMinimumThickness()
		{
			// A fixed 6 mm, expressed in the global length unit.
			return 6.0 * GlobalUnitSystem.Length.mm;
		}

		public double MaximumWebSidePlateThickness(double p1, double p2)
		{
			// A fixed 50 mm in the global length unit; p1 and p2 do not affect the result.
			return 50.0 * GlobalUnitSystem.Length.mm;
		}

		public double WebSidePlateShearGrossArea(double hp, double tp)
		{
			return EqWebSidePlateShearGrossArea.Calc(hp, tp);
		}

		public double WebSidePlateBlockShearAreaAvn(double tp, double hp, double e1, double diameter, HoleTypes holeType, SlotDirection slotDirection, int n1)
		{
			// The hole size comes from BoltHoleDimension for the bolt diameter, hole type and slot
			// direction, and the same call is used by the other web-side-plate net-area methods.
			double d0 = BoltHoleDimension(diameter, holeType, true, slotDirection);
			return EqWebSidePlateBlockShearAreaAvn.Calc(tp, hp, e1, n1, d0);
		}

		public double WebSidePlateBlockShearAreaAnt(double tp, double p2, double e2, double diameter, HoleTypes holeType, SlotDirection slotDirection, bool isSingleLineOfBolts)
		{
			double d0 = BoltHoleDimension(diameter, holeType, true, slotDirection);

			// The equation class decides from the bolt-line count whether e2 alone or p2 with e2
			// forms the tension path.
			if (EqWebSidePlateBlockShearAreaAnt.Condition(isSingleLineOfBolts))
			{
				return EqWebSidePlateBlockShearAreaAnt.CalcTrue(tp, e2, d0);
			}
			else
			{
				return EqWebSidePlateBlockShearAreaAnt.CalcFalse(tp, p2, e2, d0);
			}
		}

		public double WebSidePShearNetArea(double tp, double hp, double diameter, HoleTypes holeType, SlotDirection slotDirection, int n1)
		{
			var d0 = BoltHoleDimension(diameter, holeType, true, slotDirection);
			return EqWebSidePShearNetArea.Calc(tp, hp, n1, d0);
		}

		public double? MinimumEndPlateLength(double hb)
		{
			// Always 60 % of the beam depth; despite the nullable return type, this method never
			// returns null.
			return 0.6 * hb;
		}

		public double PlateMinimumGrossAreaAtg(double B, double t)
		{
			return EqPlateMinimumGrossAreaInTensionAtg.Calc(B, t);
		}

		public double PlatePlasticMomentResistance(double fy, double w, double t)
		{
			return EqPlatePlasticMomentCapacity.Calc(fy, w, t, m_partialSafetyFactors.gamma_m0);
		}

		public double PlateYieldingMomentDueToPrying(double Te, double lv)
		{
			return EqPlateYieldingMomentDueToPrying.Calc(Te, lv);
		}

		public double PlateBlockShearAtnTensionCaseI(int n1, double t, double p1, double d0)
		{
			return EqPlateBlockShearAtnTensionCaseI.Calc(t, n1, p1, d0);
		}

		public double PlateBlockShearAtnTensionCaseII(int n1, double t, double p1, double d0, double e1)
		{
			return EqPlateBlockShearAtnTensionCaseII.Calc(t, n1, p1, d0, e1);
		}

		public double PlateBlockShearAvnTensionCaseI(int n2, double t, double e2, double p2, double d0)
		{
			return EqPlateBlockShearAvnTensionCaseI.Calc(t, e2, p2, d0, n2);
		}

		public double PlateBlockShearAvnTensionCaseII(int n2, double t, double e2, double p2, double d0)
		{
			return EqPlateBlockShearAvnTensionCaseII.Calc(t, e2, p2, d0, n2);
		}

		public double PlateBlockShearAvgTensionCaseI(int n2, double t, double e2, double p2)
		{
			return EqPlateBlockShearAvgTensionCaseI.Calc(t, e2, p2, n2);
		}

		public double PlateBlockShearAvgTensionCaseII(int n2, double t, double e2, double p2)
		{
			return EqPlateBlockShearAvgTensionCaseII.Calc(t, e2, p2, n2);
		}

		public double BeamFlangeBlockShearAnt(double e1, double t, double d0)
		{
			return EqBeamFlangeBlockShearAtn.Calc(t, e1, d0);
		}

		public double BeamFlangeBlockShearAgt(double e1, double t)
		{
			return EqBeamFlangeBlockShearAtg.Calc(e1, t);
		}

		public double BeamFlangeBlockShearAnv(double e2, double t, double p2, double d0, double n2)
		{
			return EqBeamFlangeBlockShearAvn.Calc(t, e2, p2, d0, n2);
		}

		public double BeamFlangeBlockShearAgv(double e2, double t, double p2, double n2)
		{
			return EqBeamFlangeBlockShearAvg.Calc(t, e2, p2, n2);
		}

		public double SpliceMemberFlangeBlockShearAtn(double t, double e2, double d0)
		{
			return EqSpliceMemberFlangeBlockShearAtn.Calc(t, e2, d0);
		}

		public double SpliceMemberFlangeBlockShearAtg(double t, double e2)
		{
			return EqSpliceMemberFlangeBlockShearAtg.Calc(e2, t);
		}

		public double SpliceMemberFlangeBlockShearAvn(double t, double e1, double p1, double d0, int n1)
		{
			return EqSpliceMemberFlangeBlockShearAvn.Calc(t, e1, p1, d0, n1);
		}

		public double SpliceMemberFlangeBlockShearAvg(double t, double e1, double p1, int n1)
		{
			return EqSpliceMemberFlangeBlockShearAvg.Calc(t, e1, p1, n1);
		}

		public double PlateAnetTension(int n1, double t, double hp, double d0)
		{
			return EqPlateAnetTension.Calc(t, hp, d0, n1);
		}

		public double PlateAtgTension(double t, int n1, double p1, double e1)
		{
			return EqPlateAtgTension.Calc(t, n1, p1, e1);
		}

		public double PlateElasticSectionModulus(double tp, double hp)
		{
			// The overloads without a connector count use one connector; this holds for every
			// paired overload below.
			return PlateElasticSectionModulus(tp, hp, 1);
		}

		public double PlateElasticSectionModulus(double tp, double hp, int connectorNumber)
		{
			return EqPlateElasticSectionModulus.Calc(connectorNumber, tp, hp);
		}

		public double PlatePlasticSectionModulus(double tp, double hp)
		{
			return PlatePlasticSectionModulus(tp, hp, 1);
		}

		public double PlatePlasticSectionModulus(double tp, double hp, int connectorNumber)
		{
			return EqPlatePlasticSectionModulus.Calc(connectorNumber, tp, hp);
		}

		public double InteriorFlangePlateElasticSectionModulus(double Lfp, double bifp, double tfp)
		{
			return EqInternalFlangeCoverPlatesElasticModulus.Calc(Lfp, bifp, tfp);
		}

		public bool IsConnectorHeigthSmallerThanBendingShearLimit(double hp, double z)
		{
			// The comparison is strict, and it is computed before any equation text is recorded.
			var result = hp < 2.73 * z;
			if (ReferencesStorage.Enabled)
				ReferencesStorage.AddEquation($"hp < 2.73*z", "1", PriorityType.Medium);

			return result;
		}

		public bool IsLongPlate(double z, double tp)
		{
			// Equivalent to z > 6.67·tp, for example tp = 10 mm needs z above about 66.7 mm.
			var result = MathEx.IsGreaterThan(z, tp / 0.15);
			if (ReferencesStorage.Enabled)
				ReferencesStorage.AddEquation($"z > tp/0.15", "1", PriorityType.Medium);

			return result;
		}

		public double PlateBendingStrength(double Wel, double fy, int connectorNumber)
		{
			return EqPlateBendingStrength.Calc(connectorNumber, Wel, fy, m_partialSafetyFactors.gamma_m0);
		}

		public double PlateBendingStrength(double Wel, double fy)
		{
			return PlateBendingStrength(Wel, fy, 1);
		}

		public double? PlateLateralTorsionalBucklingBendingStrength(double tp, double hp, double zp, double fy)
		{
			// Steps run in order: elastic modulus, imperfection factor, slenderness, phiLT,
			// reduction factor xi, compressive stress fcd, then bending strength.
			double Wel = PlateElasticSectionModulus(tp, hp);
			double iLT = EqDesignFinPlateLTBImperfectionFactor.Calc();
			double lamda = EqDesignFinPlateLTBSlenderness.Calc(zp, hp, tp);
			double phiLT = EqFactorPHILTForLateralTorsionalBuckling.Calc(iLT, lamda);
			// When phiLT² − λ² is below zero (within MathEx tolerance), no reduction factor is
			// computed and the method returns null, so callers must handle a missing strength.
			double? xi = (MathEx.IsLessThan(Math.Pow(phiLT, 2.0) - Math.Pow(lamda, 2.0), MathEx.ZERO)) ? null : EqReductionFactorForLateralTorsionalBuckling.Calc(phiLT, lamda);

			if (xi == null)
				return null;

			double fcd = EqPlateLateralTorsionalBucklingCompressiveStress.Calc(xi.Value, fy, m_partialSafetyFactors.gamma_m0);

			return EqPlateLateralTorsionalBucklingBendingStrength.Calc(Wel, fcd);
		}

		public double DesignFinPlateLTBResistance(double mcd, double mbd, double tp, double zp, int connectorNumber)
		{
			double kapa = EqDesignFinPlateLTBKappaFactor.Calc();

			// The equation class decides from zp and tp whether buckling governs; only the true
			// branch uses mbd and kappa, while the other uses mcd alone.
			if (EqDesignFinPlateLTBResistance.Condition(zp, tp))
			{
				return EqDesignFinPlateLTBResistance.CalcTrue(connectorNumber, mbd, kapa, mcd);
			}
			else
			{
				return EqDesignFinPlateLTBResistance.CalcFalse(connectorNumber, mcd);
			}
		}

		public double DesignFinPlateLTBResistance(double mcd, double mbd, double tp, double zp)
		{
			return DesignFinPlateLTBResistance(mcd, mbd, tp, zp, 1);
		}

		public double FinPlateRequiredMoment(double zp, double V)
		{
			return V * zp;//z - distance between the end of the plate to the side of the beam of the connection where the fin plate is welded
		}

		/// <summary>
		/// True only for T and corner joints with an I-shaped support when the design parameters
		/// report a connection on the opposite side of the web.
		/// </summary>
		public bool SupportWebLoadedBothSidesApply(JointType supportPositionType, bool isSupportIShaped)
		{
			if (supportPositionType == JointType.T_Joint || supportPositionType == JointType.CornerJoint)
				return (isSupportIShaped && m_designParameters.HasOppositeConnectionOnWeb);
			else
				return false;
		}

		/// <summary>
		/// For T and corner joints this requires a punchable support and no opposite connection, so
		/// it and the both-sides check are never both true there; for continuous beams it holds for
		/// any support that is not I-shaped.
		/// </summary>
		public bool SupportWebLoadedOneSidesApply(JointType supportPositionType, bool isSupportIShaped, bool isPunchableSupportingMember)
		{
			if (supportPositionType == JointType.T_Joint || supportPositionType == JointType.CornerJoint)
				return (isPunchableSupportingMember && (!m_designParameters.HasOppositeConnectionOnWeb));
			else if (supportPositionType == JointType.ContinousBeam)
				return !isSupportIShaped;
			else
				return false;
		}

		public double BendingMomentDueToEccentricity(double V, double e)
		{
			return EqBendingMomentDueToEccentricity.Calc(V, e);
		}

		public double NominalFinPlatePlasticShearGrossSection(double Av, double fy, int connectorNumber)
		{
			return EqNominalFinPlatePlasticShearGrossSection.Calc(connectorNumber, Av, fy);
		}

		public double NominalFinPlatePlasticShearGrossSection(double Av, double fy)
		{
			return NominalFinPlatePlasticShearGrossSection(Av, fy, 1);
		}

		public double AngleMomentCapacity(double fy, double Z)
		{
			return EqAngleMomentCapacity.Calc(fy, Z, m_partialSafetyFactors.gamma_m0);
		}

		public double BearingLengthRequiredAtTheRootLineOfTheBeam(double V, double beamTw, double beamFy)
		{
			// Bearing stress is found from beamFy and gamma_m0 first, then the length needed to
			// carry V through the beam web of thickness beamTw.
			double beamFybr = EqDesignSAMemberBearingStress.Calc(beamFy, m_partialSafetyFactors.gamma_m0);
			return EqDesignSACleatBearingLength.Calc(V, beamFybr, beamTw);
		}

		public double BearingLengthOnCleat(double b, double beamTf, double beamRb)
		{
			return EqDesignSABearingLengthOnCleat.Calc(b, beamTf, beamRb);
		}

		public double RequiredLengthOfOutstandingLeg(double b, double gap)
		{
			// The outstanding leg must cover the bearing length plus the gap, for example 60 + 10
			// = 70 mm.
			return b + gap;
		}

		public double DistanceFromBearingEndToAngleRoot(double b1, double gap, double angleThickness, double angleFilletRadius)
		{
			return EqDesignSALengthEndBearingToRoot.Calc(b1, gap, angleThickness, angleFilletRadius);
		}

		public double MomentAtRootOfAngleDueLoad(double V, double b1, double b2)
		{
			// Arguments reach the equation in the order V, b2, b1.
			return EqSAMomentAtAngleRoot.Calc(V, b2, b1);
		}

		public double SpliceMaximumFlangeForce(double Nfc, double Nft)
		{
			return EqSpliceMaximumFlangeForce.Calc(Nfc, Nft);
		}

		public double OuterFlangePlateAxialRatio(double Aof, double Aif, bool effectiveInteriorPlates)
		{
			if (EqOuterFlangePlateAxialRatio.Condition(effectiveInteriorPlates))
			{
				return EqOuterFlangePlateAxialRatio.CalcTrue(Aof, Aif);
			}
			else
			{
				// When the interior plates are not taken as effective, the ratio comes from an
				// equation that ignores both areas.
				return EqOuterFlangePlateAxialRatio.CalcFalse();
			}
		}

		public double InnerFlangePlateAxialRatio(double Aof, double Aif, bool effectiveInteriorPlates)
		{
			if (EqInnerFlangePlateAxialRatio.Condition(effectiveInteriorPlates))
			{
				// Areas are passed as Aif then Aof, the reverse of the outer-plate call.
				return EqInnerFlangePlateAxialRatio.CalcTrue(Aif, Aof);
			}
			else
			{
				return EqInnerFlangePlateAxialRatio.CalcFalse();
			}
		}

		public double MaximumAbsoluteFlangeForce(double Nftop, double Nfbot)
		{
			return EqSpliceMaximumAbsoluteFlangeForce.Calc(Nftop, Nfbot);
		}

		public double FlangeCoverPlateNetTransversalArea(double tp, double b, double d0, int n2)
		{
			return EqFlangePlateNetArea.Calc(tp, b, n2, d0);
		}

		public double FlangePlateBlockShearNetShearArea(double tp, double e1, double p1, double d0, int n1)
		{
			return EqFlangePlateNetShearArea.Calc(tp, e1, n1, p1, d0);
		}

		public double FlangePlateBlockShearNetTensionArea(double p2, double e2, double tp, double d0)
		{
			// The equation class compares p2 with e2 to pick which dimension forms the net tension
			// width; the gross tension area below chooses the same way.
			if (EqFlangePlateNetTensionArea.Condition(p2, e2))
			{
				return EqFlangePlateNetTensionArea.CalcTrue(tp, p2, d0);
			}
			else
			{
				return EqFlangePlateNetTensionArea.CalcFalse(tp, e2, d0);
			}
		}

		public double FlangePlateBlockShearGrossShearArea(double tp, double e1, double p1, int n1)
		{
			return EqFlangePlateGrossShearArea.Calc(tp, e1, n1, p1);
		}

		public double FlangePlateBlockShearGrossTensionArea(double p2, double e2, double tp)
		{
			if (EqFlangePlateGrossTensionArea.Condition(p2, e2))
			{
				return EqFlangePlateGrossTensionArea.CalcTrue(tp, p2);
			}
			else
			{
				return EqFlangePlateGrossTensionArea.CalcFalse(tp, e2);
			}
		}

		public double FlangeCoverPlateMinimumThickness(double tfuc)
		{
			return EqFlangeCoverPlateMinimumThickness.Calc(tfuc);
		}

		public double FlangeCoverPlateMinimumLength(double buc)
		{
			return EqFlangeCoverPlateMinimumLength.Calc(buc);
		}

		public double FlangeCoverPlateMinimumWidth(double buc)
		{
			return EqFlangeCoverPlateMinimumWidth.Calc(buc);
		}

		public double PackedSpliceBoltMinimumDiameter(double tpa)
		{
			return EqPackedSpliceBoltMinimumDiameter.Calc(tpa);
		}

		public double ColumnTopFlangeResultantForce(double P, double M, double h, double Af1, double A1)
		{
			// When the beam flanges carry the whole moment, Af1 and A1 are ignored and 1 and 2 go
			// to the equation, fixing their ratio at 0.5; the bottom-flange method does the same.
			if (m_designParameters.BeamFlangesCarryWholeMoment)
				return EqColumnTopFlangeResultantForce.Calc(P, 1, 2, M, h);
			else
				return EqColumnTopFlangeResultantForce.Calc(P, Af1, A1, M, h);
		}

		public double ColumnBottomFlangeResultantForce(double P, double M, double h, double Af1, double A1)
		{
			if (m_designParameters.BeamFlangesCarryWholeMoment)
				return EqColumnBottomFlangeResultantForce.Calc(P, 1, 2, M, h);
			else
				return EqColumnBottomFlangeResultantForce.Calc(P, Af1, A1, M, h);
		}

        #endregion

        #region Not set
        public double WebSpliceMemberWebInertia(double hb, double tfTop, double tfBottom, double tw)
		{
			return EqWebSpliceMemberWebInertia.Calc(hb, tfTop, tfBottom, tw);
		}

		double BeamTopFlangeForceDueToMoment(double M, double Ix, double hb, double tfTop, double tfBottom, double tw)
		{
			double Ixw;

			// Setting the web inertia to zero when flanges carry the whole moment gives the web no
			// share of M.
			if (m_designParameters.BeamFlangesCarryWholeMoment)
				Ixw = 0.0;
			else
				Ixw = WebSpliceMemberWebInertia(hb, tfTop, tfBottom, tw);

			return EqBeamFlangeForceDueToMoment.Calc(Ixw, Ix, M, hb, tfTop);
		}

		private double BeamFlangeForceDueToAxial(double Aw, double A, double P)
		{
			return EqBeamFlangeForceDueToAxial.Calc(Aw, A, P);
		}
		#endregion
	}
}
