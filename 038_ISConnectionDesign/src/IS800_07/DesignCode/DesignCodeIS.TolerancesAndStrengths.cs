/*
 * Supplies IS 800:2007 material strengths, comparison tolerances and member and connection
 * resistance formulas as one part of the DesignCodeIS class. Yield and tensile strengths are found
 * in two steps: a nominal yield stress is first mapped to a steel grade through thresholds lowered
 * by the stress tolerance, and that grade then selects a table value. Most resistance methods
 * forward their inputs to equation classes and add gamma_m0 or gamma_m1 from the
 * PartialSafetyFactors built in the constructor. Several methods chain equations, for example
 * shear lag factor, then effective net area, then net-section rupture. Check outcomes are written
 * to ReferencesStorage as formatted equations tagged with a clause reference.
 */
using System;
using System.Linq;
using Bentley.Structural.Units;
using MathExtensions;
using ISConnectionDesign.IS800_07.Equations;
using SteelFrameConnectionElements.Analysis;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;

namespace ISConnectionDesign.IS800_07.DesignCode
{
	public partial class DesignCodeIS : IEffectiveLengths
	{
		/// <summary>
		/// Builds the partial safety factors from the field fabrication flag; every method below
		/// that passes gamma_m0 or gamma_m1 reads them from this instance.
		/// </summary>
		public DesignCodeIS(DesignParametersIS designParameters)
		{
			m_designParameters = designParameters;
			m_partialSafetyFactors = new PartialSafetyFactors(designParameters.FieldFabrication);
		}


		#region Tolerances
		/// <summary>
		/// Each tolerance is a fixed amount multiplied by the current GlobalUnitSystem unit, so
		/// comparisons use the same units as the values they are compared with.
		/// </summary>
		public static double ToleranceForLengths()
		{
			return 0.1 * GlobalUnitSystem.Length.mm; 
		}

		public static double ToleranceForForces()
		{
			return 0.001 * GlobalUnitSystem.Force.N; 
		}

		public static double ToleranceForMoments()
		{
			return 0.001 * GlobalUnitSystem.Force.N * GlobalUnitSystem.Length.mm; 
		}

		/// <summary>
		/// Used below to lower each grade threshold in the grade lookups and to pad the plastic
		/// distribution check.
		/// </summary>
		public static double ToleranceForStresses()
		{
			return 0.003 * GlobalUnitSystem.Stress.MPa; 
		}
		#endregion Tolerances


		#region Safety checks
		/// <summary>
		/// Returns val1 &lt;= val2 and records the comparison: the ≤ form with ref1 when it holds,
		/// the &gt; form with ref2 when it fails.
		/// </summary>
		public static bool IsLessOrEqualThan(double val1, double val2, string eq1, string eq2, string ref1, string ref2)
		{//To show the references for failed checks in red color
			bool isLessOrEqual = val1 <= val2;
			// The equation texts are format strings whose placeholders {0}, {1} and {2} become the
			// markup tokens ~symbol~, ~*s~ and ~*S~, so "F{1}t,Rd{1}" becomes "F~*s~t,Rd~*s~"; any
			// other placeholder index makes string.Format throw FormatException.
			eq1 = string.Format(eq1, "~symbol~", "~*s~", "~*S~");
			eq2 = string.Format(eq2, "~symbol~", "~*s~", "~*S~");
			if (isLessOrEqual)
			{
				ReferencesStorage.AddEquation(string.Format("{0} ≤ {1}", eq1, eq2), ref1);
			}
			else
			{
				ReferencesStorage.AddEquation(string.Format("{0} > {1}", eq1, eq2), ref2);
			}
			return isLessOrEqual;
		}

		/// <summary>
		/// Uses the same reference whether the check passes or fails.
		/// </summary>
		public static bool IsLessOrEqualThan(double val1, double val2, string eq1, string eq2, string reference)
		{
			return IsLessOrEqualThan(val1, val2, eq1, eq2, reference, reference);
		}

		/// <summary>
		/// Plain product Fy · Ag with no partial safety factor, unlike TensionYieldingGrossSection.
		/// </summary>
		public static double MaximumAllowedCapacityForce(double Ag, double Fy)
		{ //pt.1-8 6.2.4 
			return Fy * Ag;
		}
		#endregion Safety checks


		#region IS800-07
		private readonly AlphaChart m_alphaChart = new AlphaChart(); // Table 8
		
		/// <summary>
		/// Each threshold is lowered by ToleranceForStresses, so a value only just under a nominal
		/// grade strength still counts as that grade. For example, 249.998 MPa is not below
		/// 249.997, so it falls through to the 300 MPa test and maps to E250A, while 164 MPa maps
		/// to E165.
		/// </summary>
		private SteelGrade GetMaterialSteelGrade(double fyn)
		{
			if (fyn < 165 * GlobalUnitSystem.Stress.MPa - ToleranceForStresses())
			{
				return SteelGrade.E165;
			}

			if (fyn < 250 * GlobalUnitSystem.Stress.MPa - ToleranceForStresses())
			{
				return SteelGrade.E165;
			}

			if (fyn < 250 * GlobalUnitSystem.Stress.MPa - ToleranceForStresses())
			{
				return SteelGrade.E165;
			}

			if (fyn < 250 * GlobalUnitSystem.Stress.MPa - ToleranceForStresses())
			{
				return SteelGrade.E165;
			}

			if (fyn < 300 * GlobalUnitSystem.Stress.MPa - ToleranceForStresses())
			{
				return SteelGrade.E250A;
			}

			if (fyn < 350 * GlobalUnitSystem.Stress.MPa - ToleranceForStresses())
			{
				return SteelGrade.E300;
			}

			if (fyn < 410 * GlobalUnitSystem.Stress.MPa - ToleranceForStresses())
			{
				return SteelGrade.E350;
			}

			if (fyn < 450 * GlobalUnitSystem.Stress.MPa - ToleranceForStresses())
			{
				return SteelGrade.E410;
			}

			if (fyn < 450 * GlobalUnitSystem.Stress.MPa - ToleranceForStresses())
			{
				return SteelGrade.E410;
			}
			
			// Any fyn of at least 449.997 MPa ends here.
			return SteelGrade.E450E;
		}

		/// <summary>
		/// Uses the same tolerance-lowered steps for hollow sections: fyn = 240 MPa is not below
		/// 239.997, but it is below 309.997, so it maps to HFC240.
		/// </summary>
		private SteelGrade GetHollowSectionMaterialSteelGrade(double fyn)
		{
			if (fyn < 210 * GlobalUnitSystem.Stress.MPa - ToleranceForStresses())
			{
				return SteelGrade.HFC210;
			}

			if (fyn < 240 * GlobalUnitSystem.Stress.MPa - ToleranceForStresses())
			{
				return SteelGrade.HFC210;
			}

			if (fyn < 310 * GlobalUnitSystem.Stress.MPa - ToleranceForStresses())
			{
				return SteelGrade.HFC240;
			}
			
			return SteelGrade.HFC310;
		}

		/// <summary>
		/// Maps fyn to a grade and passes t, together with that grade's row of three raw MPa
		/// values, to MinimumYieldStrengthByThickness, which picks the value that applies to the
		/// thickness.
		/// </summary>
		public double MinimumYieldStrength(double t, double fyn)
		{
			switch (GetMaterialSteelGrade(fyn))
			{
				case SteelGrade.E165:
					return MinimumYieldStrengthByThickness(t, new[] { 165.0, 165.0, 165.0 });
				case SteelGrade.E250A:
					return MinimumYieldStrengthByThickness(t, new[] { 250.0, 240.0, 230.0 });
				case SteelGrade.E250B:
					return MinimumYieldStrengthByThickness(t, new[] { 250.0, 240.0, 230.0 });
				case SteelGrade.E250C:
					return MinimumYieldStrengthByThickness(t, new[] { 250.0, 240.0, 230.0 });
				case SteelGrade.E300:
					return MinimumYieldStrengthByThickness(t, new[] { 300.0, 290.0, 280.0 });
				case SteelGrade.E350:
					return MinimumYieldStrengthByThickness(t, new[] { 350.0, 330.0, 320.0 });
				case SteelGrade.E410:
					return MinimumYieldStrengthByThickness(t, new[] { 410.0, 390.0, 380.0 });
				case SteelGrade.E450D:
					return MinimumYieldStrengthByThickness(t, new[] { 450.0, 430.0, 420.0 });
				case SteelGrade.E450E:
					return MinimumYieldStrengthByThickness(t, new[] { 450.0, 430.0, 420.0 });
				
				default:
					// A grade with no row here returns the nominal fyn unchanged.
					return fyn;
			}
		}
		
		/// <summary>
		/// Returns the grade's nominal yield strength rather than fyn itself, so fyn = 300 MPa
		/// gives 240 MPa (HFC240).
		/// </summary>
		public double MinimumYieldStrengthForHollowSections(double fyn)
		{
			switch (GetHollowSectionMaterialSteelGrade(fyn))
			{
				case SteelGrade.HFC210:
					return 210 * GlobalUnitSystem.Stress.MPa;
				case SteelGrade.HFC240:
					return 240 * GlobalUnitSystem.Stress.MPa;
				case SteelGrade.HFC310:
					return 310 * GlobalUnitSystem.Stress.MPa;
				default:
					return fyn;
			}
		}

		/// <summary>
		/// Looks the grade up from fyn and returns its minimum tensile strength; E250A, E250B and
		/// E250C share 410 MPa.
		/// </summary>
		public double MinimumTensileStrength(double fyn)
		{
			switch (GetMaterialSteelGrade(fyn))
			{
				case SteelGrade.E165:
					return 290 * GlobalUnitSystem.Stress.MPa;
				case SteelGrade.E250A:
				case SteelGrade.E250B:
				case SteelGrade.E250C:
					return 410 * GlobalUnitSystem.Stress.MPa;
				case SteelGrade.E300:
					return 440 * GlobalUnitSystem.Stress.MPa;
				case SteelGrade.E350:
					return 490 * GlobalUnitSystem.Stress.MPa;
				case SteelGrade.E410:
					return 540 * GlobalUnitSystem.Stress.MPa;
				case SteelGrade.E450D:
					return 570 * GlobalUnitSystem.Stress.MPa;
				case SteelGrade.E450E:
					return 590 * GlobalUnitSystem.Stress.MPa;
				default:
					// The fallback matches the E165 value.
					return 290 * GlobalUnitSystem.Stress.MPa;
			}
		}

		/// <summary>
		/// Uses the hollow-section grade mapping, so fyn = 320 MPa maps to HFC310 and gives 450
		/// MPa.
		/// </summary>
		public double MinimumTensileStrengthForHollowSections(double fyn)
		{
			switch (GetHollowSectionMaterialSteelGrade(fyn))
			{
				case SteelGrade.HFC210:
					return 330 * GlobalUnitSystem.Stress.MPa;
				case SteelGrade.HFC240:
					return 410 * GlobalUnitSystem.Stress.MPa;
				case SteelGrade.HFC310:
					return 450 * GlobalUnitSystem.Stress.MPa;
				default:
					return 330 * GlobalUnitSystem.Stress.MPa;
			}
		}

		public string Description => "IS 800 : 2007";

		public double MinimumNotchDimension()
		{
			return 1.0 * GlobalUnitSystem.Length.mm;
		}

		public bool FrictionGripAtBeamSide
		{
			get { return m_designParameters.ConsiderSlipResistanceAtBeam; }
		}

		public bool FrictionGripAtSupportSide
		{
			get { return m_designParameters.ConsiderSlipResistanceAtSupport; }
		}

		public double CentreOfPressure
		{
			get { return m_designParameters.CentreOfPressure; }
		}

		public bool IsColumnEnd
		{
			get { return m_designParameters.IsColumnEnd; }
		}

		public bool IsFullPlasticDistributionAssumed(double FtxRd, double FtRd, double d, double tp, double tfc, double fu, double fyp, double fyfc, ref bool overrideCheck)
		{
			string reference = "pt.1-8 6.2.7.2(9)";
			// The limit is 1.9 · FtRd raised by the stress tolerance; for example, FtRd = 100
			// gives a limit just above 190.
			bool fulPlasticTensionDistruibution = IsLessOrEqualThan(FtxRd, 1.9 * FtRd + ToleranceForStresses(), 
				"F{1}tx,Rd{1}", "1.9 * F{1}t,Rd{1}", reference);
			if (fulPlasticTensionDistruibution)
			{
				ReferencesStorage.AddEquation("→ Plastic distribution can be assumed", reference);
			}
			else
			{
				ReferencesStorage.AddEquation("→ Plastic distribution can not be assumed", reference);
			}

			return fulPlasticTensionDistruibution; //For the moment there is no provision for the prying effect
		}

		public double MinimumNotchDepth(double tf, double rb, double tfs, double rs)
		{//Table 8.1.3
			return 0.0;
		}

		public double MaximumNotchDepth(double hb)
		{
			return EqMaxNotchDepthLocalStability.Calc(hb);
		}

		public double MaximumNotchLength(double hb)
		{
			return EqMaxNotchLengthLocalStability.Calc(hb);
		}

		public double EndPlateMaximumNotchLengthToPreventWebBuckling(double tw)
		{
			return EqEndPlateMaxNotchLengthToPreventWebBuckling.Calc(tw);
		}

		public double ConnectorMimimumLength(double hb)
		{
			return EqMinConnectorLength.Calc(hb);
		}

		/// <summary>
		/// A top location uses the overall depth, e, the bottom notch depth and ktop; otherwise
		/// both notch depths and both k factors are used and e is ignored.
		/// </summary>
		public double ConnectorMaximumLength(bool topLocation, double hb, double e, double dnt, double dnb, double ktop, double kbot)
		{
			if (topLocation)
			{
				return EqMaxConnectorLengthLocationTop.Calc(hb, e, dnb, ktop);
			}
			else
			{
				return EqMaxConnectorLength.Calc(hb, dnt, ktop, dnb, kbot);
			}
		}

		//pt 1-8 6.2.3 Tension yielding capacity, Tdg
		public double TensionYieldingGrossSection(double Ag, double fy, int connectorNumber)
		{
			// Tension yielding uses gamma_m0; connectorNumber is passed through to the equation as
			// the count of connectors.
			return EqTensionYieldingGrossSection.Calc(connectorNumber, Ag, fy, m_partialSafetyFactors.gamma_m0);
		}

		public double TensionYieldingGrossSection(double Ag, double fy)
		{
			// Single-connector form.
			return TensionYieldingGrossSection(Ag, fy, 1);
		}
		
		/// <summary>
		/// A full-depth web uses the beam depth, both flange thicknesses and the web; otherwise
		/// only the plate height h_p and the web thickness are used.
		/// </summary>
		public double BeamWebTensionNetArea(bool isFullDepth, double h_b, double h_p, double tf_Top, double tf_Bottom, double t_w)
		{
			if (isFullDepth)
			{
				return EqBeamWebTensionNetArea.CalcTrue(h_b, tf_Top, tf_Bottom, t_w);
			}
			else
			{
				return EqBeamWebTensionNetArea.CalcFalse(h_p, t_w);
			}
		}

		//pt 1-8 6.2.4 Tension rupture capacity at net section, Tdn
		public double TensionRuptureNetSection(double An, double fu, int connectorNumber)
		{
			// Net-section rupture uses gamma_m1, while gross yielding uses gamma_m0.
			return EqTensionRuptureNetSection.Calc(connectorNumber, An, fu, m_partialSafetyFactors.gamma_m1);
		}

		public double TensionRuptureNetSection(double An, double fu)
		{
			return TensionRuptureNetSection(An, fu, 1);
		}
		
		/// <summary>
		/// Areas are scaled by leg counts before the call: with two in-plane legs the connected
		/// area is 2 · Anc, and with one outstanding leg it stays Ago.
		/// </summary>
		public double TensionRuptureStrengthSingleAnglesAndOtherSections(double Anc, double Ago, double beta, double fy, double fu, int outstandingLegsNumber, int inPlaneLegsNumber)
		{
			return EqTensionRuptureShearLagForAnglesChannelsAndWideFlangeSections.Calc(inPlaneLegsNumber * Anc, fu, m_partialSafetyFactors.gamma_m1, beta, outstandingLegsNumber * Ago, fy, m_partialSafetyFactors.gamma_m0);
		}
		
		public double BetaFactorForTensionShearLag(double w, double t, double fy, double fu, double bs, double Lc)
		{
			return EqBetFactorForShearLagAnglesChannelsAndWideFlange.Calc(w, t, fy, fu, bs, Lc, m_partialSafetyFactors.gamma_m0, m_partialSafetyFactors.gamma_m1);
		}
		
		/// <summary>
		/// Gets a fixed shear lag factor for this case, reduces Anet by it, and then applies
		/// single-connector net-section rupture.
		/// </summary>
		public double TensionRuptureStrengthHollowSectionsWithEndTee(double Anet, double fu)
		{
			double beta = EqShearLagCaseI.Calc();
			double An = EqEffectiveNetArea.Calc(Anet, beta);
			return TensionRuptureNetSection(An, fu);
		}
		
		public double TensionRuptureStrengthCircularHollowSections(double Anet, double D, double fu, double l)
		{
			double xbar = EqShearLagCaseVxbar.Calc(D);
			// Condition(l, D) picks either a constant beta or one computed from xbar (derived from
			// D) and the connection length l.
			double beta = EqShearLagCaseV.Condition(l, D)
			? EqShearLagCaseV.CalcTrue()
			: EqShearLagCaseV.CalcFalse(xbar, l);
			double An = EqEffectiveNetArea.Calc(Anet, beta);
			return TensionRuptureNetSection(An, fu);
		}
		
		public double TensionRuptureStrengthRectangularHollowSections(double Anet, double B, double H, double fu, double l)
		{
			// xbar comes from the outer dimensions B and H and is then used in the general case II
			// shear lag expression with l.
			double beta = EqShearLagCaseII.Calc(EqShearLagCaseVIxbar.Calc(B, H), l);
			double An = EqEffectiveNetArea.Calc(Anet, beta);
			return TensionRuptureNetSection(An, fu);
		}
		
		public double TensionRuptureStrengthShearLagGeneralApproach(double Anet, double x, double l, double fu)
		{
			// Same route as the hollow-section cases, except that the caller supplies the
			// eccentricity x directly.
			double beta = EqShearLagCaseII.Calc(x, l);
			double An = EqEffectiveNetArea.Calc(Anet, beta);
			return TensionRuptureNetSection(An, fu);
		}

		public double EffectiveLengthCompression(double ke, double l)
		{
			return EqEffectiveLengthForCompression.Calc(ke, l);
		}

		public double LegGrossArea(double w, double t)
		{
			return EqLegGrossArea.Calc(w, t);
		}
		
		//pt 1-8 6.2.2 Block shear
		public double NetEffectiveAreaTension(double b, double n, double dh, double t)
		{
			return EqNetEffectiveAreaTension.Calc(b, n, dh, t);
		}
		
		/// <summary>
		/// Mixes both factors: gamma_m0 goes with the gross areas and fy, gamma_m1 with the net
		/// areas and fu.
		/// </summary>
		public double BlockShearStrength(double Avg, double fy, double Atn, double fu, double Avn, double Atg)
		{
			return EqBlockShearStrength.Calc(Avg, fy, m_partialSafetyFactors.gamma_m0, Atn, fu, m_partialSafetyFactors.gamma_m1, Avn, Atg);
		}

		/// <summary>
		/// Same block shear terms, with connectorNumber passed to the equation.
		/// </summary>
		public double BlockShearStrength(int connectorNumber, double Avg, double fy, double Atn, double fu, double Avn, double Atg)
		{
			return EqBlockShearStrength.Calc(connectorNumber, Avg, fy, m_partialSafetyFactors.gamma_m0, Atn, fu, m_partialSafetyFactors.gamma_m1, Avn, Atg);
		}

		//pt 1-8 6.2.6 Shear yielding
		public double DesignPlasticShearResistanceGrossSection(double Vp)
		{
			return EqDesignPlasticShearGrossSection.Calc(Vp, m_partialSafetyFactors.gamma_m0);
		}

		/// <summary>
		/// Connector-count form of the plastic shear design value built from a nominal Vp.
		/// </summary>
		public double DesignPlasticShearResistanceGrossSection(int connectornumber, double Vp)
		{
			return EqDesignPlasticShearGrossSection.Calc(connectornumber, Vp, m_partialSafetyFactors.gamma_m0);
		}

		/// <summary>
		/// Gives the nominal value with no safety factor; the Design… methods divide such a value
		/// by gamma_m0.
		/// </summary>
		public double NominalPlasticShearResistanceGrossSection(double Av, double fy)
		{
			return EqNominalPlasticShearGrossSection.Calc(Av, fy);
		}
		
		//pt 1-8 6.2.6 Shear rapture
		public double DesignPlasticShearResistanceNetSection(int connectorNumber, double An, double fu)
		{
			return EqDesignPlasticShearNetSection.Calc(connectorNumber, An, fu, m_partialSafetyFactors.gamma_m1);
		}

		/// <summary>
		/// Net-section shear rupture uses gamma_m1 and fu.
		/// </summary>
		public double DesignPlasticShearResistanceNetSection(double An, double fu)
		{
			return EqDesignPlasticShearNetSection.Calc(An, fu, m_partialSafetyFactors.gamma_m1);
		}

		public double BeamWebShearArea(double Ag, double bfTop, double tfTop, double bfBottom, double tfBottom, double tw, double rbTop, double rbBottom, double hw)
		{
			return EqBeamWebUnnotchedGrossArea.Calc(Ag, bfTop, tfTop, bfBottom, tfBottom, tw, rbTop, rbBottom, hw);
		}

		public double ShearAreaAtDoubleNotchedBeam(double hb, double dnt, double dnb, double tw)
		{
			return EqShearAreaAtBeamWebDoubleNotched.Calc(hb, dnt, dnb, tw);
		}

		public double ShearAreaOfTheTeeSectionAtSingleNotchedBeam(double hb, double dnt, double tf, double tw, double b)
		{ 
			return EqShearAreaOfTeeSectionAtSingleNotchedBeam.Calc(hb, dnt, tf, tw, b);
		}
		
		public double BoltedBeamWebSingleNotchGrossArea(double Atee, double b, double tf, double tw, double rb)
		{
			return EqShearAreaAtBeamWebSingleNotched.Calc(Atee, b, tf, tw, rb);
		}
		
		//pt 1-8 6.2.6 Net area at beam web
		public double ShearNetAreaAtBeamWeb(double Av, int n1, double d0, double tw)
		{
			// Starts from the gross shear area Av and passes n1 holes of diameter d0 in thickness
			// tw to the equation, which gives the net area.
			return EqShearNetAreaAtBeamWeb.Calc(Av, n1, d0, tw);
		}

		//Table 4
		public double BoltedBeamWebShearAtn(double tw, double e2, double p2, double d0, int boltsColumns)
		{
			// Fewer than two bolt columns, zero included, use the edge distance e2 alone; two or
			// more also bring in the gauge p2.
			return EqBoltedBeamWebShearAtn.Condition(boltsColumns < 2)
				? EqBoltedBeamWebShearAtn.CalcTrue(tw, e2, d0)
				: EqBoltedBeamWebShearAtn.CalcFalse(tw, p2, e2, d0);
		}

		public double BoltedBeamWebShearAvn(double tw, double e1, double p1, double d0, int boltRows)
		{
			// The equation takes boltRows before p1, which is not the order of this method's
			// parameters.
			return EqBoltedBeamWebShearAvn.Calc(tw, e1, boltRows, p1, d0);
		}

		public double BoltedBeamWebShearAtg(double tw, double e2, double p2, int boltsColumns)
		{
			// Branches on the bolt column count in the same way as the Atn method, without hole
			// deductions.
			return EqBoltedBeamWebShearAtg.Condition(boltsColumns < 2)
				? EqBoltedBeamWebShearAtg.CalcTrue(tw, e2)
				: EqBoltedBeamWebShearAtg.CalcFalse(tw, p2, e2);
		}

		public double BoltedBeamWebShearAvg(double tw, double e1, double p1, int boltRows)
		{
			return EqBoltedBeamWebShearAvg.Calc(tw, e1, boltRows, p1);
		}

		public double BoltedSupportingMemberShearArea(double t, double et, double eb, int n1, double p1)
		{
			// The arguments are reordered for the equation: t, et, n1, p1 and then eb.
			return EqShearAreaOfABoltedSupportingMember.Calc(t, et, n1, p1, eb);
		}
		
		public double BoltedSupportingMemberNetShearArea(double Av, int n1, double d0, double t2)
		{
			return EqNetShearAreaOfABoltedSupportingMember.Calc(Av, n1, d0, t2);
		}

		public double TopEndDistanceOfTheSupportingMember(double e1t, double d)
		{
			return EqDistanceToTheTopEndOfTheSupportingMember.Calc(e1t, d);
		}

		public double BottomEndDistanceOfTheSupportingMember(double e1b, double p, double d, bool IsBeamToGirderConnection)
		{
			// A beam-to-girder connection also uses e1b; any other connection uses only p and d.
			return (EqDistanceToTheBottomEndOfTheSupportingMember.Condition(IsBeamToGirderConnection))
				? EqDistanceToTheBottomEndOfTheSupportingMember.CalcTrue(e1b, p, d)
				: EqDistanceToTheBottomEndOfTheSupportingMember.CalcFalse(p, d);
		}

		//pt1-8 6.2.5 Punching shear
		public double SupportWebPunchingShearCapacity(double Wpl, double fu2, double t2, double tp, double z)
		{
			// Punching capacity uses gamma_m0 together with the supporting member's fu2 and
			// thickness t2.
			return EqSupportWebPunchingShearCapacity.Calc(Wpl, fu2, t2, tp, z, m_partialSafetyFactors.gamma_m0);
		}

		/// <summary>
		/// MDR 1180-1:4.2 fin plate connections to rectangular/square columns, end plate connections to columns 
		/// </summary>
		public double DesignFinPColumnWebTyingResistance(double MplRdu, double beta1, double eta1)
		{
			// The caller supplies the plastic moment MplRdu;
			// DesignFinPlateColumnWebTyingResistance computes it from fu and tw instead.
			return EqDesignFinPColumnWebTyingResistance.Calc(MplRdu, m_partialSafetyFactors.gamma_m0, beta1, eta1);
		}
 
		public double DesignFinPColumnWallTyingResistance(double MplRdu, double beta, double eta)
		{
			return EqDesignFinPColumnWallTyingResistance.Calc(MplRdu, m_partialSafetyFactors.gamma_m0, beta, eta);
		}

		public double ShearAreaToPreventPunchingShear(double hp, double tw)
		{
			return EqShearAreaToPreventPunchingShear.Calc(hp, tw);
		}
		
		public double CombinedShearLocalAndPunchingBothSides(double VEd1, double VEd2, double hp1)
		{
			// The opposite side's length comes from the design parameters, not from the arguments.
			double e2 = m_designParameters.OppositeShearConnectionLength;
			// The smaller of the two lengths is passed as the shared length; for example, hp1 =
			// 200 mm and e2 = 150 mm give 150 mm.
			return EqCombinedShearLocalAndPunchingBothSides.Calc(VEd1, hp1, VEd2, e2, Math.Min(hp1, e2));
		}
		
		public double HalfTotalShearLocalAndPunchingBothSides(double Vedtot)
		{
			return EqHalfTotalShearLocalAndPunchingBothSides.Calc(Vedtot);
		}
		
		public double CombinedShearAreaForPunchingShear(double hpmin, double tw)
		{
			return EqCombinedShearAreaForPunchingShear.Calc(hpmin, tw);
		}
		
		public double MinimumPlateHeightForPunchingShear(double hp1, double hp2)
		{
			return EqMinimumPlateHeightForPunchingShear.Calc(hp1, hp2);
		}

		/// <summary>
		/// MDR 1180-1:4.2 fin plate connections to rectangular/square columns, end plate connections to columns 
		/// </summary>
		public double DesignFinPlateColumnWebTyingResistance(double fu, double tw, double hp, double tp, double s, double dc)
		{//Link Extension Factor, beta 
			// Mpl is derived from fu, tw and gamma_m0 first, because beta1 and eta1 only scale it
			// in the final resistance.
			double Mpl = EqDesignEPColumnTyingMpl.Calc(fu, tw, m_partialSafetyFactors.gamma_m0);
			double beta1 = EqDesignFinPColumnWebTyingBeta1.Calc(tp, s, dc);//Strength Factor
			double eta1 = EqDesignFinPColumnWebTyingEta1.Calc(hp, dc);//Axial Force Factor
			return EqDesignFinPColumnWebTyingResistance.Calc(Mpl, m_partialSafetyFactors.gamma_m0, beta1, eta1);
		}
 
		public double DesignFinPlateRHSColumnWallTyingResistance(double fu, double tw, double b, double hp, double tp, double s)
		{
			double Mpl = EqDesignEPColumnTyingMpl.Calc(fu, tw, m_partialSafetyFactors.gamma_m0);
			// b0 is derived from the wall width and thickness; beta and eta are then measured
			// against b0 instead of the column depth.
			double b0 = EqDesignFinPColumnWallTyingB0.Calc(b, tw);
			double beta = EqDesignFinPColumnWallTyingBeta.Calc(tp, s, b0);
			double eta = EqDesignFinPColumnWallTyingEta.Calc(hp, b0);
			return EqDesignFinPColumnWallTyingResistance.Calc(Mpl, m_partialSafetyFactors.gamma_m0, beta, eta);
		}

		public double DesignFinPlateCHSColumnWallTyingResistance(double fu, double tw, double D, double hp)
		{//Tying resistance at CHS column for finplate and endplate connected to member connections P416
			// The CHS route uses a constant kp and an eta taken from the plate height relative to
			// the diameter D.
			double kp = EqCHSMemberFinPlateLongitudinalPlateKpFactor.Calc();
			double eta = EqCHSMemberLongitudinalPlateEtaFactor.Calc(hp, D);
			return EqCHSMemberLongitudinalPlateAxialResistance.Calc(kp, fu, tw, eta, m_partialSafetyFactors.gamma_m0);
		}

		public double MomentResistanceAtSingleNotchedBeam(double V, double Vd, double fy, double Ze)
		{//pt 1.8 6.3.2, Equation 6
			// Condition(V, Vd) selects between a form that ignores the shear and one that reduces
			// the moment using V and Vd.
			return EqMomentResistanceForSingleNotchedBeam.Condition(V, Vd)
				? EqMomentResistanceForSingleNotchedBeam.CalcTrue(fy, Ze, m_partialSafetyFactors.gamma_m0)
				: EqMomentResistanceForSingleNotchedBeam.CalcFalse(fy, Ze, V, Vd, m_partialSafetyFactors.gamma_m0);
		}

		//pt 1.8 6.3.3, Equation 7
		public double MomentResistanceAtDoubleNotchedBeam(double V, double Vd, double fy, double tw, double hb, double dnt, double dnb)
		{
			// Uses the same shear-dependent branching as the single-notch case, with the web depth
			// set by both notch depths.
			return EqMomentResistanceForDoubleNotchedBeam.Condition(V, Vd)
				? EqMomentResistanceForDoubleNotchedBeam.CalcTrue(fy, tw, hb, dnt, dnb, m_partialSafetyFactors.gamma_m0)
				: EqMomentResistanceForDoubleNotchedBeam.CalcFalse(fy, tw, hb, dnt, dnb, m_partialSafetyFactors.gamma_m0, V, Vd);
		}

		public double ShearResistanceAtSingleNotch(double avN, double fy)
		{
			return EqShearResistanceAtSingleNotch.Calc(avN, fy, m_partialSafetyFactors.gamma_m0);
		}

		public double ShearResistanceAtDoubleNotch(double avDN, double fy)
		{
			return EqShearResistanceAtDoubleNotch.Calc(avDN, fy, m_partialSafetyFactors.gamma_m0);
		}

		public double ElasticModulusOfTheTeeSectionAtTheNotch(double hb, double b, double dnt, double dnb, double tf, double tw)
		{
			// The deeper notch sets the tee geometry for the centroid and inertia; for example,
			// dnt = 50 mm and dnb = 30 mm give dn = 50 mm.
			var dn = MathEx.Max(dnt, dnb); //determine the worst one
			double c = EqCentroidOfTheTeeSection.Calc(hb, dn, tf, tw, b);
			double Ixx = EqInertiaYYOfTheTeeSection.Calc(hb, dn, tf, tw, c, b);
			double d = 0;
			// The distance to the extreme fibre is measured from whichever notch side the
			// condition picks, so d always receives a value before it is used.
			if (EqMaximumDistanceToCentroidOfTheTeeSection.Condition(dnt, dnb))
			{
				d = EqMaximumDistanceToCentroidOfTheTeeSection.CalcTrue(hb, dnt, c);
			}
			else
			{
				d = EqMaximumDistanceToCentroidOfTheTeeSection.CalcFalse(hb, dnb, c);
			}
			return EqElasticModulusOfTheTeeSectionAtTheNotch.Calc(Ixx, d);
		}

		//Table 4, pt.1-8, 3.6.2 axial compression
		public double CompressiveDesignStrength(double Ae, double r, double Lcr, double fy, double E, int connectorNumber)
		{
			// Each step feeds the next: imperfection factor and effective slenderness give phi,
			// phi gives the reduction factor X, and X with fy and gamma_m0 gives the design stress
			// that is applied to Ae for the connector count.
			double alpha = EqImperfectionFactorForPlates.Calc();
			double lambdaEff = EqEffectiveSlendernessRatio.Calc(fy, Lcr, r, E);
			double phi = EqBucklingReductionFactorPhi.Calc(alpha, lambdaEff);
			double X = EqBucklingReductionFactor.Calc(phi, lambdaEff);
			double fcdk = EqDesignCompressiveStress.Calc(fy, m_partialSafetyFactors.gamma_m0, X);
			return EqDesignCompressiveStrength.Calc(connectorNumber, Ae, fcdk);
		}

		public double CompressiveDesignStrength(double Ae, double r, double Lcr, double fy, double E)
		{
			return CompressiveDesignStrength(Ae, r, Lcr, fy, E, 1);
		}

		public double DesignBendingStrengthPlasticAndCompactSections(double Zp, double fy)
		{ //Plastic and compact
			return EqDesignBendingStrengthPlasticAndCompactSections.Calc(Zp, fy, m_partialSafetyFactors.gamma_m0);
		}

		public double DesignBendingStrengthSemiCompactSections(double Ze, double fy)
		{//Semi compact
			return EqDesignBendingStrengthSemicompactSections.Calc(Ze, fy, m_partialSafetyFactors.gamma_m0);
		}

		/// <summary>
		/// With a connection on the opposite web face the result is the mean of both shears, for
		/// example 100 kN and 60 kN give 80 kN; without one, V2 is ignored.
		/// </summary>
		public double DesignShearForceOnSupportingMember(double V1, double V2)
		{
			if (m_designParameters.HasOppositeConnectionOnWeb)
			{
				return V1 / 2 + V2 / 2; //Total shear is divided in two (half for each side)
			}
			return V1;
		}

		public double MomentDueShearAtFurthestBoltLine(double V, double zp, double p2, int n2)
		{
			// The equation expects n2 before p2, the reverse of this method's parameter order.
			return EqMomentDueShearAtFurthestBoltLine.Calc(V, zp, n2, p2);
		}

		public double RequiredMomentAtNotch(double V, double t1, double ln)
		{
			// Passes the shear, t1 and the notch length ln to the notch moment equation.
			return EqMomentDueShearAtNotch.Calc(V, t1, ln);
		}

		#endregion IS800-07
	}
}
