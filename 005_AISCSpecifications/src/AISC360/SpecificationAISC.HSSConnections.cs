/*
 * Exposes the HSS connection checks of SpecificationAISC as instance methods that forward their
 * arguments to the static Calc, or to Condition, CalcTrue and CalcFalse, of an equation class and
 * return that result unchanged. The methods keep no state of their own. The only class members
 * they read are the Phi resistance factors, which the Factored methods pass along with a nominal
 * strength to EqPhiOmegaPn, EqPhiOmegaRn, EqPhiOmegaMn or a two-branch crippling equation. Inputs
 * such as U, Qf, Qg, eta, beta_eop, Be, Aw, Cv, Fnw and the weld section moduli come from helper
 * methods here, feed the nominal strength methods, and then go through a Factored method. No call
 * order is enforced, so each derived input must be computed before it is passed on.
 */
using AISCSpecifications.AISC360._2016;
using AISCSpecifications.AISC360._2016.Equations;

namespace AISCSpecifications.AISC360
{
	public partial class SpecificationAISC : SpecificationBase
	{
		#region ROUND

		/// <summary>
		/// Qg and Qf are not derived inside this method; the caller must first obtain them, and
		/// RoundQg and RoundQf in this class return values under those names. The result is nominal
		/// and is not yet scaled by a resistance factor.
		/// </summary>
		public double Round_K_ChordPlastification(double Fy, double t, double Dbcomp, double D, double Qg, double Qf, double theta)
		{
			return EqRound_K_ChordPlastification.Calc(Fy,t,Dbcomp,D,Qg,Qf,theta);
		}

		/// <summary>
		/// Pnc is a strength passed in, such as the value returned by Round_K_ChordPlastification.
		/// The result depends on it and on the two angles thetac and theta as passed to the
		/// equation class.
		/// </summary>
		public double Round_K_ChordPlastificationTension(double Pnc, double thetac, double theta)
		{
			return EqRound_K_ChordPlastificationTension.Calc(Pnc, thetac, theta);
		}

		public double RoundOverlappedWeld_dside(double dside0, double Ov, double dside100)
		{
			// Arguments go through in the order dside0, Ov, dside100, which matches this method's
			// own parameter order.
			return EqRoundOverlappedWeld_dside.Calc(dside0,Ov,dside100);
		}

		#endregion

		#region RECTANGULAR

		/// <summary>
		/// beta_eff is also a parameter of RectangularChordInCompressionQf. When Qf comes from that
		/// method, the same beta_eff value feeds both calls.
		/// </summary>
		public double Rect_Kgap_ChordWallPlastification(double Fy, double t, double beta_eff, double gamma, double Qf, double theta)
		{
			return EqRect_Kgap_ChordWallPlastification.Calc(Fy, t, beta_eff, gamma, Qf, theta);
		}

		/// <summary>
		/// The eta and beta_eop arguments match the outputs of Rect_LoadLengthParameterEta and
		/// RectangularBetaeop. Rect_Kgap_ShearYieldingApply returns the bool for this same check.
		/// </summary>
		public double Rect_Kgap_ShearYieldingPunching(double Fy, double t, double B, double eta, double beta, double beta_eop, double theta)
		{
			return EqRect_Kgap_ShearYieldingPunching.Calc(Fy, t, B, eta, beta, beta_eop, theta);
		}

		public double Rect_LoadLengthParameterEta(double Hb, double B, double theta)
		{
			return EqRect_LoadLengthParameterEta.Calc(Hb, B, theta);
		}

		public bool Rect_Kgap_ShearYieldingApply(double Bb, double B, double t)
		{
			// Only the branch width Bb, chord width B and wall t decide the result. No strength
			// value is involved.
			return EqRect_Kgap_ShearYieldingApply.Calc(Bb, B, t);
		}

		public double Rect_ShearOfChordWalls(double Fy, double Aw, double Cv2, double theta)
		{
			// Aw and Cv2 are passed in ready-made. Together with Rect_ShearOfChordWallsH,
			// Rect_ShearOfChordWallsAw, Rect_ShearOfChordWallsKv and Rect_ShearOfChordWallsCv, the
			// inputs chain as H and t giving h, then h and t giving Aw, then kv, then Cv. Fy and
			// theta go through unchanged.
			return EqRect_ShearOfChordWalls.Calc(Fy, Aw,Cv2, theta);
		}

		public double Rect_ShearOfChordWallsAw(double h, double t)
		{
			// Takes the h from Rect_ShearOfChordWallsH, not the outer dimension H.
			return EqRect_ShearOfChordWallsAw.Calc(h, t);
		}

		public double Rect_ShearOfChordWallsH(double H, double t)
		{
			return EqRect_ShearOfChordWallsH.Calc(H, t);
		}

		public double Rect_ShearOfChordWallsKv()
		{
			// Takes no arguments, so the kv it returns does not depend on the section. It is meant
			// for the kv slot of Rect_ShearOfChordWallsCv.
			return EqRect_ShearOfChordWallsKv.Calc();
		}

		public double Rect_ShearOfChordWallsCv(double h, double tw, double kv, double E, double Fy)
		{
			// Condition sees all five inputs. Only the true branch uses them, and it receives them
			// reordered as kv, E, Fy, h, tw. The false branch takes no arguments, so it returns
			// the same value whatever the inputs.
			if (EqRect_ShearOfChordWallsCv.Condition(h, tw, kv, E, Fy))
				return EqRect_ShearOfChordWallsCv.CalcTrue(kv, E, Fy, h, tw);
			return EqRect_ShearOfChordWallsCv.CalcFalse();
		}

		public double Rect_Kgapped_LocalYieldingOfBranchDueToUnevenLoadDistribution(double Fyb, double tb, double Hb, double Bb, double Be)
		{
			// Be is an input here, and Rect_Be returns a value under that name. The other
			// arguments pass through in their declared order.
			return EqRect_Kgap_LocalYieldingOfBranchDueToUnevenLoadDistribution.Calc(Fyb, tb, Hb, Bb, Be);
		}

		public double Rect_Be(double t, double B, double Fy, double Fyb, double tb, double Bb)
		{
			// The result depends on the chord's t, B and Fy and on the branch's Fyb, tb and Bb.
			// The same method can supply Bei and Bej for the overlapped cases below by passing the
			// properties of the relevant branch.
			return EqRect_Be.Calc(t, B, Fy, Fyb, tb, Bb);
		}

		public bool Rect_Kgapped_LocalYieldingOfBranchDueToUnevenLoadDistributionApply(double B, double t)
		{
			// Depends only on chord width B and wall t, not on any branch dimension.
			return EqRect_Kgap_LocalYieldingOfBranchDueToUnevenLoadDistributionApply.Calc(B, t);
		}

		public double Rect_Koverlapped_LocalYieldingOfBranchDueToUnevenLoadDistribution_Case1(double Fybi, double tbi, double Ov, double Hbi, double Bei, double Bej)
		{
			// The three overlapped cases differ in their inputs. Case 1 takes Ov, Bei and Bej,
			// Case 2 drops Ov, and Case 3 drops Ov and uses Bbi instead of Bei. Each has an Apply
			// method that takes only Ov.
			return EqRect_Kov_LocalYieldingOfBranchDueToUnevenLoadDistribution_Case1.Calc(Fybi, tbi, Ov, Hbi, Bei, Bej);
		}

		public bool Rect_Koverlapped_LocalYieldingOfBranchDueToUnevenLoadDistribution_Case1Apply(double Ov)
		{
			// Ov alone selects whether Case 1 is in play. The Case 2 and Case 3 Apply methods are
			// also functions of Ov only.
			return EqRect_Kov_LocalYieldingOfBranchDueToUnevenLoadDistribution_Case1Apply.Calc(Ov);
		}

		public double Rect_Koverlapped_LocalYieldingOfBranchDueToUnevenLoadDistribution_Case2(double Fybi, double tbi, double Hbi, double Bei, double Bej)
		{
			return EqRect_Kov_LocalYieldingOfBranchDueToUnevenLoadDistribution_Case2.Calc(Fybi, tbi, Hbi, Bei, Bej);
		}

		public bool Rect_Koverlapped_LocalYieldingOfBranchDueToUnevenLoadDistribution_Case2Apply(double Ov)
		{
			return EqRect_Kov_LocalYieldingOfBranchDueToUnevenLoadDistribution_Case2Apply.Calc(Ov);
		}

		public double Rect_Koverlapped_LocalYieldingOfBranchDueToUnevenLoadDistribution_Case3(double Fybi, double t_bi, double Hbi, double Bbi, double Bej)
		{
			return EqRect_Kov_LocalYieldingOfBranchDueToUnevenLoadDistribution_Case3.Calc(Fybi, t_bi, Hbi, Bbi, Bej);
		}

		public bool Rect_Koverlapped_LocalYieldingOfBranchDueToUnevenLoadDistribution_Case3Apply(double Ov)
		{
			return EqRect_Kov_LocalYieldingOfBranchDueToUnevenLoadDistribution_Case3Apply.Calc(Ov);
		}

		public double Rect_Kov_LocalYieldingOfBranchDueToUnevenLoadDistribution_Pnj(double Pni, double Fybj, double Abj, double Fybi, double Abi)
		{
			// Pni is the strength already found for branch i, for example from one of the three
			// cases. The result for branch j is computed from it together with the yield stresses
			// and areas of both branches.
			return EqRect_Kov_LocalYieldingOfBranchDueToUnevenLoadDistribution_Pnj.Calc(Pni, Fybj, Abj, Fybi, Abi);
		}

		public double Rect_Kgapped_WeldEffectiveLength_Case1(double Hb, double tb, double theta, double Bb)
		{
			// Both gapped cases take the same four arguments in the same order. The caller picks
			// which one to call, since nothing in this class chooses between them.
			return EqRect_Kgap_WeldEffectiveLength_Case1.Calc(Hb, tb, theta, Bb);
		}

		public double Rect_Kgapped_WeldEffectiveLength_Case2(double Hb, double tb, double theta, double Bb)
		{
			return EqRect_Kgap_WeldEffectiveLength_Case2.Calc(Hb, tb, theta, Bb);
		}

		public double Rect_Koverlapping_WeldEffectiveLength_Case1(double Ov, double Hbi, double thetai, double thetaj, double Bei, double Bej)
		{
			// The three overlapping cases share Ov, Hbi and both angles. Case 3 takes Bbi where
			// Cases 1 and 2 take Bei.
			return EqRect_Koverlapping_WeldEffectiveLength_Case1.Calc(Ov, Hbi, thetai, thetaj, Bei, Bej);
		}

		public double Rect_Koverlapping_WeldEffectiveLength_Case2(double Ov, double Hbi, double thetai, double thetaj, double Bei, double Bej)
		{
			return EqRect_Koverlapping_WeldEffectiveLength_Case2.Calc(Ov, Hbi, thetai, thetaj, Bei, Bej);
		}

		public double Rect_Koverlapping_WeldEffectiveLength_Case3(double Ov, double Hbi, double thetai, double thetaj, double Bbi, double Bej)
		{
			return EqRect_Koverlapping_WeldEffectiveLength_Case3.Calc(Ov, Hbi, thetai, thetaj, Bbi, Bej);
		}

		public double Rect_Koverlapped_WeldEffectiveLength_Case1(double Hbj, double thetaj, double Bej)
		{
			// Case 1 needs Bej, while Case 2 takes the wall thickness tbj instead.
			return EqRect_Koverlapped_WeldEffectiveLength_Case1.Calc(Hbj, thetaj, Bej);
		}

		public double Rect_Koverlapped_WeldEffectiveLength_Case2(double Hbj, double tbj, double thetaj)
		{
			return EqRect_Koverlapped_WeldEffectiveLength_Case2.Calc(Hbj, tbj, thetaj);
		}

		public bool Rect_Kov_EffectiveWeldLength_Case2(double Bbj, double B, double thetaj)
		{
			// Returns a bool despite the length-like name. It depends on Bbj, B and thetaj.
			return EqRect_Kov_EffectiveWeldLength_Case2.Calc(Bbj, B, thetaj);
		}

		#endregion

		#region Common

		public double RoundQf(bool chordInTension, double U)
		{
			// Condition looks only at chordInTension. U is passed on only when that condition is
			// false, so its value does not matter otherwise.
			if (EqRoundQf.Condition(chordInTension))
				return EqRoundQf.CalcTrue();
			return EqRoundQf.CalcFalse(U);
		}

		public double RoundChordInTensionQf()
		{
			// Calls the CalcTrue branch directly without evaluating Condition, so no U is needed.
			// The next method calls CalcFalse directly.
			return EqRoundQf.CalcTrue();
		}

		public double RoundChordInCompressionQf(double U)
		{
			return EqRoundQf.CalcFalse(U);
		}

		public double RectangularChordInTensionQf()
		{
			// Uses a separate equation class from the round chord, and its false branch also takes
			// beta_eff.
			return EqRectangularKgapQf.CalcTrue();
		}

		public double RectangularChordInCompressionQf(double U, double beta_eff)
		{
			return EqRectangularKgapQf.CalcFalse(U,beta_eff);
		}

		public double ParameterU(double Pro, double Fc, double Ag, double Mro, double S)
		{
			// Pro and Fc are paired with Ag, and Mro is paired with S. The resulting U is what
			// RoundQf, RoundChordInCompressionQf and RectangularChordInCompressionQf take.
			return EqParameterU.Calc(Pro,Fc,Ag,Mro,S);
		}

		public double RoundQg(double gamma, double g, double t)
		{
			// Returns a value for the Qg slot of Round_K_ChordPlastification, computed from gamma,
			// gap g and wall t.
			return EqRoundQg.Calc(gamma, g, t);
		}

		public double RectangularBetaeop(double beta, double gamma)
		{
			// Its result fits the beta_eop slot of Rect_Kgap_ShearYieldingPunching.
			return EqRectangularBetaeop.Calc(beta, gamma);
		}

		public double WeldStrength(double Fexx, double tw, double le)
		{
			// The Rn it returns is nominal. Any scaling comes from passing it on to
			// FactoredWeldStrength or a related weld Factored method.
			return EqWeldStrength.Calc(Fexx, tw, le);
		}

		public double RectBearingLength(double Hb, double theta, double gap)
		{
			return EqRect_BearingLength.Calc(Hb, theta, gap);
		}

		public double TrussModePartialRatio(double Yratio, double Xratio, double Kratio)
		{
			// Combines three ratios that the caller has already computed. This method does no
			// check of its own.
			return EqTrussModePartialRatio.Calc(Yratio, Xratio, Kratio);
		}

		public double GlobalInteractionRatioRoundMembers(double Rtruss, double Rmip, double Rmop)
		{
			// Round and rectangular members use separate equation classes for the same three
			// inputs.
			return EqGlobalInteractionRatioRoundMembers.Calc(Rtruss, Rmip, Rmop);
		}

		public double GlobalInteractionRatioRectangularMembers(double Rtruss, double Rmip, double Rmop)
		{
			return EqGlobalInteractionRatioRectangularMembers.Calc(Rtruss, Rmip, Rmop);
		}

		public double FactoredShearYieldingPunchingStrength(double Pn)
		{
			// PhiHSSSRectYielding is also used by
			// FactoredRectangularLocalYieldingDueUnevenLoadDistributionStrength and by the
			// punching and uneven-load moment variants, so changing that member changes all four
			// results.
			return EqPhiOmegaPn.Calc(PhiHSSSRectYielding, Pn);
		}

		public double FactoredChordWallPlastificationStrength(double Pn)
		{
			// PhiYieldingFactor is shared with FactoredShearYielding, FactoredLocalCrippling,
			// FactoredLocalCripplingForTwoBranchEffect and
			// FactoredRoundChordWallPlastificationMomentStrength.
			return EqPhiOmegaPn.Calc(PhiYieldingFactor, Pn);
		}

		public double FactoredChordWallPlastificationYTXRectStrength(double Pn)
		{
			// Uses PhiShearYielding rather than PhiYieldingFactor.
			// FactoredChordDistortionalFailureMomentStrength uses the same factor.
			return EqPhiOmegaPn.Calc(PhiShearYielding, Pn);
		}

		public double FactoredRectangularLocalYieldingDueUnevenLoadDistributionStrength(double Pn)
		{
			return EqPhiOmegaPn.Calc(PhiHSSSRectYielding, Pn);
		}

		public double FactoredWeldStrength(double Rn)
		{
			// The three weld methods differ only in the factor member they pass: PhiV, PhiVWeldPJP
			// or PhiRoundTubularWeld.
			return EqPhiOmegaRn.Calc(PhiV, Rn);
		}

		public double FactoredWeldPJPStrength(double Rn)
		{
			return EqPhiOmegaRn.Calc(PhiVWeldPJP, Rn);
		}

		public double FactoredRoundTubularWeldStrength(double Rn)
		{
			return EqPhiOmegaRn.Calc(PhiRoundTubularWeld, Rn);
		}

		public double FactoredShearYielding(double Pn)
		{
			return EqPhiOmegaPn.Calc(PhiYieldingFactor, Pn);
		}

		public double FactoredLocalYielding(double Pn)
		{
			// PhiLocalYielding is also used by the rectangular chord-wall and sidewall moment
			// methods below.
			return EqPhiOmegaPn.Calc(PhiLocalYielding, Pn);
		}

		public double FactoredLocalCrippling(double Pn)
		{
			return EqPhiOmegaPn.Calc(PhiYieldingFactor, Pn);
		}

		public double FactoredLocalCripplingForTwoBranchEffect(double Pn)
		{
			// Uses PhiYieldingFactor like FactoredLocalCrippling, but sends it to a dedicated
			// two-branch equation instead of EqPhiOmegaPn, so the two methods can return different
			// values for the same Pn.
			return EqRect_YT_X_FactoredLocalCripplingForTwoBranchEffect.Calc(PhiYieldingFactor, Pn);
		}

		public double FactoredRoundChordWallPlastificationMomentStrength(double Mn)
		{
			// Moment variants go through EqPhiOmegaMn, while axial variants use EqPhiOmegaPn.
			return EqPhiOmegaMn.Calc(PhiYieldingFactor,Mn);
		}

		public double FactoredShearYieldingPunchingMomentStrength(double Mn)
		{
			return EqPhiOmegaMn.Calc(PhiHSSSRectYielding, Mn);
		}

		public double FactoredChordDistortionalFailureMomentStrength(double Mn)
		{
			return EqPhiOmegaMn.Calc(PhiShearYielding, Mn);
		}

		public double FactoredRectChordWallPlastificationMomentStrength(double Mn)
		{
			return EqPhiOmegaMn.Calc(PhiLocalYielding, Mn);
		}

		public double FactoredRectSidewallLocalYieldingMomentStrength(double Mn)
		{
			return EqPhiOmegaMn.Calc(PhiLocalYielding, Mn);
		}

		public double FactoredRectLocalYieldingDueUnevenLoadDistributionMomentStrength(double Mn)
		{
			return EqPhiOmegaMn.Calc(PhiHSSSRectYielding, Mn);
		}

		public double RoundK_JointEccentricity(double e, double D)
		{
			// The ratio from e and D is meant to be compared with the fixed bounds returned by the
			// next two methods.
			return EqRoundK_JointEccentricity.Calc(e, D);
		}

		public double RoundK_JointMaxEccentricity()
		{
			return EqRoundK_JointMaximumEccentricityRatio.Calc();
		}

		public double RoundK_JointMinEccentricity()
		{
			return EqRoundK_JointMinimumEccentricityRatio.Calc();
		}

		public double RoundChordWallSlenderness(double D, double t)
		{
			// Compare the returned D/t-type value with RoundChord_T_Y_K_WallMaxSlenderness or
			// RoundChord_X_WallMaxSlenderness, depending on the joint type.
			return EqRoundChordWallSlenderness.Calc(D, t);
		}

		public double RoundChord_T_Y_K_WallMaxSlenderness()
		{
			return EqRoundChord_TY_K_WallMaxSlenderness.Calc();
		}

		public double RoundChord_X_WallMaxSlenderness()
		{
			return EqRoundChord_X_WallMaxSlenderness.Calc();
		}

		public double RoundBranchWallSlenderness(double Db, double tb)
		{
			return EqRoundBranchWallSlenderness.Calc(Db, tb);
		}

		public double RoundBranchTensionCompressionMaxWallSlenderness()
		{
			// Takes no input, unlike RoundBranchCompressionMaxWallSlenderness, whose limit depends
			// on E and Fyb.
			return EqRoundBranchTensionCompressionMaxSlenderness.Calc();
		}

		public double RoundBranchCompressionMaxWallSlenderness(double E, double Fyb)
		{
			return EqRoundBranchCompressionMaxSlenderness.Calc(E, Fyb);
		}

		public double RoundWidthRatio(double Db, double D)
		{
			return EqRoundWidthRatio.Calc(Db, D);
		}

		public double RoundMaxWidthRatio()
		{
			// RoundMaxWidthRatio and Round_MaxWidthRatio call the same equation class, so they
			// always return the same value.
			return EqRoundMaxWidthRatio.Calc();
		}
		public double Round_TY_X_KOv_MinWidthRatio()
		{
			return EqRound_TY_X_Kov_minWidthRatio.Calc();
		}

		public double Round_Kgap_MinWidthRatio()
		{
			return EqRound_Kgap_minWidthRatio.Calc();
		}

		public double Round_MaxWidthRatio()
		{
			return EqRoundMaxWidthRatio.Calc();
		}

		public double Round_Kov_MinOverlapPercentage()
		{
			// The minimum and maximum here are fixed values for comparing with the overlap that
			// Round_K_Overlap returns.
			return EqRectangular_Kov_MinOverlapPercentage.Calc();
		}

		public double Round_Kov_MaxOverlapPercentage()
		{
			return EqRectangular_Kov_MaxOverlapPercentage.Calc();
		}

		public double Round_K_Overlap(double Db1, double theta1, double Db2, double theta2, double e, double D)
		{
			// Both branch diameters and angles are passed in, along with eccentricity e and chord
			// diameter D, in that order.
			return EqRectangular_K_Overlap.Calc(Db1,theta1,Db2,theta2,e,D);
		}

		public double RoundMaterialFyLimit()
		{
			return EqRoundMaxMaterialStrength.Calc();
		}

		public double RoundChordDuctility(double Fy, double Fu)
		{
			// The chord and branch ratios use separate equation classes. The caller compares each
			// one with RoundMaximumDuctilityRatio.
			return EqRoundChordDuctilityRatio.Calc(Fy, Fu);
		}

		public double RoundBranchDuctility(double Fyb, double Fub)
		{
			return EqRoundBranchDuctilityRatio.Calc(Fyb, Fub);
		}

		public double RoundMaximumDuctilityRatio()
		{
			return EqRoundMaxDuctilityRatio.Calc();
		}

		public double RoundMinEndDistance(double D, double beta)
		{
			// beta can come from RoundBeta, whose arguments are Dd and D.
			return EqRoundMinEndDistance.Calc(D, beta);
		}

		public double RoundBeta(double Dd, double D)
		{
			return EqRoundBeta.Calc(Dd, D);
		}


		#endregion Common

		#region ROUND T/Y X/KO Profiles

		public double Round_YT_ChordPlastification(double Fy, double t, double beta, double gamma, double Qf, double theta)
		{
			// Unlike the K-joint method, this one takes beta and gamma directly and no Qg.
			return EqRound_YT_ChordWallPlastification.Calc(Fy, t, beta, gamma, Qf, theta);
		}

		public double Round_X_ChordPlastification(double Fy, double t, double beta, double Qf, double theta)
		{
			// The X-joint form takes no gamma.
			return EqRound_X_ChordWallPlastification.Calc(Fy, t, beta, Qf, theta);
		}

		public double Rect_YT_X_ChordPlastification(double Fy, double t, double eta, double beta, double Qf, double theta)
		{
			// eta here is the load-length parameter, which Rect_LoadLengthParameterEta can supply.
			return EqRect_YT_X_ChordWallPlastification.Calc(Fy, t, eta, beta, Qf, theta);
		}

		public double Rect_YT_X_ShearYielding(double Fy, double t, double B, double eta, double betaOep, double theta)
		{
			// betaOep fills the same role as beta_eop in Rect_Kgap_ShearYieldingPunching.
			return EqRect_YT_X_ShearYielding.Calc(Fy, t, B, eta, betaOep, theta);
		}

		public double Rect_YT_X_LocalYiedlingOfChordSidewalls(double Fy, double t, double k, double lb, double theta)
		{
			return EqRect_YT_X_ChordLocalYielding.Calc(Fy, t, k, lb,theta);
		}

		public double Rect_YT_LocalCripplingOfChordSidewalls(double t,double lb,double H, double E, double Fy, double Qf, double theta)
		{
			// The T/Y form takes bearing length lb, and the X form below does not.
			return EqRect_YT_ChordLocalCripplingOfChordSidewalls.Calc(t, lb, H, E, Fy, Qf, theta);
		}

		public double Rect_X_LocalCripplingOfChordSidewalls(double t, double H, double E, double Fy, double Qf, double theta)
		{
			return EqRect_X_ChordLocalCripplingOfChordSidewalls.Calc(t, H, E, Fy, Qf, theta);
		}

		public double Rect_YT_X_LocalYieldingDueUnevenLoadDistribution(double Fyb, double Hb, double be, double tb)
		{
			// The arguments are reordered on the way through. tb is passed before Hb and be,
			// unlike in this method's signature.
			return EqRect_YT_X_BranchLocalYielding.Calc(Fyb, tb, Hb, be);
		}

		#endregion

		#region Rect T/Y X/KO Applies

		public bool Rect_YT_X_ChordPlastificationApplies(double beta)
		{
			// Each rectangular T/Y/X Apply method in this region decides from beta alone, except
			// the shear-yielding one, which also takes gamma, B and t.
			return EqRect_YT_X_ChordPlastificationApplies.Calc(beta);
		}

		public bool Rect_YT_X_ShearYieldingApplies(double beta, double gamma, double B, double t)
		{
			return EqRect_YT_X_ShearYieldingApplies.Calc(beta, gamma, B, t);
		}

		public bool Rect_YT_X_LocalYieldingOfChordSidewallsApplies(double beta)
		{
			return EqRect_YT_X_ChordLocalYieldingApplies.Calc(beta);
		}

		public bool Rect_YT_X_LocalCripplingOfChordSidewallsApplies(double beta)
		{
			return EqRect_YT_X_ChordLocalCripplingApplies.Calc(beta);
		}

		public bool Rect_YT_X_LocalYieldingDueUnevenLoadDistributionApplies(double beta)
		{
			return EqRect_YT_X_BranchLocalYieldingApplies.Calc(beta);
		}

		#endregion

		#region Rect TY, XKO Weld

		public double Rect_YT_X_EffectiveWeldLength(double Hb, double Be, double theta)
		{
			// The arguments are passed as Hb, theta, Be, which differs from this method's own
			// order of Hb, Be, theta.
			return EqRect_YT_X_EffectiveWeldLength.Calc(Hb, theta,Be);
		}

		public double Rect_YT_X_BeEffectiveWeldLength(double beta, double theta, double Be, double Bb)
		{
			// Condition looks at beta and theta. When it is true the result comes from Bb and Be,
			// otherwise from Be alone. For example, a call with Bb = 100 and Be = 60 forwards only
			// the 60 whenever Condition is false.
			if (EqRect_YT_X_Be_EffectiveWeldLength.Condition(beta, theta))
				return EqRect_YT_X_Be_EffectiveWeldLength.CalcTrue(Bb, Be);
			return EqRect_YT_X_Be_EffectiveWeldLength.CalcFalse(Be);
		}

		#endregion

		#region T/Y, X/KO profile moment strengths

		public double Round_YT_X_MomentInPlaneChordPlastification(double Fy, double t, double gamma, double beta, double Db, double Qf, double theta)
		{
			return EqRound_YT_X_MomentInPlaneChordPlastification.Calc(Fy, t, gamma, beta, Db, Qf, theta);
		}

		public double Round_YT_X_MomentOutOfPlaneChordPlastification(double Fy, double t, double beta, double Db, double Qf, double theta)
		{
			// Db is passed before beta, reversing the order of this method's parameters.
			return EqRound_YT_X_MomentOutOfPlaneChordPlastification.Calc(Fy, t, Db, beta, Qf, theta);
		}

		/// <summary>
		/// The in-plane and out-of-plane shear-yielding punching moments take identical arguments
		/// but use separate equation classes.
		/// </summary>
		public double Round_YT_X_MomentInPlaneShearYielding(double Fy, double t, double Db, double theta)
		{
			return EqRound_YT_X_MomentInPlaneShearYieldingPunching.Calc(Fy, t, Db, theta);
		}

		public double Round_YT_X_MomentOutOfPlaneShearYielding(double Fy, double t, double Db, double theta)
		{
			return EqRound_YT_X_MomentOutOfPlaneShearYieldingPunching.Calc(Fy, t, Db, theta);
		}

		public double Rect_YT_X_MomentInPlaneChordplastification(double Fy, double t, double Hb, double eta, double beta, double Qf)
		{
			// Takes Hb and eta but no theta, unlike the axial chord-wall methods.
			return EqRect_YT_X_MomentInPlaneChordWallPlastification.Calc(Fy, t, Hb, eta, beta, Qf);
		}

		public double Rect_YT_X_MomentOutOfPlaneChordplastification(double Fy, double t, double Hb, double beta, double B, double Bb, double Qf)
		{
			// The out-of-plane form uses chord width B and branch width Bb instead of eta.
			return EqRect_YT_X_MomentOutOfPlaneChordWallPlastification.Calc(Fy, t, Hb, beta, B, Bb, Qf);
		}

		public double Rect_YT_X_MomentInPlaneBranchLocalYielding(double Fyb, double Zb, double Be, double Bb, double Hb, double tb)
		{
			// Zb and Be enter both branch-yielding moments. Only the in-plane form also takes Hb.
			return EqRect_YT_X_MomentInPlaneBranchLocalYielding.Calc(Fyb, Zb, Be, Bb, Hb, tb); 
		}

		public double Rect_YT_X_MomentOutOfPlaneBranchLocalYielding(double Fyb, double Zb, double Be, double Bb, double tb)
		{
			return EqRect_YT_X_MomentOutOfPlaneBranchLocalYielding.Calc(Fyb, Zb, Be, Bb, tb);
		}

		public double Rect_YT_X_MomentInPlaneSidewallLocalYiedling(double Fy, double t, double Hb)
		{
			// The in-plane form needs only Fy, t and Hb, while the out-of-plane form also takes B.
			return EqRect_YT_X_MomentInPlaneSidewallLocalYielding.Calc(Fy,t,Hb);
		}

		public double Rect_YT_X_MomentOutOfPlaneSidewallLocalYiedling(double Fy, double t, double B, double Hb)
		{
			return EqRect_YT_X_MomentOutOfPlaneSidewallLocalYielding.Calc(Fy, t, B, Hb);
		}

		public double Rect_YT_X_MomentChordDistortionalFailure(double Fy, double t, double Hb, double B, double H)
		{
			// Its result is meant for FactoredChordDistortionalFailureMomentStrength.
			return EqRect_YT_X_MomentChordDistortionalFailure.Calc(Fy, t, Hb, B, H);
		}

		public double Rect_YT_X_WeldInPlaneEffectiveElasticSectionModulus(double tw, double Hb, double theta, double Be)
		{
			// The returned modulus fits the Sip slot of YTX_MomentInPlaneWeldStrength. The
			// out-of-plane one below fits Sop.
			return EqRect_YT_X_WeldInPlaneEffectiveElasticSectionModulus.Calc(tw, Hb, theta, Be);
		}

		public double Rect_YT_X_WeldOutOfPlaneEffectiveElasticSectionModulus(double tw, double Hb, double theta, double Bb, double Be)
		{
			return EqRect_YT_X_WeldOutOfPlaneEffectiveElasticSectionModulus.Calc(tw, Hb, theta, Bb, Be);
		}

		#endregion

		#region Rect T/Y, X/KO profile moment strength applies

		public bool Rect_YT_X_MomentChordWallPlastificationApplies(double beta)
		{
			return EqRect_YT_X_MomentChordWallPlastificationApplies.Calc(beta);
		}

		public bool Rect_YT_X_MomentSidewallLocalYieldingApplies(double beta)
		{
			// This method and the next call the same equation class with the same beta, so they
			// return equal results.
			return EqRect_YT_X_MomentLocalYieldingApplies.Calc(beta);
		}

		public bool Rect_YT_X_MomentLocalYiedlingDueUnevenLoadDistributionApplies(double beta)
		{
			return EqRect_YT_X_MomentLocalYieldingApplies.Calc(beta);
		}

		#endregion

		#region Rect T/Y, X/KO profile Weld moment strengths

		public double YTX_MomentInPlaneWeldStrength(double Fnw, double Sip)
		{
			// Fnw comes from YTX_MomentWeldFnw, which derives it from Fexx.
			return EqYTX_MomentInPlaneWeldStrength.Calc(Fnw, Sip);
		}

		public double YTX_MomentOutOfPlaneWeldStrength(double Fnw, double Sop)
		{
			return EqYTX_MomentOutOfPlaneWeldStrength.Calc(Fnw, Sop);
		}

		public double YTX_MomentWeldFnw(double Fexx)
		{
			return EqYTX_MomentWeldFnw.Calc(Fexx);
		}

		#endregion

		#region Round specific moment limitation

		public double RoundChord_T_Y_MomentWallMaxSlenderness()
		{
			// These limits take no input and are fixed values for the moment checks, separate from
			// the axial limits in the Common region.
			return EqRoundChord_TY_MomentWallMaxSlenderness.Calc();
		}

		public double RoundChord_X_MomentWallMaxSlenderness()
		{
			return EqRoundChord_X_MomentWallMaxSlenderness.Calc();
		}

		public double RoundBranchMomentMaxWallSlenderness(double E, double Fyb)
		{
			// The branch limit for moment loading depends on E and Fyb.
			return EqRoundBranchMomentMaxSlenderness.Calc(E, Fyb);
		}

		public double RoundMomentMaxWidthRatio()
		{
			return EqRoundMomentMaxWidthRatio.Calc();
		}

		public double RoundMomentMinWidthRatio()
		{
			return EqRoundMomentMinWidthRatio.Calc();
		}

		public double RoundMomentMaterialFyLimit()
		{
			return EqRoundMomentMaxMaterialStrength.Calc();
		}

		public double RoundMomentMaximumDuctilityRatio()
		{
			return EqRoundMomentMaxDuctilityRatio.Calc();
		}

		#endregion

		#region Rectangular specific moment limitation

		public double RectangularChord_TX_MomentWallMaxSlenderness()
		{
			// A single chord slenderness limit covers both T and X rectangular moment joints.
			return EqRectangularChordMomentWallMaxSlenderness.Calc();
		}

		public double RectangularBranchMomentMaxWallSlenderness(double E, double Fyb)
		{
			// The result depends on E and Fyb, as in the round branch moment limit.
			return EqRectangularBranchMomentWallMaxSlenderness.Calc(E, Fyb);
		}

		public double RectangularMomentMinWidthRatio()
		{
			return EqRectangularMomentMinWidthRatio.Calc();
		}

		public double RectangularMomentMinimumAspectRatio()
		{
			// The minimum and maximum aspect-ratio limits come from separate equation classes and
			// take no input.
			return EqRectangularMemberMomentMinimumAspectRatio.Calc();
		}

		public double RectangularMomentMaximumAspectRatio()
		{
			return EqRectangularMemberMomentMaximumAspectRatio.Calc();
		}

		public double RectangularMomentMaterialFyLimit()
		{
			return EqRectangularMomentMaterialFyLimit.Calc();
		}

		#endregion
	}
}
