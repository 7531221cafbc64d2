/*
 * Answers AISC truss-connection design queries by forwarding nearly every call to the
 * SpecificationAISC given to the constructor, so most results depend on which specification object
 * is supplied. The class adds its own logic only for welds. A weld type selects an effective
 * throat: fillet and full-bevel welds use the leg divided by root two, and partial-penetration
 * welds add a preparation depth less a 1/8 in setback. That same setback decides whether a
 * partial-penetration weld gets the PJP resistance factor. Static helpers supply tolerances,
 * yield-based capacity caps and conversions between weld sizes and sixteenths of an inch.
 */
using System;
using System.Linq;


using SteelFrameConnectionElements;
using AISCSpecifications;

using DesignParametersAISC = ConnectionDesignFramework.Joint.DesignParametersAISC;
using AISCFactors = AISCSpecifications.AISC360.AISCFactors;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;

using static System.Math;
using static Bentley.Structural.Units.GlobalUnitSystem;
using AISCSpecifications.AISC360;

namespace AISCTrussConnectionDesign.AISC360.DesignCode
{
    /// <summary>
    /// Holds no state of its own beyond the two references set in the constructor. Factors is the
    /// only member that writes, and it writes into the specification object rather than into this
    /// class.
    /// </summary>
    public class DesignCodeAISC
    {
        private readonly DesignParametersAISC m_designParameters; // For some refactoring this may be changed to a generic design parameters interface
        /// <summary>
        /// Every forwarding member reads through this reference, so the specification decides
        /// nearly every number this class returns. It is assigned once in the constructor and never
        /// replaced.
        /// </summary>
        private readonly SpecificationAISC m_specifications;

        #region Private Methods

        /// <summary>
        /// A factor of 1 makes the preparation depth the full weld size before
        /// GetPartialPenetrationPreparationLength applies the half-thickness cap.
        /// </summary>
        private double GetLengthFactorForWeldPreparation()
        {
            //From ANSI/AISC 360-16 J4.3
            return 1;
        }

        /// <summary>
        /// Caps the preparation depth at half the joined thickness; for a thickness of 1/2 in the
        /// cap is 1/4 in.
        /// </summary>
        private double GetLengthFactorForMaximumPortionOfThicknessPenetration()
        {
            // References AISC ANSI/AISC 360-16 J4.3
            // References AWS D1.1:2020/D1.1M:2020 Section 5.18.2.1
            // For the maximum portion of thickness to be penetrated is taken to be equal or lesser than 50 
            // percent for all thicknesses according to AWS
            return 0.5;
        }

        /// <summary>
        /// Preparation depth e is the lesser of the weld size and half the thickness. Example:
        /// weldSize 5/16 in and thickness 1/2 in give min(0.3125, 0.25) = 0.25 in, while a 3/16 in
        /// weld on the same plate gives 0.1875 in. Both throat approaches and the PJP factor choice
        /// start from this value, so changing either factor above shifts all three.
        /// </summary>
        private double GetPartialPenetrationPreparationLength(double weldSize, double thickness)
        {
            // References AWS D1.1:2020/D1.1M:2020 Section 5.18.2.1
            return Min(GetLengthFactorForWeldPreparation() * weldSize, GetLengthFactorForMaximumPortionOfThicknessPenetration() * thickness);
        }

        /// <summary>
        /// Only the EN throat approach uses this 1/8 in setback. Multiplying by Length.In keeps it
        /// in the same unit system as the weld sizes it is compared with.
        /// </summary>
        private double GetPenetrationSetback()
        {
            // Table 3.4 AWS D1.1:2020 / D1.1M:2020, 2-7
            return 1.0 / 8.0 * Length.In;
        }

        /// <summary>
        /// Returns the same 1/8 in as GetPenetrationSetback, but this value feeds
        /// CalculatePartialPenetrationAdditionalThroat. It therefore drives both the AISC throat
        /// approach and the PJP-versus-ordinary factor choice.
        /// </summary>
        private double GetNotFusedWeldPenetrationLength()
        {
            // Table 3.4 AWS D1.1:2020 / D1.1M:2020, 2-6
            return 1.0 / 8.0 * Length.In;
        }

        /// <summary>
        /// Computes the extra throat depth a partial-penetration weld adds over a fillet: the
        /// preparation depth less the 1/8 in unfused length, never below zero. Example: weldSize
        /// 5/16 in with thickness 1/2 in gives e = 0.25 in and additionalThroat = 0.125 in. With
        /// thickness 1/4 in, e = 0.125 in and additionalThroat = 0. The out value is assigned on
        /// every path.
        /// </summary>
        private void CalculatePartialPenetrationAdditionalThroat(double weldSize, double thickness, out double additionalThroat)
        {
            // References AWS D1.1:2020/D1.1M:2020 Section 5.18.2.1
            // Table 3.4 AWS D1.1:2020 / D1.1M:2020, 2-6 & 2-7

            // The effective weld size of any joint shall be evaluated as follows:

            //(a)   For partial penetration groove welds - the effective weld size is the shortest distance from the root of
            // the joint to the weld face of the diagrammatic weld, exclusive of reinforcement. The effective weld size
            // shall not exceed the thickness of the thinner part joined.

            //(b)   For joints welded from both sides at the same location-the depth of preparation prior to applying weld for each side plus the
            // penetration depth of the weld metal as per figure descriptions in Table 3.4

            //(c)   For joints welded from one side without backing, etc. To the most restricted of:
            //  1) depth of prepartation in the other member to which it is connected (not in this scope), or
            //  2) the depth of preparation of the piece from which the weld is made less 1/8 inch

            double e = GetPartialPenetrationPreparationLength(weldSize, thickness);
            double f = GetNotFusedWeldPenetrationLength();
            // Clamping at zero stops a preparation shallower than 1/8 in from shrinking the throat
            // below the fillet value. A zero result also sends FactoredWeldStrength and
            // FactoredWeldStress to the ordinary weld factor.
            additionalThroat = Max(0, e - f);
        }
        #endregion

        #region Axially loaded - Chord Reference Design Strengths

        // These equations are basically the factors to be multiplied by the reference strength of a chord in a K connection under a chord tension and
        // chord compression, respectively.
        public double RoundChordInTensionQf()
        {
            // Takes no inputs, so the factor is whatever the specification returns. The
            // compression variants below take a U argument of the kind ParameterU returns.
            return m_specifications.RoundChordInTensionQf();
        }

        public double RoundChordInCompressionQf(double U)
        {
            return m_specifications.RoundChordInCompressionQf(U);
        }

        public double RectangularChordInTensionQf()
        {
            return m_specifications.RectangularChordInTensionQf();
        }

        public double RectangularChordInCompressionQf(double U, double beta_eff)
        {
            // beta_eff passes through unchanged. No range check is made here, so an out-of-range
            // ratio reaches the specification as given.
            return m_specifications.RectangularChordInCompressionQf(U, beta_eff);
        }

        public double ChordTopFibreStress(double P, double A, double M, double S)
        {
            // Returns axial stress less bending stress. Example: P = 100, A = 10, M = 50 and S =
            // 10 give 10 - 5 = 5, while ChordBottomFibreStress gives 15 for the same inputs. A and
            // S are not guarded, so a zero value yields an infinite or NaN stress under double
            // arithmetic.
            return P / A - M / S;
        }

        public double ChordBottomFibreStress(double P, double A, double M, double S)
        {
            // Differs from the top-fibre value only in the sign of M/S. A positive M therefore
            // raises this stress and lowers the top one, and reversing the sign convention of M
            // swaps the two results.
            return P / A + M / S;
        }

        public double ParameterU(double Pro, double Fc, double Ag, double Mro, double S)
        {
            // All five values are forwarded as given without conversion, so they must already be
            // in the global unit system the rest of this class uses.
            return m_specifications.ParameterU(Pro, Fc, Ag, Mro, S);
        }
        #endregion

        #region Axially loaded - Round
        /// <summary>
        /// Returns the specification's Qg for the given gamma, g and t; nothing is checked or
        /// converted here.
        /// </summary>
        public double RoundQg(double gamma, double g, double t)
        {
            //AISC 360-16 Table K-1
            return m_specifications.RoundQg(gamma, g, t);
        }

        #endregion

        #region Axially loaded - Rectangular

        public double RectangularBetaeop(double beta, double gamma)
        {
            //AISC 360-10 Table K3.1 formula for in-plane Beta effective
            return m_specifications.RectangularBetaeop(beta, gamma);
        }
        #endregion // Table K3.1 AISC 360-10 beta effective

        #region Chord slenderness ratio
        /// <summary>
        /// Forwards to the specification method of the same name. RoundChordWallSlenderness further
        /// down also takes D and t but forwards to a separate specification method.
        /// </summary>
        public double Round_ChordSlendernessRatio(double D, double t)
        {
            return m_specifications.Round_ChordSlendernessRatio(D, t);
        }
        #endregion

        #region Weld Resistance

        /// <summary>
        /// Converts weldSize to an effective throat for weldType before the specification sees it,
        /// so the specification receives a throat rather than a leg size. An unknown weld type
        /// throws ArgumentException inside WeldThroatSizeForStrength, before any strength is
        /// computed.
        /// </summary>
        public double WeldStrength(double Fexx, double weldSize, double le, double thickness, TrussWeldType weldType)
        {
            double weldThroatSize = WeldThroatSizeForStrength(weldSize, thickness, weldType);
            return m_specifications.WeldStrength(Fexx, weldThroatSize, le);
        }

        public double FilletWeldEffectiveThroatSize(double weldSize)
        {
            // Computes the throat of a 45-degree fillet whose legs equal weldSize, which is the
            // leg divided by root two. Example: 5/16 in gives 0.3125 / 1.4142 = 0.221 in.
            return weldSize / Pow(2, 0.5);
        }

        /// <summary>
        /// Builds a triangle from the preparation depth e, the weld size and the 1/8 in setback f.
        /// For positive inputs the two Atan2 angles sum to a right angle, so h is 90 degrees, g
        /// reduces to f·e/weldSize and j is the hypotenuse of f and g. The extra depth is k = e -
        /// j, floored at 0. Example: weldSize 0.3125 in and thickness 0.5 in give e = 0.25, g =
        /// 0.1, j = 0.160 and k = 0.090, for a throat of 0.7071 × 0.4024 = 0.285 in.
        /// </summary>
        public double PartialPenetrationWeldEffectiveThroatSizeENApproach(double weldSize, double thickness)
        {
            // References AWS D1.1:2020/D1.1M:2020 Section 5.18.2.1 
            double e = GetPartialPenetrationPreparationLength(weldSize, thickness);
            double f = GetPenetrationSetback();

            // This angle's tangent is weldSize/e. Together with betaBranch it fixes the triangle's
            // shape, and the two angles are complementary whenever both inputs are positive.
            double betaChord = Atan2(weldSize, e);

            double betaBranch = Atan2(e, weldSize);

            //  Define opposite side of the triangle which spans from the plate connection point to the chord surface
            double g = f * Sin(betaBranch) / Sin(betaChord);

            // Remaining angle of the triangle
            double h = PI - betaChord - betaBranch;

            //  Law of cosines
            double j = Sqrt(Max(0, Pow(f, 2) + Pow(g, 2) - 2 * f * g * Cos(h)));

            // Remaining penetration
            double k = Max(0, e - j);

            //Return the effective throat size
            return Sqrt(2) / 2 * (weldSize + k);
        }

        /// <summary>
        /// Computes the throat as √2/2 × (weldSize + extra depth). Example: weldSize 5/16 in and
        /// thickness 1/2 in give 0.7071 × (0.3125 + 0.125) = 0.309 in, against 0.221 in for a
        /// fillet with the same leg. With thickness 1/4 in the extra depth is zero and the result
        /// equals the fillet throat. WeldThroatSizeForStrength uses this approach.
        /// </summary>
        public double PartialPenetrationWeldEffectiveThroatSizeAISCApproach(double weldSize, double thickness)
        {
            // References AWS D1.1:2020/D1.1M:2020 Section 5.18.2.1
            // Table 3.4 AWS D1.1:2020 / D1.1M:2020, 2-6 & 2-7
            double preparationLengthForHalfPenetration;
            CalculatePartialPenetrationAdditionalThroat(weldSize, thickness, out preparationLengthForHalfPenetration);
            return Sqrt(2) / 2 * (weldSize + preparationLengthForHalfPenetration);
        }

        /// <summary>
        /// This is the single place that maps a weld type to a throat. WeldStrength and both
        /// rectangular weld section-modulus methods call it, so a new TrussWeldType value needs a
        /// case here or those calls throw.
        /// </summary>
        public double WeldThroatSizeForStrength(double weldSize, double thickness, TrussWeldType weldType)
        {
            switch (weldType)
            {
                case TrussWeldType.Fillet:
                // Full-bevel welds fall through to the fillet case and use the leg over root two,
                // with thickness ignored.
                case TrussWeldType.FullBevel:
                    {
                        return FilletWeldEffectiveThroatSize(weldSize);
                    }
                case TrussWeldType.PartialPenetration:
                    {
                        // Partial penetration uses the AISC approach, which needs thickness to cap
                        // the preparation depth.
                        return PartialPenetrationWeldEffectiveThroatSizeAISCApproach(weldSize, thickness);
                    }
                default:
                    {
                        // Any other value, including an undefined integer cast to TrussWeldType,
                        // throws an ArgumentException that carries no message.
                        throw new ArgumentException();
                    }
            }
        }
        #endregion

        #region YT - YP/T - X - Axial load
        /// <summary>
        /// These wrappers receive an already computed nominal strength Pn and return the
        /// specification's factored value. They do not compute Pn, so the factor applied depends
        /// entirely on the specification object.
        /// </summary>
        public double FactoredShearYieldingPunchingStrength(double Pn)
        {
            return m_specifications.FactoredShearYieldingPunchingStrength(Pn);
        }

        public double FactoredChordWallPlastificationStrength(double Pn)
        {
            return m_specifications.FactoredChordWallPlastificationStrength(Pn);
        }

        public double FactoredChordWallPlastificationYTXRectStrength(double Pn)
        {
            return m_specifications.FactoredChordWallPlastificationYTXRectStrength(Pn);
        }

        public double FactoredRectangularLocalYieldingDueUnevenLoadDistributionStrength(double Pn)
        {
            return m_specifications.FactoredRectangularLocalYieldingDueUnevenLoadDistributionStrength(Pn);
        }
        #endregion

        #region K Gapped - Axial Load

        public double FactoredShearYielding(double Pn)
        {
            // ANSI/AISC 360-16 Table K5.2
            return m_specifications.FactoredShearYielding(Pn);
        }

        public double FactoredLocalYielding(double Pn)
        {
            return m_specifications.FactoredLocalYielding(Pn);
        }

        public double FactoredLocalCrippling(double Pn)
        {
            return m_specifications.FactoredLocalCrippling(Pn);
        }

        public double FactoredLocalCripplingTwoBranchEffect(double Pn)
        {
            // Forwards to the specification's ForTwoBranchEffect method; the shorter name here
            // refers to the same check.
            return m_specifications.FactoredLocalCripplingForTwoBranchEffect(Pn);
        }
        /// <summary>
        /// Chooses the factor by weld type. Fillet and full-bevel welds get the ordinary weld
        /// factor, as do partial-penetration welds whose extra throat is within
        /// DesignTolerances.Length; deeper partial-penetration welds get the PJP factor. Example:
        /// weldSize 3/16 in with thickness 1/4 in gives e = 0.125 in and an extra throat of 0, so
        /// the ordinary factor applies. weldSize 5/16 in with thickness 1/2 in gives 0.125 in,
        /// which takes the PJP factor whenever it exceeds the tolerance.
        /// </summary>
        public double FactoredWeldStrength(double Rn, double weldSize, double thickness, TrussWeldType weldType)
        {
            switch (weldType)
            {
                case TrussWeldType.Fillet:
                case TrussWeldType.FullBevel:
                    {
                        return m_specifications.FactoredWeldStrength(Rn);
                    }
                case TrussWeldType.PartialPenetration:
                    {
                        // The NaN start value is always replaced by the out call before the
                        // comparison reads it.
                        double preparationLengthForHalfPenetration = double.NaN;
                        CalculatePartialPenetrationAdditionalThroat(weldSize, thickness, out preparationLengthForHalfPenetration);
                        // The comparison is strict, so an extra throat at or below the tolerance
                        // counts as no extra penetration.
                        if (preparationLengthForHalfPenetration > DesignTolerances.Length)
                        {
                            return m_specifications.FactoredWeldPJPStrength(Rn);
                        }
                        else
                        {
                            // This apply if the bevel was fully extended to at least half the thickness of the other member (in the case where we talk about T,Y,X connections)
                            // and is represented by:
                            // weldType==TrussWeldType.FullBevel
                            return m_specifications.FactoredWeldStrength(Rn);
                        }
                    }
                default:
                    {
                        throw new ArgumentException();
                    }
            }

        }

        /// <summary>
        /// Mirrors FactoredWeldStrength for stresses, using the same weld-type and threshold rule.
        /// The two methods must stay in step, or a strength check and a stress check on the same
        /// weld would use different factors.
        /// </summary>
        public double FactoredWeldStress(double Fn, double weldSize, double thickness, TrussWeldType weldType)
        {
            switch (weldType)
            {
                case TrussWeldType.Fillet:
                case TrussWeldType.FullBevel:
                    {
                        return m_specifications.FactoredWeldStress(Fn);
                    }
                case TrussWeldType.PartialPenetration:
                    {
                        double preparationLengthForHalfPenetration = double.NaN;
                        CalculatePartialPenetrationAdditionalThroat(weldSize, thickness, out preparationLengthForHalfPenetration);
                        if (preparationLengthForHalfPenetration > DesignTolerances.Length)
                        {
                            return m_specifications.FactoredWeldPJPStress(Fn);
                        }
                        else
                        {
                            // This apply if the bevel was fully extended to at least half the thickness of the other member (in the case where we talk about T,Y,X connections)
                            // and is represented by:
                            // weldType==TrussWeldType.FullBevel
                            return m_specifications.FactoredWeldStress(Fn);
                        }
                    }
                default:
                    {
                        throw new ArgumentException();
                    }
            }
        }

        /// <summary>
        /// Has no weld-type switch, so the factor here does not depend on whether the round weld is
        /// a fillet or partial penetration.
        /// </summary>
        public double FactoredRoundTubularWeldStrength(double Rn)
        {
            return m_specifications.FactoredRoundTubularWeldStrength(Rn);
        }
        #endregion

        #region YT - MIP and OOP - ROUND

        public double FactoredChordWallPlastificationMomentStrength(double Mn)
        {
            // Forwards to the specification's round-chord method even though the name here lacks
            // Round. The rectangular counterpart is
            // FactoredRectChordWallPlastificationMomentStrength.
            return m_specifications.FactoredRoundChordWallPlastificationMomentStrength(Mn);
        }

        public double FactoredShearYieldingPunchingMomentStrength(double Mn)
        {
            return m_specifications.FactoredShearYieldingPunchingMomentStrength(Mn);
        }

        public double FactoredChordDistortionalFailureMomentStrength(double Mn)
        {
            return m_specifications.FactoredChordDistortionalFailureMomentStrength(Mn);
        }
        #endregion

        #region YT - MIP and OOP - RECTANGULAR

        public double FactoredRectChordWallPlastificationMomentStrength(double Mn)
        {
            return m_specifications.FactoredRectChordWallPlastificationMomentStrength(Mn);
        }

        public double FactoredRectSidewallLocalYieldingMomentStrength(double Mn)
        {
            return m_specifications.FactoredRectSidewallLocalYieldingMomentStrength(Mn);
        }

        public double FactoredRectLocalYieldingDueUnevenLoadDistributionMomentStrength(double Mn)
        {
            return m_specifications.FactoredRectLocalYieldingDueUnevenLoadDistributionMomentStrength(Mn);
        }
        #endregion

        #region Reinforcment around Opening

        #region MIP
        #region L(min) Outside chord wall
        public double ReinforcingPlateMinimumLength_TYX_side(double Hb, double theta)
        {
            return m_specifications.ReinforcingPlateMinimumLength_TYX_side(Hb, theta);
        }
        #endregion
        #region L(min) Flange
        public double ReinforcingPlateMinimumLength_TYX_flange(double Hb, double theta, double Bpr, double Bb)
        {
            return m_specifications.ReinforcingPlateMinimumLength_TYX_flange(Hb, theta, Bpr, Bb);
        }
        #endregion
        #endregion

        #region ReinforcingPlateMinimumLength
        public double ReinforcingPlateMinimumLength_K(double Hb1, double theta1, double g, double Hb2, double theta2)
        {
            // Takes Hb1 and theta1, then g, then Hb2 and theta2. All five are doubles, so a
            // swapped argument would not be caught by the compiler.
            return m_specifications.ReinforcingPlateMinimumLength_K(Hb1, theta1, g, Hb2, theta2);
        }
        #endregion
        #region MaxAllowedReinforcementPlateThickness
        public double ReinforcingPlateMaximumThickness_K(double tb)
        {
            return m_specifications.ReinforcingPlateMaximumThickness_K(tb);
        }
        #endregion

        #region Plate Equivalent Thickness

        /// <summary>
        /// Returns the thickness of an equivalent reinforcing plate with the same Fy as the chord
        /// </summary>
        public double ReinforcingPlateEquivalentThickness(double tpr, double Fypr, double Fy)
        {
            return m_specifications.ReinforcingPlateEquivalentThickness(tpr, Fypr, Fy);
        }
        #endregion

        #region Reinforced wall: the sum of t and tpe
        public double ReinforcedWallThickness(double t, double tpre)
        {
            return m_specifications.ReinforcedWallThickness(t, tpre);
        }
        #endregion

        #endregion

        #region Weld: Fn: Combination of axial and bending for Round truss members connection MIP, and X connection normal weld stress
        /// <summary>
        /// Gathers every input the specification's interaction stress needs. Axial stress comes
        /// from P and Ag, bending stress from M and S, the axial and bending parameters from the
        /// angle, and the two radii from the branch diameter, the branch wall and the weld size.
        /// The raw weldSize goes to Rw, not a throat.
        /// </summary>
        public double RoundSectionNominalAxialBendingWeldStress(double Db, double tb, double Ag, double S, double thetaDeg, double tw, double P, double M, double weldSize, bool inPlaneBending)
        {
            double Fba = m_specifications.AxialStressOnMember(P, Ag);
            double Fbb = m_specifications.BendingStressOnMember(M, S);

            double Qa = m_specifications.ParameterAxialLoadKa(thetaDeg);
            // inPlaneBending selects either the in-plane or the out-of-plane Kb. Both take the
            // same degree angle that Qa uses.
            double Qb = inPlaneBending ? m_specifications.ParameterInPlaneBendingKb(thetaDeg) : m_specifications.ParameterOutOfPlaneBendingKb(thetaDeg);
            double Rm = m_specifications.BranchAverageRadiusRm(Db, tb);
            double Rw = m_specifications.BranchFilletWeldFootPrintRadiusRw(Db, weldSize);

            return m_specifications.RoundSectionNominalInteractionStress(tb, tw, Fba, Fbb, Qa, Qb, Rm, Rw);
        }
        #endregion

        #region Weld: Round AIP and AOP combined MIP and OOP: Interaction
        /// <summary>
        /// First factors Fnw through FactoredWeldStress, with tb as the thickness, so a
        /// partial-penetration weld on the branch wall can receive the PJP factor. The
        /// specification then combines fweld with that factored value.
        /// </summary>
        public double RoundSectionNominalAxialBendingWeldInteraction(double fweld, double Fnw, double tb, double weldSize, TrussWeldType weldType)
        {
            double factoredWeld_Fnw = FactoredWeldStress(Fnw, weldSize, tb, weldType);
            return m_specifications.RoundBranchMomentWeldInteraction(fweld, factoredWeld_Fnw);
        }

        #region Weld min allowed strentgth
        /// <summary>
        /// MomentWeldFnw and YTX_MomentWeldFnw both take Fexx but forward to different
        /// specification methods; call the one that matches the connection being checked.
        /// </summary>
        public double MomentWeldFnw(double Fexx)
        {
            return m_specifications.MomentWeldFnw(Fexx);
        }
        #endregion

        #endregion

        #region Moment connections - Limits
        /// <summary>
        /// The limits in this region take no inputs, except the two branch slenderness limits,
        /// which need E and the branch yield stress. Every value comes unchanged from the
        /// specification.
        /// </summary>
        public double RoundChord_T_Y_MomentWallMaxSlenderness()
        {
            return m_specifications.RoundChord_T_Y_MomentWallMaxSlenderness();
        }
        public double RoundChord_X_MomentWallMaxSlenderness()
        {
            return m_specifications.RoundChord_X_MomentWallMaxSlenderness();
        }

        public double RoundBranchMomentMaxWallSlenderness(double E, double Fyb)
        {
            return m_specifications.RoundBranchMomentMaxWallSlenderness(E, Fyb);
        }

        public double RoundMomentMinWidthRatio()
        {
            return m_specifications.RoundMomentMinWidthRatio();
        }
        public double RoundMomentMaxWidthRatio()
        {
            return m_specifications.RoundMomentMaxWidthRatio();
        }
        public double RoundMomentMaterialFyLimit()
        {
            return m_specifications.RoundMomentMaterialFyLimit();
        }
        public double RoundMomentMaximumDuctilityRatio()
        {
            return m_specifications.RoundMomentMaximumDuctilityRatio();
        }

        public double RectangularChord_TX_MomentWallMaxSlenderness()
        {
            return m_specifications.RectangularChord_TX_MomentWallMaxSlenderness();
        }
        public double RectangularBranchMomentMaxWallSlenderness(double E, double Fyb)
        {
            return m_specifications.RectangularBranchMomentMaxWallSlenderness(E, Fyb);
        }
        public double RectangularMomentMinWidthRatio()
        {
            return m_specifications.RectangularMomentMinWidthRatio();
        }
        public double RectangularMomentMinimumAspectRatio()
        {
            return m_specifications.RectangularMomentMinimumAspectRatio();
        }
        public double RectangularMomentMaximumAspectRatio()
        {
            return m_specifications.RectangularMomentMaximumAspectRatio();
        }
        public double RectangularMomentMaterialFyLimit()
        {
            return m_specifications.RectangularMomentMaterialFyLimit();
        }
        public double RectangularMomentMaximumDuctilityRatio()
        {
            return m_specifications.RectangularMomentMaximumDuctilityRatio();
        }
        #endregion

        #region Moment connections - Round
        /// <summary>
        /// theta is passed as given. This class does not convert between degrees and radians here,
        /// so callers must supply the unit the specification expects.
        /// </summary>
        public double Round_YT_X_MomentInPlaneChordPlastification(double Fy, double t, double gamma, double beta, double Db, double Qf, double theta)
        {
            return m_specifications.Round_YT_X_MomentInPlaneChordPlastification(Fy, t, gamma, beta, Db, Qf, theta);
        }
        public double Round_YT_X_MomentOutOfPlaneChordPlastification(double Fy, double t, double beta, double Db, double Qf, double theta)
        {
            return m_specifications.Round_YT_X_MomentOutOfPlaneChordPlastification(Fy, t, beta, Db, Qf, theta);
        }
        public double Round_YT_X_MomentInPlaneShearYielding(double Fy, double t, double Db, double theta)
        {
            return m_specifications.Round_YT_X_MomentInPlaneShearYielding(Fy, t, Db, theta);
        }
        public double Round_YT_X_MomentOutOfPlaneShearYielding(double Fy, double t, double Db, double theta)
        {
            return m_specifications.Round_YT_X_MomentOutOfPlaneShearYielding(Fy, t, Db, theta);
        }
        #endregion

        #region Moment connections - Rectangular
        public double Rect_YT_X_MomentInPlaneChordplastification(double Fy, double t, double Hb, double eta, double beta, double Qf)
        {
            return m_specifications.Rect_YT_X_MomentInPlaneChordplastification(Fy, t, Hb, eta, beta, Qf);
        }
        public double Rect_YT_X_MomentOutOfPlaneChordplastification(double Fy, double t, double Hb, double beta, double B, double Bb, double Qf)
        {
            return m_specifications.Rect_YT_X_MomentOutOfPlaneChordplastification(Fy, t, Hb, beta, B, Bb, Qf);
        }
        /// <summary>
        /// Named YT, but forwards to the specification's YT_X method, as the out-of-plane variant
        /// below also does.
        /// </summary>
        public double Rect_YT_MomentInPlaneBranchLocalYielding(double Fyb, double Zb, double Be, double Bb, double Hb, double tb)
        {
            return m_specifications.Rect_YT_X_MomentInPlaneBranchLocalYielding(Fyb, Zb, Be, Bb, Hb, tb);
        }
        public double Rect_YT_MomentOutOfPlaneBranchLocalYielding(double Fyb, double Zb, double Be, double Bb, double tb)
        {
            return m_specifications.Rect_YT_X_MomentOutOfPlaneBranchLocalYielding(Fyb, Zb, Be, Bb, tb);
        }
        public double Rect_YT_X_MomentInPlaneSidewallLocalYiedling(double Fy, double t, double Hb)
        {
            return m_specifications.Rect_YT_X_MomentInPlaneSidewallLocalYiedling(Fy, t, Hb);
        }
        public double Rect_YT_X_MomentOutOfPlaneSidewallLocalYiedling(double Fy, double t, double B, double Hb)
        {
            return m_specifications.Rect_YT_X_MomentOutOfPlaneSidewallLocalYiedling(Fy, t, B, Hb);
        }
        public double Rect_YT_X_MomentChordDistortionalFailure(double Fy, double t, double Hb, double B, double H)
        {
            return m_specifications.Rect_YT_X_MomentChordDistortionalFailure(Fy, t, Hb, B, H);
        }
        /// <summary>
        /// Like WeldStrength, converts weldSize to a throat by weld type first, so the section
        /// modulus is built on the throat. An unknown weld type throws before the specification is
        /// called.
        /// </summary>
        public double Rect_YT_X_WeldInPlaneEffectiveElasticSectionModulus(double weldSize, double Hb, double theta, double Be, double thickness, TrussWeldType weldType)
        {
            double weldThroatSize = WeldThroatSizeForStrength(weldSize, thickness, weldType);
            return m_specifications.Rect_YT_X_WeldInPlaneEffectiveElasticSectionModulus(weldThroatSize, Hb, theta, Be);
        }
        /// <summary>
        /// Uses the same throat conversion as the in-plane version; Bb is the extra input for the
        /// out-of-plane case.
        /// </summary>
        public double Rect_YT_X_WeldOutOfPlaneEffectiveElasticSectionModulus(double weldSize, double Hb, double theta, double Bb, double Be, double thickness, TrussWeldType weldType)
        {
            double weldThroatSize = WeldThroatSizeForStrength(weldSize, thickness, weldType);
            return m_specifications.Rect_YT_X_WeldOutOfPlaneEffectiveElasticSectionModulus(weldThroatSize, Hb, theta, Bb, Be);
        }
        /// <summary>
        /// These Applies methods return a flag from the specification that callers can test before
        /// using the matching strength. No method in this class consults them.
        /// </summary>
        public bool Rect_YT_X_MomentChordWallPlastificationApplies(double beta)
        {
            return m_specifications.Rect_YT_X_MomentChordWallPlastificationApplies(beta);
        }
        public bool Rect_YT_X_MomentSidewallLocalYieldingApplies(double beta)
        {
            return m_specifications.Rect_YT_X_MomentSidewallLocalYieldingApplies(beta);
        }
        public bool Rect_YT_X_MomentLocalYiedlingDueUnevenLoadDistributionApplies(double beta)
        {
            return m_specifications.Rect_YT_X_MomentLocalYiedlingDueUnevenLoadDistributionApplies(beta);
        }
        #endregion

        #region Moment connections - Weld
        /// <summary>
        /// Works in two steps. The specification gives the nominal strength from Fnw and Sip, then
        /// FactoredWeldStrength applies the weld-type factor rule, including the PJP threshold. An
        /// unknown weld type throws.
        /// </summary>
        public double YTX_MomentInPlaneWeldStrength(double Fnw, double Sip, double weldSize, double thickness, TrussWeldType weldType)
        {
            double Rn = m_specifications.YTX_MomentInPlaneWeldStrength(Fnw, Sip);
            return FactoredWeldStrength(Rn, weldSize, thickness, weldType);
        }
        public double YTX_MomentOutOfPlaneWeldStrength(double Fnw, double Sop, double weldSize, double thickness, TrussWeldType weldType)
        {
            double Rn = m_specifications.YTX_MomentOutOfPlaneWeldStrength(Fnw, Sop);
            return FactoredWeldStrength(Rn, weldSize, thickness, weldType);
        }
        public double YTX_MomentWeldFnw(double Fexx)
        {
            return m_specifications.YTX_MomentWeldFnw(Fexx);
        }
        public double MomentRectangularTConnectionAllowedBranchAngle()
        {
            // Fixed at 90 rather than read from the specification, so it stays the same whichever
            // SpecificationAISC is supplied. Unlike the length values in this class, it carries no
            // unit factor.
            return 90;
        }
        #endregion

        #region Round - eccentricity
        public double Round_K_JointEccentricity(double e, double D)
        {
            return m_specifications.RoundK_JointEccentricity(e, D);
        }
        /// <summary>
        /// Minimum Eccentricity/Diameter of the chord
        /// </summary>
        /// <returns></returns>
        public double Round_K_JointMinimumEccentricityRatio()
        {
            return m_specifications.RoundK_JointMinEccentricity();
        }
        public double Round_K_JointMaximumEccentricityRatio()
        {
            return m_specifications.RoundK_JointMaxEccentricity();
        }
        #endregion

        #region Chord Wall Maximum Slenderness

        public double RoundChordWallSlenderness(double D, double t)
        {
            return m_specifications.RoundChordWallSlenderness(D, t);
        }

        public double RoundChord_T_Y_K_WallMaxSlenderness()
        {
            return m_specifications.RoundChord_T_Y_K_WallMaxSlenderness();
        }
        public double RoundChord_X_WallMaxSlenderness()
        {
            return m_specifications.RoundChord_X_WallMaxSlenderness();
        }

        public double RoundBranchWallSlenderness(double Db, double tb)
        {
            return m_specifications.RoundBranchWallSlenderness(Db, tb);
        }

        public double RoundBranchTensionCompressionMaxWallSlenderness()
        {
            return m_specifications.RoundBranchTensionCompressionMaxWallSlenderness();
        }

        /// <summary>
        /// Unlike the input-free tension/compression limit above, this compression limit depends on
        /// E and fyb.
        /// </summary>
        public double RoundBranchCompressionMaxWallSlenderness(double E, double fyb)
        {
            return m_specifications.RoundBranchCompressionMaxWallSlenderness(E, fyb);
        }

        public double RoundWidthRatio(double Db, double D)
        {
            return m_specifications.RoundWidthRatio(Db, D);
        }
        public double Round_TY_X_KOv_MinWidthRatio()
        {
            return m_specifications.Round_TY_X_KOv_MinWidthRatio();
        }
        /// <summary>
        /// Maximum Diameter of the Branch / Diameter of the Chord
        /// </summary>
        public double Round_MaxWidthRatio()
        {
            return m_specifications.Round_MaxWidthRatio();
        }

        public double Round_Kgap_MinWidthRatio()
        {
            return m_specifications.Round_Kgap_MinWidthRatio();
        }

        public double Round_Kov_MinOverlapPercentage()
        {
            return m_specifications.Round_Kov_MinOverlapPercentage();
        }
        public double Round_Kov_MaxOverlapPercentage()
        {
            return m_specifications.Round_Kov_MaxOverlapPercentage();
        }

        #region Overlapping  Percentage
        /// <summary>
        /// Takes branch 1 (Db1, theta1), then branch 2 (Db2, theta2), then e and D. All six are
        /// doubles, so keep this order when calling.
        /// </summary>
        public double Round_K_Overlap(double Db1, double theta1, double Db2, double theta2, double e, double D)
        {
            return m_specifications.Round_K_Overlap(Db1, theta1, Db2, theta2, e, D);
        }
        #endregion

        public double Round_MaterialFyLimit()
        {
            return m_specifications.RoundMaterialFyLimit();
        }
        public double Round_MaxDuctilityRatio()
        {
            return m_specifications.RoundMaximumDuctilityRatio();
        }
        public double Round_BranchDuctilityRatio(double Fyb, double Fub)
        {
            return m_specifications.RoundBranchDuctility(Fyb, Fub);
        }
        public double Round_ChordDuctilityRatio(double Fy, double Fb)
        {
            return m_specifications.RoundChordDuctility(Fy, Fb);
        }

        public double Round_MinEndDistance(double D, double beta)
        {
            return m_specifications.RoundMinEndDistance(D, beta);
        }
        #endregion

        #region Round - T, Y, X chord plastification
        /// <summary>
        /// The Y/T and X forms differ in their inputs: the X form takes no gamma. Both take Qf and
        /// theta as given.
        /// </summary>
        public double Round_YT_ChordPlastification(double Fy, double t, double beta, double gamma, double Qf, double theta)
        {
            return m_specifications.Round_YT_ChordPlastification(Fy, t, beta, gamma, Qf, theta);
        }
        public double Round_X_ChordPlastification(double Fy, double t, double beta, double Qf, double theta)
        {
            return m_specifications.Round_X_ChordPlastification(Fy, t, beta, Qf, theta);
        }
        #endregion

        #region Weld T, X, Y AND K
        #region Chord wall Plastification             
        public double Rect_YT_X_ChordPlastification(double Fy, double t, double eta, double beta, double Qf, double theta)
        {
            return m_specifications.Rect_YT_X_ChordPlastification(Fy, t, eta, beta, Qf, theta);
        }
        #endregion

        #region # Shear yielding in the main member side walls
        public double Rect_YT_X_ShearYielding(double Fy, double t, double B, double eta, double betaOep, double theta)
        {
            return m_specifications.Rect_YT_X_ShearYielding(Fy, t, B, eta, betaOep, theta);
        }
        #endregion

        #region # Local yielding of chord side walls
        // DESIGN GUIDE 24
        public double Rect_YT_X_LocalYiedlingOfChordSidewalls(double Fy, double t, double k, double lb, double theta)
        {
            return m_specifications.Rect_YT_X_LocalYiedlingOfChordSidewalls(Fy, t, k, lb, theta);
        }
        #endregion

        #region Chord Local Cripling (Brace under tension)
        public double Rect_YT_LocalCripplingOfChordSidewalls(double t, double lb, double H, double E, double Fy, double Qf, double theta)
        {
            return m_specifications.Rect_YT_LocalCripplingOfChordSidewalls(t, lb, H, E, Fy, Qf, theta);
        }

        /// <summary>
        /// The X variant drops lb, so the value it requests does not depend on a bearing length.
        /// </summary>
        public double Rect_X_LocalCripplingOfChordSidewalls(double t, double H, double E, double Fy, double Qf, double theta)
        {
            return m_specifications.Rect_X_LocalCripplingOfChordSidewalls(t, H, E, Fy, Qf, theta);
        }
        #endregion

        #region Local Yielding of Branch due to Uneven Load Distribution        
        public double Rect_YT_X_LocalYieldingDueUnevenLoadDistribution(double Fyb, double Hb, double be, double tb)
        {
            return m_specifications.Rect_YT_X_LocalYieldingDueUnevenLoadDistribution(Fyb, Hb, be, tb);
        }
        #endregion
        #region Local Yielding of Branch due to Uneven Load Distribution - Constraints for LRFD method
        // ANSI/AISC 360-16, Table K5.2b

        public bool Rect_YT_X_ChordPlastificationApplies(double beta)
        {
            return m_specifications.Rect_YT_X_ChordPlastificationApplies(beta);
        }
        public bool Rect_YT_X_ShearYieldingApplies(double beta, double gamma, double B, double t)
        {
            // This is the only Applies check in the group that needs more than beta; it also takes
            // gamma, B and t.
            return m_specifications.Rect_YT_X_ShearYieldingApplies(beta, gamma, B, t);
        }
        public bool Rect_YT_X_LocalYieldingOfChordSidewallsApplies(double beta)
        {
            return m_specifications.Rect_YT_X_LocalYieldingOfChordSidewallsApplies(beta);
        }
        public bool Rect_YT_X_LocalCripplingOfChordSidewallsApplies(double beta)
        {
            return m_specifications.Rect_YT_X_LocalCripplingOfChordSidewallsApplies(beta);
        }
        public bool Rect_YT_X_LocalYieldingDueUnevenLoadDistributionApplies(double beta)
        {
            return m_specifications.Rect_YT_X_LocalYieldingDueUnevenLoadDistributionApplies(beta);
        }
        #endregion
        #region Effective Length
        /// <param name="Hb">Branch Height</param>
        /// <param name="theta">Intersecting angle in degrees</param>
        /// <param name="Be">Effective width that uniformly distributes the force to the branch</param>     
        public double Rect_YT_X_EffectiveWeldLength(double Hb, double theta, double Be)
        {
            return m_specifications.Rect_YT_X_EffectiveWeldLength(Hb, Be, theta);
        }

        public double Rect_YT_X_BeEffectiveWeld(double beta, double theta, double Be, double Bb)
        {
            // Table K3.1
            // The effective width, Be , can be taken as the smaller of Be and (10/alpha) Bb 
            return m_specifications.Rect_YT_X_BeEffectiveWeldLength(beta, theta, Be, Bb);
        }
        #endregion
        #endregion

        #region MIP - Local Buckling of Branch
        public double RoundBeta(double Dd, double D)
        {
            // Table K3.1
            return m_specifications.RoundBeta(Dd, D);
        }
        #endregion

        #region OOP - Local Buckling of Branch
        #region Bearing Length
        public double RectBearingLength(double Hb, double theta, double gap)
        {
            return m_specifications.RectBearingLength(Hb, theta, gap);
        }
        #endregion
        #endregion

        #region General

        #region Detailing requirements: Table K4.2 - eccentricity
        public double RectangularK_JointEccentricity(double e, double H)
        {
            return m_specifications.RectangularK_JointEccentricity(e, H);
        }
        /// <summary>
        /// Minimum Eccentricity/Height of the chord
        /// </summary>
        /// <returns></returns>
        public double RectangularK_JointMinimumEccentricityRatio()
        {
            return m_specifications.RectangularK_JointMinimumEccentricityRatio();
        }
        public double RectangularK_JointMaximumEccentricityRatio()
        {
            return m_specifications.RectangularK_JointMaximumEccentricityRatio();
        }
        #endregion


        #region  Table K4.1 - Max w/t ratio
        public double RectangularChordLongWallSlenderness(double H, double t)
        {
            // Long-wall slenderness uses H and short-wall slenderness uses B, each with the chord
            // thickness t.
            return m_specifications.RectangularChordLongWallSlenderness(H, t);
        }
        public double RectangularChordShortWallSlenderness(double B, double t)
        {
            return m_specifications.RectangularChordShortWallSlenderness(B, t);
        }

        public double RectangularChord_Kgap_WallMaxSlenderness()
        {
            return m_specifications.RectangularChord_Kgap_WallMaxSlenderness();
        }
        public double RectangularChord_T_Y_X_WallMaxSlenderness()
        {
            return m_specifications.RectangularChord_T_Y_X_WallMaxSlenderness();
        }
        /// <summary>
        /// Overlapped K joints get separate width and height limits, while gapped joints and T/Y/X
        /// joints each share a single limit.
        /// </summary>
        public double RectangularChord_Kov_WidthMaxSlenderness()
        {
            return m_specifications.RectangularChord_Kov_WidthMaxSlenderness();
        }
        public double RectangularChord_Kov_HeightMaxSlenderness()
        {
            return m_specifications.RectangularChord_Kov_HeightMaxSlenderness();
        }


        public double RectangularBranchLongWallSlenderness(double Hb, double tb)
        {
            return m_specifications.RectangularBranchLongWallSlenderness(Hb, tb);
        }
        public double RectangularBranchShortWallSlenderness(double Bb, double tb)
        {
            return m_specifications.RectangularBranchShortWallSlenderness(Bb, tb);
        }

        public double RectBranchTensionMaxWallSlenderness()
        {
            return m_specifications.RectBranchTensionMaxWallSlenderness();
        }
        /// <summary>
        /// Both compression branch limits depend on E and Fyb. The overlapped form uses its own
        /// specification method.
        /// </summary>
        public double RectangularBranchComp_Kgap_T_Y_X_WallMaxSlenderness(double E, double Fyb)
        {
            return m_specifications.RectangularBranchComp_Kgap_T_Y_X_WallMaxSlenderness(E, Fyb);
        }
        public double RectangularBranchComp_Kov_WallMaxSlenderness(double E, double Fyb)
        {
            return m_specifications.RectangularBranchComp_Kov_WallMaxSlenderness(E, Fyb);
        }
        #endregion

        #region Table K4.1 - Max branch/chord ratio (b/B)
        public double RectangularBranchWidthRatio(double Bb, double B)
        {
            return m_specifications.RectangularBranchWidthRatio(Bb, B);
        }
        public double RectangularBranchHeightRatio(double Hb, double B)
        {
            return m_specifications.RectangularBranchHeightRatio(Hb, B);
        }
        public double RectangularBranch_Kov_T_Y_X_MinWidthRatio()
        {
            return m_specifications.RectangularBranch_Kov_T_Y_X_MinWidthRatio();
        }
        #endregion


        #region 1) Detailing requirements: Table K4.2: Check the tij, and bij
        public double RectangularChord_Gamma(double B, double t)
        {
            return m_specifications.RectangularChord_Gamma(B, t);
        }

        public double RectangularBranch_Gamma(double Bb, double tb)
        {
            return m_specifications.RectangularBranch_Gamma(Bb, tb);
        }
        /// <summary>
        /// Unlike the fixed minimum ratios in this class, this one varies with the gamma passed in.
        /// </summary>
        public double RectangularBranch_Kgap_MinWidthRatio(double gamma)
        {
            return m_specifications.RectangularBranch_Kgap_MinWidthRatio(gamma);
        }
        #endregion

        #region 2) Detailing requirements:  Table K4.2: b/H and h/H
        public double RectangularChord_AspectRatio(double H, double B)
        {
            return m_specifications.RectangularChord_AspectRatio(H, B);
        }
        public double RectangularBranch_AspectRatio(double Hb, double Bb)
        {
            return m_specifications.RectangularBranch_AspectRatio(Hb, Bb);
        }
        public double RectangularMemberMinimumAspectRatio()
        {
            return m_specifications.RectangularMemberMinimumAspectRatio();
        }
        public double RectangularMemberMaximumAspectRatio()
        {
            return m_specifications.RectangularMemberMaximumAspectRatio();
        }
        #endregion
        #endregion

        #region Overlapping  Percentage
        public double Rectangular_Kov_MinOverlapPercentage()
        {
            return m_specifications.Rectangular_Kov_MinOverlapPercentage();
        }
        public double Rectangular_Kov_MaxOverlapPercentage()
        {
            return m_specifications.Rectangular_Kov_MaxOverlapPercentage();
        }

        /// <summary>
        /// KOverlapPercentage works from the two lengths Lov and Lovp, and
        /// KOverlappingProjectedLength gives a length from one branch's height and angle.
        /// Rectangular_K_Overlap instead works directly from both branches, e and H.
        /// </summary>
        public double KOverlapPercentage(double Lov, double Lovp)
        {
            return m_specifications.KOverlapPercentage(Lov, Lovp);
        }
        public double KOverlappingProjectedLength(double H_bi, double theta_i)
        {
            return m_specifications.KOverlappingProjectedLength(H_bi, theta_i);
        }
        public double Rectangular_K_Overlap(double Hb1, double theta1, double Hb2, double theta2, double e, double H)
        {
            return m_specifications.Rectangular_K_Overlap(Hb1, theta1, Hb2, theta2, e, H);
        }
        #endregion

        #region K gap - Rectangular
        /// <summary>
        /// Rectangular_K_Gap and Rectangular_K_Eccentricity take the same branch inputs and H, but
        /// they exchange e and g as input and result.
        /// </summary>
        public double Rectangular_K_Gap(double Hb1, double theta1, double Hb2, double theta2, double e, double H)
        {
            return m_specifications.Rectangular_K_Gap(Hb1, theta1, Hb2, theta2, e, H);
        }

        public double Rectangular_K_Eccentricity(double Hb1, double theta1, double Hb2, double theta2, double g, double H)
        {
            return m_specifications.Rectangular_K_Eccentricity(Hb1, theta1, Hb2, theta2, g, H);
        }

        #region K OVERLAP - EFFECTIVE WIDTH - EFF_PARAMETER              
        public double Rectangular_Kov_BranchWidthRatio(double Bbi, double Bbj)
        {
            return m_specifications.Rectangular_Kov_BranchWidthRatio(Bbi, Bbj);
        }
        public double Rectangular_Kov_BranchMinimumWidthRatio()
        {
            return m_specifications.Rectangular_Kov_BranchMinimumWidthRatio();
        }
        /// <summary>
        /// Forwards to the rectangular specification method even though the name lacks Rectangular;
        /// the same holds for Kov_BranchMaximumThicknessRatio.
        /// </summary>
        public double Kov_BranchThicknessRatio(double tbi, double tbj)
        {
            return m_specifications.Rectangular_Kov_BranchThicknessRatio(tbi, tbj);
        }
        public double Kov_BranchMaximumThicknessRatio()
        {
            return m_specifications.Rectangular_Kov_BranchMaximumThicknessRatio();
        }
        #endregion
        #endregion

        #region CONSTRAINTS
        public double RectangularMaterialFyLimit()
        {
            return m_specifications.RectangularMaterialFyLimit();
        }
        public double RectangularChordDuctility(double Fy, double Fu)
        {
            return m_specifications.RectangularChordDuctility(Fy, Fu);
        }
        public double RectangularBranchDuctility(double Fyb, double Fub)
        {
            return m_specifications.RectangularBranchDuctility(Fyb, Fub);
        }
        /// <summary>
        /// The result is nullable and is passed through unchanged, so callers must handle a null
        /// return.
        /// </summary>
        public double? RectangularMaximumDuctilityRatio(bool ductilityRatioApplies)
        {
            return m_specifications.RectangularMaximumDuctilityRatio(ductilityRatioApplies);
        }
        #endregion

        #region T, Y
        public double Rectangular_T_Y_Beta(double Bb, double B)
        {
            // Table K3.1
            return m_specifications.Rectangular_T_Y_Beta(Bb, B);
        }
        public double Rectangular_T_Y_LendMin(double B, double eta)
        {
            return m_specifications.Rectangular_T_Y_LendMin(B, eta);
        }
        #endregion

        #region K GAP EFFECTIVE WIDTH
        /// <summary>
        /// Takes Bbc, Hbc, Bbt, Hbt and then the chord B. All five are doubles, so the compiler
        /// cannot catch a swapped argument.
        /// </summary>
        public double Rectangular_Kgap_EffectiveWidthRatio(double Bbc, double Hbc, double Bbt, double Hbt, double B)
        {
            return m_specifications.Rectangular_Kgap_EffectiveWidthRatio(Bbc, Hbc, Bbt, Hbt, B);
        }
        public double Rectangular_Kgap_MinimumEffectiveWidthRatio()
        {
            return m_specifications.Rectangular_Kgap_MinimumEffectiveWidthRatio();
        }
        #endregion

        #region K gap - MIN MAX - Rectangular
        #region Min Max Gap
        public double Rectangular_K_GapRatio(double g, double B)
        {
            return m_specifications.Rectangular_K_GapRatio(g, B);
        }
        /// <summary>
        /// The minimum gap ratio varies with beta_eff, whereas Rectangular_K_MinimumGap gives an
        /// absolute length from two branch thicknesses.
        /// </summary>
        public double Rectangular_K_MinimumGapRatio(double beta_eff)
        {
            return m_specifications.Rectangular_K_MinimumGapRatio(beta_eff);
        }
        public double Rectangular_K_MinimumGap(double tbc, double tbt)
        {
            return m_specifications.Rectangular_K_MinimumGap(tbc, tbt);
        }
        #endregion
        #region Branch member plate thickness
        public double Rectangular_K_BranchSize(double Bbmax)
        {
            return m_specifications.Rectangular_K_BranchSize(Bbmax);
        }
        #endregion
        #endregion

        #region K - Round
        /// <param name="Fy"></param>
        /// <param name="t"></param>
        /// <param name="Dbcomp">Diameter of the compresssion member</param>
        /// <param name="D">Diameter of chord</param>
        /// <param name="Qg">From Table K5.2e</param>
        /// <param name="Qf">Axial load and biaxial moment Qf findings, #Table K3.1 AISC 360-10, #Table 9.1 AISC Design Guide 24</param>
        /// <param name="theta"></param>
        /// <returns></returns>
        public double Round_K_ChordPlastification(double Fy, double t, double Dbcomp, double D, double Qg, double Qf, double theta)
        {
            return m_specifications.Round_K_ChordPlastification(Fy, t, Dbcomp, D, Qg, Qf, theta);
        }

        #region Shear yielding and Punching
        public bool Round_ShearYieldingApply(double Db, double D, double t)
        {
            return m_specifications.Round_ShearYieldingApply(Db, D, t);
        }
        public double Round_ShearYieldingPunching(double Fy, double t, double Db, double theta)
        {
            return m_specifications.Round_ShearYieldingPunching(Fy, t, Db, theta);
        }
        #endregion

        #region Axial Load
        /// <summary>
        /// Forwards to Round_K_ChordPlastificationTension, passing Pnc and the two angles thetac
        /// and theta as given.
        /// </summary>
        public double K_ChordPlastificationTension(double Pnc, double thetac, double theta)
        {
            return m_specifications.Round_K_ChordPlastificationTension(Pnc, thetac, theta);
        }
        #endregion
        #endregion

        #region K gap - Rectangular strengths
        public double Rect_Kgap_ChordWallPlastification(double Fy, double t, double beta_eff, double gamma, double Qf, double theta)
        {
            return m_specifications.Rect_Kgap_ChordWallPlastification(Fy, t, beta_eff, gamma, Qf, theta);
        }

        public double Rect_Kgap_ShearYieldingPunching(double Fy, double t, double B, double eta, double beta, double beta_eop, double theta)
        {
            // Table K5.2
            return m_specifications.Rect_Kgap_ShearYieldingPunching(Fy, t, B, eta, beta, beta_eop, theta);
        }
        public double Rect_LoadLengthParameterEta(double Hb, double B, double theta)
        {
            return m_specifications.Rect_LoadLengthParameterEta(Hb, B, theta);
        }
        public bool Rect_Kgap_ShearYieldingApply(double Bb, double B, double t)
        {
            // Table K5.2
            return m_specifications.Rect_Kgap_ShearYieldingApply(Bb, B, t);
        }
        #endregion

        #region K - SHEAR CAPACITY
        #region Pni*
        /// <summary>
        /// The Aw and Cv2 inputs match what this region's other methods are named for:
        /// Rect_ShearOfChordWallsAw (from h and t, with h from Rect_ShearOfChordWallsH) and
        /// Rect_ShearOfChordWallsCv (which also needs kv from Rect_ShearOfChordWallsKv). Nothing in
        /// this class chains them, so callers must run them first.
        /// </summary>
        public double Rect_ShearOfChordWalls(double Fy, double Aw, double Cv2, double theta)
        {
            return m_specifications.Rect_ShearOfChordWalls(Fy, Aw, Cv2, theta);
        }
        #endregion
        #region Aw
        public double Rect_ShearOfChordWallsAw(double h, double t)
        {
            return m_specifications.Rect_ShearOfChordWallsAw(h, t);
        }
        #endregion
        #region h
        /// <summary>
        /// Defines the h
        /// </summary>
        public double Rect_ShearOfChordWallsH(double H, double t)
        {
            return m_specifications.Rect_ShearOfChordWallsH(H, t);
        }
        #endregion
        #region Kv
        public double Rect_ShearOfChordWallsKv()
        {
            return m_specifications.Rect_ShearOfChordWallsKv();
        }
        #endregion
        #region Cv2

        public double Rect_ShearOfChordWallsCv(double h, double tw, double kv, double E, double Fy)
        {
            return m_specifications.Rect_ShearOfChordWallsCv(h, tw, kv, E, Fy);
        }
        #endregion
        #endregion

        #region Kgap - Local yield (Uneven load distribution)
        /// <summary>
        /// Rect_Be below is named for the Be this method takes.
        /// Rect_Kgapped_LocalYieldingOfBranchDueToUnevenLoadDistributionApply decides from B and t
        /// alone whether the check is used.
        /// </summary>
        public double Rect_Kgapped_LocalYieldingOfBranchDueToUnevenLoadDistribution(double Fyb, double tb, double Hb, double Bb, double Be)
        {
            return m_specifications.Rect_Kgapped_LocalYieldingOfBranchDueToUnevenLoadDistribution(Fyb, tb, Hb, Bb, Be);
        }
        public double Rect_Be(double t, double B, double Fy, double Fyb, double tb, double Bb)
        {
            // % Table K5.2, AISC 360-16 - Be
            return m_specifications.Rect_Be(t, B, Fy, Fyb, tb, Bb);
        }
        public bool Rect_Kgapped_LocalYieldingOfBranchDueToUnevenLoadDistributionApply(double B, double t)
        {
            return m_specifications.Rect_Kgapped_LocalYieldingOfBranchDueToUnevenLoadDistributionApply(B, t);
        }

        #endregion

        #region Koverlapped - Local yield (Uneven load distribution)

        #region General

        /// <summary>
        /// Each of the three overlapped cases has an Apply test that takes only Ov. Case 1 also
        /// needs Ov in its strength while Cases 2 and 3 do not, and Case 3 takes Bbi where the
        /// other two take Bei.
        /// </summary>
        public double Rect_Koverlapped_LocalYieldingOfBranchDueToUnevenLoadDistribution_Case1(double Fybi, double tbi, double Ov, double Hbi, double Bei, double Bej)
        {
            return m_specifications.Rect_Koverlapped_LocalYieldingOfBranchDueToUnevenLoadDistribution_Case1(Fybi, tbi, Ov, Hbi, Bei, Bej);
        }

        public bool Rect_Koverlapped_LocalYieldingOfBranchDueToUnevenLoadDistribution_Case1Apply(double Ov)
        {
            return m_specifications.Rect_Koverlapped_LocalYieldingOfBranchDueToUnevenLoadDistribution_Case1Apply(Ov);
        }
        public double Rect_Koverlapped_LocalYieldingOfBranchDueToUnevenLoadDistribution_Case2(double Fybi, double tbi, double Hbi, double Bei, double Bej)
        {
            return m_specifications.Rect_Koverlapped_LocalYieldingOfBranchDueToUnevenLoadDistribution_Case2(Fybi, tbi, Hbi, Bei, Bej);
        }
        public bool Rect_Koverlapped_LocalYieldingOfBranchDueToUnevenLoadDistribution_Case2Apply(double Ov)
        {
            return m_specifications.Rect_Koverlapped_LocalYieldingOfBranchDueToUnevenLoadDistribution_Case2Apply(Ov);
        }

        public double Rect_Koverlapped_LocalYieldingOfBranchDueToUnevenLoadDistribution_Case3(double Fybi, double t_bi, double Hbi, double Bbi, double Bej)
        {
            return m_specifications.Rect_Koverlapped_LocalYieldingOfBranchDueToUnevenLoadDistribution_Case3(Fybi, t_bi, Hbi, Bbi, Bej);
        }
        public bool Rect_Koverlapped_LocalYieldingOfBranchDueToUnevenLoadDistribution_Case3Apply(double Ov)
        {
            return m_specifications.Rect_Koverlapped_LocalYieldingOfBranchDueToUnevenLoadDistribution_Case3Apply(Ov);
        }

        #endregion

        #region Pnj
        /// <summary>
        /// Derives Pnj from Pni together with both branches' Fyb and area values, so Pni must be
        /// computed first.
        /// </summary>
        public double Rect_Kov_LocalYieldingOfBranchDueToUnevenLoadDistribution_Pnj(double Pni, double Fybj, double Abj, double Fybi, double Abi)
        {
            return m_specifications.Rect_Kov_LocalYieldingOfBranchDueToUnevenLoadDistribution_Pnj(Pni, Fybj, Abj, Fybi, Abi);
        }
        #endregion
        #endregion

        #region K - Weld effective length
        /// <summary>
        /// The two gapped cases take identical inputs and differ only in the specification method
        /// they call.
        /// </summary>
        public double Rect_Kgapped_WeldEffectiveLength_Case1(double Hb, double tb, double theta, double Bb)
        {
            return m_specifications.Rect_Kgapped_WeldEffectiveLength_Case1(Hb, tb, theta, Bb);
        }
        public double Rect_Kgapped_WeldEffectiveLength_Case2(double Hb, double tb, double theta, double Bb)
        {
            return m_specifications.Rect_Kgapped_WeldEffectiveLength_Case2(Hb, tb, theta, Bb);
        }
        public double Rect_Koverlapping_WeldEffectiveLength_Case1(double Ov, double Hbi, double thetai, double thetaj, double Bei, double Bej)
        {
            return m_specifications.Rect_Koverlapping_WeldEffectiveLength_Case1(Ov, Hbi, thetai, thetaj, Bei, Bej);
        }
        public double Rect_Koverlapping_WeldEffectiveLength_Case2(double Ov, double Hbi, double thetai, double thetaj, double Bei, double Bej)
        {
            return m_specifications.Rect_Koverlapping_WeldEffectiveLength_Case2(Ov, Hbi, thetai, thetaj, Bei, Bej);
        }
        public double Rect_Koverlapping_WeldEffectiveLength_Case3(double Ov, double Hbi, double thetai, double thetaj, double Bbi, double Bej)
        {
            return m_specifications.Rect_Koverlapping_WeldEffectiveLength_Case3(Ov, Hbi, thetai, thetaj, Bbi, Bej);
        }
        public double Rect_Koverlapped_WeldEffectiveLength_Case1(double Hbj, double thetaj, double Bej)
        {
            return m_specifications.Rect_Koverlapped_WeldEffectiveLength_Case1(Hbj, thetaj, Bej);
        }
        public double Rect_Koverlapped_WeldEffectiveLength_Case2(double Hbj, double tbj, double thetaj)
        {
            return m_specifications.Rect_Koverlapped_WeldEffectiveLength_Case2(Hbj, tbj, thetaj);
        }
        /// <summary>
        /// Forwards to the specification's Rect_Kov_EffectiveWeldLength_Case2, which returns a bool
        /// here rather than a length.
        /// </summary>
        public bool Rect_Kov_EffectiveWeldLength_Case2_Apply(double Bbj, double B, double thetaj)
        {
            return m_specifications.Rect_Kov_EffectiveWeldLength_Case2(Bbj, B, thetaj);
        }
        #endregion

        #region Round branch weld
        /// <param name="Db">Diameter of the branch</param>
        /// <param name="theta">Intersecting angle</param>
        /// <param name="beta">Width ratio</param>
        public double RoundBranchWeldLe(double Db, double theta, double beta)
        {
            // Each step feeds the next: x from theta, y from beta, the K parameter from x and y,
            // and finally Le from Db and that parameter. None of the intermediate values is
            // exposed.
            double x = m_specifications.RoundBranchWeldX(theta);
            double y = m_specifications.RoundBranchWeldY(beta);
            double Kparameter = m_specifications.RoundBranchWeldKa(x, y);
            return m_specifications.RoundBranchWeldLe(Db, Kparameter);
        }

        /// <summary>
        /// The along and normal methods take their branches in opposite order: along lists branch j
        /// first, normal lists branch i first.
        /// </summary>
        public double RoundOverlappedWeld_Pj100along(double Puj, double thetaj, double Pui, double thetai)
        {
            return m_specifications.RoundOverlappedWeld_Pj100along(Puj, thetaj, Pui, thetai);
        }

        public double RoundOverlappedWeld_Pj100normal(double Pui, double thetai, double Puj, double thetaj)
        {
            return m_specifications.RoundOverlappedWeld_Pj100normal(Pui, thetai, Puj, thetaj);
        }

        /// <summary>
        /// Takes the along and normal values named by its parameters, so the two methods above must
        /// run first.
        /// </summary>
        public double RoundOverlappedWeld_Pj100(double Pj100a, double Pj100n)
        {
            return m_specifications.RoundOverlappedWeld_Pj100(Pj100a, Pj100n);
        }

        /// <summary>
        /// Combines Puj with a Pj100 value of the kind RoundOverlappedWeld_Pj100 returns, and with
        /// Ov.
        /// </summary>
        public double RoundOverlappedWeld_Pujx(double Puj, double Pj100, double Ov)
        {
            return m_specifications.RoundOverlappedWeld_Pujx(Puj, Pj100, Ov);
        }
        #region Effective MEMBER WELD LENGTH: Lej

        /// <summary>
        /// Takes Ov together with lei and lei100, the values RoundOverlappedWeld_Lei and
        /// RoundOverlappedWeld_Lei100 are named for. Those in turn need dside, de1 and deov from
        /// the methods below.
        /// </summary>
        public double RoundOvWeld_Le(double Ov, double lei, double lei100)
        {
            return m_specifications.RoundOvWeld_Le(Ov, lei, lei100);
        }

        public double RoundOverlappedWeld_Lei(double dside, double de1, double deov, double tbi)
        {
            return m_specifications.RoundOverlappedWeld_Lei(dside, de1, deov, tbi);
        }

        public double RoundOverlappedWeld_Lei100(double dside, double deov, double tbi)
        {
            return m_specifications.RoundOverlappedWeld_Lei100(dside, deov, tbi);
        }

        public double RoundOverlappedWeld_de1(double D, double t, double Fy, double Fybi, double tbi, double Dbi)
        {
            return m_specifications.RoundOverlappedWeld_de1(D, t, Fy, Fybi, tbi, Dbi);
        }

        public double RoundOverlappedWeld_deov(double Dbj, double tbj, double Fybj, double Fybi, double tbi, double Dbi)
        {
            return m_specifications.RoundOverlappedWeld_deov(Dbj, tbj, Fybj, Fybi, tbi, Dbi);
        }

        public double RoundOverlappedWeld_dside0(double Dbi, double thetai)
        {
            return m_specifications.RoundOverlappedWeld_dside0(Dbi, thetai);
        }

        public double RoundOverlappedWeld_dside100(double Dbi, double thetai, double thetaj)
        {
            return m_specifications.RoundOverlappedWeld_dside100(Dbi, thetai, thetaj);
        }

        /// <summary>
        /// Combines dside0 and dside100 with Ov, so RoundOverlappedWeld_dside0 and
        /// RoundOverlappedWeld_dside100 must run first.
        /// </summary>
        public double RoundOverlappedWeld_dside(double dside0, double Ov, double dside100)
        {
            return m_specifications.RoundOverlappedWeld_dside(dside0, Ov, dside100);
        }

        #endregion
        #endregion

        #region Global ratio

        /// <summary>
        /// The two global methods below take an Rtruss value together with Rmip and Rmop. Round and
        /// rectangular members use separate specification methods.
        /// </summary>
        public double TrussModePartialRatio(double Yratio, double Xratio, double Kratio)
        {
            return m_specifications.TrussModePartialRatio(Yratio, Xratio, Kratio);
        }

        public double GlobalInteractionRatioRoundMembers(double Rtruss, double Rmip, double Rmop)
        {
            return m_specifications.GlobalInteractionRatioRoundMembers(Rtruss, Rmip, Rmop);
        }

        public double GlobalInteractionRatioRectangularMembers(double Rtruss, double Rmip, double Rmop)
        {
            return m_specifications.GlobalInteractionRatioRectangularMembers(Rtruss, Rmip, Rmop);
        }

        #endregion

        /// <summary>
        /// Stores both references as given, with no null check. A null specification makes every
        /// forwarding member and the Factors property throw NullReferenceException on first use.
        /// </summary>
        public DesignCodeAISC(DesignParametersAISC designParameters, SpecificationAISC specifications)
        {
            m_designParameters = designParameters;
            m_specifications = specifications;
        }

        /// <summary>
        /// From ANSI/AISC 360-16 Section J2.2b Table J2.4 Dimensions of Fillet Welds
        /// </summary>
        public double[] AllowedWeldSizes()
        {
            // Builds a new array on each call, holding 14 sizes in 1/16 in steps from 3/16 in to 1
            // in in ascending order. Through WeldSizeToWeldD they map to 3 through 16. A caller
            // that changes the returned array affects no later call.
            return new double[]{
              3.0/16*Length.In,
              1.0/4*Length.In,
              5.0/16*Length.In,
              3.0/8*Length.In,
              7.0/16*Length.In,
              1.0/2*Length.In,
              9.0/16*Length.In,
              5.0/8*Length.In,
              11.0/16*Length.In,
              3.0/4*Length.In,
              13.0/16*Length.In,
              7.0/8*Length.In,
              15.0/16*Length.In,
              1*Length.In,
            };
        }

        public int MinimumDofFilletWelds(double Thickness)
        {
            return m_specifications.MinimumDofFilletWelds(Thickness);
        }
        public int MaximumDofFilletWelds(double Thickness)
        {
            return m_specifications.MaximumDofFilletWelds(Thickness);
        }

        /// <summary>
        /// Both accessors go straight to the specification object, so a value set here is what
        /// every forwarded factored method sees afterwards.
        /// </summary>
        public AISCFactors Factors { set => m_specifications.Factors = value; get => m_specifications.Factors; }

        /// <summary>
        /// The specification's Description.
        /// </summary>
        public string Description => m_specifications.Description;

        #region Tolerances
        /// <summary>
        /// Static and independent of the specification, so the value is the same for every
        /// instance. It is scaled by the unit constants so it compares directly with lengths
        /// computed elsewhere: 0.01 in.
        /// </summary>
        public static double ToleranceForLengths()
        {
            return 0.01 * Length.In;
        }
        public static double ToleranceForForces()
        {
            // designers don't deal with anything less
            return 0.001 * Force.lb;
        }
        public static double ToleranceForMoments()
        {
            // designers don't deal with anything less
            return 0.001 * Force.lb * Length.In;
        }
        public static double ToleranceForStresses()
        {
            // 0.0001 ksi equals 0.1 psi, scaled through Stress.ksi into the global unit system.
            return 0.0001 * Stress.ksi;
        }
        #endregion Tolerances

        /// <summary>
        /// Returns Fy × Ag with no resistance factor. Example: Fy = 50 ksi and Ag = 10 in² give 500
        /// kip.
        /// </summary>
        public static double MaximumAllowedCapacityForce(double Ag, double Fy)
        {
            // from chord/brace member properties
            return Fy * Ag;
        }
        /// <summary>
        /// Returns Fy × S with no resistance factor. Example: Fy = 50 ksi and S = 20 in³ give 1000
        /// kip·in.
        /// </summary>
        public static double MaximumAllowedCapacityMoment(double S, double Fy)
        {
            // from chord/brace member properties
            return Fy * S;
        }

        /// <summary>
        /// D counts sixteenths of an inch, and dividing by 16.0 avoids integer division. Example: D
        /// = 5 gives 5/16 in.
        /// </summary>
        public static double WeldDToWeldSize(int D)
        {
            return D / 16.0 * Length.In;
        }

        public static int WeldSizeToWeldD(double weldSize)
        {
            // Ceiling rounds up to the next whole sixteenth. Example: 0.30 in gives 4.8, so the
            // result is 5; an exact 5/16 in gives 5.
            return (int)Ceiling(weldSize * 16.0 / Length.In);
        }

        public static double LoadClassificationTolerance(double maxAxial)
        {
            // Returns 1 percent of maxAxial. Example: 200 kip gives 2 kip. A negative maxAxial
            // gives a negative tolerance, because the sign is kept.
            return 0.01 * maxAxial;
        }
    }
}
